/*
 * Adds an OrderId filter to ABP's paging and sorting fields.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    public class DgzOrderDetailRequestDto : PagedAndSortedResultRequestDto
    {
        public long OrderId { get; set; }

    }
}

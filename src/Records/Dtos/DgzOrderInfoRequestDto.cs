/*
 * Paged, sorted order query. The project, unit and part filters are nullable, so a caller can
 * leave them out, and an order number can also be given.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    public class DgzOrderInfoRequestDto : PagedAndSortedResultRequestDto
    {
        public Guid? ProjectId { get; set; }

        public Guid? UnitProjectId { get; set; }

        public Guid? PartProjectId { get; set; }

        public string OrderNo { get; set; }

    }
}

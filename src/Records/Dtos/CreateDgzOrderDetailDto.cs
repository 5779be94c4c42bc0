/*
 * Create input for an order detail: the inherited update fields plus caller-set DetailID and
 * OrderID.
 */
using System;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    [Serializable]
    public class CreateDgzOrderDetailDto : UpdateDgzOrderDetailDto
    {
        public Int64 DetailID { get; set; }
        public Int64 OrderID { get; set; }

    }
}

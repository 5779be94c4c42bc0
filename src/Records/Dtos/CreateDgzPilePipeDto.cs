/*
 * Create input for a pile pipe: the update fields plus the keys the update input omits, namely the
 * pipe's own ID, its order, its order detail and its project links.
 */
using System;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    [Serializable]
    public class CreateDgzPilePipeDto : UpdateDgzPilePipeDto
    {
        public Int64 PilePipeID { get; set; }
        public Int64 OrderID { get; set; }
        public Guid ProjectID { get; set; }
        public Guid SubProjectID { get; set; }
        public Guid ProjectInfoID { get; set; }
        public Int64 OrderDetailID { get; set; }

    }
}

/*
 * Editable order detail fields. The create input extends this type with the IDs, so an update
 * through this type cannot change DetailID or OrderID.
 */
using System;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    [Serializable]
    public class UpdateDgzOrderDetailDto
    {
        public Int32 PileType { get; set; }
        public String PileLength { get; set; }
        public DateTime OrderTime { get; set; }
        public Int32 OrderCount { get; set; }
        public String Remark { get; set; }
        public DateTime LastUpdateTime { get; set; }
        public String CreateUser { get; set; }
        public String UpdateUser { get; set; }
    }
}

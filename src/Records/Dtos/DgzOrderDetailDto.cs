/*
 * Read model for one order detail line. It derives from ABP's keyless EntityDto, so it has no Id
 * property; DetailID and OrderID are plain properties instead.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    [Serializable]
    public class DgzOrderDetailDto : EntityDto
    {
        public Int64 DetailID { get; set; }
        public Int64 OrderID { get; set; }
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

/*
 * Read model for one pile pipe. It links the pipe to an order through OrderID and OrderNo, and to
 * an order detail line through OrderDetailID. It links to projects through Guid IDs, with their
 * names carried alongside. It uses the keyless EntityDto, so PilePipeID serves as the key.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    [Serializable]
    public class DgzPilePipeDto : EntityDto
    {
        public Int64 PilePipeID { get; set; }
        public String PipeNo { get; set; }
        public Int64 OrderID { get; set; }
        public String ProjectName { get; set; }
        public String SubProjectName { get; set; }
        /// <summary>
        /// PileType is text here, while the order and order detail models hold it as an Int32.
        /// Copying a value between them therefore needs a conversion.
        /// </summary>
        public String PileType { get; set; }
        public String PileLength { get; set; }
        public DateTime MergeTime { get; set; }
        public DateTime FactoryTime { get; set; }
        public Int32 Status { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime LastUpdateTime { get; set; }
        public String CreateUser { get; set; }
        public String UpdateUser { get; set; }
        public Guid ProjectID { get; set; }
        public Guid SubProjectID { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public String OrderNo { get; set; }

        /// <summary>
        /// 注浆时间
        /// </summary>
        public DateTime GroutingTime { get; set; }

        /// <summary>
        /// 检测部位（工程名）
        /// </summary>
        public Guid ProjectInfoID { get; set; }

        /// <summary>
        /// 检测部位（工程名）
        /// </summary>
        public String ProjectInfoName { get; set; }

        /// <summary>
        /// 注浆3日抗压强度(MPa)
        /// </summary>
        public String Grouting3Day { get; set; }

        /// <summary>
        /// 注浆7日抗压强度(MPa)
        /// </summary>
        public String Grouting7Day { get; set; }

        /// <summary>
        /// Same Int64 type as DgzOrderDetailDto.DetailID.
        /// </summary>
        public Int64 OrderDetailID { get; set; }

    }
}

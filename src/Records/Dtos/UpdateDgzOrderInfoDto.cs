using System;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    /// <summary>
    /// 订单信息
    /// </summary>
    [Serializable]
    public class UpdateDgzOrderInfoDto
    {
        /// <summary>
        /// Editable order number; changing it affects order number filters on orders and pipes.
        /// </summary>
        public string OrderNo { get; set; }
        
        /// <summary>
        /// 订购桩型
        /// </summary>
        public Int32 PileType { get; set; }

        /// <summary>
        /// 桩长
        /// </summary>
        public String PileLength { get; set; }

        /// <summary>
        /// 下单时间
        /// </summary>
        public DateTime OrderTime { get; set; }

        /// <summary>
        /// 订单总数
        /// </summary>
        public Int32 OrderCount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public String Remark { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime LastUpdateTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public String CreateUser { get; set; }

        /// <summary>
        /// 编辑人
        /// </summary>
        public String UpdateUser { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public Int32 Status { get; set; }

        /// <summary>
        /// 开始施工时间
        /// </summary>
        public DateTime StartTIme { get; set; }

        /// <summary>
        /// 结束施工时间
        /// </summary>
        public DateTime EndTIme { get; set; }

        /// <summary>
        /// 下单企业
        /// </summary>
        public string OrderCompany { get; set; }
    }
}

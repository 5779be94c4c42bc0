using System;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    /// <summary>
    /// 订单信息
    /// </summary>
    [Serializable]
    public class CreateDgzOrderInfoDto : UpdateDgzOrderInfoDto
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public Int64 OrderID { get; set; }

        /// <summary>
        /// 项目ID
        /// </summary>
        public Guid ProjectId { get; set; }

        /// <summary>
        /// 单体ID
        /// </summary>
        public Guid UnitProjectId { get; set; }

        /// <summary>
        /// 分部ID
        /// </summary>
        public Guid PartProjectId { get; set; }

        /// <summary>
        /// The three names travel with their IDs and are set only at creation, since the update
        /// shape lacks them.
        /// </summary>
        public string ProjectName { get; set; }

        public string UnitProjectName { get; set; }

        public string PartProjectName { get; set; }
    }
}

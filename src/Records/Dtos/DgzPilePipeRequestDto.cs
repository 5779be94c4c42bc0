using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    /// <summary>
    /// 桩信息查询参数
    /// </summary>
    public class DgzPilePipeRequestDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 工程ID
        /// </summary>
        public Guid? ProjectInfoID { get; set; }
        /// <summary>
        /// 项目Id
        /// </summary>
        public Guid? ProjectID { get; set; }
        /// <summary>
        /// 单体ID
        /// </summary>
        public Guid? SubProjectID { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }

    }
}

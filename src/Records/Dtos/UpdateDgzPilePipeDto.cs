/*
 * Editable pile pipe fields, also used as the base of the create input. It carries the project,
 * sub-project and ProjectInfo names but not their Guid IDs, which only the create input and the
 * read model hold. An update alone therefore cannot link a pipe to a different project.
 */
using System;

namespace Zalvotia.Ics.SolsaVo.Records.Dtos
{
    [Serializable]
    public class UpdateDgzPilePipeDto
    {
        public String PipeNo { get; set; }
        public String ProjectName { get; set; }
        public String SubProjectName { get; set; }
        /// <summary>
        /// Text, unlike the Int32 pile type in the order inputs.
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
        public String ProjectInfoName { get; set; }

        /// <summary>
        /// 注浆3日抗压强度(MPa)
        /// </summary>
        public String Grouting3Day { get; set; }

        /// <summary>
        /// 注浆7日抗压强度(MPa)
        /// </summary>
        public String Grouting7Day { get; set; }
    }
}

using System;

namespace DB.MsSql.P.Models
{
    /// <summary>
    /// 按钮表
    /// </summary>
    public class SysBtn
    {
        /// <summary>
        /// 功能ID
        /// </summary>
        public int BtnID { get; set; }
        /// <summary>
        /// 功能名称
        /// </summary>
        public string BtnName { get; set; } = null!;

        /// <summary>
        /// 备注信息
        /// </summary>
        public string? Remark { get; set; }

        /// <summary>
        /// 图片样式
        /// </summary>
        public string IconCls { get; set; } = null!;

        /// <summary>
        /// 行状态
        /// </summary>
        public short RowStatus { get; set; }

        /// <summary>
        /// 创建者ID
        /// </summary>
        public long CreatorID { get; set; }

        /// <summary>
        /// 创建者名称
        /// </summary>
        public string CreatorName { get; set; } = null!;

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CrtTime { get; set; }

        /// <summary>
        /// 修改者ID
        /// </summary>
        public long ModifierID { get; set; }

        /// <summary>
        /// 修改者名称
        /// </summary>
        public string ModifierName { get; set; } = null!;

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime MdyTime { get; set; }
    }
}

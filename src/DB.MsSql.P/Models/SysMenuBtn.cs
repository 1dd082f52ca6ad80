using System;

namespace DB.MsSql.P.Models
{
    /// <summary>
    /// 菜单按钮表
    /// </summary>
    public class SysMenuBtn
    {
        /// <summary>
        /// ID
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// 菜单ID
        /// </summary>
        public int MenuID { get; set; }
        /// <summary>
        /// 按钮ID
        /// </summary>
        public int BtnID { get; set; }
        /// <summary>
        /// 行状态
        /// </summary>
        public short RowStatus { get; set; }

        /// <summary>
        /// 创建者ID
        /// </summary>
        public long CreatorID { get; set; }

        /// <summary>
        /// 创建者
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
        /// 修改者
        /// </summary>
        public string ModifierName { get; set; } = null!;

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime MdyTime { get; set; }
    }
}

using System;

namespace DB.MsSql.P.Models
{
    /// <summary>
    /// 菜单表
    /// </summary>
    public class SysMenu
    {
        /// <summary>
        /// 菜单ID
        /// </summary>
        public int MenuID { get; set; }

        /// <summary>
        /// 菜单类型
        /// </summary>
        public byte MenuType { get; set; }

        /// <summary>
        /// 父菜单ID
        /// </summary>
        public int ParentMenuID { get; set; }

        /// <summary>
        /// 菜单名称
        /// </summary>
        public string MenuName { get; set; } = null!;

        /// <summary>
        /// 连接地址
        /// </summary>
        public string Path { get; set; } = null!;

        /// <summary>
        /// 打开方式
        /// </summary>
        public string Target { get; set; } = null!;

        /// <summary>
        /// 备注信息
        /// </summary>
        public string? Remark { get; set; }

        /// <summary>
        /// 图片样式
        /// </summary>
        public string IconCls { get; set; } = null!;

        /// <summary>
        /// 顺序号
        /// </summary>
        public int OrderNo { get; set; }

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

using System;

namespace DB.MsSql.P.Models
{
    /// <summary>
    /// 角色表
    /// </summary>
    public class SysRole
    {
        /// <summary>
        /// 角色ID
        /// </summary>
        public long RoleID { get; set; }
        /// <summary>
        /// 角色名称
        /// </summary>
        public string RoleName { get; set; } = null!;

        /// <summary>
        /// 备注信息
        /// </summary>
        public string? Remark { get; set; }

        /// <summary>
        /// 图标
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

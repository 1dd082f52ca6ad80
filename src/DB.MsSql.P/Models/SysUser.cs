using System;

namespace DB.MsSql.P.Models
{
    /// <summary>
    /// 用户表
    /// </summary>
    public class SysUser
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public long UserID { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; } = null!;

        /// <summary>
        /// 备注信息
        /// </summary>
        public string? Remark { get; set; }

        /// <summary>
        /// 是否系统管理员
        /// </summary>
        public bool IsSysAdmin { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public byte Sex { get; set; }

        /// <summary>
        /// 生日
        /// </summary>
        public DateOnly? Birthday { get; set; }

        /// <summary>
        /// 邮箱地址
        /// </summary>
        public string? Email { get; set; }

        /// <summary>
        /// QQ号码
        /// </summary>
        public string? QQ { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string? Mobile { get; set; }

        /// <summary>
        /// RTX号码
        /// </summary>
        public string? RTX { get; set; }

        /// <summary>
        /// 行状态
        /// </summary>
        public short RowStatus { get; set; }

        /// <summary>
        /// 注册IP
        /// </summary>
        public byte[] RegIP { get; set; } = null!;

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

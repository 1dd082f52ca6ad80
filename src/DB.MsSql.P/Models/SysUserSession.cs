using System;

namespace DB.MsSql.P.Models
{
    /// <summary>
    /// 用户登录会话表
    /// </summary>
    public class SysUserSession
    {
        /// <summary>
        /// 会话ID
        /// </summary>
        public Guid SessionID { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public long UserID { get; set; }

        /// <summary>
        /// 过期时间
        /// </summary>
        public DateTime? ExpireTime { get; set; }
    }
}

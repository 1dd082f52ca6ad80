/*
 * An Entity Framework Core context for SQL Server that maps twelve user, role, department, menu,
 * button, privilege, password and session tables. It can be built in two ways: from injected
 * options, or from a plain connection string kept in a field. OnConfiguring runs for both. It
 * attaches one logger factory shared by every instance and chooses the connection string: the
 * field first, then whatever the injected options already hold. OnModelCreating gives each table a
 * nonclustered primary key and, except for SysRole, a separate clustered index on a lookup column.
 * It also sets secondary indexes, column lengths, server-side defaults and column comments.
 */
using Apq.EF;
using DB.MsSql.P.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.Logging;
using Thinktecture;

namespace DB.MsSql.P
{
    /// <summary>
    /// MS SQL 数据一库类
    /// </summary>
    public class PContext : DbContext
    {
        /// <summary>
        /// Set only by the string constructor and null otherwise. OnConfiguring uses null as the
        /// signal to read the connection string from the injected options instead.
        /// </summary>
        readonly string? m_ConnectionString;
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="options"></param>
        public PContext(DbContextOptions<PContext> options) : base(options)
        {
        }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="connectionString"></param>
        public PContext(string connectionString)
        {
            // No options reach the base DbContext on this path, so OnConfiguring alone supplies
            // the provider and connection for contexts created this way.
            this.m_ConnectionString = connectionString;
        }
        /// <summary>
        /// 按钮
        /// </summary>
        public virtual DbSet<SysBtn> SysBtn { get; set; } = null!;
        /// <summary>
        /// 部门
        /// </summary>
        public virtual DbSet<SysDept> SysDept { get; set; } = null!;
        /// <summary>
        /// 菜单
        /// </summary>
        public virtual DbSet<SysMenu> SysMenu { get; set; } = null!;
        /// <summary>
        /// 菜单按钮
        /// </summary>
        public virtual DbSet<SysMenuBtn> SysMenuBtn { get; set; } = null!;
        /// <summary>
        /// 角色
        /// </summary>
        public virtual DbSet<SysRole> SysRole { get; set; } = null!;
        /// <summary>
        /// 角色权限
        /// </summary>
        public virtual DbSet<SysRolePrivilege> SysRolePrivilege { get; set; } = null!;
        /// <summary>
        /// 用户
        /// </summary>
        public virtual DbSet<SysUser> SysUser { get; set; } = null!;
        /// <summary>
        /// 用户部门
        /// </summary>
        public virtual DbSet<SysUserDept> SysUserDept { get; set; } = null!;
        /// <summary>
        /// 用户权限
        /// </summary>
        public virtual DbSet<SysUserPrivilege> SysUserPrivilege { get; set; } = null!;
        /// <summary>
        /// 用户密码
        /// </summary>
        public virtual DbSet<SysUserPwd> SysUserPwd { get; set; } = null!;
        /// <summary>
        /// 用户角色
        /// </summary>
        public virtual DbSet<SysUserRole> SysUserRole { get; set; } = null!;
        /// <summary>
        /// 用户会话
        /// </summary>
        public virtual DbSet<SysUserSession> SysUserSession { get; set; } = null!;
        /// <summary>
        /// Every context instance hands this same factory to EF Core. EF Core caches its internal
        /// services per distinct options, so creating a new factory for each context would make it
        /// build a fresh internal service provider every time.
        /// </summary>
        public static LoggerFactory LoggerFactory => lazyLoggerFactory.Value;
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode runs the factory delegate at most once, even when
        /// several threads read LoggerFactory at the same moment. Later reads return that first
        /// instance.
        /// </summary>
        static readonly Lazy<LoggerFactory> lazyLoggerFactory = new Lazy<LoggerFactory>(() =>
        {
            var logFactory = new LoggerFactory();
            // Log output from every context is routed to this one provider. The provider is
            // registered once, because the factory itself is built only once.
            logFactory.AddProvider(new LoggerProvider());
            return logFactory;
        });
        /// <inheritdoc />
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Connection string order: the string-constructor value wins. Otherwise it takes the
            // ConnectionString of the first RelationalOptionsExtension already present in the
            // options, for example one registered by dependency injection with UseSqlServer.
            // Calling UseSqlServer here on an already configured builder keeps that string and
            // adds the window-function setting to injected contexts too.
            optionsBuilder.UseLoggerFactory(LoggerFactory)
                .UseSqlServer(m_ConnectionString ?? optionsBuilder.Options.Extensions.OfType<RelationalOptionsExtension>().FirstOrDefault()?.ConnectionString, sqlServerOptionsBuilder =>
                {
                    // Extension from the Thinktecture EF Core library imported above. It lets LINQ
                    // queries on this context use SQL Server window functions.
                    sqlServerOptionsBuilder.AddWindowFunctionsSupport(true);
                });
        }
        /// <inheritdoc />
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Each entity block below follows one pattern. The primary key is declared
            // nonclustered, and a "CX_" index makes another column the clustered one, so rows are
            // stored in that column's order. Secondary "IX_" indexes cover the creator, modifier
            // and timestamp columns. HasComment values become SQL Server column descriptions.
            modelBuilder.Entity<SysBtn>(entity =>
            {
                entity.HasKey(e => e.BtnID).IsClustered(false);

                // Button rows are physically ordered by BtnName. The index is not marked unique,
                // so two buttons may share a name.
                entity.HasIndex(e => e.BtnName, "CX_SysBtn").IsClustered();

                entity.HasIndex(e => e.CreatorID, "IX_CreatorID");

                entity.HasIndex(e => e.CrtTime, "IX_CrtTime");

                entity.HasIndex(e => e.MdyTime, "IX_MdyTime");

                entity.HasIndex(e => e.ModifierID, "IX_ModifierID");

                entity.Property(e => e.BtnID).HasComment("按钮ID");

                // HasDefaultValue only takes effect when EF leaves the column out of the INSERT,
                // which happens when the property still holds its CLR default (null for a string).
                // The database then stores the empty string.
                entity.Property(e => e.BtnName).HasMaxLength(128).HasDefaultValue("").HasComment("名称");

                entity.Property(e => e.CreatorID).HasComment("创建人");

                entity.Property(e => e.CreatorName).HasMaxLength(50).HasDefaultValue("").HasComment("创建人名称");

                // SYSDATETIME() is evaluated on the server at insert time, and EF reads the
                // generated value back after SaveChanges.
                entity.Property(e => e.CrtTime).HasDefaultValueSql("(sysdatetime())").HasComment("创建时间");

                entity.Property(e => e.IconCls).HasMaxLength(128).HasDefaultValue("").HasComment("图标");

                // This default fires only on insert. Nothing in this mapping refreshes MdyTime on
                // update, so callers must set it when they change a row.
                entity.Property(e => e.MdyTime).HasDefaultValueSql("(sysdatetime())").HasComment("修改时间");

                entity.Property(e => e.ModifierID).HasComment("修改人");

                entity.Property(e => e.ModifierName).HasMaxLength(50).HasDefaultValue("").HasComment("修改人名称");

                entity.Property(e => e.Remark).HasMaxLength(256).HasComment("备注");

                // No query filter is declared for RowStatus anywhere in this model. Rows marked
                // deleted are still returned unless each query filters on this column itself.
                entity.Property(e => e.RowStatus).HasComment("状态{0:正常,1:禁用,-1:所有,-32768:删除(short.MinValue)}");
            });

            modelBuilder.Entity<SysDept>(entity =>
            {
                entity.HasKey(e => e.DeptID).IsClustered(false);

                // Departments are clustered by ParentDeptID, so all children of one parent sit
                // next to each other. This suits tree-walking queries that fetch one level at a
                // time.
                entity.HasIndex(e => e.ParentDeptID, "CX_SysDept").IsClustered();

                entity.HasIndex(e => e.CreatorID, "IX_CreatorID");

                entity.HasIndex(e => e.CrtTime, "IX_CrtTime");

                entity.HasIndex(e => e.MdyTime, "IX_MdyTime");

                entity.HasIndex(e => e.ModifierID, "IX_ModifierID");

                entity.HasIndex(e => e.OrderNo, "IX_OrderNo");

                entity.Property(e => e.DeptID).HasComment("部门ID");

                entity.Property(e => e.CreatorID).HasComment("创建人");

                entity.Property(e => e.CreatorName).HasMaxLength(50).HasDefaultValue("").HasComment("创建人名称");

                entity.Property(e => e.CrtTime).HasDefaultValueSql("(sysdatetime())").HasComment("创建时间");

                entity.Property(e => e.DeptName).HasMaxLength(128).HasDefaultValue("").HasComment("名称");

                entity.Property(e => e.IconCls).HasMaxLength(128).HasDefaultValue("").HasComment("图标");

                entity.Property(e => e.MdyTime).HasDefaultValueSql("(sysdatetime())").HasComment("修改时间");

                entity.Property(e => e.ModifierID).HasComment("修改人");

                entity.Property(e => e.ModifierName).HasMaxLength(50).HasDefaultValue("").HasComment("修改人名称");

                // New departments without an explicit OrderNo get 999999. In an ascending sort
                // they come after any row given a smaller number; for example, rows numbered 1, 2
                // and 5 are listed first.
                entity.Property(e => e.OrderNo).HasDefaultValue(999999).HasComment("排序");

                entity.Property(e => e.ParentDeptID).HasComment("上级ID");

                entity.Property(e => e.Remark).HasMaxLength(256).HasComment("备注");

                entity.Property(e => e.RowStatus).HasComment("状态{0:正常,1:禁用,-1:所有,-32768:删除(short.MinValue)}");
            });

            modelBuilder.Entity<SysMenu>(entity =>
            {
                entity.HasKey(e => e.MenuID).IsClustered(false);

                // Menus are clustered by ParentMenuID, in the same way as departments, so one
                // level of the menu tree is read from adjacent rows.
                entity.HasIndex(e => e.ParentMenuID, "CX_SysMenu").IsClustered();

                entity.HasIndex(e => e.CreatorID, "IX_CreatorID");

                entity.HasIndex(e => e.CrtTime, "IX_CrtTime");

                entity.HasIndex(e => e.MdyTime, "IX_MdyTime");

                entity.HasIndex(e => e.ModifierID, "IX_ModifierID");

                entity.HasIndex(e => e.OrderNo, "IX_OrderNo");

                entity.Property(e => e.MenuID).HasComment("菜单ID");

                entity.Property(e => e.CreatorID).HasComment("创建人");

                entity.Property(e => e.CreatorName).HasMaxLength(50).HasDefaultValue("").HasComment("创建人名称");

                entity.Property(e => e.CrtTime).HasDefaultValueSql("(sysdatetime())").HasComment("创建时间");

                // Unlike the other icon columns, this one allows 256 characters and defaults to a
                // non-empty class string. A menu saved without an icon therefore still renders
                // one.
                entity.Property(e => e.IconCls).HasMaxLength(256).HasDefaultValue("fa fa-window-maximize").HasComment("图标");

                entity.Property(e => e.MdyTime).HasDefaultValueSql("(sysdatetime())").HasComment("修改时间");

                entity.Property(e => e.MenuName).HasMaxLength(128).HasDefaultValue("").HasComment("名称");

                entity.Property(e => e.MenuType).HasComment("类型{0:目录,1:菜单,2:页面}");

                entity.Property(e => e.ModifierID).HasComment("修改人");

                entity.Property(e => e.ModifierName).HasMaxLength(50).HasDefaultValue("").HasComment("修改人名称");

                entity.Property(e => e.OrderNo).HasDefaultValue(999999).HasComment("排序");

                entity.Property(e => e.ParentMenuID).HasComment("上级ID");

                // No maximum length is set for Path here, and none is set for Remark below. Their
                // column size comes from the model class or the provider's default rather than
                // from this mapping.
                entity.Property(e => e.Path).HasDefaultValue("").HasComment("相对路径(使用时前面加~/)");

                entity.Property(e => e.Remark).HasComment("备注");

                entity.Property(e => e.RowStatus).HasComment("状态{0:正常,1:禁用,-1:所有,-32768:删除(short.MinValue)}");

                // Defaults to "_self" when the property is left null on insert, so the menu opens
                // in the current window.
                entity.Property(e => e.Target).HasMaxLength(128).HasDefaultValue("_self").HasComment("target");
            });

            modelBuilder.Entity<SysMenuBtn>(entity =>
            {
                entity.HasKey(e => e.ID).IsClustered(false);

                // Menu-button links are clustered by MenuID, so all buttons of one menu are
                // adjacent. IX_BtnID serves lookups in the other direction, from a button to its
                // menus.
                entity.HasIndex(e => e.MenuID, "CX_SysMenuBtn").IsClustered();

                entity.HasIndex(e => e.BtnID, "IX_BtnID");

                entity.HasIndex(e => e.CreatorID, "IX_CreatorID");

                entity.HasIndex(e => e.CrtTime, "IX_CrtTime");

                entity.HasIndex(e => e.MdyTime, "IX_MdyTime");

                entity.HasIndex(e => e.ModifierID, "IX_ModifierID");

                entity.Property(e => e.BtnID).HasComment("按钮ID");

                entity.Property(e => e.CreatorID).HasComment("创建人");

                entity.Property(e => e.CreatorName).HasMaxLength(50).HasDefaultValue("").HasComment("创建人名称");

                entity.Property(e => e.CrtTime).HasDefaultValueSql("(sysdatetime())").HasComment("创建时间");

                entity.Property(e => e.MdyTime).HasDefaultValueSql("(sysdatetime())").HasComment("修改时间");

                entity.Property(e => e.MenuID).HasComment("菜单ID");

                entity.Property(e => e.ModifierID).HasComment("修改人");

                entity.Property(e => e.ModifierName).HasMaxLength(50).HasDefaultValue("").HasComment("修改人名称");

                entity.Property(e => e.RowStatus).HasComment("状态{0:正常,1:禁用,-1:所有,-32768:删除(short.MinValue)}");
            });

            modelBuilder.Entity<SysRole>(entity =>
            {
                // SysRole is the only table here with no index marked clustered. Because its key
                // is nonclustered as well, SQL Server stores the table as a heap.
                entity.HasKey(e => e.RoleID).IsClustered(false);

                entity.HasIndex(e => e.CreatorID, "IX_CreatorID");

                entity.HasIndex(e => e.CrtTime, "IX_CrtTime");

                entity.HasIndex(e => e.MdyTime, "IX_MdyTime");

                entity.HasIndex(e => e.ModifierID, "IX_ModifierID");

                entity.HasIndex(e => e.OrderNo, "IX_OrderNo");

                entity.Property(e => e.RoleID).HasComment("部门ID");

                entity.Property(e => e.CreatorID).HasComment("创建人");

                entity.Property(e => e.CreatorName).HasMaxLength(50).HasDefaultValue("").HasComment("创建人名称");

                entity.Property(e => e.CrtTime).HasDefaultValueSql("(sysdatetime())").HasComment("创建时间");

                entity.Property(e => e.IconCls).HasMaxLength(128).HasDefaultValue("").HasComment("图标");

                entity.Property(e => e.MdyTime).HasDefaultValueSql("(sysdatetime())").HasComment("修改时间");

                entity.Property(e => e.ModifierID).HasComment("修改人");

                entity.Property(e => e.ModifierName).HasMaxLength(50).HasDefaultValue("").HasComment("修改人名称");

                entity.Property(e => e.OrderNo).HasDefaultValue(999999).HasComment("排序");

                entity.Property(e => e.Remark).HasMaxLength(256).HasComment("备注");

                entity.Property(e => e.RoleName).HasMaxLength(128).HasDefaultValue("").HasComment("名称");

                entity.Property(e => e.RowStatus).HasComment("状态{0:正常,1:禁用,-1:所有,-32768:删除(short.MinValue)}");
            });

            modelBuilder.Entity<SysRolePrivilege>(entity =>
            {
                entity.HasKey(e => e.ID).IsClustered(false);

                // Role privileges are clustered by RoleID, so all grants of one role are read
                // together. The MenuID and BtnID indexes support finding which roles reach a given
                // menu or button.
                entity.HasIndex(e => e.RoleID, "CX_SysRolePrivilege").IsClustered();

                entity.HasIndex(e => e.BtnID, "IX_BtnID");

                entity.HasIndex(e => e.CreatorID, "IX_CreatorID");

                entity.HasIndex(e => e.CrtTime, "IX_CrtTime");

                entity.HasIndex(e => e.MdyTime, "IX_MdyTime");

                entity.HasIndex(e => e.MenuID, "IX_MenuID");

                entity.HasIndex(e => e.ModifierID, "IX_ModifierID");

                entity.Property(e => e.BtnID).HasComment("按钮ID");

                entity.Property(e => e.CreatorID).HasComment("创建人");

                entity.Property(e => e.CreatorName).HasMaxLength(50).HasDefaultValue("").HasComment("创建人名称");

                entity.Property(e => e.CrtTime).HasDefaultValueSql("(sysdatetime())").HasComment("创建时间");

                entity.Property(e => e.MdyTime).HasDefaultValueSql("(sysdatetime())").HasComment("修改时间");

                entity.Property(e => e.MenuID).HasComment("菜单ID");

                entity.Property(e => e.ModifierID).HasComment("修改人");

                entity.Property(e => e.ModifierName).HasMaxLength(50).HasDefaultValue("").HasComment("修改人名称");

                entity.Property(e => e.RoleID).HasComment("角色ID");

                entity.Property(e => e.RowStatus).HasComment("状态{0:正常,1:禁用,-1:所有,-32768:删除(short.MinValue)}");
            });

            modelBuilder.Entity<SysUser>(entity =>
            {
                entity.HasKey(e => e.UserID).IsClustered(false);

                // Users are clustered by UserName. The index is not unique, so this mapping does
                // not stop two users from sharing a name.
                entity.HasIndex(e => e.UserName, "CX_SysUser").IsClustered();

                entity.HasIndex(e => e.CreatorID, "IX_CreatorID");

                entity.HasIndex(e => e.CrtTime, "IX_CrtTime");

                entity.HasIndex(e => e.MdyTime, "IX_MdyTime");

                entity.HasIndex(e => e.ModifierID, "IX_ModifierID");

                entity.Property(e => e.UserID).HasComment("用户ID");

                entity.Property(e => e.Birthday).HasComment("出生日期");

                entity.Property(e => e.CreatorID).HasComment("创建人");

                entity.Property(e => e.CreatorName).HasMaxLength(50).HasDefaultValue("").HasComment("创建人名称");

                entity.Property(e => e.CrtTime).HasDefaultValueSql("(sysdatetime())").HasComment("创建时间");

                entity.Property(e => e.Email).HasMaxLength(256);

                entity.Property(e => e.IsSysAdmin).HasComment("是否系统管理员(所有权限)");

                entity.Property(e => e.MdyTime).HasDefaultValueSql("(sysdatetime())").HasComment("修改时间");

                // IsUnicode(false) maps Mobile to varchar instead of nvarchar, which halves the
                // storage for each character.
                entity.Property(e => e.Mobile).HasMaxLength(50).IsUnicode(false);

                entity.Property(e => e.ModifierID).HasComment("修改人");

                entity.Property(e => e.ModifierName).HasMaxLength(50).HasDefaultValue("").HasComment("修改人名称");

                entity.Property(e => e.QQ).HasMaxLength(256);

                entity.Property(e => e.RTX).HasMaxLength(256);

                // IsFixedLength with length 16 makes the column fixed-size. A shorter value is
                // padded to 16, so comparisons must allow for the padding. The default "0x" is the
                // T-SQL literal for an empty binary value.
                entity.Property(e => e.RegIP).IsFixedLength().HasMaxLength(16).HasDefaultValueSql("(0x)").HasComment("注册IP");

                entity.Property(e => e.Remark).HasMaxLength(256).HasComment("备注");

                entity.Property(e => e.RowStatus).HasComment("状态{0:正常,1:禁用,-1:所有,-32768:删除(short.MinValue)}");

                entity.Property(e => e.Sex).HasComment("性别{0:未知,1:男,2:女}");

                entity.Property(e => e.UserName).HasMaxLength(50).HasDefaultValue("").HasComment("用户名称");
            });

            modelBuilder.Entity<SysUserDept>(entity =>
            {
                entity.HasKey(e => e.ID).IsClustered(false);

                // User-department links are clustered by UserID, so all departments of one user
                // are adjacent. IX_DeptID serves the reverse lookup, from a department to its
                // users.
                entity.HasIndex(e => e.UserID, "CX_SysUserDept").IsClustered();

                entity.HasIndex(e => e.CreatorID, "IX_CreatorID");

                entity.HasIndex(e => e.CrtTime, "IX_CrtTime");

                entity.HasIndex(e => e.DeptID, "IX_DeptID");

                entity.HasIndex(e => e.MdyTime, "IX_MdyTime");

                entity.HasIndex(e => e.ModifierID, "IX_ModifierID");

                entity.Property(e => e.CreatorID).HasComment("创建人");

                entity.Property(e => e.CreatorName).HasMaxLength(50).HasDefaultValue("").HasComment("创建人名称");

                entity.Property(e => e.CrtTime).HasDefaultValueSql("(sysdatetime())").HasComment("创建时间");

                entity.Property(e => e.DeptID).HasComment("部门ID");

                entity.Property(e => e.MdyTime).HasDefaultValueSql("(sysdatetime())").HasComment("修改时间");

                entity.Property(e => e.ModifierID).HasComment("修改人");

                entity.Property(e => e.ModifierName).HasMaxLength(50).HasDefaultValue("").HasComment("修改人名称");

                entity.Property(e => e.RowStatus).HasComment("状态{0:正常,1:禁用,-1:所有,-32768:删除(short.MinValue)}");

                entity.Property(e => e.UserID).HasComment("用户ID");
            });

            modelBuilder.Entity<SysUserPrivilege>(entity =>
            {
                entity.HasKey(e => e.ID).IsClustered(false);

                // Direct user privileges are clustered by UserID. The menu and button indexes
                // mirror those on SysRolePrivilege, so both grant tables can be searched the same
                // way.
                entity.HasIndex(e => e.UserID, "CX_SysUserPrivilege").IsClustered();

                entity.HasIndex(e => e.BtnID, "IX_BtnID");

                entity.HasIndex(e => e.CreatorID, "IX_CreatorID");

                entity.HasIndex(e => e.CrtTime, "IX_CrtTime");

                entity.HasIndex(e => e.MdyTime, "IX_MdyTime");

                entity.HasIndex(e => e.MenuID, "IX_MenuID");

                entity.HasIndex(e => e.ModifierID, "IX_ModifierID");

                entity.Property(e => e.BtnID).HasComment("按钮ID");

                entity.Property(e => e.CreatorID).HasComment("创建人");

                entity.Property(e => e.CreatorName).HasMaxLength(50).HasDefaultValue("").HasComment("创建人名称");

                entity.Property(e => e.CrtTime).HasDefaultValueSql("(sysdatetime())").HasComment("创建时间");

                entity.Property(e => e.MdyTime).HasDefaultValueSql("(sysdatetime())").HasComment("修改时间");

                entity.Property(e => e.MenuID).HasComment("菜单ID");

                entity.Property(e => e.ModifierID).HasComment("修改人");

                entity.Property(e => e.ModifierName).HasMaxLength(50).HasDefaultValue("").HasComment("修改人名称");

                entity.Property(e => e.RowStatus).HasComment("状态{0:正常,1:禁用,-1:所有,-32768:删除(short.MinValue)}");

                entity.Property(e => e.UserID).HasComment("用户ID");
            });

            modelBuilder.Entity<SysUserPwd>(entity =>
            {
                entity.HasKey(e => e.ID).IsClustered(false);

                // Password rows are clustered by UserID. The key is a separate ID, so more than
                // one password row per user can exist.
                entity.HasIndex(e => e.UserID, "CX_SysUserPwd").IsClustered();

                entity.HasIndex(e => e.CreatorID, "IX_CreatorID");

                entity.HasIndex(e => e.CrtTime, "IX_CrtTime");

                entity.HasIndex(e => e.MdyTime, "IX_MdyTime");

                entity.HasIndex(e => e.ModifierID, "IX_ModifierID");

                entity.Property(e => e.CreatorID).HasComment("创建人");

                entity.Property(e => e.CreatorName).HasMaxLength(50).HasDefaultValue("").HasComment("创建人名称");

                entity.Property(e => e.CrtTime).HasDefaultValueSql("(sysdatetime())").HasComment("创建时间");

                entity.Property(e => e.MdyTime).HasDefaultValueSql("(sysdatetime())").HasComment("修改时间");

                entity.Property(e => e.ModifierID).HasComment("修改人");

                entity.Property(e => e.ModifierName).HasMaxLength(50).HasDefaultValue("").HasComment("修改人名称");

                entity.Property(e => e.RowStatus).HasComment("状态{0:正常,1:禁用,-1:所有,-32768:删除(short.MinValue)}");

                entity.Property(e => e.UserID).HasComment("用户ID");

                // UserPwd holds up to 400 characters and defaults to the empty string when the
                // property is null on insert.
                entity.Property(e => e.UserPwd).HasMaxLength(400).HasDefaultValue("").HasComment("密码");
            });

            modelBuilder.Entity<SysUserRole>(entity =>
            {
                entity.HasKey(e => e.ID).IsClustered(false);

                // User-role links are clustered by UserID. IX_RoleID lets the members of a role be
                // found without scanning the table.
                entity.HasIndex(e => e.UserID, "CX_SysUserRole").IsClustered();

                entity.HasIndex(e => e.CreatorID, "IX_CreatorID");

                entity.HasIndex(e => e.CrtTime, "IX_CrtTime");

                entity.HasIndex(e => e.MdyTime, "IX_MdyTime");

                entity.HasIndex(e => e.ModifierID, "IX_ModifierID");

                entity.HasIndex(e => e.RoleID, "IX_RoleID");

                entity.Property(e => e.CreatorID).HasComment("创建人");

                entity.Property(e => e.CreatorName).HasMaxLength(50).HasDefaultValue("").HasComment("创建人名称");

                entity.Property(e => e.CrtTime).HasDefaultValueSql("(sysdatetime())").HasComment("创建时间");

                entity.Property(e => e.MdyTime).HasDefaultValueSql("(sysdatetime())").HasComment("修改时间");

                entity.Property(e => e.ModifierID).HasComment("修改人");

                entity.Property(e => e.ModifierName).HasMaxLength(50).HasDefaultValue("").HasComment("修改人名称");

                entity.Property(e => e.RoleID).HasComment("部门ID");

                entity.Property(e => e.RowStatus).HasComment("状态{0:正常,1:禁用,-1:所有,-32768:删除(short.MinValue)}");

                entity.Property(e => e.UserID).HasComment("用户ID");
            });

            modelBuilder.Entity<SysUserSession>(entity =>
            {
                // Sessions carry no audit or status columns, unlike every other table here. Only
                // the key, the user and the expiry are configured.
                entity.HasKey(e => e.SessionID).IsClustered(false);

                // Clustering on UserID keeps all sessions of one user together. The key stays
                // nonclustered, so inserts do not follow the random order of NEWID() values.
                entity.HasIndex(e => e.UserID, "CX_SysUserSession").IsClustered();

                // Supports range queries on ExpireTime, such as finding sessions that have already
                // expired.
                entity.HasIndex(e => e.ExpireTime, "IX_ExpireTime");

                // When the key is left at its default value, EF omits it from the INSERT. The
                // server then generates it with NEWID(), and EF reads it back after saving.
                entity.Property(e => e.SessionID).HasDefaultValueSql("(newid())").HasComment("会话ID");

                entity.Property(e => e.UserID).HasComment("用户ID");
            });
        }
    }
}

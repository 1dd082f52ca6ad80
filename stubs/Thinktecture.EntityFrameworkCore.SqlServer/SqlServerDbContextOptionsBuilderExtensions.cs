// 替身(stand-in): 代替 NuGet 包 Thinktecture.EntityFrameworkCore.SqlServer, 该包没有能与 EF Core 8 一起还原的版本.
// 只有 PContext 调用的 AddWindowFunctionsSupport: 把开关记为上下文的选项扩展, 不含窗口函数的翻译器.
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection;

namespace Thinktecture
{
    /// <summary>
    /// SQL Server 选项扩展方法
    /// </summary>
    public static class SqlServerDbContextOptionsBuilderExtensions
    {
        /// <summary>
        /// 开关窗口函数支持
        /// </summary>
        /// <param name="sqlServerOptionsBuilder">SQL Server 选项</param>
        /// <param name="addWindowFunctionsSupport">是否支持窗口函数</param>
        public static SqlServerDbContextOptionsBuilder AddWindowFunctionsSupport(this SqlServerDbContextOptionsBuilder sqlServerOptionsBuilder, bool addWindowFunctionsSupport)
        {
            // The flag is only recorded as an options extension whose ApplyServices registers
            // nothing. Window-function calls are therefore not translated to SQL, unlike the
            // Thinktecture package, whose option registers translators for them.
            var optionsBuilder = ((IRelationalDbContextOptionsBuilderInfrastructure)sqlServerOptionsBuilder).OptionsBuilder;
            ((IDbContextOptionsBuilderInfrastructure)optionsBuilder).AddOrUpdateExtension(new WindowFunctionsOptionsExtension(addWindowFunctionsSupport));
            return sqlServerOptionsBuilder;
        }

        /// <summary>
        /// 窗口函数选项扩展
        /// </summary>
        class WindowFunctionsOptionsExtension : IDbContextOptionsExtension
        {
            readonly bool m_AddWindowFunctionsSupport;
            DbContextOptionsExtensionInfo? m_Info;
            /// <summary>
            /// 构造
            /// </summary>
            /// <param name="addWindowFunctionsSupport">是否支持窗口函数</param>
            public WindowFunctionsOptionsExtension(bool addWindowFunctionsSupport)
            {
                this.m_AddWindowFunctionsSupport = addWindowFunctionsSupport;
            }
            /// <summary>
            /// 是否支持窗口函数
            /// </summary>
            public bool AddWindowFunctionsSupport => this.m_AddWindowFunctionsSupport;
            /// <inheritdoc />
            public DbContextOptionsExtensionInfo Info => this.m_Info ??= new ExtensionInfo(this);
            /// <inheritdoc />
            public void ApplyServices(IServiceCollection services)
            {
            }
            /// <inheritdoc />
            public void Validate(IDbContextOptions options)
            {
            }

            /// <summary>
            /// 扩展信息
            /// </summary>
            class ExtensionInfo : DbContextOptionsExtensionInfo
            {
                /// <summary>
                /// 构造
                /// </summary>
                /// <param name="extension">扩展</param>
                public ExtensionInfo(WindowFunctionsOptionsExtension extension) : base(extension)
                {
                }
                new WindowFunctionsOptionsExtension Extension => (WindowFunctionsOptionsExtension)base.Extension;
                /// <inheritdoc />
                public override bool IsDatabaseProvider => false;
                /// <inheritdoc />
                public override string LogFragment => this.Extension.AddWindowFunctionsSupport ? "WindowFunctionsSupport " : "";
                /// <inheritdoc />
                public override int GetServiceProviderHashCode()
                {
                    return this.Extension.AddWindowFunctionsSupport.GetHashCode();
                }
                /// <inheritdoc />
                public override bool ShouldUseSameServiceProvider(DbContextOptionsExtensionInfo other)
                {
                    return other is ExtensionInfo info && info.Extension.AddWindowFunctionsSupport == this.Extension.AddWindowFunctionsSupport;
                }
                /// <inheritdoc />
                public override void PopulateDebugInfo(IDictionary<string, string> debugInfo)
                {
                    debugInfo["Thinktecture:WindowFunctionsSupport"] = this.Extension.AddWindowFunctionsSupport.ToString();
                }
            }
        }
    }
}

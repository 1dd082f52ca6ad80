/*
 * Checks PContext without a running SQL Server. Some tests inspect the generated create script,
 * SQL text and options. Others capture console output to verify logging, including a query that is
 * expected to fail.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using System.Text.RegularExpressions;
using Xunit;

namespace DB.MsSql.P.Tests
{
    /// <summary>
    /// PContext 的各项功能, 均无需 SQL Server
    /// </summary>
    public class PContextTests
    {
        /// <summary>
        /// Port 1 and a two-second connect timeout make any real connection attempt fail quickly.
        /// Only FailureIsLoggedWithItsException connects, and it expects that failure.
        /// </summary>
        const string ConnectionString = "Server=localhost,1;Database=P;User ID=sa;Password=p;Connect Timeout=2;TrustServerCertificate=True";

        /// <summary>
        /// Each of these twelve tables must have a CREATE TABLE, a nonclustered primary key and,
        /// except SysRole, a clustered index named CX_ plus the table name.
        /// </summary>
        static readonly string[] Tables = { "SysBtn", "SysDept", "SysMenu", "SysMenuBtn", "SysRole", "SysRolePrivilege", "SysUser", "SysUserDept", "SysUserPrivilege", "SysUserPwd", "SysUserRole", "SysUserSession" };

        /// <summary>
        /// 运行 action, 返回其间写到控制台的内容
        /// </summary>
        static string CaptureConsole(Action action)
        {
            // Console.Out is process-wide, so the original writer is saved here and restored in
            // finally even when the action throws.
            var stdout = Console.Out;
            var console = new StringWriter();
            Console.SetOut(console);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(stdout);
            }
            return console.ToString();
        }

        [Fact]
        public void CreateScriptHoldsTablesKeysIndexesDefaultsAndComments()
        {
            using var db = new PContext(ConnectionString);
            var script = db.Database.GenerateCreateScript();

            foreach (var table in Tables)
            {
                Assert.Contains($"CREATE TABLE [{table}] (", script);
                Assert.Contains($"CONSTRAINT [PK_{table}] PRIMARY KEY NONCLUSTERED", script);
                // Expects true for every table but SysRole. Any CX_SysRole index, or any other
                // table lacking its CX_ index, fails the test.
                Assert.Equal(table != "SysRole", script.Contains($"CREATE CLUSTERED INDEX [CX_{table}] ON [{table}]"));
            }
            Assert.Contains("CREATE CLUSTERED INDEX [CX_SysUser] ON [SysUser] ([UserName]);", script);
            Assert.Contains("CREATE INDEX [IX_OrderNo] ON [SysRole] ([OrderNo]);", script);
            Assert.Contains("[IconCls] nvarchar(256) NOT NULL DEFAULT N'fa fa-window-maximize'", script);
            Assert.Contains("[OrderNo] int NOT NULL DEFAULT 999999", script);
            // Defaults given as SQL expressions appear in the script wrapped in double
            // parentheses, while literal defaults such as 999999 do not.
            Assert.Contains("[SessionID] uniqueidentifier NOT NULL DEFAULT ((newid()))", script);
            Assert.Contains("[RegIP] binary(16) NOT NULL DEFAULT ((0x))", script);
            Assert.Contains("[Mobile] varchar(50) NULL", script);
            Assert.Contains("[Birthday] date NULL", script);
            // Column descriptions are emitted as extended properties, with the text set into
            // @description before the property call.
            Assert.Contains("SET @description = N'相对路径(使用时前面加~/)';", script);
            Assert.Contains("'TABLE', N'SysMenu', 'COLUMN', N'Path';", script);
        }

        [Fact]
        public void QueryReadsTableAndColumns()
        {
            using var db = new PContext(ConnectionString);
            // ToQueryString only renders the SQL, so no connection is opened.
            var sql = db.SysUser.Where(e => e.UserName == "张三" && e.RowStatus == 0).OrderBy(e => e.UserID).Select(e => new { e.UserID, e.Birthday }).ToQueryString();

            // The literal 0 is cast to smallint to match the RowStatus column type.
            // ReplaceLineEndings lets the expected text use \n on any platform.
            Assert.Equal("SELECT [s].[UserID], [s].[Birthday]\nFROM [SysUser] AS [s]\nWHERE [s].[UserName] = N'张三' AND [s].[RowStatus] = CAST(0 AS smallint)\nORDER BY [s].[UserID]", sql.ReplaceLineEndings("\n"));
        }

        [Fact]
        public void EveryContextLogsToTheConsole()
        {
            var output = CaptureConsole(() =>
            {
                using var db = new PContext(ConnectionString);
                db.Database.GenerateCreateScript();
            });

            // This line is logged when the context initializes, without connecting. It pins EF
            // Core and provider version 8.0.8, so upgrading either breaks the test.
            Assert.Contains("Debug: Microsoft.EntityFrameworkCore.Infrastructure: Entity Framework Core 8.0.8 initialized 'PContext' using provider 'Microsoft.EntityFrameworkCore.SqlServer:8.0.8'", output);
        }

        [Fact]
        public void FailureIsLoggedWithItsException()
        {
            var output = CaptureConsole(() =>
            {
                using var db = new PContext(ConnectionString);
                // Enumerating opens a connection to port 1, which fails. ThrowsAny accepts the
                // SqlException or any wrapper around it.
                Assert.ThrowsAny<Exception>(() => db.SysDept.ToList());
            });

            // EF 的消息里已含一次异常, 日志再写一次
            Assert.Contains("Error: Microsoft.EntityFrameworkCore.Query: An exception occurred while iterating over the results of a query for context type 'DB.MsSql.P.PContext'.", output);
            // Exactly two occurrences of the exception are expected. One comes from EF's formatted
            // message, and the other from LoggerProvider writing the exception itself.
            Assert.Equal(2, Regex.Matches(output, @"Microsoft\.Data\.SqlClient\.SqlException \(0x80131904\)").Count);
        }

        [Fact]
        public void OptionsAreSqlServerWithWindowFunctions()
        {
            using var db = new PContext(ConnectionString);

            Assert.True(db.Database.IsSqlServer());
            Assert.Equal(ConnectionString, db.Database.GetConnectionString());
            // Matches the log fragment produced when window functions are switched on, proving the
            // option was added to the context's options.
            Assert.Contains(db.GetService<IDbContextOptions>().Extensions, e => e.Info.LogFragment == "WindowFunctionsSupport ");
        }

        [Fact]
        public void HandedInOptionsKeepTheirConnectionAndLogThroughPContext()
        {
            // These options carry no logger. The test checks that PContext keeps this connection
            // string and still attaches its own static LoggerFactory.
            var options = new DbContextOptionsBuilder<PContext>().UseSqlServer(ConnectionString).Options;
            using var db = new PContext(options);

            Assert.Equal(ConnectionString, db.Database.GetConnectionString());
            Assert.Same(PContext.LoggerFactory, db.GetService<IDbContextOptions>().FindExtension<CoreOptionsExtension>()!.LoggerFactory);
        }
    }
}

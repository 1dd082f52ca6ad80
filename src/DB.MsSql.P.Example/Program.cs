/*
 * Takes a connection string as the first argument and prints PContext's create script. It then
 * creates the database if it is missing, adds one department and two users, and lists both tables.
 */
using DB.MsSql.P.Models;
using Microsoft.EntityFrameworkCore;

namespace DB.MsSql.P.Example
{
    /// <summary>
    /// 示例: 调用方使用 PContext
    /// </summary>
    class Program
    {
        /// <summary>
        /// 入口
        /// </summary>
        /// <param name="args">第一个参数为连接字符串</param>
        static void Main(string[] args)
        {
            // With no argument, args[0] throws before any context is built.
            using var db = new PContext(args[0]);
            Console.WriteLine(db.Database.GenerateCreateScript());

            // EnsureCreated leaves an existing database untouched, so each later run adds another
            // department and two more users.
            db.Database.EnsureCreated();
            db.SysDept.Add(new SysDept { DeptName = "研发部" });
            db.SysUser.AddRange(new SysUser { UserName = "张三" }, new SysUser { UserName = "李四", Sex = 2 });
            db.SaveChanges();

            foreach (var dept in db.SysDept.ToList())
            {
                Console.WriteLine($"部门: {dept.DeptID} {dept.DeptName} {dept.OrderNo} {dept.CrtTime}");
            }
            foreach (var user in db.SysUser.ToList())
            {
                Console.WriteLine($"用户: {user.UserID} {user.UserName} {user.Sex} {user.CrtTime}");
            }
        }
    }
}

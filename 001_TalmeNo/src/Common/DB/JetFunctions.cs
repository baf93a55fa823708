using System;
using Mono.Data.Sqlite;

namespace TalmeNo.Common.DB
{
    /// <summary>
    /// 本地库由 Access 换成 SQLite 后，程序自带 SQL 里用到的 Access 函数：Now() 为当前时间（yyyy-MM-dd HH:mm:ss）。
    /// Mono.Data.Sqlite 在打开连接时自动登记带 SqliteFunction 特性的类
    /// </summary>
    [SqliteFunction(Name = "Now", Arguments = 0, FuncType = FunctionType.Scalar)]
    public class JetNow : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}

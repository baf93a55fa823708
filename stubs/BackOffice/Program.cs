// Stand-in for the maker's back office: a small in-memory server for the client's *.do and SOAP calls.
using System;
using System.Threading;

namespace BackOffice
{
    internal static class Program
    {
        /// <summary>
        /// BackOffice.exe [端口] [更新包目录]，端口默认 18080，只监听 127.0.0.1；
        /// 给了目录时，把其中的文件发布为更新（版本取其中 zenrorel.exe 的文件版本，升级 SQL 取其中的 update.sql）
        /// </summary>
        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            BackOfficeServer server = new BackOfficeServer(port);
            if (args.Length > 1)
            {
                Endpoints.PublishUpdate(server.Store, args[1]);
            }
            server.Start();
            Console.WriteLine("BackOffice（后台替身）已启动：http://127.0.0.1:" + port + "/ ，Ctrl+C 退出");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

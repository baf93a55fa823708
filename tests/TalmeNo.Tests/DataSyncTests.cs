using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using BackOffice;
using TalmeNo.Common.DB.Service;
using TalmeNo.Common.Util;
using TalmeNo.Models;
using TalmeNo.OPForm;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>The data sync: two terminals of one merchant, each with its own local database, through the back office.</summary>
    [Collection("db")]
    public class DataSyncTests : IClassFixture<TestBackOffice>, IDisposable
    {
        private readonly RecordStore store;
        private readonly string db = Path.Combine(Application.StartupPath, "mslib32.dll");
        private readonly string terminalA = Path.Combine(Application.StartupPath, "terminalA.db");

        public DataSyncTests(TestBackOffice backOffice)
        {
            store = backOffice.Server.Store;
            store.Table("datasyn").Clear();
            store.Table("datasynclient").Clear();
            TestDb.Fresh();
        }

        public void Dispose()
        {
            TestDb.LastSync(new DateTime(2099, 1, 1));
            File.Delete(terminalA);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Terminal(string termid)
        {
            OPStaticVar.MerID = "M001";
            OPStaticVar.TermID = termid;
            OPStaticVar.UniqueKey = "M001S1" + termid;
            OPStaticVar.LoginUserInfo = new MerUserInfo { Merid = "M001", Username = "admin", Storecode = "S1" };
        }

        [Fact]
        public void TheDailySyncUploadsAMemberAndAProductThatAnotherTerminalDownloadsAndChangesBack()
        {
            Terminal("T1");
            Sql("INSERT INTO mer_member_info (Merid, Username, Truename, Mobile, Sumscore, Status, Modifydate) VALUES ('M001', 'M0001', '张三', '13800000001', 10, '0', datetime('now','localtime', '-1 hour'))");
            new MerProductInfoService().InsertMerProductInfo(new MerProductInfo { Merid = "M001", Proid = "P01", Proname = "洗车", Proretailprice = 30 });
            TestDb.LastSync(DateTime.Today.AddDays(-1));
            OPMain.bStop = true;
            OPMain main = Session.LogIn();
            main.UploadFiles();
            Pump(() => File.ReadAllText(Path.Combine(Application.StartupPath, "MISCfg.ini")).Contains("UPDATE=" + DateTime.Today.ToString("yyyy-MM-dd")));
            Assert.Equal("数据下载", CloseProgress());

            Assert.Equal(new[] { "Mermemberinfo", "MerProductInfo" }, store.Table("datasyn").Select(r => r.Get("type")));
            Assert.Equal("ADD", store.Table("datasyn")[0].Get("row").Split(new[] { "<ACTION>" }, StringSplitOptions.None)[1].Substring(0, 3));
            Assert.NotEqual("", Sql("SELECT Uploaddate FROM mer_member_info WHERE Username = 'M0001'"));
            File.Copy(db, terminalA, true);
            main.Close();

            // Another terminal gets the member and the product; it then changes the member's points and sends them.
            TestDb.Fresh();
            Terminal("T2");
            DataSynHelper.GetInstance().DownloadZip();
            CloseProgress();
            Assert.Equal("张三|13800000001|10.0", Sql("SELECT Truename, Mobile, Sumscore FROM mer_member_info WHERE Merid = 'M001' AND Username = 'M0001'"));
            Assert.Equal("洗车|30.0", Sql("SELECT Proname, Proretailprice FROM mer_product_info WHERE Merid = 'M001' AND Proid = 'P01'"));
            Thread.Sleep(1100);
            new MemberRegistService().UpdateMenberSumscore(new Mermemberinfo { Merid = "M001", Username = "M0001", Sumscore = 25 });
            DataSynHelper.GetInstance().DoUpload();
            CloseProgress();
            Assert.Equal(3, store.Table("datasyn").Count);

            // The first terminal takes the change and not its own member back.
            File.Copy(terminalA, db, true);
            Terminal("T1");
            DataSynHelper.GetInstance().DownloadZip();
            CloseProgress();
            Assert.Equal("25.0", Sql("SELECT group_concat(Sumscore) FROM mer_member_info"));
        }

        /// <summary>
        /// Closes the progress window and returns its caption; its pollers (a thread a table, each
        /// moving the bar for a second) then stop at once instead of running on into later tests.
        /// </summary>
        private static string CloseProgress()
        {
            ProcessBarForm progress = Application.OpenForms.OfType<ProcessBarForm>().Single();
            string caption = progress.Text;
            progress.Close();
            Pump(() => false, 300);
            return caption;
        }

        private static void Pump(Func<bool> done, int milliseconds = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs SQL on the local database and returns what it prints.</summary>
        private static string Sql(string sql)
        {
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + Path.Combine(Application.StartupPath, "mslib32.dll") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process sqlite = Process.Start(start))
            {
                sqlite.StandardInput.Write(sql);
                sqlite.StandardInput.Close();
                string output = sqlite.StandardOutput.ReadToEnd().Trim();
                sqlite.WaitForExit();
                return output;
            }
        }
    }
}

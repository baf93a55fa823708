using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BackOffice;
using Xunit;

namespace TalmeNo.Tests
{
    /// <summary>
    /// The updater (xfbsysupdater.exe, built into the test folder's updater/) run on a start folder
    /// holding the main program and its database, against the back office's published update.
    /// </summary>
    [Collection("db")]
    public class UpdaterTests : IClassFixture<TestBackOffice>, IDisposable
    {
        /// <summary>
        /// Loaded once for the whole class, so its settings singleton is shared by every test; each
        /// constructor points it at the current back office again.
        /// </summary>
        private static readonly Assembly Updater = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updater", "xfbsysupdater.exe"));
        private readonly RecordStore store;
        private readonly string home = Environment.CurrentDirectory;
        /// <summary>
        /// A new folder per test instance, so runs never see each other's files; Dispose deletes
        /// it.
        /// </summary>
        private readonly string start = Path.Combine(Path.GetTempPath(), "updater-" + Guid.NewGuid().ToString("N"));
        private readonly byte[] program;

        public UpdaterTests(TestBackOffice backOffice)
        {
            store = backOffice.Server.Store;
            TestDb.Fresh();
            Directory.CreateDirectory(start);
            // mslib32.dll is the database the update's SQL runs against; the first test queries it
            // with sqlite3.
            File.Copy(Path.Combine(Application.StartupPath, "mslib32.dll"), Path.Combine(start, "mslib32.dll"));
            // These bytes are kept to tell later whether the program was replaced, restored or
            // backed up.
            program = File.ReadAllBytes(Path.Combine(Application.StartupPath, "zenrorel.exe"));
            File.WriteAllBytes(Path.Combine(start, "zenrorel.exe"), program);
            // Reached by reflection because the updater is only loaded from file. The setting name
            // is used as it stands.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)Updater.GetType("TalmeNoUpdater.Properties.Settings").GetProperty("Default").GetValue(null, null);
            settings["TalmeNoUpdater_cn_com_tallevo_olservice_sms"] = "http://127.0.0.1:" + backOffice.Server.Port + "/sms";
        }

        public void Dispose()
        {
            // Restored here as well, in case a test failed while the updater's folder was current;
            // the folder could not be deleted while it is.
            Environment.CurrentDirectory = home;
            Directory.Delete(start, true);
        }

        private bool Original()
        {
            return File.ReadAllBytes(Path.Combine(start, "zenrorel.exe")).SequenceEqual(program);
        }

        private string Read(string file)
        {
            // Null for an absent file, so a wait condition can tell "not fetched yet" apart from
            // an empty file.
            return File.Exists(Path.Combine(start, file)) ? File.ReadAllText(Path.Combine(start, file)) : null;
        }

        /// <summary>Starts the updater in the start folder (its message loop is the test's) and waits until done holds.</summary>
        private List<string> RunUpdater(Func<bool> done)
        {
            // The updater works in the current directory, so it must be the start folder before
            // the context is created.
            Environment.CurrentDirectory = start;
            try
            {
                return Ui.MessageBoxes(() =>
                {
                    // Nothing calls Application.Run, so this loop pumps the messages. A timeout
                    // does not fail by itself; the assertions after the run do.
                    Activator.CreateInstance(Updater.GetType("TalmeNoUpdater.UpdaterApplicationContext"));
                    Stopwatch watch = Stopwatch.StartNew();
                    while (!done() && watch.Elapsed < TimeSpan.FromSeconds(20))
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                });
            }
            finally
            {
                // Reset even when the wait throws, so the next test does not start inside a folder
                // that is about to be deleted.
                Environment.CurrentDirectory = home;
            }
        }

        [Fact]
        public void ANewerVersionIsFetchedIntoTheStartFolderAndItsSqlRun()
        {
            // The update folder, published as the back office's command line does: a newer program (an
            // assembly of a later file version stands for it), a data file and the update's SQL.
            string folder = start + "-update";
            Directory.CreateDirectory(Path.Combine(folder, "data"));
            byte[] newer = File.ReadAllBytes(typeof(ICSharpCode.SharpZipLib.Zip.ZipFile).Assembly.Location);
            File.WriteAllBytes(Path.Combine(folder, "zenrorel.exe"), newer);
            File.WriteAllText(Path.Combine(folder, "data", "说明.txt"), "新功能");
            File.WriteAllText(Path.Combine(folder, "update.sql"), "ALTER TABLE mer_member_extendinfo ADD COLUMN Extend9 TEXT;\nALTER TABLE mer_member_extendinfo ADD COLUMN Extend10 TEXT;\n");
            Endpoints.PublishUpdate(store, folder);
            // With the folder gone, the files can only reach the start folder through the back
            // office.
            Directory.Delete(folder, true);

            // Wait for both the data file and the new program. Empty means the updater showed no
            // message box.
            Assert.Empty(RunUpdater(() => Read("data/说明.txt") != null && File.ReadAllBytes(Path.Combine(start, "zenrorel.exe")).SequenceEqual(newer)));

            Assert.Equal(newer, File.ReadAllBytes(Path.Combine(start, "zenrorel.exe")));
            Assert.Equal("新功能", Read("data/说明.txt"));
            // update.sql is run, not left behind in the start folder.
            Assert.Null(Read("update.sql"));
            // The replaced program is kept under AutoupdateBackup.
            Assert.Equal(program, File.ReadAllBytes(Path.Combine(start, "AutoupdateBackup", "zenrorel.exe")));
            // sqlite3 must be on the PATH. Both columns are counted, so "2" means both ALTER
            // statements ran.
            Process sqlite = Process.Start(new ProcessStartInfo("sqlite3", "\"" + Path.Combine(start, "mslib32.dll") + "\" \"SELECT count(*) FROM pragma_table_info('mer_member_extendinfo') WHERE name IN ('Extend9', 'Extend10')\"") { UseShellExecute = false, RedirectStandardOutput = true });
            Assert.Equal("2", sqlite.StandardOutput.ReadToEnd().Trim());
        }

        [Fact]
        public void OnlyANewerVersionIsFetchedAndAFailedFetchIsRolledBack()
        {
            string current = FileVersionInfo.GetVersionInfo(Path.Combine(start, "zenrorel.exe")).FileVersion;
            Endpoints.PublishUpdate(store, current, null, new Dictionary<string, byte[]> { { "zenrorel.exe", Encoding.UTF8.GetBytes("第二版") } });
            // done holds at once, so only what the context does while being created takes place.
            // The version is not newer, so nothing is fetched or counted.
            Assert.Empty(RunUpdater(() => true));
            Assert.True(Original());
            Assert.Equal("", store.Table("updatefile")[0].Get("downloads"));

            // The second file is gone from the server: the program fetched before it is put back.
            Endpoints.PublishUpdate(store, "9.0.0.1", null, new Dictionary<string, byte[]> { { "zenrorel.exe", Encoding.UTF8.GetBytes("第二版") } });
            // This row is read after the run, so its downloads value shows what the server counted
            // for the missing file.
            Dictionary<string, string> gone = Row.New();
            gone["file"] = "gone.dll";
            store.Table("updatefile").Add(gone);
            // The missing file is tried once, one failure message is shown, and the program
            // already fetched is replaced by the original.
            Assert.Equal(new[] { "服务器连接失败" }, RunUpdater(() => gone.Get("downloads") == "1" && Original()));
            Assert.True(Original());
            Assert.False(File.Exists(Path.Combine(start, "gone.dll")));
        }
    }
}

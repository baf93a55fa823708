using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace System.Runtime.CompilerServices
{
    /// <summary>Lets the compiler emit a module initializer (the attribute is not in net48).</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace TalmeNo.Tests
{
    /// <summary>Tests that use the local database run one at a time.</summary>
    [CollectionDefinition("db", DisableParallelization = true)]
    public class DbCollection
    {
    }

    /// <summary>
    /// The program finds its files (mslib32.dll, MISCfg.ini, ...) in Application.StartupPath, the
    /// folder of the process's first argument. Under "dotnet test" that is the SDK's test host
    /// folder, so before any test runs the first argument is set, through the Mono runtime, to
    /// zenrorel.exe in the test output folder, where the build copies the program's files.
    /// MONO_IOMAP=all (test.runsettings) lets the program's backslash paths stand. A test that
    /// needs an untouched database calls Fresh() in its constructor.
    /// </summary>
    public static class TestDb
    {
        private static string pristine;

        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void StartInTestFolder()
        {
            string[] args = Environment.GetCommandLineArgs();
            args[0] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zenrorel.exe");
            mono_runtime_set_main_args(args.Length, args);
            // Mono may run a type initializer (OPStaticVar's reads the database) as soon as a
            // method using the type is compiled, so the database is there from the start.
            Fresh();
            // The main window's daily data sync (OPMain.UploadFiles) is due when MISCfg.ini's last
            // sync date is a day old or missing; only a test that sets it back makes it run.
            LastSync(new DateTime(2099, 1, 1));
        }

        /// <summary>Sets the date of the last data sync in MISCfg.ini (UPDATE=, as OPCommon.RecordUpTime writes it).</summary>
        public static void LastSync(DateTime date)
        {
            string ini = Path.Combine(Application.StartupPath, "MISCfg.ini");
            string text = Regex.Replace(File.ReadAllText(ini, Encoding.Default), @"\s*\[UPLOAD\]\s*UPDATE=[^\r\n]*", "").TrimEnd();
            File.WriteAllText(ini, text + "\r\n\r\n[UPLOAD]\r\nUPDATE=" + date.ToString("yyyy-MM-dd HH:mm:ss") + "\r\n", Encoding.Default);
        }

        /// <summary>
        /// Puts a fresh database, made from data/schema.sql once per test run, in the start folder.
        /// </summary>
        public static void Fresh()
        {
            // The windows the last test left open go first: they slow every later test down.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            // Their fonts and images are let go here, while no window draws: libgdiplus crashes when
            // the finalizer frees a font as the window thread draws text.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (pristine == null)
            {
                pristine = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mslib32.pristine");
                File.Delete(pristine);
                ProcessStartInfo start = new ProcessStartInfo("sqlite3", "\"" + pristine + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardError = true
                };
                using (Process sqlite = Process.Start(start))
                {
                    sqlite.StandardInput.Write(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
                    sqlite.StandardInput.Close();
                    string errors = sqlite.StandardError.ReadToEnd();
                    sqlite.WaitForExit();
                    if (sqlite.ExitCode != 0 || errors.Length > 0)
                    {
                        throw new InvalidOperationException("sqlite3: " + errors);
                    }
                }
            }
            File.Copy(pristine, Path.Combine(Application.StartupPath, "mslib32.dll"), true);
        }
    }
}

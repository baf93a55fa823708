using System;
using System.IO;
using System.Runtime.InteropServices;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 动态加载非托管dll
    /// On Windows through kernel32; elsewhere (Mono) through libdl, looking in the start folder
    /// first and ignoring the case of the name, as Windows does.
    /// </summary>
    internal static class NativeMethods
    {
        private const int RTLD_NOW = 2;

        public static nint LoadLibrary(string lpFileName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return Kernel32LoadLibrary(lpFileName);
            }
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                if (string.Equals(Path.GetFileName(file), lpFileName, StringComparison.OrdinalIgnoreCase))
                {
                    return dlopen(file, RTLD_NOW);
                }
            }
            return dlopen(lpFileName, RTLD_NOW);
        }

        public static nint GetProcAddress(nint hModule, string lpProcName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return Kernel32GetProcAddress(hModule, lpProcName);
            }
            return hModule == 0 ? 0 : dlsym(hModule, lpProcName);
        }

        public static bool FreeLibrary(nint hModule)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return Kernel32FreeLibrary(hModule);
            }
            return hModule != 0 && dlclose(hModule) == 0;
        }

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern nint Kernel32LoadLibrary(string lpFileName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern nint Kernel32GetProcAddress(nint hModule, string lpProcName);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", SetLastError = true)]
        private static extern bool Kernel32FreeLibrary(nint hModule);

        [DllImport("libdl.so.2")]
        private static extern nint dlopen(string fileName, int flags);

        [DllImport("libdl.so.2")]
        private static extern nint dlsym(nint handle, string symbol);

        [DllImport("libdl.so.2")]
        private static extern int dlclose(nint handle);
    }

    /// <summary>
    /// The older loader used by CaiShenMIS.LoadDLL: the same calls with the handle as an int and
    /// the export bound straight to a delegate type.
    /// </summary>
    internal static class DLLWrapper
    {
        public static int LoadLibrary(string lpFileName)
        {
            return (int)NativeMethods.LoadLibrary(lpFileName);
        }

        public static Delegate GetFunctionAddress(int dllModule, string functionName, Type t)
        {
            nint address = NativeMethods.GetProcAddress(dllModule, functionName);
            if (address == 0)
            {
                return null;
            }
            return Marshal.GetDelegateForFunctionPointer(address, t);
        }

        public static void FreeLibrary(int dllModule)
        {
            NativeMethods.FreeLibrary(dllModule);
        }
    }
}

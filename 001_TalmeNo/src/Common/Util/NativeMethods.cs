using System;
using System.Runtime.InteropServices;

namespace TalmeNo.Common.Util
{
    /// <summary>
    /// 动态加载非托管dll
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern nint LoadLibrary(string lpFileName);

        [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern nint GetProcAddress(nint hModule, string lpProcName);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool FreeLibrary(nint hModule);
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

using System;
using System.Configuration;
using Microsoft.Win32;

namespace AccountSetup
{
    /// <summary>
    /// Detects the installed editions and the .NET Framework runtime in HKEY_LOCAL_MACHINE, and
    /// says which installer to download from the server that App.config names.
    /// </summary>
    public class DotNetFrameworkHelper
    {
        // .NET Framework 4.6 writes this Release number or a later one.
        private const int NetFramework46Release = 393295;

        public bool IsAccounting2Installed()
        {
            return KeyExists(@"SOFTWARE\WOW6432Node\TelroNex\Accounting 2.0");
        }

        public bool IsAccounting2_64Installed()
        {
            return KeyExists(@"SOFTWARE\TelroNex\Accounting 2.0");
        }

        /// <summary>
        /// Returns null when .NET Framework 4.6 or later is installed, otherwise its installer.
        /// </summary>
        public DownloadList checkAndInstallNetFramework_46()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
            {
                if (key != null && Convert.ToInt32(key.GetValue("Release", 0)) >= NetFramework46Release)
                {
                    return null;
                }
            }
            return GetDownloadList("NDP46-KB3045557-x86-x64-AllOS-ENU.exe");
        }

        public DownloadList InstallAccounting32()
        {
            return GetDownloadList("TelroNexAccounting2_32bit.exe");
        }

        public DownloadList InstallAccounting64()
        {
            return GetDownloadList("TelroNexAccounting2_64bit.exe");
        }

        private static bool KeyExists(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(name))
            {
                return key != null;
            }
        }

        private static DownloadList GetDownloadList(string filename)
        {
            return new DownloadList
            {
                downloadList_url = ConfigurationManager.AppSettings["DownloadServer"] + filename,
                downloadList_filename = filename
            };
        }
    }
}

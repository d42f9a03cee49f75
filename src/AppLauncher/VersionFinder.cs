namespace AppLauncher
{
    using System;
    using System.Globalization;
    using System.IO;
    using Microsoft.Win32;

    public class VersionFinder
    {
        public bool Is64BitOperatingSystem()
        {
            return Environment.Is64BitOperatingSystem;
        }
        /// <summary>
        /// Returns the highest Access version under Office's registry keys ("16.0", "15.0"), or null
        /// when there is none, and the bitness and MSACCESS.EXE path of that version.
        /// </summary>
        public string GetAccessVersionNumber(ref string accessBitVersion, ref string accessExecutableFilePath)
        {
            string installPath = null;
            string versionNumber = FindHighestVersion(@"Access\InstallRoot", ref accessBitVersion, ref installPath);
            if (versionNumber != null)
                accessExecutableFilePath = Path.Combine(installPath, "MSACCESS.EXE");
            return versionNumber;
        }
        public string GetOfficeVersionNumber(ref string officeBitVersion)
        {
            string installPath = null;
            return FindHighestVersion(@"Common\InstallRoot", ref officeBitVersion, ref installPath);
        }
        public static bool chkOfficeClickToRunRegKeyExists(bool is64BitWindows)
        {
            return KeyExists(@"Software\Microsoft\Office\ClickToRun") || (is64BitWindows && KeyExists(@"Software\Wow6432Node\Microsoft\Office\ClickToRun"));
        }
        private static bool KeyExists(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(name))
                return key != null;
        }
        /// <summary>
        /// Looks in every Office version key for the InstallRoot subkey with a Path value. On 64-bit
        /// Windows, a hit under Wow6432Node is a 32-bit install and one under Software\Microsoft is
        /// 64-bit; on 32-bit Windows only Software\Microsoft is read, and it is 32-bit.
        /// </summary>
        private string FindHighestVersion(string installRootKey, ref string bitVersion, ref string installPath)
        {
            bool is64BitWindows = Is64BitOperatingSystem();
            string[] officeKeys = is64BitWindows
                ? new string[] { @"Software\Microsoft\Office", @"Software\Wow6432Node\Microsoft\Office" }
                : new string[] { @"Software\Microsoft\Office" };
            string highestVersion = null;
            double highestNumber = 0;

            foreach (string officeKey in officeKeys)
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(officeKey);
                if (key == null)
                    continue;
                foreach (string versionName in key.GetSubKeyNames())
                {
                    // Only version keys such as "16.0" are numbers; ClickToRun and the like are skipped.
                    double number;
                    if (!double.TryParse(versionName, NumberStyles.Float, CultureInfo.InvariantCulture, out number) || number <= highestNumber)
                        continue;
                    RegistryKey installRoot = key.OpenSubKey(versionName + @"\" + installRootKey);
                    object path = installRoot == null ? null : installRoot.GetValue("Path");
                    installRoot?.Close();
                    if (path == null)
                        continue;
                    highestVersion = versionName;
                    highestNumber = number;
                    installPath = path.ToString();
                    bitVersion = (is64BitWindows && officeKey.StartsWith(@"Software\Microsoft")) ? "64BIT" : "32BIT";
                }
                key.Close();
            }
            return highestVersion;
        }
    }
}

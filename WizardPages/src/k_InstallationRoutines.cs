using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using InstallerSettings;
using Microsoft.Win32;

namespace WizardPages
{
    /// <summary>
    /// What the installation step records in the registry and the uninstall page reads back: the
    /// installed packages, as the settings file described them.
    /// </summary>
    public class k_InstallationRoutines
    {
        /// <summary>
        /// Declares the registry value that holds the installed packages.
        /// </summary>
        public const string ms_InstalledPackagesValue = "InstalledPackages";

        private static readonly XmlSerializer mk_Serializer = new XmlSerializer(typeof(List<k_InstallerSettingsFile>));

        private List<k_InstallerSettingsFile> mk_MSIFiles = new List<k_InstallerSettingsFile>();

        /// <summary>
        /// Gets the installed packages that PrepareUninstall found.
        /// </summary>
        public List<k_InstallerSettingsFile> MSIFiles
        {
            get { return mk_MSIFiles; }
        }

        /// <summary>
        /// Reads the installed packages recorded under the given key of HKEY_LOCAL_MACHINE.
        /// </summary>
        public void PrepareUninstall(string as_PathtoRegistry)
        {
            mk_MSIFiles = new List<k_InstallerSettingsFile>();
            RegistryKey lk_Key = Registry.LocalMachine.OpenSubKey(as_PathtoRegistry);
            string ls_Packages = lk_Key == null ? null : lk_Key.GetValue(ms_InstalledPackagesValue) as string;
            if (!string.IsNullOrEmpty(ls_Packages))
            {
                mk_MSIFiles = (List<k_InstallerSettingsFile>)mk_Serializer.Deserialize(new StringReader(ls_Packages));
            }
        }

        /// <summary>
        /// Records the given packages as the installed ones under the given key of HKEY_LOCAL_MACHINE.
        /// </summary>
        public static void RecordInstalled(string as_PathtoRegistry, List<k_InstallerSettingsFile> ak_Files)
        {
            StringWriter lk_Writer = new StringWriter();
            mk_Serializer.Serialize(lk_Writer, ak_Files);
            Registry.LocalMachine.CreateSubKey(as_PathtoRegistry).SetValue(ms_InstalledPackagesValue, lk_Writer.ToString());
        }

        /// <summary>
        /// True while a process of the given program name ("server" or "server.exe") runs.
        /// </summary>
        public static bool IsProcessRunning(string as_Exe)
        {
            return Process.GetProcessesByName(Path.GetFileNameWithoutExtension(as_Exe)).Length > 0;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using System.IO;

namespace InstallerSettings
{
    /// <summary>
    /// Base for every installable file. Derived types supply Install and Rollback; this class holds
    /// the shared description and creates the start-menu shortcuts.
    /// </summary>
    [XmlRoot(ElementName = "InstallerSettingsFile")]
    [XmlInclude(typeof(k_InstallerSettingsMSIFile))]
    public abstract class k_InstallerSettingsFile
    {
        /// <summary>
        /// Declares the prefix in the registry whereunder all startmenu entries were created.
        /// </summary>
        private const string ms_StartMenuKey = "StartMenuEntrys";

        /// <summary>
        /// Declares the name of the file.
        /// </summary>
        private string ms_FileName;
        /// <summary>
        /// Declares the caption of the file.
        /// </summary>
        private string ms_Caption;
        /// <summary>
        /// Declares the description of the file.
        /// </summary>
        private string ms_Description;
        /// <summary>
        /// Declares the folder where the file will be copied to.
        /// </summary>
        private string ms_Folder;
        /// <summary>
        /// Declares if the file is optional or not, so the user is able to decide wether to install the file or not.
        /// </summary>
        private bool mb_IsOptional;
        /// <summary>
        /// Holds all StartMenuEntrys that were found in the Settingsfile.
        /// </summary>
        private List<k_InstallerSettingsStartMenuEntry> mk_StartMenuEntrys;

        /// <summary>
        /// Gets the List of StartMenuEntrys that were found in the Settingsfile.
        /// </summary>
        public List<k_InstallerSettingsStartMenuEntry> StartMenuEntrys
        {
            get
            {
                return mk_StartMenuEntrys;
            }
        }

        /// <summary>
        /// Gets or sets wether the file is optional or not, so the user is able to decide wether to install the file or not.
        /// </summary>
        public bool Optional
        {
            get
            {
                return mb_IsOptional;
            }
            set
            {
                mb_IsOptional = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        public string FileName
        {
            get
            {
                // Missing XML values read as empty strings so callers can use string methods
                // without null checks.
                if (ms_FileName == null)
                {
                    return string.Empty;
                }
                // Environment variables are expanded on every read, so the stored value keeps its
                // placeholders; for example "%TEMP%\a.dll" comes back as the current user's temp
                // path plus "\a.dll".
                return System.Environment.ExpandEnvironmentVariables(ms_FileName);
            }
            set
            {
                ms_FileName = value;
            }
        }

        /// <summary>
        /// Gets or sets the caption of the file.
        /// </summary>
        public string Caption
        {
            get
            {
                if (ms_Caption == null)
                {
                    return string.Empty;
                }
                return ms_Caption;
            }
            set
            {
                ms_Caption = value;
            }
        }

        /// <summary>
        /// Gets or sets the folder where the file will be copied to.
        /// </summary>
        public string Folder
        {
            get
            {
                if (ms_Folder == null)
                {
                    return string.Empty;
                }
                return ms_Folder;
            }
            set
            {
                ms_Folder = value;
            }
        }

        /// <summary>
        /// Gets or sets the description of the file.
        /// </summary>
        public string Description
        {
            get
            {
                if (ms_Description == null)
                {
                    return string.Empty;
                }
                return ms_Description;
            }
            set
            {
                ms_Description = value;
            }
        }

        /// <summary>
        /// Constructor to initialize a new object.
        /// </summary>
        public k_InstallerSettingsFile()
        {
            mk_StartMenuEntrys = new List<k_InstallerSettingsStartMenuEntry>();
        }

        /// <summary>
        /// Installs the file to the system.
        /// </summary>
        /// <param name="as_CommandLine">Commandline arguments.</param>
        /// <param name="ab_NeedRestart">True if a restart is needed.</param>
        public abstract void Install(string as_CommandLine, Dictionary<string, string> ak_AdditionalCommandline, out bool ab_NeedRestart);
        
        /// <summary>
        /// Rollback the corresponding file.
        /// </summary>
        /// <param name="ab_Deinstalling">True if deinstalling a file.</param>
        public abstract void Rollback(bool ab_Deinstalling);

        /// <summary>
        /// Import from shell32.dll to get access to the GetSpecialFolderPath method.
        /// </summary>
        /// <param name="hwndOwner">Parenthandle.</param>
        /// <param name="lpszPath">StringBuilder containing the path.</param>
        /// <param name="nFolder">Number of folder.</param>
        /// <param name="fCreate">True, if folder should be created.</param>
        /// <returns>True, if getting the specialfolderpath succeded.</returns>
        [DllImport("shell32.dll")]
        private static extern bool SHGetSpecialFolderPath(System.IntPtr hwndOwner, [Out] StringBuilder lpszPath,
 int nFolder, bool fCreate);

        /// <summary>
        /// This function creates the startmenu entrys.
        /// </summary>
        /// <param name="as_PathtoRegistry">Pathtoregistry.</param>
        public void CreateStartMenuEntrys(string as_PathtoRegistry)
        {
            // Shortcut targets and working folders in the settings are relative to the Program
            // Files folder of the running process.
            string ls_ProgramFiles = System.Environment.GetEnvironmentVariable("ProgramFiles");

            //Create all StartMenuEntrys that belong to the Settingsfiledescription.
            foreach (k_InstallerSettingsStartMenuEntry lk_StartMenuEntry in StartMenuEntrys)
            {
                // The return value of each shortcut is ignored, so one failing entry does not stop
                // the others.
                CreateStartMenuEntry(ls_ProgramFiles + "\\" + lk_StartMenuEntry.File, lk_StartMenuEntry.Arguments, ls_ProgramFiles + "\\" + lk_StartMenuEntry.WorkingDirectory, lk_StartMenuEntry.StartMenuPath, lk_StartMenuEntry.Name, lk_StartMenuEntry.Description, as_PathtoRegistry);
            }
        }

        /// <summary>
        /// This function creates a new Start Menu entry with the given parameters.
        /// </summary>
        /// <param name="as_TargetPath">Targetfilepath for the shortcut.</param>
        /// <param name="as_Arguments">Program arguments.</param>
        /// <param name="as_WorkPath">The working directory path.</param>
        /// <param name="as_StartMenuPath">The path wherein the entry should be put.</param>
        /// <param name="as_DisplayName">The displayed name of the entry.</param>
        /// <param name="as_Description">The description of the entry.</param>
        /// <param name="as_PathtoRegistry">The registry path wherein the entry should be put.</param>
        /// <returns>True, if creating the StartMenuEntry succeded.</returns>
        private bool CreateStartMenuEntry(String as_TargetPath, String as_Arguments, String as_WorkPath, String as_StartMenuPath, String as_DisplayName, String as_Description, string as_PathtoRegistry)
        {
            // Opens or creates the key under HKEY_LOCAL_MACHINE, which needs administrative
            // rights; this call sits outside the try block, so a failure here throws instead of
            // returning false.
            RegistryKey lk_RegKey = Registry.LocalMachine.CreateSubKey(as_PathtoRegistry);

            //Get all existing programs that were added by this class, so they can be deleted afterwards.
            string ls_Entrys = lk_RegKey.GetValue(ms_StartMenuKey) as string;
            // A missing value or one of another type becomes empty, so the list starts fresh.
            if (string.IsNullOrEmpty(ls_Entrys))
            {
                ls_Entrys = string.Empty;
            }

            try
            {
                //Create Shortcut.
                IWshRuntimeLibrary.IWshShell_ClassClass lk_Wshell = new IWshRuntimeLibrary.IWshShell_ClassClass();
                // 260 characters is the classic MAX_PATH size the shell call writes into.
                StringBuilder sb = new StringBuilder(260);

                // 23 is the shared all-users programs folder, so shortcuts appear for every user;
                // false means the folder is not created, and the result is not checked.
                SHGetSpecialFolderPath(System.IntPtr.Zero, sb, 23/*CSIDL_COMMON_PROGRAMS*/, false);
                string ls_CommonStartMenuPath = sb.ToString();
                string ls_StartMenuEntryPath = ls_CommonStartMenuPath + "\\" + as_StartMenuPath;
                string ls_FileName = FileName;
                // Only the part after the last backslash is stored, e.g. "bin\app.exe" is recorded
                // as "app.exe".
                if (ls_FileName.LastIndexOf('\\') != -1)
                {
                    ls_FileName = ls_FileName.Substring(ls_FileName.LastIndexOf('\\') + 1);
                }

                //Create directory if it not already exists.
                if (!Directory.Exists(ls_StartMenuEntryPath))
                {
                    Directory.CreateDirectory(ls_StartMenuEntryPath);
                }

                // The display name becomes the file name, so it must not contain characters that
                // are invalid in file names; an existing shortcut of the same name is overwritten.
                string ls_Path = ls_StartMenuEntryPath + "\\" + as_DisplayName + ".lnk";
                IWshRuntimeLibrary.IWshShortcut lk_Shortcut =
						lk_Wshell.CreateShortcut(ls_Path) as IWshRuntimeLibrary.IWshShortcut;

                lk_Shortcut.Description = as_Description;
                lk_Shortcut.TargetPath = as_TargetPath;
                lk_Shortcut.WorkingDirectory = as_WorkPath;
                lk_Shortcut.Arguments = as_Arguments;

                lk_Shortcut.Save();

                //Add new entry and save it to registry.
                ls_Entrys = ls_Entrys + ls_FileName + ":" + ls_Path + ";";
                // Written only after Save succeeded, so the registry lists only shortcuts that
                // were created.
                lk_RegKey.SetValue(ms_StartMenuKey, ls_Entrys);

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                lk_RegKey.Close();
            }
        }

        /// <summary>
        /// This function deletes a folder that is located under StartMenu.
        /// </summary>
        /// <param name="as_StartMenuPath">Folder for all StartMenuEntries.</param>
        /// <returns>True, if deleting entry succeded.</returns>
        private bool DeleteStartMenuEntry(string as_StartMenuPath)
        {
            try
            {
                // The shared all-users programs folder that CreateStartMenuEntry writes to.
                StringBuilder sb = new StringBuilder(260);
                SHGetSpecialFolderPath(System.IntPtr.Zero, sb, 23/*CSIDL_COMMON_PROGRAMS*/, false);
                string ls_StartMenuPath = sb.ToString();
                string ls_StartMenuEntryPath = ls_StartMenuPath + "\\" + as_StartMenuPath;

                //Delete StartMenuEntryfolder.
                if (Directory.Exists(ls_StartMenuEntryPath))
                {                   
                    // Deletes the whole folder recursively, including shortcuts not created by
                    // this class.
                    Directory.Delete(ls_StartMenuEntryPath, true);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}

using System.Xml.Serialization;
using System.Collections.Generic;

namespace InstallerSettings
{
    /// <summary>
    /// Root of the settings file: groups of files, plug-in wizard pages and processes that must be
    /// closed before copying.
    /// </summary>
    [XmlRoot(ElementName = "InstallerSettings")]
    public class k_InstallerSettings
    {
        /// <summary>
        /// Holds all Groups that were found in the Settingsfile.
        /// </summary>
        private List<k_InstallerSettingsGroup> mk_Groups;
        /// <summary>
        /// Holds all WizardPages that were found in the Settingsfile.
        /// </summary>
        private List<k_InstallerSettingsWizardPages> mk_WizardPages;
        /// <summary>
        /// Holds all ForbiddenProcesses that were found in the Settingsfile.
        /// </summary>
        private List<k_InstallerSettingsForbiddenProcess> mk_ForbiddenProcess;
        /// <summary>
        /// Declares the buildversion of Installer.exe for that the Settingsfile was build.
        /// </summary>
        private int mi_InstallerBuild;

        /// <summary>
        /// Gets the List of Groups that were found in the Settingsfile.
        /// </summary>
        public List<k_InstallerSettingsGroup> Groups
        {
            get
            {
                return mk_Groups;
            }
        }

        /// <summary>
        /// Gets the List of WizardPages that were found in the Settingsfile.
        /// </summary>
        public List<k_InstallerSettingsWizardPages> WizardPages
        {
            get
            {
                return mk_WizardPages;
            }
        }

        /// <summary>
        /// Gets the List of ForbiddenProcesses that were found in the Settingsfile.
        /// </summary>
        public List<k_InstallerSettingsForbiddenProcess> ForbiddenProcess
        {
            get
            {
                return mk_ForbiddenProcess;
            }
        }

        /// <summary>
        /// Gets or sets the Buildnumber for that this Settings were build.
        /// </summary>
        public int InstallerBuild
        {
            get
            {
                return mi_InstallerBuild;
            }
            set
            {
                mi_InstallerBuild = value;
            }
        }

        /// <summary>
        /// Constructor to initialize a new object.
        /// </summary>
        public k_InstallerSettings()
        {
            // The lists are created here and only exposed through getters without setters, so the
            // XmlSerializer fills them by adding items rather than replacing them; they are never
            // null.
            mk_Groups = new List<k_InstallerSettingsGroup>();
            mk_WizardPages = new List<k_InstallerSettingsWizardPages>();
            mk_ForbiddenProcess = new List<k_InstallerSettingsForbiddenProcess>();
        }

        /// <summary>
        /// This function search for all processes that are assigned with the given files and returns the names of the processes.
        /// </summary>
        /// <param name="ak_Files">Files.</param>
        /// <returns>ProcessNames.</returns>
        public string[] GetForbiddenProcessesForFiles(string[] ak_Files)
        {
            List<string> lk_Process = new List<string>();

            //Generate list with all processes that are forbidden.
            foreach (string ls_File in ak_Files)
            {
                // Every file is checked against every rule, so a process listed for several
                // matching files, or under both a file name and "*", appears more than once in the
                // result.
                foreach (k_InstallerSettingsForbiddenProcess lk_ForbiddenProcess in mk_ForbiddenProcess)
                {
                    // The comparison is exact and case-sensitive; "*" marks a process that blocks
                    // every file passed in. An empty input array yields an empty result.
                    if (lk_ForbiddenProcess.FileName == ls_File ||
                        lk_ForbiddenProcess.FileName == "*")
                    {
                        lk_Process.Add(lk_ForbiddenProcess.ForbiddenProcess);
                    }
                }
            }
            return lk_Process.ToArray();
        }
    }
}

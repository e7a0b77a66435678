/*
 * Does all of its work synchronously inside LoadPage, then lets the user move on only with Next.
 * Install and Uninstall share two pieces of state: the wizard's SavedValues and the status panel,
 * which gets one label per processed package. Both paths end by overwriting the same registry
 * record with the full list of packages that remain, replacing rather than appending.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using InstallerSettings;
using MSI;

namespace WizardPages
{
    /// <summary>
    /// The installation step. After the uninstall page (SavedValues "Uninstalling" is "1") it rolls
    /// back each package chosen for removal and deletes the folders in "DeleteAll"; otherwise it
    /// installs the settings' packages with their start-menu entries. Either way it records under
    /// ms_RegistryPath what stays installed, which is what the uninstall page reads back.
    /// </summary>
    public class WizardPage_Installation : k_WizardBase
    {
        /// <summary>
        /// Declares the registry key of the installed product.
        /// </summary>
        public const string ms_RegistryPath = @"SOFTWARE\DRALEVIO\SiteCafe";

        /// <summary>
        /// AutoScroll lets rows beyond the 280-pixel height scroll instead of being cut off.
        /// </summary>
        private readonly Panel mk_StatusPnl = new Panel { Left = 12, Top = 12, Width = 460, Height = 280, AutoScroll = true };

        public WizardPage_Installation()
        {
            Controls.Add(mk_StatusPnl);
        }

        public override string Caption
        {
            get { return Ressources.Language.InstallationTitle; }
        }

        public override string PageName
        {
            get { return "Installation"; }
        }

        public override bool LoadPage()
        {
            // Back and Cancel are disabled before any package is touched, and only Next is enabled
            // again afterwards.
            mk_Wizard.PrevBtn.Enabled = false;
            mk_Wizard.CancelBtn.Enabled = false;
            // Clearing the panel matters because AddStatus places each row by the current control
            // count, so stale rows would push new ones down.
            mk_StatusPnl.Controls.Clear();

            string ls_Uninstalling;
            // Only the exact value "1" selects uninstalling; a missing key or any other value
            // installs.
            if (mk_Wizard.SavedValues.TryGetValue("Uninstalling", out ls_Uninstalling) && ls_Uninstalling == "1")
            {
                Uninstall();
            }
            else
            {
                Install();
            }
            mk_Wizard.NextBtn.Enabled = true;
            return true;
        }

        private void Uninstall()
        {
            k_InstallationRoutines lk_Routines = new k_InstallationRoutines();
            // Replaces MSIFiles with the recorded list. If there is no key or value the list is
            // empty, nothing is rolled back, and an empty list is recorded.
            lk_Routines.PrepareUninstall(ms_RegistryPath);
            List<k_InstallerSettingsFile> lk_Remaining = new List<k_InstallerSettingsFile>();
            foreach (k_InstallerSettingsFile lk_File in lk_Routines.MSIFiles)
            {
                string ls_Deinstall;
                // The key embeds the package's FileName as recorded: a FileName of "a.msi" is
                // looked up as "Deinstall a.msi".
                if (mk_Wizard.SavedValues.TryGetValue(string.Format(@"Deinstall {0}", lk_File.FileName), out ls_Deinstall) && ls_Deinstall == "1")
                {
                    lk_File.Rollback(true);
                    AddStatus(lk_File);
                }
                else
                {
                    // Packages not chosen for removal are kept so the new record still lists them
                    // as installed.
                    lk_Remaining.Add(lk_File);
                }
            }

            string ls_DeleteFolders;
            if (mk_Wizard.SavedValues.TryGetValue("DeleteAll", out ls_DeleteFolders))
            {
                // Folders are separated by '|', and empty entries are dropped, so "C:\A||C:\B"
                // deletes two folders, recursively. Missing folders are skipped.
                foreach (string ls_Folder in ls_DeleteFolders.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    if (Directory.Exists(ls_Folder))
                    {
                        Directory.Delete(ls_Folder, true);
                    }
                }
            }
            k_InstallationRoutines.RecordInstalled(ms_RegistryPath, lk_Remaining);
        }

        private void Install()
        {
            List<k_InstallerSettingsFile> lk_Installed = new List<k_InstallerSettingsFile>();
            foreach (k_InstallerSettingsGroup lk_Group in mk_Wizard.Settings.Groups)
            {
                foreach (k_InstallerSettingsFile lk_File in lk_Group.Files)
                {
                    bool lb_NeedRestart;
                    // For an MSI file, every saved wizard value becomes a KEY="VALUE" property on
                    // the msiexec line, including a "NeedRestart" set by an earlier file.
                    lk_File.Install(string.Empty, mk_Wizard.SavedValues, out lb_NeedRestart);
                    lk_File.CreateStartMenuEntrys(ms_RegistryPath);
                    // The flag is only ever set, never cleared, so one restart request from any
                    // file leaves it at "1".
                    if (lb_NeedRestart)
                    {
                        mk_Wizard.SavedValues["NeedRestart"] = "1";
                    }
                    lk_Installed.Add(lk_File);
                    AddStatus(lk_File);
                }
            }
            // If Install throws, as the MSI file does when msiexec fails, the loop ends before
            // this line and the registry keeps its previous record.
            k_InstallationRoutines.RecordInstalled(ms_RegistryPath, lk_Installed);
        }

        private void AddStatus(k_InstallerSettingsFile ak_File)
        {
            InstallStatusLabel lk_Lbl = new InstallStatusLabel();
            lk_Lbl.InstallationName = ak_File.Caption;
            // Rows stack by count: with a label height of 23, the third row (two already present)
            // lands at 2 * 23 + 5 = 51.
            lk_Lbl.Top = mk_StatusPnl.Controls.Count * lk_Lbl.Height + 5;
            lk_Lbl.Left = 5;
            mk_StatusPnl.Controls.Add(lk_Lbl);
        }
    }
}

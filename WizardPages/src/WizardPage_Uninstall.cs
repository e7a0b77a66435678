/*
 * Builds the uninstall step of the wizard and records the user's choices in the wizard's shared
 * SavedValues store for the installation page that follows. InitPage seeds default flags, and
 * LoadPage lists the packages from the installation routines: a status label for each required
 * package and a pre-checked checkbox for each optional one, plus an unchecked box for removing
 * logs and configuration. OptionalChk_CheckedChanged ties that last box to the optional ones, and
 * NextClicked checks for running processes before writing the final choices. LoadPage must run
 * before NextClicked, because NextClicked reads the "DeinstallPackages" entry that LoadPage
 * writes.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using InstallerSettings;
using MSI;

namespace WizardPages
{
    public partial class WizardPage_Uninstall : k_WizardBase
    {
        /// <summary>
        /// Controls whether the collected folder list is stored under "DeleteAll"; it can only be
        /// checked while every optional package is selected.
        /// </summary>
        private CheckBox mk_DeleteAllChk = new CheckBox();

        /// <summary>
        /// Each package folder is followed by a '|', e.g. folders X and Y give "X|Y|".
        /// </summary>
        private string ms_DeleteFolders = string.Empty;
        /// <summary>
        /// Maps each optional package's file name to its checkbox; the keys are reused as
        /// SavedValues keys in NextClicked.
        /// </summary>
        private Dictionary<string, CheckBox> mk_OptionalChkList;


        public WizardPage_Uninstall()
        {
            InitializeComponent();
            mk_OptionalChkList = new Dictionary<string, CheckBox>();
        }

        public override string Caption
        {
            get { return Ressources.Language.UninstallTitle; }
        }

        public override string PageName
        {
            get { return "Uninstall"; }
        }

        public override bool InitPage(IWizardContainer ak_Wizard)
        {
            base.InitPage(ak_Wizard);

            // Existing values are left alone, so these flags are only defaulted to "1" when no
            // earlier step set them.
            if (!mk_Wizard.SavedValues.ContainsKey(@"Uninstalling"))
            {
                mk_Wizard.SavedValues[@"Uninstalling"] = "1";
            }

            if (!mk_Wizard.SavedValues.ContainsKey(@"NeedRestart"))
            {
                mk_Wizard.SavedValues[@"NeedRestart"] = "1";
            }

            return true;
        }

        public override bool LoadPage()
        {
            // Going back is not offered from this page; PrevClicked also returns false.
            mk_Wizard.PrevBtn.Enabled = false;
            mk_Wizard.NextBtn.Enabled = true;
            mk_Wizard.CancelBtn.Enabled = true;

            System.Text.StringBuilder lk_PackageList = new System.Text.StringBuilder();
            k_InstallationRoutines lk_Routines = new k_InstallationRoutines();
            lk_Routines.PrepareUninstall(@"SOFTWARE\DRALEVIO\SiteCafe");

            int li_Counter = 0;

            Microsoft.Win32.RegistryKey lk_SetupKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\SITECAFE\Setup");
            if (null != lk_SetupKey)
            {
                // The install path is recorded only when the value is present and non-empty.
                string sqlpath = (string)lk_SetupKey.GetValue(@"SQLPath", string.Empty);
                if (sqlpath != string.Empty)
                {
                    mk_Wizard.SavedValues.Add(@"SQLPath", sqlpath);
                }
                lk_SetupKey.Close();
            }
              

            foreach (k_InstallerSettingsFile lk_File in lk_Routines.MSIFiles)
            {   // Add Packages Name to a comma seperated List
                // Each name gets a leading comma, so files a.msi and b.msi give ",a.msi,b.msi";
                // NextClicked removes the empty first entry when splitting.
                lk_PackageList.Append(string.Format(@",{0}", lk_File.FileName));
                
                // If it is a non optional package,
                // create a label for it
                if (!lk_File.Optional)
                {
                    InstallStatusLabel lk_Lbl = new InstallStatusLabel();
                    lk_Lbl.InstallationName = lk_File.Caption;
                    // The counter is shared by labels and checkboxes, so rows stack in package
                    // order: the third row sits at 2 * Height + 5.
                    lk_Lbl.Top = (li_Counter++) * lk_Lbl.Height + 5;
                    lk_Lbl.Left = 5;
                    UninstallPnl.Controls.Add(lk_Lbl);

                    // Required packages are always marked for removal; optional ones are marked
                    // only in NextClicked, depending on their checkbox.
                    mk_Wizard.SavedValues[string.Format(@"Deinstall {0}", lk_File.FileName)] = "1";
                }
                // else create a checkbox
                else
                {
                    CheckBox lk_Chk = new CheckBox();
                    lk_Chk.CheckedChanged += new System.EventHandler(OptionalChk_CheckedChanged);
                    lk_Chk.Text = string.Format(Ressources.Language.UninstallOptional, lk_File.Caption);
                    lk_Chk.Top = (li_Counter++) * lk_Chk.Height + 2;
                    lk_Chk.Left = 5;
                    // Optional packages start selected, so by default everything is removed.
                    lk_Chk.Checked = true;
                    lk_Chk.AutoSize = true;

                    mk_OptionalChkList.Add(lk_File.FileName, lk_Chk);
                    UninstallPnl.Controls.Add(lk_Chk);
                }
                
                ms_DeleteFolders += string.Format(@"{0}|", lk_File.Folder);
            }

            mk_DeleteAllChk.Text = string.Format(Ressources.Language.UninstallOptional, @"Delete Logfiles and Configurations");
            mk_DeleteAllChk.Top = (li_Counter++) * mk_DeleteAllChk.Height + 2;
            mk_DeleteAllChk.Left = 5;
            mk_DeleteAllChk.Checked = false;
            mk_DeleteAllChk.AutoSize = true;
            UninstallPnl.Controls.Add(mk_DeleteAllChk);

            mk_Wizard.SavedValues[@"DeinstallPackages"] = lk_PackageList.ToString();

            lk_Routines = null;
            return true;
        }

        private void OptionalChk_CheckedChanged(object sender, System.EventArgs e)
        {
            // Re-enabled first, then every optional box is checked, not just the sender, so one
            // cleared box is enough to uncheck and lock the delete box.
            mk_DeleteAllChk.Enabled = true;

            foreach (CheckBox lk_Chk in mk_OptionalChkList.Values)
            {
                if (!lk_Chk.Checked)
                {
                    mk_DeleteAllChk.Checked = false;
                    mk_DeleteAllChk.Enabled = false;
                }
            }
        }

        public override bool NextClicked()
        {
            string ls_DeinstallPackages = mk_Wizard.SavedValues["DeinstallPackages"];
            string[] lk_DeinstallList = ls_DeinstallPackages.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            // The settings map the package files to process names that must not be running during
            // removal.
            string[] lk_ProcessList = mk_Wizard.Settings.GetForbiddenProcessesForFiles(lk_DeinstallList);

            List<string> lk_ProcessesRunning = new List<string>();


            foreach (string exe in lk_ProcessList)
            {
                // A process is listed once even if several packages name it.
                if (k_InstallationRoutines.IsProcessRunning(exe) && !lk_ProcessesRunning.Contains(exe))
                {
                    lk_ProcessesRunning.Add(exe);
                }
            }

            if (lk_ProcessesRunning.Count > 0)
            {
                string ls_MessageString = string.Join(@", ", lk_ProcessesRunning.ToArray());
                CustomMessageBox.Show(string.Format(Ressources.Language.ProcessRunning, ls_MessageString), Ressources.Language.ProcessRunningTitle
                    , MessageBoxButtons.OK, CustomMessageBoxIcon.Exclamation, FindForm());
                // Returning false keeps the user on this page until the processes are closed.
                return false;
            }

            bool lb_LeaveSomeComponentsInstalled = false;

            foreach (KeyValuePair<string, CheckBox> lk_Var in mk_OptionalChkList)
            {
                if (!lk_Var.Value.Checked)
                {
                    // An unselected optional package gets "0" under its bare file name and flags
                    // that some components stay installed.
                    mk_Wizard.SavedValues[lk_Var.Key] = "0";
                    lb_LeaveSomeComponentsInstalled = true;
                }

                if (lk_Var.Value.Checked)
                {
                    mk_Wizard.SavedValues[string.Format(@"Deinstall {0}", lk_Var.Key)] = "1";
                }
            }

            if (mk_Wizard.SavedValues.ContainsKey(@"DeleteAll"))
            {
                // The old entry is cleared first, so after a repeated click "DeleteAll" exists
                // only when the box is currently checked.
                mk_Wizard.SavedValues.Remove("DeleteAll");
            }

            if (mk_DeleteAllChk.Checked)
            {
                mk_Wizard.SavedValues.Add("DeleteAll", ms_DeleteFolders);
            }

            if (lb_LeaveSomeComponentsInstalled)
            {
                mk_Wizard.SavedValues[@"LeaveSomeComponentsInstalled"] = "1";
            }

            // The jump to the installation page is made explicitly here rather than through this
            // method's return value.
            mk_Wizard.ShowAnotherPage(typeof(WizardPage_Installation));
            return false;
        }

        public override bool PrevClicked()
        {
            return false;
        }

        private void label1_Click(object sender, System.EventArgs e)
        {

        }
    }
}

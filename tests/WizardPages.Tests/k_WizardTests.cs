/*
 * Runs the installer's wizard pages in k_WizardForm against a fresh temporary folder per test.
 * Each test also gets an msiexec found first on PATH that logs its arguments to a file, a
 * Start-menu folder inside the temporary folder and no install record in the registry. Open fills
 * the Wizard.xml template with a page list, the temporary folder and a forbidden process name,
 * then shows the form. Tests click Next and Prev, then check SavedValues, the current page, the
 * msiexec log and the registry record. Uninstall tests run InstallBoth first, so the uninstall
 * page has packages to list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using InstallerSettings;
using Microsoft.Win32;
using WizardHost;
using WizardPages;
using Xunit;

namespace WizardPages.Tests
{
    /// <summary>
    /// The wizard pages as they run in the example window's container, under Mono and Xvfb.
    /// </summary>
    public class k_WizardTests : IDisposable
    {
        /// <summary>
        /// Page class names in wizard order, separated by single spaces, since Open splits on
        /// spaces.
        /// </summary>
        private const string ms_InstallPages = "WizardPage_Server WizardPage_ServerSQL WizardPage_ReadyToInstall WizardPage_Installation";
        private const string ms_UninstallPages = "WizardPage_Uninstall WizardPage_Installation";
        private readonly string ms_Tmp = Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));
        private readonly string ms_MsiLog;
        /// <summary>
        /// The form opened last, disposed with the test; InstallBoth disposes its own form before
        /// the next Open replaces this.
        /// </summary>
        private k_WizardForm mk_Form;

        public k_WizardTests()
        {
            Directory.CreateDirectory(ms_Tmp);
            string ls_Dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until a folder holds stubs/msiexec.
            while (!Directory.Exists(Path.Combine(ls_Dir, "stubs", "msiexec")))
                ls_Dir = Path.GetDirectoryName(ls_Dir.TrimEnd('/'));
            // The folder is put in front of PATH only once per process, so later test instances
            // don't prepend it again.
            if (!Environment.GetEnvironmentVariable("PATH").Contains("stubs/msiexec"))
                Environment.SetEnvironmentVariable("PATH", Path.Combine(ls_Dir, "stubs", "msiexec") + ":" + Environment.GetEnvironmentVariable("PATH"));
            ms_MsiLog = Path.Combine(ms_Tmp, "msiexec.log");
            Environment.SetEnvironmentVariable("MSIEXEC_LOG", ms_MsiLog);
            Environment.SetEnvironmentVariable("SHELL32_COMMON_PROGRAMS", Path.Combine(ms_Tmp, "Programs"));
            // Removes an install record left by an earlier test; false means a missing key raises
            // no error.
            Registry.LocalMachine.DeleteSubKeyTree(WizardPage_Installation.ms_RegistryPath, false);
        }

        public void Dispose()
        {
            if (mk_Form != null)
                mk_Form.Dispose();
        }

        private k_WizardForm Open(string as_Pages, string as_Forbidden = "none-such-process")
        {
            // Each name becomes an entry numbered from 1: "A B" gives WizardPages.A with 1 and
            // WizardPages.B with 2.
            string ls_Pages = string.Join("", as_Pages.Split(' ').Select((t, i) => string.Format("<r_WizardPagesTypes><ms_TypeName>WizardPages.{0}</ms_TypeName><mi_Number>{1}</mi_Number></r_WizardPagesTypes>", t, i + 1)));
            string ls_File = Path.Combine(ms_Tmp, "Wizard.xml");
            // The PAGES, TMP and FORBIDDEN placeholders are replaced wherever they appear in the
            // template.
            File.WriteAllText(ls_File, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wizard.xml"))
                .Replace("PAGES", ls_Pages).Replace("TMP", ms_Tmp).Replace("FORBIDDEN", as_Forbidden));
            mk_Form = new k_WizardForm(ls_File);
            mk_Form.Show();
            return mk_Form;
        }

        private static T Find<T>(Control ak_Parent, string as_Name) where T : Control
        {
            // Searches all descendants; Single throws unless exactly one control has the name.
            return (T)ak_Parent.Controls.Find(as_Name, true).Single();
        }

        private List<Control> UninstallRows()
        {
            // Rows of the current page's uninstall panel, in the order the page added them, as the
            // tests index them.
            return Find<Panel>((Control)mk_Form.CurrentPage, "UninstallPnl").Controls.Cast<Control>().ToList();
        }

        /// <summary>
        /// Records an install of both packages, as the installation step does.
        /// </summary>
        private void InstallBoth()
        {
            k_WizardForm lk_Form = Open(ms_InstallPages);
            // Three clicks from the server page pass ServerSQL and ReadyToInstall and reach
            // Installation, which runs the install.
            lk_Form.NextBtn.PerformClick();
            lk_Form.NextBtn.PerformClick();
            lk_Form.NextBtn.PerformClick();
            lk_Form.Dispose();
        }

        [Fact]
        public void ServerSqlStoresTheChoiceBothWaysAndMovesOnAndBack()
        {
            k_WizardForm lk_Form = Open(ms_InstallPages);
            lk_Form.NextBtn.PerformClick();
            Assert.IsType<WizardPage_ServerSQL>(lk_Form.CurrentPage);

            lk_Form.NextBtn.PerformClick();
            // Leaving the SQL page with its default choice stores "1".
            Assert.Equal("1", lk_Form.SavedValues["InstallSQLiteConfig"]);
            Assert.IsType<WizardPage_ReadyToInstall>(lk_Form.CurrentPage);

            lk_Form.PrevBtn.PerformClick();
            RadioButton lk_MSSql = Find<RadioButton>((Control)lk_Form.CurrentPage, "MSSqlRdo");
            // Choosing the other option clears SQLite, and the next Next stores "0".
            lk_MSSql.PerformClick();
            Assert.False(Find<RadioButton>((Control)lk_Form.CurrentPage, "SQLiteRdo").Checked);
            lk_Form.NextBtn.PerformClick();
            Assert.Equal("0", lk_Form.SavedValues["InstallSQLiteConfig"]);

            lk_Form.PrevBtn.PerformClick();
            // Two Prev clicks from ReadyToInstall go back past ServerSQL to the first page.
            lk_Form.PrevBtn.PerformClick();
            Assert.IsType<WizardPage_Server>(lk_Form.CurrentPage);
        }

        [Fact]
        public void TheInstallationStepInstallsThePackagesWithTheirStartMenuEntries()
        {
            InstallBoth();

            // Server is installed before Help, and each gets the stored SQL option.
            Assert.Equal(new[] { "/i Server.msi InstallSQLiteConfig=1", "/i Help.msi InstallSQLiteConfig=1" }, File.ReadAllLines(ms_MsiLog));
            Assert.True(File.Exists(Path.Combine(ms_Tmp, "Programs", "SiteCafe", "SiteCafe Client.lnk")));
            k_InstallationRoutines lk_Routines = new k_InstallationRoutines();
            // Reads the registry record that the install wrote and lists the packages it holds.
            lk_Routines.PrepareUninstall(WizardPage_Installation.ms_RegistryPath);
            Assert.Equal(new[] { "Server.msi", "Help.msi" }, lk_Routines.MSIFiles.Select(f => f.FileName));
        }

        [Fact]
        public void UninstallListsThePackagesAndRemovesOnlyTheChosenOnes()
        {
            InstallBoth();
            // With the install log deleted, the check below sees only uninstall commands.
            File.Delete(ms_MsiLog);
            k_WizardForm lk_Form = Open(ms_UninstallPages);

            List<Control> lk_Rows = UninstallRows();
            // Row 0 shows Server as a label, while Help is a checkbox that can be left unchecked.
            Assert.Equal("Server", Assert.IsType<InstallStatusLabel>(lk_Rows[0]).InstallationName);
            CheckBox lk_Help = Assert.IsType<CheckBox>(lk_Rows[1]);
            CheckBox lk_DeleteAll = Assert.IsType<CheckBox>(lk_Rows[2]);
            Assert.True(lk_Help.Checked);
            Assert.False(lk_Form.PrevBtn.Enabled);
            lk_DeleteAll.Checked = true;
            // Leaving any package installed clears and disables DeleteAll.
            lk_Help.Checked = false;
            Assert.False(lk_DeleteAll.Checked);
            Assert.False(lk_DeleteAll.Enabled);

            lk_Form.NextBtn.PerformClick();

            // The chosen Server is saved as "1" and the kept Help as "0", with
            // LeaveSomeComponentsInstalled set and no DeleteAll value at all.
            Assert.Equal("1", lk_Form.SavedValues["Deinstall Server.msi"]);
            Assert.Equal("0", lk_Form.SavedValues["Help.msi"]);
            Assert.Equal("1", lk_Form.SavedValues["LeaveSomeComponentsInstalled"]);
            Assert.False(lk_Form.SavedValues.ContainsKey("DeleteAll"));
            Assert.IsType<WizardPage_Installation>(lk_Form.CurrentPage);
            // Only Server gets an uninstall command, and the registry record afterwards lists Help
            // alone.
            Assert.Equal(new[] { "/x Server.msi /qn" }, File.ReadAllLines(ms_MsiLog));
            k_InstallationRoutines lk_Routines = new k_InstallationRoutines();
            lk_Routines.PrepareUninstall(WizardPage_Installation.ms_RegistryPath);
            Assert.Equal(new[] { "Help.msi" }, lk_Routines.MSIFiles.Select(f => f.FileName));
        }

        [Fact]
        public void UninstallingEverythingDeletesTheFoldersOfDeleteAll()
        {
            InstallBoth();
            Directory.CreateDirectory(Path.Combine(ms_Tmp, "Server", "Logs"));
            Directory.CreateDirectory(Path.Combine(ms_Tmp, "Help"));
            k_WizardForm lk_Form = Open(ms_UninstallPages);
            ((CheckBox)UninstallRows()[2]).Checked = true;

            lk_Form.NextBtn.PerformClick();

            // The folders are saved with a "|" after each; after Next both are gone with their
            // contents.
            Assert.Equal(ms_Tmp + "/Server|" + ms_Tmp + "/Help|", lk_Form.SavedValues["DeleteAll"]);
            Assert.False(Directory.Exists(Path.Combine(ms_Tmp, "Server")));
            Assert.False(Directory.Exists(Path.Combine(ms_Tmp, "Help")));
        }

        [Fact]
        public void UninstallRefusesWhileAForbiddenProcessRuns()
        {
            InstallBoth();
            // The running sleep process matches the forbidden name given to Open below.
            using (Process lk_Sleep = Process.Start("sleep", "60"))
            {
                k_WizardForm lk_Form = Open(ms_UninstallPages, "sleep");
                string ls_Message = null;
                // The timer fires on the UI thread while Next runs. It takes the first open form
                // other than the wizard, keeps that form's title, closes it and stops, so a box
                // waiting for the user can't hold up the test.
                Timer lk_Closer = new Timer { Interval = 200 };
                lk_Closer.Tick += (s, e) =>
                {
                    Form lk_Box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != lk_Form);
                    if (lk_Box != null)
                    {
                        ls_Message = lk_Box.Text;
                        lk_Box.Close();
                        lk_Closer.Stop();
                    }
                };
                lk_Closer.Start();

                lk_Form.NextBtn.PerformClick();
                // Process.Dispose at the end of the using block would not end the process, so it
                // is killed here.
                lk_Sleep.Kill();

                Assert.Equal("Programs still running", ls_Message);
                // The wizard stays on the uninstall page and saves no uninstall choice.
                Assert.IsType<WizardPage_Uninstall>(lk_Form.CurrentPage);
                Assert.False(lk_Form.SavedValues.ContainsKey("Deinstall Help.msi"));
            }
        }
    }
}

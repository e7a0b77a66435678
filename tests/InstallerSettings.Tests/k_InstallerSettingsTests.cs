using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using InstallerSettings;
using Microsoft.Win32;
using Xunit;

namespace InstallerSettings.Tests
{
    /// <summary>
    /// The settings model as the installer and the wizard pages use it, on a settings file of the tests' own.
    /// </summary>
    public class k_InstallerSettingsTests
    {
        /// <summary>
        /// Deserializes with XmlSerializer from the output folder, so Settings.xml must sit beside
        /// the test assembly; if it is missing, File.OpenRead throws and the calling test fails.
        /// </summary>
        internal static k_InstallerSettings Read()
        {
            using (FileStream lk_Stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.xml")))
                return (k_InstallerSettings)new XmlSerializer(typeof(k_InstallerSettings)).Deserialize(lk_Stream);
        }

        /// <summary>
        /// Points msiexec at the stand-in in stubs/ and returns the file it records its calls in.
        /// </summary>
        internal static string UseWindowsInstallerStandIn()
        {
            string ls_Dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until one holds stubs/msiexec. TrimEnd matters
            // because GetDirectoryName("/repo/bin/Debug/") gives "/repo/bin/Debug" itself, which
            // would loop forever, while "/repo/bin/Debug" gives "/repo/bin". The walk needs such a
            // folder somewhere above the output folder.
            while (!Directory.Exists(Path.Combine(ls_Dir, "stubs", "msiexec")))
                ls_Dir = Path.GetDirectoryName(ls_Dir.TrimEnd('/'));
            string ls_Path = Environment.GetEnvironmentVariable("PATH");
            // The Contains check keeps repeated calls from several tests from prepending the
            // folder again. The ':' separator is the Unix PATH form.
            if (!ls_Path.Contains("stubs/msiexec"))
                Environment.SetEnvironmentVariable("PATH", Path.Combine(ls_Dir, "stubs", "msiexec") + ":" + ls_Path);
            // Each call makes a new empty log file, so a test reads only the msiexec calls made
            // after it set MSIEXEC_LOG.
            string ls_Log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("MSIEXEC_LOG", ls_Log);
            return ls_Log;
        }

        [Fact]
        public void ReadingASettingsFileFillsEveryListAndResolvesResources()
        {
            k_InstallerSettings lk_Settings = Read();

            Assert.Equal(12, lk_Settings.InstallerBuild);
            k_InstallerSettingsGroup lk_Group = Assert.Single(lk_Settings.Groups);
            Assert.Equal(2, lk_Group.Files.Count);
            // The first file must deserialize as the MSI subtype; the shortcut and install tests
            // below use it as Groups[0].Files[0].
            k_InstallerSettingsFile lk_Server = Assert.IsType<k_InstallerSettingsMSIFile>(lk_Group.Files[0]);
            Assert.True(lk_Group.Files[1].Optional);
            Assert.Equal("SiteCafe Client", lk_Server.StartMenuEntrys[0].Name);
            Assert.Equal("Starts the SiteCafe client now", lk_Server.StartMenuEntrys[0].Description);
            Assert.Equal("WizardPages.WizardPage_Uninstall", Assert.Single(Assert.Single(lk_Settings.WizardPages).WizardPagesTypes).ms_TypeName);
            Assert.Equal(2, lk_Settings.ForbiddenProcess.Count);
        }

        [Fact]
        public void ForbiddenProcessesMatchTheExactNameAndTheStar()
        {
            k_InstallerSettings lk_Settings = Read();

            // "Server.msi" matches one entry by its exact name and the star entry, in that order.
            // "server.msi" matches only the star, so the name comparison is case-sensitive.
            Assert.Equal(new[] { "server", "anything" }, lk_Settings.GetForbiddenProcessesForFiles(new[] { "Server.msi" }));
            Assert.Equal(new[] { "anything" }, lk_Settings.GetForbiddenProcessesForFiles(new[] { "server.msi" }));
        }

        [Fact]
        public void CreateStartMenuEntrysWritesTheShortcutsAndRecordsThem()
        {
            // A fresh programs folder and a unique registry key per run keep shortcuts and values
            // from earlier runs from satisfying the asserts.
            string ls_Programs = Path.Combine(Path.GetTempPath(), "programs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ls_Programs);
            Environment.SetEnvironmentVariable("SHELL32_COMMON_PROGRAMS", ls_Programs);
            string ls_Key = "SOFTWARE\\InstallerSettingsTests\\" + Guid.NewGuid().ToString("N");

            Read().Groups[0].Files[0].CreateStartMenuEntrys(ls_Key);

            string ls_Shortcut = Path.Combine(ls_Programs, "SiteCafe", "SiteCafe Client.lnk");
            Assert.Contains("Arguments=-start", File.ReadAllText(ls_Shortcut));
            Assert.True(File.Exists(Path.Combine(ls_Programs, "SiteCafe", "Uninstall SiteCafe.lnk")));
            // The value lists each shortcut as file name, colon, full path, with each entry ended
            // by ';'. That gives two entries for the two shortcuts, the client's first.
            string ls_Entrys = (string)Registry.LocalMachine.OpenSubKey(ls_Key).GetValue("StartMenuEntrys");
            Assert.Equal(2, ls_Entrys.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Length);
            Assert.StartsWith("Server.msi:" + ls_Programs + "\\SiteCafe\\SiteCafe Client.lnk;", ls_Entrys);
        }

        [Fact]
        public void InstallAndRollbackRunTheWindowsInstaller()
        {
            string ls_Log = UseWindowsInstallerStandIn();
            k_InstallerSettingsFile lk_File = Read().Groups[0].Files[0];
            bool lb_NeedRestart;

            // The log shows Install running /i with the options and then each property as
            // NAME=value. Rollback(true) runs /x with /qn but without the properties.
            lk_File.Install("/qn", new Dictionary<string, string> { { "INSTALLSQLITECONFIG", "1" } }, out lb_NeedRestart);
            lk_File.Rollback(true);

            Assert.False(lb_NeedRestart);
            Assert.Equal(new[] { "/i Server.msi /qn INSTALLSQLITECONFIG=1", "/x Server.msi /qn" }, File.ReadAllLines(ls_Log));
        }
    }
}

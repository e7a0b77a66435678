using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Xml.Serialization;

namespace InstallerSettings
{
    /// <summary>
    /// An installable Windows Installer package. Install and Rollback run msiexec on the package.
    /// </summary>
    [XmlRoot(ElementName = "InstallerSettingsMSIFile")]
    public class k_InstallerSettingsMSIFile : k_InstallerSettingsFile
    {
        /// <summary>
        /// Declares the exit code with which the Windows Installer asks for a restart.
        /// </summary>
        private const int mi_RestartRequired = 3010;

        /// <summary>
        /// Installs the package: msiexec /i with the command line and each additional KEY=VALUE pair.
        /// </summary>
        /// <param name="as_CommandLine">Commandline arguments.</param>
        /// <param name="ak_AdditionalCommandline">Additional properties for the Windows Installer.</param>
        /// <param name="ab_NeedRestart">True if the Windows Installer asks for a restart.</param>
        public override void Install(string as_CommandLine, Dictionary<string, string> ak_AdditionalCommandline, out bool ab_NeedRestart)
        {
            StringBuilder lk_Arguments = new StringBuilder();
            lk_Arguments.AppendFormat("/i \"{0}\" {1}", FileName, as_CommandLine);
            if (ak_AdditionalCommandline != null)
            {
                foreach (KeyValuePair<string, string> lk_Pair in ak_AdditionalCommandline)
                {
                    lk_Arguments.AppendFormat(" {0}=\"{1}\"", lk_Pair.Key, lk_Pair.Value);
                }
            }
            ab_NeedRestart = RunWindowsInstaller(lk_Arguments.ToString()) == mi_RestartRequired;
        }

        /// <summary>
        /// Removes the package: msiexec /x.
        /// </summary>
        /// <param name="ab_Deinstalling">True if deinstalling a file.</param>
        public override void Rollback(bool ab_Deinstalling)
        {
            RunWindowsInstaller(String.Format("/x \"{0}\" /qn", FileName));
        }

        /// <summary>
        /// Runs msiexec with the given arguments and waits for it.
        /// </summary>
        /// <returns>The exit code; any other failure than a needed restart throws.</returns>
        private static int RunWindowsInstaller(string as_Arguments)
        {
            ProcessStartInfo lk_Info = new ProcessStartInfo("msiexec", as_Arguments);
            lk_Info.UseShellExecute = false;
            using (Process lk_Process = Process.Start(lk_Info))
            {
                lk_Process.WaitForExit();
                if (lk_Process.ExitCode != 0 && lk_Process.ExitCode != mi_RestartRequired)
                {
                    throw new InvalidOperationException(String.Format("msiexec {0} failed with exit code {1}.", as_Arguments, lk_Process.ExitCode));
                }
                return lk_Process.ExitCode;
            }
        }
    }
}

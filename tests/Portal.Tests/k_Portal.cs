/*
 * Starts one portal per fixture by running portal.sh through bash, with a fresh temporary output
 * folder, two free loopback ports and a data file. Dispose stops that portal using the same run
 * folder. Subclasses add start arguments through ExtraArguments, which the base constructor reads
 * when it builds the command; by then ms_Out exists, so EditedConfig can write into it. Other
 * classes read the run's results from files under ms_Out.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Portal.Tests
{
    /// <summary>
    /// A portal started with the README's start command (portal.sh) on free ports, with a data file
    /// of the tests' own; stopped again at the end.
    /// </summary>
    public class k_Portal : IDisposable
    {
        public readonly string ms_Root;
        public readonly string ms_Out;
        public readonly int mi_Port;
        public readonly int mi_PayPalPort;

        public k_Portal() : this("SiteCafe.xml", null)
        {
        }

        protected k_Portal(string as_DataFile, Func<string, string> ak_EditData)
        {
            ms_Root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder, one directory at a time, until a folder
            // holds portal.sh.
            while (!File.Exists(Path.Combine(ms_Root, "portal.sh")))
                ms_Root = Path.GetDirectoryName(ms_Root.TrimEnd('/'));
            // A GUID name keeps runs apart, so portals started side by side don't share logs or
            // databases.
            ms_Out = Path.Combine(Path.GetTempPath(), "portal-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ms_Out);
            string ls_Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, as_DataFile);
            // With an edit function, the edited data is written to the run's own folder and that
            // copy is passed on; the original file stays as it is.
            if (ak_EditData != null)
            {
                File.WriteAllText(Path.Combine(ms_Out, "data.xml"), ak_EditData(File.ReadAllText(ls_Data)));
                ls_Data = Path.Combine(ms_Out, "data.xml");
            }
            // Each port is free at this moment and is released at once, before portal.sh binds it.
            mi_Port = FreePort();
            mi_PayPalPort = FreePort();
            // ExtraArguments is read here, after ms_Out and the ports are set, so an override may
            // write files into ms_Out.
            Run(String.Format("--no-build --detach --port {0} --paypal-port {1} --out {2}/run --data {3} {4}", mi_Port, mi_PayPalPort, ms_Out, ls_Data, ExtraArguments));
        }

        protected virtual string ExtraArguments { get { return String.Empty; } }

        /// <summary>
        /// Writes the sample configuration with one text replaced into the run's folder and returns
        /// the start command's argument that names it.
        /// </summary>
        protected string EditedConfig(string as_Old, string as_New)
        {
            string ls_Config = Path.Combine(ms_Out, "edited.config");
            // Every occurrence of as_Old is replaced; if there is none, the file is written
            // unchanged.
            File.WriteAllText(ls_Config, File.ReadAllText(Path.Combine(ms_Root, "Portal", "NePaGa", "Config", "Config", "SCNepagaClientComConfig.config"))
                .Replace(as_Old, as_New));
            return "--config " + ls_Config;
        }

        public string Log
        {
            get { return File.ReadAllText(Path.Combine(ms_Out, "run", "fastcgi.log")); }
        }

        private static int FreePort()
        {
            TcpListener lk_Listener = new TcpListener(IPAddress.Loopback, 0);
            lk_Listener.Start();
            // Port 0 makes the system choose; the endpoint read after Start gives the number.
            int li_Port = ((IPEndPoint)lk_Listener.LocalEndpoint).Port;
            lk_Listener.Stop();
            return li_Port;
        }

        private void Run(string as_Arguments)
        {
            Bash("bash '" + Path.Combine(ms_Root, "portal.sh") + "' " + as_Arguments);
        }

        /// <summary>
        /// Runs a shell command and returns what it wrote to its standard output.
        /// </summary>
        protected static string Bash(string as_Command)
        {
            // The command goes inside double quotes for bash -c with every inner double quote
            // escaped; the single quotes Run puts around the script path pass through.
            ProcessStartInfo lk_Info = new ProcessStartInfo("bash", "-c \"" + as_Command.Replace("\"", "\\\"") + "\"");
            lk_Info.UseShellExecute = false;
            lk_Info.RedirectStandardOutput = true;
            using (Process lk_Process = Process.Start(lk_Info))
            {
                // Reads all output before waiting, so the child can't stall on a full pipe;
                // standard error is not redirected.
                string ls_Output = lk_Process.StandardOutput.ReadToEnd();
                lk_Process.WaitForExit();
                return ls_Output;
            }
        }

        public virtual void Dispose()
        {
            Run("--stop --out " + ms_Out + "/run");
        }
    }

    /// <summary>
    /// Every test class in the "Portal" collection shares one k_Portal that lives for the whole
    /// collection.
    /// </summary>
    [CollectionDefinition("Portal")]
    public class k_PortalCollection : ICollectionFixture<k_Portal>
    {
    }
}

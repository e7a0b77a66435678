// Stand-in for the Windows Script Host's shortcut object (IWshRuntimeLibrary), which can't be had
// here: the members that k_InstallerSettingsFile.CreateStartMenuEntry calls. Save writes the
// shortcut file at its path with what was set, one "Name=Value" line a property.
using System;
using System.IO;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// A shortcut file: where it lies and what it starts.
    /// </summary>
    public interface IWshShortcut
    {
        string Description { get; set; }
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        string Arguments { get; set; }
        void Save();
    }

    /// <summary>
    /// The shell object that creates shortcut objects.
    /// </summary>
    public class IWshShell_ClassClass
    {
        /// <summary>
        /// Returns a shortcut object for the given path; nothing is written before Save.
        /// </summary>
        public object CreateShortcut(string PathLink)
        {
            return new k_WshShortcut(PathLink);
        }
    }

    internal class k_WshShortcut : IWshShortcut
    {
        private readonly string ms_FullName;

        public k_WshShortcut(string as_FullName)
        {
            ms_FullName = as_FullName;
        }

        public string Description { get; set; }
        public string TargetPath { get; set; }
        public string WorkingDirectory { get; set; }
        public string Arguments { get; set; }

        public void Save()
        {
            File.WriteAllText(ms_FullName, String.Format("TargetPath={0}\nArguments={1}\nWorkingDirectory={2}\nDescription={3}\n", TargetPath, Arguments, WorkingDirectory, Description));
        }
    }
}

using System.Xml.Serialization;

namespace InstallerSettings
{
    /// <summary>
    /// Class to assign processes that have to be closed, before a file could be copied.
    /// </summary>
    [XmlRoot(ElementName = "InstallerSettingsForbiddenProcess")]
    public class k_InstallerSettingsForbiddenProcess
    {
        /// <summary>
        /// Declares the forbidded process name for the file.
        /// </summary>
        private string ms_ForbiddenProcess;
        /// <summary>
        /// Declares the name of the file that has no to get used by any process.
        /// </summary>
        private string ms_FileName;

        /// <summary>
        /// Gets or sets the Processname that is forbidden for this file.
        /// </summary>
        public string ForbiddenProcess
        {
            get
            {
                return ms_ForbiddenProcess;
            }
            set
            {
                // Compared elsewhere with the names of running processes before a file may be
                // copied.
                ms_ForbiddenProcess = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        public string FileName
        {
            get
            {
                return ms_FileName;
            }
            set
            {
                // Either an exact file name from the install list or "*" to match every file.
                ms_FileName = value;
            }
        }
    }
}

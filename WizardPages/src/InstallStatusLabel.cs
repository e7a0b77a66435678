using System.Windows.Forms;

namespace WizardPages
{
    /// <summary>
    /// One row of the installation step and of the uninstall page: the name of a package.
    /// </summary>
    public class InstallStatusLabel : Label
    {
        public InstallStatusLabel()
        {
            AutoSize = true;
        }

        /// <summary>
        /// Gets or sets the name of the package shown in the row.
        /// </summary>
        public string InstallationName
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}

using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace InstallerSettings
{
    /// <summary>
    /// Class to convert all xmlnodes from InstallerStartMenuEntry to member variables.
    /// </summary>
    [XmlRoot(ElementName = "InstallerSettingsStartMenuEntry")]
    public class k_InstallerSettingsStartMenuEntry
    {
        /// <summary>
        /// File to execute from shortcut.
        /// </summary>
        private string ms_File;
        /// <summary>
        /// Working directory for shortcut.
        /// </summary>
        private string ms_WorkingDirectory;
        /// <summary>
        /// Display name of shortcut.
        /// </summary>
        private string ms_Name;
        /// <summary>
        /// Description of shortcut.
        /// </summary>
        private string ms_Description;
        /// <summary>
        /// Path to start menu entry for shortcut.
        /// </summary>
        private string ms_StartMenuPath;
        /// <summary>
        /// Arguments for the filepath.
        /// </summary>
        private string ms_Arguments;

        /// <summary>
        /// Gets or sets the path to the targetfile for the shortcut.
        /// </summary>
        public string File
        {
            get
            {
                return ms_File;
            }
            set
            {
                // Each setter resolves resource placeholders at once, so the XmlSerializer stores
                // already localized text and the getters return it unchanged.
                ms_File = ResolveResourceStrings(value);
            }
        }

        /// <summary>
        /// Gets or sets the working directory for the shortcut.
        /// </summary>
        public string WorkingDirectory
        {
            get
            {
                return ms_WorkingDirectory;
            }
            set
            {
                ms_WorkingDirectory = ResolveResourceStrings(value);
            }
        }

        /// <summary>
        /// Gets or sets the display name for the shortcut.
        /// </summary>
        public string Name
        {
            get
            {
                return ms_Name;
            }
            set
            {
                ms_Name = ResolveResourceStrings(value);
            }
        }

        /// <summary>
        /// Gets or sets the description name for the shortcut.
        /// </summary>
        public string Description
        {
            get
            {
                return ms_Description;
            }
            set
            {
                ms_Description = ResolveResourceStrings(value);
            }
        }

        /// <summary>
        /// Gets or sets the path of the start menu entry for the shortcut.
        /// </summary>
        public string StartMenuPath
        {
            get
            {
                return ms_StartMenuPath;
            }
            set
            {
                ms_StartMenuPath = ResolveResourceStrings(value);
            }
        }

        /// <summary>
        /// Gets or sets the arguments for the filepath.
        /// </summary>
        public string Arguments
        {
            get
            {
                return ms_Arguments;
            }
            set
            {
                ms_Arguments = ResolveResourceStrings(value);
            }
        }

        /// <summary>
        /// Resolves all resourcestrings with the corresponding values of the resource file.
        /// </summary>
        /// <param name="as_value">Value that may contain resourcestrings.</param>
        /// <returns>Value with resolved resourcestrings.</returns>
        private string ResolveResourceStrings(string as_value)
        {
            // Matches "(Resource:Key)" where Key has only ASCII letters and digits; other text
            // stays unchanged. A null value throws from Replace.
            Regex lk_Regex = new Regex(@"[(]Resource:[A-Za-z0-9]*[)]");

            return lk_Regex.Replace(as_value, new MatchEvaluator(ResourceMatch));
        }

        /// <summary>
        /// Searchs for the corresponding string value of the given match in the Resource file.
        /// </summary>
        /// <param name="ak_Match">Found match in the given string.</param>
        /// <returns>Replacement string for the given match.</returns>
        private string ResourceMatch(Match ak_Match)
        {
            // Removes the 10 characters "(Resource:" and the closing ")", so
            // "(Resource:UninstallTitle)" gives the key "UninstallTitle".
            string ls_ResourceString = ak_Match.Value.Substring(10, ak_Match.Value.Length - 11);
            // Looks the key up in the current UI culture; an unknown key returns null, which
            // Replace turns into an empty string, so the placeholder simply disappears.
            return Resources.Language.ResourceManager.GetString(ls_ResourceString);
        }
    }
}

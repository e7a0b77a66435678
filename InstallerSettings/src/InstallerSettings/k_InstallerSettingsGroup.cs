using System.Collections.Generic;
using System.Xml.Serialization;

namespace InstallerSettings
{
    /// <summary>
    /// Class to group several files that one section within the WizPage.
    /// </summary>
    [XmlRoot(ElementName = "InstallerSettingsGroup")]
    public class k_InstallerSettingsGroup
    {
        /// <summary>
        /// Holds all Files that were found in the Settings file.
        /// </summary>
        private List<k_InstallerSettingsFile> mk_Files;
        /// <summary>
        /// Declares the name of the Group.
        /// </summary>
        private string ms_Name;

        /// <summary>
        /// Gets the List of Files to one Group.
        /// </summary>
        public List<k_InstallerSettingsFile> Files
        {
            get
            {
                return mk_Files;
            }
        }

        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        public string Name
        {
            get
            {
                return ms_Name;
            }
            set
            {
                ms_Name = value;
            }
        }

        /// <summary>
        /// Constructor to initialize a new object.
        /// </summary>
        public k_InstallerSettingsGroup()
        {
            // Created once and exposed without a setter so deserialization adds files to this
            // list; the element type is abstract, so only derived types can be stored.
            mk_Files = new List<k_InstallerSettingsFile>();
        }
    }
}

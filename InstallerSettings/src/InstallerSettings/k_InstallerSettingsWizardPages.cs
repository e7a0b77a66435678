using System.Collections.Generic;
using System.Xml.Serialization;

namespace InstallerSettings
{
    /// <summary>
    /// One struct to store the number and the full typename of one class.
    /// </summary>
    [XmlRoot(ElementName = "WizardPagesTypes")]
    public struct r_WizardPagesTypes
    {
        /// <summary>
        /// Full typename of class including the used namespace.
        /// </summary>
        public string ms_TypeName;
        /// <summary>
        /// Number the class get's assignment to.
        /// </summary>
        public int mi_Number;

        /// <summary>
        /// Creates a new struct.
        /// </summary>
        /// <param name="ai_Number">Number.</param>
        /// <param name="as_TypeName">TypeName.</param>
        public r_WizardPagesTypes(int ai_Number, string as_TypeName)
        {
            // Public fields rather than properties so the XmlSerializer writes and reads both
            // values for this struct.
            mi_Number = ai_Number;
            ms_TypeName = as_TypeName;
        }
    }

    /// <summary>
    /// Class to store all given assignments between the classes and numbers and the assembly that should be used to get the classes from.
    /// </summary>
    [XmlRoot(ElementName = "InstallerSettingsWizardPages")]
    public class k_InstallerSettingsWizardPages
    {
        /// <summary>
        /// Declares the assemblyfile this typenames should be loaded from.
        /// </summary>
        private string ms_AssemblyToLoadFrom;
        /// <summary>
        /// All to this assemblyfile corresponding types.
        /// </summary>
        private List<r_WizardPagesTypes> mk_WizardPagesTypes;

        /// <summary>
        /// Gets all to the assemblyfile corresponding types.
        /// </summary>
        public List<r_WizardPagesTypes> WizardPagesTypes
        {
            get
            {
                return mk_WizardPagesTypes;
            }
        }

        /// <summary>
        /// Gets or sets the assemblyfile this typenames should be loaded from.
        /// </summary>
        public string AssemblyToLoadFrom
        {
            get
            {
                return ms_AssemblyToLoadFrom;
            }
            set
            {
                ms_AssemblyToLoadFrom = value;
            }
        }

        /// <summary>
        /// Constructor to initialize a new object.
        /// </summary>
        public k_InstallerSettingsWizardPages()
        {
            // Starts with an empty string rather than null so a settings entry without an assembly
            // name never yields a null path.
            mk_WizardPagesTypes = new List<r_WizardPagesTypes>();
            ms_AssemblyToLoadFrom = "";
        }
    }
}

using System.Windows.Forms;
namespace MSI
{
    /// <summary>
    /// Interface for CustomActions based on a Wizard Interface in the Installer.
    /// </summary>
    public interface IWizardPage
    {
        /// <summary>
        /// Gets the caption of the page.
        /// </summary>
        string Caption { get; }

        /// <summary>
        /// Gets the name of the page.
        /// </summary>
        string PageName { get; }

        /// <summary>
        /// This function makes all refernces to the wizard container and loads all necessary settings values from wizard container.
        /// </summary>
        /// <param name="ak_Wizard">Wizard container that is the parentcontainer.</param>
        /// <returns>True if initializing succeded.</returns>
        bool InitPage(IWizardContainer ak_Wizard);

        /// <summary>
        /// This function is called if the page was loaded, so every initialistions on visual elements have to be filled.
        /// </summary>
        /// <returns>True, if loading succeeded.</returns>
        bool LoadPage();

        /// <summary>
        /// This function saves all necessary data to the settings.
        /// </summary>
        /// <returns>True, if saving succeeded.</returns>
        bool SaveData();

        /// <summary>
        /// This function verifies all data and returns the result.
        /// </summary>
        /// <returns>True, if all data is verified.</returns>
        bool VerifyPage();

        /// <summary>
        /// This function is called, if next button is clicked.
        /// </summary>
        /// <returns>True, if action succeded.</returns>
        bool NextClicked();

        /// <summary>
        /// This function is called, if previous button is clicked.
        /// </summary>
        /// <returns>True, if action succeded.</returns>
        bool PrevClicked();

        /// <summary>
        /// This function is called, if cancel button is clicked.
        /// </summary>
        /// <returns>True, if action succeded.</returns>
        bool CancelClicked();
    }
}

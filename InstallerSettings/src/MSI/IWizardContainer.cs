using System.Windows.Forms;
using System.Collections.Generic;
using InstallerSettings;
using System;

namespace MSI
{
    /// <summary>
    /// Interface for all classes that are wizard containers.
    /// </summary>
    public interface IWizardContainer
    {
        /// <summary>
        /// Gets the settings of the wizard page container.
        /// </summary>
        k_InstallerSettings Settings { get; }

        /// <summary>
        /// Gets the saved values of each WizardPage.
        /// </summary>
        Dictionary<string, string> SavedValues { get; }

        /// <summary>
        /// Gets the next button of the WizardPageContainer.
        /// </summary>
        Button NextBtn { get; }

        /// <summary>
        /// Gets the previous button of the WizardPageContainer.
        /// </summary>
        Button PrevBtn { get; }

        /// <summary>
        /// Gets the cancel button of the WizardPageContainer.
        /// </summary>
        Button CancelBtn { get; }

        /// <summary>
        /// This function actives the next wizard page.
        /// </summary>
        void GoToNextPage();

        /// <summary>
        /// This function shows another page in the same container by type.
        /// </summary>
        /// <param name="ak_Type">A class object determining the wanted page type.</param>
        void ShowAnotherPage(Type ak_Type);
    }
}

using MSI;

namespace WizardPages
{
    /// <summary>
    /// The last step before the installation: its caption, and Next starts the installation step.
    /// </summary>
    public class WizardPage_ReadyToInstall : k_WizardBase
    {
        public override string Caption
        {
            get { return Ressources.Language.ReadyToInstallTitle; }
        }

        public override string PageName
        {
            get { return "ReadyToInstall"; }
        }

        public override bool NextClicked()
        {
            mk_Wizard.ShowAnotherPage(typeof(WizardPage_Installation));
            return false;
        }
    }
}

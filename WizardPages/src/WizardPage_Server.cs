using MSI;

namespace WizardPages
{
    /// <summary>
    /// The server step of an install: its caption, and Next leads on to the database choice.
    /// </summary>
    public class WizardPage_Server : k_WizardBase
    {
        public override string Caption
        {
            get { return Ressources.Language.ServerChoiceTitle; }
        }

        public override string PageName
        {
            get { return "Server"; }
        }

        public override bool NextClicked()
        {
            mk_Wizard.ShowAnotherPage(typeof(WizardPage_ServerSQL));
            return false;
        }
    }
}

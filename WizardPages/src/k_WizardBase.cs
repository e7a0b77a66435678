using System.Windows.Forms;
using MSI;

namespace WizardPages
{
    /// <summary>
    /// Base of every wizard page: a user control that the wizard container drives through
    /// IWizardPage. NextClicked and PrevClicked return true to let the container move on in page
    /// order; a page that moves elsewhere itself (ShowAnotherPage) returns false.
    /// </summary>
    public class k_WizardBase : UserControl, IWizardPage
    {
        /// <summary>
        /// The container that shows this page; set by InitPage.
        /// </summary>
        protected IWizardContainer mk_Wizard;

        public virtual string Caption
        {
            get { return string.Empty; }
        }

        public virtual string PageName
        {
            get { return GetType().Name; }
        }

        public virtual bool InitPage(IWizardContainer ak_Wizard)
        {
            mk_Wizard = ak_Wizard;
            return true;
        }

        public virtual bool LoadPage()
        {
            return true;
        }

        public virtual bool SaveData()
        {
            return true;
        }

        public virtual bool VerifyPage()
        {
            return true;
        }

        public virtual bool NextClicked()
        {
            return true;
        }

        public virtual bool PrevClicked()
        {
            return true;
        }

        public virtual bool CancelClicked()
        {
            return true;
        }
    }
}

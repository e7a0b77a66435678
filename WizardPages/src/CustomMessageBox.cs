using System.Windows.Forms;

namespace WizardPages
{
    /// <summary>
    /// The icons of the wizard's message box.
    /// </summary>
    public enum CustomMessageBoxIcon
    {
        Exclamation
    }

    /// <summary>
    /// The wizard's message box, modal to its owner.
    /// </summary>
    public static class CustomMessageBox
    {
        public static DialogResult Show(string as_Text, string as_Caption, MessageBoxButtons ak_Buttons, CustomMessageBoxIcon ak_Icon, IWin32Window ak_Owner)
        {
            return MessageBox.Show(ak_Owner, as_Text, as_Caption, ak_Buttons, MessageBoxIcon.Exclamation);
        }
    }
}

// Example host of the wizard pages. The installer program is not part of this project; this window
// does its part: it reads an installer settings file, loads the page types that its WizardPages
// entries list, shows them in number order and drives them through MSI.IWizardContainer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using InstallerSettings;
using MSI;

namespace WizardHost
{
    public class k_WizardForm : Form, IWizardContainer
    {
        private readonly k_InstallerSettings mk_Settings;
        /// <summary>
        /// Nothing in this form reads or writes these values. It only hands them out through
        /// SavedValues, so what goes in them is up to the pages.
        /// </summary>
        private readonly Dictionary<string, string> mk_SavedValues = new Dictionary<string, string>();
        /// <summary>
        /// Holds page types in showing order: the settings entries in file order, each entry's
        /// types sorted by mi_Number. For example, entry A with numbers 2 and 1 followed by entry B
        /// with 1 gives A1, A2, B1.
        /// </summary>
        private readonly List<Type> mk_PageOrder = new List<Type>();
        /// <summary>
        /// Keeps one instance per page type, so a page revisited with Previous or Next keeps its
        /// state and is not initialised twice.
        /// </summary>
        private readonly Dictionary<Type, IWizardPage> mk_Pages = new Dictionary<Type, IWizardPage>();
        private readonly Label mk_CaptionLbl = new Label { Left = 12, Top = 8, Width = 480, Height = 24, Font = new System.Drawing.Font(Control.DefaultFont, System.Drawing.FontStyle.Bold) };
        private readonly Panel mk_PagePnl = new Panel { Left = 0, Top = 36, Width = 500, Height = 320 };
        private readonly Button mk_PrevBtn = new Button { Text = "< Previous", Left = 230, Top = 366, Width = 85 };
        private readonly Button mk_NextBtn = new Button { Text = "Next >", Left = 320, Top = 366, Width = 85 };
        private readonly Button mk_CancelBtn = new Button { Text = "Cancel", Left = 410, Top = 366, Width = 85 };
        /// <summary>
        /// Stays null until the constructor shows the first page.
        /// </summary>
        private IWizardPage mk_Current;

        public k_WizardForm(string as_SettingsFile)
        {
            // A missing or malformed settings file throws out of the constructor before any window
            // exists.
            using (FileStream lk_Stream = File.OpenRead(as_SettingsFile))
                mk_Settings = (k_InstallerSettings)new XmlSerializer(typeof(k_InstallerSettings)).Deserialize(lk_Stream);
            // Page assemblies are looked up beside the host's own assembly, not in the working
            // directory.
            string ls_Folder = Path.GetDirectoryName(typeof(k_WizardForm).Assembly.Location);
            foreach (k_InstallerSettingsWizardPages lk_Entry in mk_Settings.WizardPages)
            {
                Assembly lk_Assembly = Assembly.LoadFrom(Path.Combine(ls_Folder, lk_Entry.AssemblyToLoadFrom));
                // OrderBy is stable, so equal numbers keep their file order. GetType with true
                // throws for an unknown type name rather than adding null.
                foreach (r_WizardPagesTypes lr_Type in lk_Entry.WizardPagesTypes.OrderBy(t => t.mi_Number))
                    mk_PageOrder.Add(lk_Assembly.GetType(lr_Type.ms_TypeName, true));
            }

            ClientSize = new System.Drawing.Size(500, 400);
            Controls.AddRange(new Control[] { mk_CaptionLbl, mk_PagePnl, mk_PrevBtn, mk_NextBtn, mk_CancelBtn });
            // The three calls run in order and stop at the first false, so a page that fails
            // VerifyPage is not saved, and NextClicked can still keep the wizard on the page.
            mk_NextBtn.Click += (s, e) => { if (mk_Current.VerifyPage() && mk_Current.SaveData() && mk_Current.NextClicked()) GoToNextPage(); };
            mk_PrevBtn.Click += (s, e) => { if (mk_Current.PrevClicked()) GoToPreviousPage(); };
            mk_CancelBtn.Click += (s, e) => { if (mk_Current.CancelClicked()) Close(); };
            // An empty page list throws ArgumentOutOfRangeException here.
            ShowAnotherPage(mk_PageOrder[0]);
        }

        public k_InstallerSettings Settings { get { return mk_Settings; } }
        public Dictionary<string, string> SavedValues { get { return mk_SavedValues; } }
        public Button NextBtn { get { return mk_NextBtn; } }
        public Button PrevBtn { get { return mk_PrevBtn; } }
        public Button CancelBtn { get { return mk_CancelBtn; } }

        /// <summary>
        /// Gets the page shown now.
        /// </summary>
        public IWizardPage CurrentPage { get { return mk_Current; } }

        /// <summary>
        /// Shows the page after the current one in number order; after the last one the wizard closes.
        /// </summary>
        public void GoToNextPage()
        {
            int li_Index = mk_PageOrder.IndexOf(mk_Current.GetType());
            // With three pages and the last one showing, the index is 2; 3 < 3 fails and the
            // wizard closes.
            if (li_Index + 1 < mk_PageOrder.Count)
                ShowAnotherPage(mk_PageOrder[li_Index + 1]);
            else
                Close();
        }

        private void GoToPreviousPage()
        {
            int li_Index = mk_PageOrder.IndexOf(mk_Current.GetType());
            // On the first page Previous does nothing, although PrevClicked has already run.
            if (li_Index > 0)
                ShowAnotherPage(mk_PageOrder[li_Index - 1]);
        }

        /// <summary>
        /// Shows the page of the given type, created and initialised on its first showing.
        /// </summary>
        public void ShowAnotherPage(Type ak_Type)
        {
            IWizardPage lk_Page;
            if (!mk_Pages.TryGetValue(ak_Type, out lk_Page))
            {
                // The page type needs a public parameterless constructor and must implement
                // IWizardPage, or this throws.
                lk_Page = (IWizardPage)Activator.CreateInstance(ak_Type);
                mk_Pages[ak_Type] = lk_Page;
                // InitPage runs only on the first showing, with this form as the container, before
                // the page reaches the panel.
                lk_Page.InitPage(this);
            }
            // The buttons are re-enabled on every switch, so a page that disables one in LoadPage
            // affects only itself.
            mk_PrevBtn.Enabled = mk_NextBtn.Enabled = mk_CancelBtn.Enabled = true;
            mk_PagePnl.Controls.Clear();
            // Page types must also derive from Control, or this cast throws.
            mk_PagePnl.Controls.Add((Control)lk_Page);
            mk_Current = lk_Page;
            Text = mk_CaptionLbl.Text = lk_Page.Caption;
            // LoadPage runs on every showing, after CurrentPage and the caption already refer to
            // this page.
            lk_Page.LoadPage();
        }

        [STAThread]
        public static void Main(string[] as_Args)
        {
            Application.EnableVisualStyles();
            // The first argument is the settings file path; starting with no argument throws.
            Application.Run(new k_WizardForm(as_Args[0]));
        }
    }
}

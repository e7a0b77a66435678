/*
 * Shows a wizard page with two radio buttons for the SQL choice, with SQLite preselected. On Next,
 * the page writes "1" (SQLite checked) or "0" (otherwise) under the key InstallSQLiteConfig in the
 * wizard's shared SavedValues, then moves to the ready-to-install page. Back returns to the server
 * page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MSI;


namespace WizardPages
{
	public class WizardPage_ServerSQL : k_WizardBase
	{
		private IContainer components;
        private Label label2;
        private Label label1;
        private RadioButton SQLiteRdo;
        private RadioButton MSSqlRdo;
        private Label label3;
        private Label label4;
		
		public WizardPage_ServerSQL()
		{
			InitializeComponent();
		}

		public override bool InitPage(IWizardContainer ak_Wizard)
		{
			// InitPage must run before NextClicked or PrevClicked, because both use the wizard
			// stored here.
			mk_Wizard = ak_Wizard;
			mk_Wizard.CancelBtn.Enabled = true;
            // SQLite is checked each time the page is initialized, so a page left untouched saves
            // "1".
            SQLiteRdo.Checked = true;
			return true;
		}

		public override bool LoadPage()
		{
			return true;
		}

		public override bool NextClicked()
		{

            if (SQLiteRdo.Checked)
            {
                mk_Wizard.SavedValues["InstallSQLiteConfig"] = "1";
            }
            else
            {
                mk_Wizard.SavedValues["InstallSQLiteConfig"] = "0";
            }

			mk_Wizard.ShowAnotherPage(typeof(WizardPage_ReadyToInstall));
			return false;
		}

		public override bool PrevClicked()
		{
            mk_Wizard.ShowAnotherPage(typeof(WizardPage_Server));
			return false;
		}

		public override string Caption
		{
			get
			{
				return WizardPages.Ressources.Language.ServerTitle;
			}
		}

        public override string PageName
        {
            get
            {
                return "ServerSQL";
            }
        }

        /// <summary>
        /// Each click handler clears the other button, so only one choice stays checked.
        /// </summary>
        private void SQLiteRdo_Click(object sender, EventArgs e)
        {
            this.MSSqlRdo.Checked = false;
        }

        private void MSSqlRdo_Click(object sender, EventArgs e)
        {
            this.SQLiteRdo.Checked = false;
        }

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardPage_ServerSQL));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SQLiteRdo = new System.Windows.Forms.RadioButton();
            this.MSSqlRdo = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // SQLiteRdo
            // 
            this.SQLiteRdo.AccessibleDescription = null;
            this.SQLiteRdo.AccessibleName = null;
            resources.ApplyResources(this.SQLiteRdo, "SQLiteRdo");
            this.SQLiteRdo.BackColor = System.Drawing.Color.Transparent;
            this.SQLiteRdo.BackgroundImage = null;
            this.SQLiteRdo.Name = "SQLiteRdo";
            this.SQLiteRdo.TabStop = true;
            this.SQLiteRdo.UseVisualStyleBackColor = false;
            this.SQLiteRdo.Click += new System.EventHandler(this.SQLiteRdo_Click);
            // 
            // MSSqlRdo
            // 
            this.MSSqlRdo.AccessibleDescription = null;
            this.MSSqlRdo.AccessibleName = null;
            resources.ApplyResources(this.MSSqlRdo, "MSSqlRdo");
            this.MSSqlRdo.BackColor = System.Drawing.Color.Transparent;
            this.MSSqlRdo.BackgroundImage = null;
            this.MSSqlRdo.Name = "MSSqlRdo";
            this.MSSqlRdo.TabStop = true;
            this.MSSqlRdo.UseVisualStyleBackColor = false;
            this.MSSqlRdo.Click += new System.EventHandler(this.MSSqlRdo_Click);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // WizardPage_ServerSQL
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = WizardPages.Properties.Resources.install_2_gfx;
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MSSqlRdo);
            this.Controls.Add(this.SQLiteRdo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.Name = "WizardPage_ServerSQL";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
    }
}

using System.Windows.Forms;

namespace WizardPages
{
    partial class WizardPage_Uninstall
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds non-control components; base.Dispose
            // releases the labels and the panel.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardPage_Uninstall));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.UninstallPnl = new System.Windows.Forms.Panel();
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
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // UninstallPnl
            // 
            this.UninstallPnl.AccessibleDescription = null;
            this.UninstallPnl.AccessibleName = null;
            resources.ApplyResources(this.UninstallPnl, "UninstallPnl");
            this.UninstallPnl.BackColor = System.Drawing.Color.Transparent;
            this.UninstallPnl.BackgroundImage = null;
            this.UninstallPnl.Font = null;
            this.UninstallPnl.Name = "UninstallPnl";
            // 
            // WizardPage_Uninstall
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WizardPages.Properties.Resources.uninstall_gfx;
            this.Controls.Add(this.UninstallPnl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.Name = "WizardPage_Uninstall";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Rows for packages and the delete option are added to this panel at run time by LoadPage.
        /// </summary>
        private Panel UninstallPnl;

        
        
    }
}

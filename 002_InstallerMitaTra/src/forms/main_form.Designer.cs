namespace Installer_MitaTra.forms
{
    partial class main_form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_main = new System.Windows.Forms.Timer(this.components);
            this.uc_intro_main = new Installer_MitaTra.UC.uc_intro();
            this.uc_installation_main = new Installer_MitaTra.UC.uc_installation();
            this.uc_finished_main = new Installer_MitaTra.UC.uc_finished();
            this.SuspendLayout();
            // 
            // timer_main
            // 
            this.timer_main.Enabled = true;
            this.timer_main.Tick += new System.EventHandler(this.timer_main_Tick);
            // 
            // screens: all at the same place, only the active one is visible
            // 
            this.uc_intro_main.Location = new System.Drawing.Point(0, 0);
            this.uc_intro_main.Name = "uc_intro_main";
            this.uc_installation_main.Location = new System.Drawing.Point(0, 0);
            this.uc_installation_main.Name = "uc_installation_main";
            this.uc_finished_main.Location = new System.Drawing.Point(0, 0);
            this.uc_finished_main.Name = "uc_finished_main";
            // 
            // main_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 462);
            this.Controls.Add(this.uc_intro_main);
            this.Controls.Add(this.uc_installation_main);
            this.Controls.Add(this.uc_finished_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "main_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Setup";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer_main;
        private Installer_MitaTra.UC.uc_intro uc_intro_main;
        private Installer_MitaTra.UC.uc_installation uc_installation_main;
        private Installer_MitaTra.UC.uc_finished uc_finished_main;
    }
}

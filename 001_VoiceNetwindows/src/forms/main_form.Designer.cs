namespace Voice_Net_windows.forms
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer_main = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker_message_client = new System.ComponentModel.BackgroundWorker();
            this.uc_login_main = new Voice_Net_windows.user_controlls.uc_login();
            this.uc_dial_main = new Voice_Net_windows.user_controlls.uc_dial();
            this.uc_call_controll_main = new Voice_Net_windows.user_controlls.uc_call_controll();
            this.uc_contacts_main = new Voice_Net_windows.user_controlls.uc_contacts();
            this.uc_favorites_main = new Voice_Net_windows.user_controlls.uc_favorites();
            this.uc_converenz_main = new Voice_Net_windows.user_controlls.uc_converenz();
            this.uc_read_messages_main = new Voice_Net_windows.user_controlls.uc_read_messages();
            this.uc_protokoll_main = new Voice_Net_windows.user_controlls.uc_protokoll();
            this.uc_options_main = new Voice_Net_windows.user_controlls.uc_options();
            this.uc_add_contact_main = new Voice_Net_windows.user_controlls.uc_add_contact();
            this.uc_message_overview_main = new Voice_Net_windows.user_controlls.uc_message_overview();
            this.SuspendLayout();
            // 
            // timer_main
            // 
            this.timer_main.Enabled = true;
            this.timer_main.Tick += new System.EventHandler(this.timer_main_Tick);
            // 
            // backgroundWorker_message_client
            // 
            this.backgroundWorker_message_client.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_message_client_DoWork);
            // 
            // screens: all at the same place, only the active one is visible
            // 
            this.uc_login_main.Location = new System.Drawing.Point(0, 0);
            this.uc_login_main.Name = "uc_login_main";
            this.uc_dial_main.Location = new System.Drawing.Point(0, 0);
            this.uc_dial_main.Name = "uc_dial_main";
            this.uc_call_controll_main.Location = new System.Drawing.Point(0, 0);
            this.uc_call_controll_main.Name = "uc_call_controll_main";
            this.uc_contacts_main.Location = new System.Drawing.Point(0, 0);
            this.uc_contacts_main.Name = "uc_contacts_main";
            this.uc_favorites_main.Location = new System.Drawing.Point(0, 0);
            this.uc_favorites_main.Name = "uc_favorites_main";
            this.uc_converenz_main.Location = new System.Drawing.Point(0, 0);
            this.uc_converenz_main.Name = "uc_converenz_main";
            this.uc_read_messages_main.Location = new System.Drawing.Point(0, 0);
            this.uc_read_messages_main.Name = "uc_read_messages_main";
            this.uc_protokoll_main.Location = new System.Drawing.Point(0, 0);
            this.uc_protokoll_main.Name = "uc_protokoll_main";
            this.uc_options_main.Location = new System.Drawing.Point(0, 0);
            this.uc_options_main.Name = "uc_options_main";
            this.uc_add_contact_main.Location = new System.Drawing.Point(0, 0);
            this.uc_add_contact_main.Name = "uc_add_contact_main";
            this.uc_message_overview_main.Location = new System.Drawing.Point(0, 0);
            this.uc_message_overview_main.Name = "uc_message_overview_main";
            // 
            // main_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 514);
            this.Controls.Add(this.uc_login_main);
            this.Controls.Add(this.uc_dial_main);
            this.Controls.Add(this.uc_call_controll_main);
            this.Controls.Add(this.uc_contacts_main);
            this.Controls.Add(this.uc_favorites_main);
            this.Controls.Add(this.uc_converenz_main);
            this.Controls.Add(this.uc_read_messages_main);
            this.Controls.Add(this.uc_protokoll_main);
            this.Controls.Add(this.uc_options_main);
            this.Controls.Add(this.uc_add_contact_main);
            this.Controls.Add(this.uc_message_overview_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "main_form";
            this.Text = "Voice-Net";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.main_form_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timer_main;
        private System.ComponentModel.BackgroundWorker backgroundWorker_message_client;
        private Voice_Net_windows.user_controlls.uc_login uc_login_main;
        private Voice_Net_windows.user_controlls.uc_dial uc_dial_main;
        private Voice_Net_windows.user_controlls.uc_call_controll uc_call_controll_main;
        private Voice_Net_windows.user_controlls.uc_contacts uc_contacts_main;
        private Voice_Net_windows.user_controlls.uc_favorites uc_favorites_main;
        private Voice_Net_windows.user_controlls.uc_converenz uc_converenz_main;
        private Voice_Net_windows.user_controlls.uc_read_messages uc_read_messages_main;
        private Voice_Net_windows.user_controlls.uc_protokoll uc_protokoll_main;
        private Voice_Net_windows.user_controlls.uc_options uc_options_main;
        private Voice_Net_windows.user_controlls.uc_add_contact uc_add_contact_main;
        private Voice_Net_windows.user_controlls.uc_message_overview uc_message_overview_main;
    }
}

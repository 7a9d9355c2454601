namespace Voice_Net_windows.user_controlls
{
    partial class uc_options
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
            this.btn_converenz = new System.Windows.Forms.Button();
            this.btn_favorite = new System.Windows.Forms.Button();
            this.btn_contacts = new System.Windows.Forms.Button();
            this.btn_protokoll = new System.Windows.Forms.Button();
            this.btn_dial = new System.Windows.Forms.Button();
            this.label_connection_info = new System.Windows.Forms.Label();
            this.label_server_address = new System.Windows.Forms.Label();
            this.rtb_server_address = new System.Windows.Forms.RichTextBox();
            this.label_voice_port = new System.Windows.Forms.Label();
            this.rtb_voice_port = new System.Windows.Forms.RichTextBox();
            this.label_command_port = new System.Windows.Forms.Label();
            this.rtb_command_port = new System.Windows.Forms.RichTextBox();
            this.label_login_port = new System.Windows.Forms.Label();
            this.rtb_login_port = new System.Windows.Forms.RichTextBox();
            this.label_network_password = new System.Windows.Forms.Label();
            this.rtb_network_password = new System.Windows.Forms.RichTextBox();
            this.label_message_port = new System.Windows.Forms.Label();
            this.rtb_message_port = new System.Windows.Forms.RichTextBox();
            this.button_save = new System.Windows.Forms.Button();
            this.timer_refresh = new System.Windows.Forms.Timer(this.components);
            this.timer_events = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btn_converenz
            // 
            this.btn_converenz.BackColor = System.Drawing.Color.Transparent;
            this.btn_converenz.BackgroundImage = global::Voice_Net_windows.Properties.Resources.mail_symbohl;
            this.btn_converenz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_converenz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_converenz.Location = new System.Drawing.Point(246, 445);
            this.btn_converenz.Name = "btn_converenz";
            this.btn_converenz.Size = new System.Drawing.Size(59, 54);
            this.btn_converenz.TabIndex = 11;
            this.btn_converenz.UseVisualStyleBackColor = false;
            this.btn_converenz.Click += new System.EventHandler(this.btn_converenz_Click);
            // 
            // btn_favorite
            // 
            this.btn_favorite.BackColor = System.Drawing.Color.Transparent;
            this.btn_favorite.Location = new System.Drawing.Point(186, 445);
            this.btn_favorite.Name = "btn_favorite";
            this.btn_favorite.Size = new System.Drawing.Size(54, 54);
            this.btn_favorite.TabIndex = 10;
            this.btn_favorite.UseVisualStyleBackColor = false;
            this.btn_favorite.Click += new System.EventHandler(this.btn_favorite_Click);
            // 
            // btn_contacts
            // 
            this.btn_contacts.BackColor = System.Drawing.Color.Transparent;
            this.btn_contacts.Location = new System.Drawing.Point(123, 445);
            this.btn_contacts.Name = "btn_contacts";
            this.btn_contacts.Size = new System.Drawing.Size(57, 54);
            this.btn_contacts.TabIndex = 9;
            this.btn_contacts.UseVisualStyleBackColor = false;
            this.btn_contacts.Click += new System.EventHandler(this.btn_contacts_Click);
            // 
            // btn_protokoll
            // 
            this.btn_protokoll.BackColor = System.Drawing.Color.Transparent;
            this.btn_protokoll.Location = new System.Drawing.Point(67, 445);
            this.btn_protokoll.Name = "btn_protokoll";
            this.btn_protokoll.Size = new System.Drawing.Size(50, 54);
            this.btn_protokoll.TabIndex = 8;
            this.btn_protokoll.UseVisualStyleBackColor = false;
            this.btn_protokoll.Click += new System.EventHandler(this.btn_protokoll_Click);
            // 
            // btn_dial
            // 
            this.btn_dial.BackColor = System.Drawing.Color.Transparent;
            this.btn_dial.Location = new System.Drawing.Point(8, 445);
            this.btn_dial.Name = "btn_dial";
            this.btn_dial.Size = new System.Drawing.Size(53, 54);
            this.btn_dial.TabIndex = 7;
            this.btn_dial.UseVisualStyleBackColor = false;
            this.btn_dial.Click += new System.EventHandler(this.btn_dial_Click);
            // 
            // label_connection_info
            // 
            this.label_connection_info.AutoSize = true;
            this.label_connection_info.BackColor = System.Drawing.Color.Transparent;
            this.label_connection_info.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_connection_info.ForeColor = System.Drawing.Color.White;
            this.label_connection_info.Location = new System.Drawing.Point(54, 78);
            this.label_connection_info.Name = "label_connection_info";
            this.label_connection_info.Size = new System.Drawing.Size(165, 15);
            this.label_connection_info.TabIndex = 12;
            this.label_connection_info.Text = "CONNECTED TO SERVER 127.0.0.1";
            // 
            // label_server_address
            // 
            this.label_server_address.AutoSize = true;
            this.label_server_address.BackColor = System.Drawing.Color.Transparent;
            this.label_server_address.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_server_address.ForeColor = System.Drawing.Color.White;
            this.label_server_address.Location = new System.Drawing.Point(5, 100);
            this.label_server_address.Name = "label_server_address";
            this.label_server_address.Size = new System.Drawing.Size(100, 13);
            this.label_server_address.TabIndex = 20;
            this.label_server_address.Text = "Server-Address";
            // 
            // rtb_server_address
            // 
            this.rtb_server_address.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_server_address.Location = new System.Drawing.Point(8, 116);
            this.rtb_server_address.Multiline = false;
            this.rtb_server_address.Name = "rtb_server_address";
            this.rtb_server_address.Size = new System.Drawing.Size(297, 26);
            this.rtb_server_address.TabIndex = 0;
            this.rtb_server_address.Text = "";
            // 
            // label_voice_port
            // 
            this.label_voice_port.AutoSize = true;
            this.label_voice_port.BackColor = System.Drawing.Color.Transparent;
            this.label_voice_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_voice_port.ForeColor = System.Drawing.Color.White;
            this.label_voice_port.Location = new System.Drawing.Point(5, 150);
            this.label_voice_port.Name = "label_voice_port";
            this.label_voice_port.Size = new System.Drawing.Size(100, 13);
            this.label_voice_port.TabIndex = 21;
            this.label_voice_port.Text = "Voice-Port";
            // 
            // rtb_voice_port
            // 
            this.rtb_voice_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_voice_port.Location = new System.Drawing.Point(8, 166);
            this.rtb_voice_port.Multiline = false;
            this.rtb_voice_port.Name = "rtb_voice_port";
            this.rtb_voice_port.Size = new System.Drawing.Size(297, 26);
            this.rtb_voice_port.TabIndex = 1;
            this.rtb_voice_port.Text = "";
            // 
            // label_command_port
            // 
            this.label_command_port.AutoSize = true;
            this.label_command_port.BackColor = System.Drawing.Color.Transparent;
            this.label_command_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_command_port.ForeColor = System.Drawing.Color.White;
            this.label_command_port.Location = new System.Drawing.Point(5, 200);
            this.label_command_port.Name = "label_command_port";
            this.label_command_port.Size = new System.Drawing.Size(100, 13);
            this.label_command_port.TabIndex = 22;
            this.label_command_port.Text = "Command-Port";
            // 
            // rtb_command_port
            // 
            this.rtb_command_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_command_port.Location = new System.Drawing.Point(8, 216);
            this.rtb_command_port.Multiline = false;
            this.rtb_command_port.Name = "rtb_command_port";
            this.rtb_command_port.Size = new System.Drawing.Size(297, 26);
            this.rtb_command_port.TabIndex = 2;
            this.rtb_command_port.Text = "";
            // 
            // label_login_port
            // 
            this.label_login_port.AutoSize = true;
            this.label_login_port.BackColor = System.Drawing.Color.Transparent;
            this.label_login_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_login_port.ForeColor = System.Drawing.Color.White;
            this.label_login_port.Location = new System.Drawing.Point(5, 250);
            this.label_login_port.Name = "label_login_port";
            this.label_login_port.Size = new System.Drawing.Size(100, 13);
            this.label_login_port.TabIndex = 23;
            this.label_login_port.Text = "Login-Port";
            // 
            // rtb_login_port
            // 
            this.rtb_login_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_login_port.Location = new System.Drawing.Point(8, 266);
            this.rtb_login_port.Multiline = false;
            this.rtb_login_port.Name = "rtb_login_port";
            this.rtb_login_port.Size = new System.Drawing.Size(297, 26);
            this.rtb_login_port.TabIndex = 3;
            this.rtb_login_port.Text = "";
            // 
            // label_network_password
            // 
            this.label_network_password.AutoSize = true;
            this.label_network_password.BackColor = System.Drawing.Color.Transparent;
            this.label_network_password.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_network_password.ForeColor = System.Drawing.Color.White;
            this.label_network_password.Location = new System.Drawing.Point(5, 300);
            this.label_network_password.Name = "label_network_password";
            this.label_network_password.Size = new System.Drawing.Size(100, 13);
            this.label_network_password.TabIndex = 24;
            this.label_network_password.Text = "Network-Password";
            // 
            // rtb_network_password
            // 
            this.rtb_network_password.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_network_password.Location = new System.Drawing.Point(8, 316);
            this.rtb_network_password.Multiline = false;
            this.rtb_network_password.Name = "rtb_network_password";
            this.rtb_network_password.Size = new System.Drawing.Size(297, 26);
            this.rtb_network_password.TabIndex = 4;
            this.rtb_network_password.Text = "";
            // 
            // label_message_port
            // 
            this.label_message_port.AutoSize = true;
            this.label_message_port.BackColor = System.Drawing.Color.Transparent;
            this.label_message_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_message_port.ForeColor = System.Drawing.Color.White;
            this.label_message_port.Location = new System.Drawing.Point(5, 350);
            this.label_message_port.Name = "label_message_port";
            this.label_message_port.Size = new System.Drawing.Size(100, 13);
            this.label_message_port.TabIndex = 25;
            this.label_message_port.Text = "Message-Port";
            // 
            // rtb_message_port
            // 
            this.rtb_message_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_message_port.Location = new System.Drawing.Point(8, 366);
            this.rtb_message_port.Multiline = false;
            this.rtb_message_port.Name = "rtb_message_port";
            this.rtb_message_port.Size = new System.Drawing.Size(297, 26);
            this.rtb_message_port.TabIndex = 5;
            this.rtb_message_port.Text = "";
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(8, 398);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(297, 40);
            this.button_save.TabIndex = 6;
            this.button_save.Text = "Save";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // timer_refresh
            // 
            this.timer_refresh.Enabled = true;
            this.timer_refresh.Tick += new System.EventHandler(this.timer_refresh_Tick);
            // 
            // timer_events
            // 
            this.timer_events.Enabled = true;
            this.timer_events.Interval = 1000;
            this.timer_events.Tick += new System.EventHandler(this.timer_events_Tick);
            // 
            // uc_options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.label_server_address);
            this.Controls.Add(this.rtb_server_address);
            this.Controls.Add(this.label_voice_port);
            this.Controls.Add(this.rtb_voice_port);
            this.Controls.Add(this.label_command_port);
            this.Controls.Add(this.rtb_command_port);
            this.Controls.Add(this.label_login_port);
            this.Controls.Add(this.rtb_login_port);
            this.Controls.Add(this.label_network_password);
            this.Controls.Add(this.rtb_network_password);
            this.Controls.Add(this.label_message_port);
            this.Controls.Add(this.rtb_message_port);
            this.Controls.Add(this.label_connection_info);
            this.Controls.Add(this.btn_converenz);
            this.Controls.Add(this.btn_favorite);
            this.Controls.Add(this.btn_contacts);
            this.Controls.Add(this.btn_protokoll);
            this.Controls.Add(this.btn_dial);
            this.DoubleBuffered = true;
            this.Name = "uc_options";
            this.Size = new System.Drawing.Size(312, 514);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_converenz;
        private System.Windows.Forms.Button btn_favorite;
        private System.Windows.Forms.Button btn_contacts;
        private System.Windows.Forms.Button btn_protokoll;
        private System.Windows.Forms.Button btn_dial;
        private System.Windows.Forms.Label label_connection_info;
        private System.Windows.Forms.Label label_server_address;
        private System.Windows.Forms.RichTextBox rtb_server_address;
        private System.Windows.Forms.Label label_voice_port;
        private System.Windows.Forms.RichTextBox rtb_voice_port;
        private System.Windows.Forms.Label label_command_port;
        private System.Windows.Forms.RichTextBox rtb_command_port;
        private System.Windows.Forms.Label label_login_port;
        private System.Windows.Forms.RichTextBox rtb_login_port;
        private System.Windows.Forms.Label label_network_password;
        private System.Windows.Forms.RichTextBox rtb_network_password;
        private System.Windows.Forms.Label label_message_port;
        private System.Windows.Forms.RichTextBox rtb_message_port;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Timer timer_refresh;
        private System.Windows.Forms.Timer timer_events;
    }
}

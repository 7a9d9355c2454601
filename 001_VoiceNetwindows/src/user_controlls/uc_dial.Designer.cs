namespace Voice_Net_windows.user_controlls
{
    partial class uc_dial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_dial));
            this.pb_logo = new System.Windows.Forms.PictureBox();
            this.btn_dial = new System.Windows.Forms.Button();
            this.btn_protokoll = new System.Windows.Forms.Button();
            this.btn_contacts = new System.Windows.Forms.Button();
            this.btn_favorite = new System.Windows.Forms.Button();
            this.btn_converenz = new System.Windows.Forms.Button();
            this.label_connection_info = new System.Windows.Forms.Label();
            this.btn_num_01 = new System.Windows.Forms.Button();
            this.btn_num_02 = new System.Windows.Forms.Button();
            this.btn_num_03 = new System.Windows.Forms.Button();
            this.btn_num_06 = new System.Windows.Forms.Button();
            this.btn_num_05 = new System.Windows.Forms.Button();
            this.btn_num_04 = new System.Windows.Forms.Button();
            this.btn_num_09 = new System.Windows.Forms.Button();
            this.btn_num_08 = new System.Windows.Forms.Button();
            this.btn_num_07 = new System.Windows.Forms.Button();
            this.btn_num_plus = new System.Windows.Forms.Button();
            this.btn_num_00 = new System.Windows.Forms.Button();
            this.btn_num_raute = new System.Windows.Forms.Button();
            this.backgroundWorker_voice_server = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_command_server = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_account_server = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_login_handshake = new System.ComponentModel.BackgroundWorker();
            this.timer_start_clients = new System.Windows.Forms.Timer(this.components);
            this.button_green_call = new System.Windows.Forms.Button();
            this.button_red_call = new System.Windows.Forms.Button();
            this.rtb_log = new System.Windows.Forms.RichTextBox();
            this.timer_events = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // pb_logo
            // 
            this.pb_logo.BackColor = System.Drawing.Color.Transparent;
            this.pb_logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_logo.BackgroundImage")));
            this.pb_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb_logo.Location = new System.Drawing.Point(3, 0);
            this.pb_logo.Name = "pb_logo";
            this.pb_logo.Size = new System.Drawing.Size(306, 112);
            this.pb_logo.TabIndex = 0;
            this.pb_logo.TabStop = false;
            // 
            // btn_dial
            // 
            this.btn_dial.BackColor = System.Drawing.Color.Transparent;
            this.btn_dial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_dial.BackgroundImage")));
            this.btn_dial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_dial.Location = new System.Drawing.Point(7, 443);
            this.btn_dial.Name = "btn_dial";
            this.btn_dial.Size = new System.Drawing.Size(53, 54);
            this.btn_dial.TabIndex = 1;
            this.btn_dial.UseVisualStyleBackColor = false;
            this.btn_dial.Click += new System.EventHandler(this.btn_dial_Click);
            // 
            // btn_protokoll
            // 
            this.btn_protokoll.BackColor = System.Drawing.Color.Transparent;
            this.btn_protokoll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_protokoll.BackgroundImage")));
            this.btn_protokoll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_protokoll.Location = new System.Drawing.Point(66, 443);
            this.btn_protokoll.Name = "btn_protokoll";
            this.btn_protokoll.Size = new System.Drawing.Size(50, 54);
            this.btn_protokoll.TabIndex = 2;
            this.btn_protokoll.UseVisualStyleBackColor = false;
            this.btn_protokoll.Click += new System.EventHandler(this.btn_protokoll_Click);
            // 
            // btn_contacts
            // 
            this.btn_contacts.BackColor = System.Drawing.Color.Transparent;
            this.btn_contacts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_contacts.BackgroundImage")));
            this.btn_contacts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_contacts.Location = new System.Drawing.Point(122, 443);
            this.btn_contacts.Name = "btn_contacts";
            this.btn_contacts.Size = new System.Drawing.Size(57, 54);
            this.btn_contacts.TabIndex = 3;
            this.btn_contacts.UseVisualStyleBackColor = false;
            this.btn_contacts.Click += new System.EventHandler(this.btn_contacts_Click);
            // 
            // btn_favorite
            // 
            this.btn_favorite.BackColor = System.Drawing.Color.Transparent;
            this.btn_favorite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_favorite.BackgroundImage")));
            this.btn_favorite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_favorite.Location = new System.Drawing.Point(185, 443);
            this.btn_favorite.Name = "btn_favorite";
            this.btn_favorite.Size = new System.Drawing.Size(54, 54);
            this.btn_favorite.TabIndex = 4;
            this.btn_favorite.UseVisualStyleBackColor = false;
            this.btn_favorite.Click += new System.EventHandler(this.btn_favorite_Click);
            // 
            // btn_converenz
            // 
            this.btn_converenz.BackColor = System.Drawing.Color.Transparent;
            this.btn_converenz.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_converenz.BackgroundImage")));
            this.btn_converenz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_converenz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_converenz.Location = new System.Drawing.Point(245, 443);
            this.btn_converenz.Name = "btn_converenz";
            this.btn_converenz.Size = new System.Drawing.Size(59, 54);
            this.btn_converenz.TabIndex = 5;
            this.btn_converenz.UseVisualStyleBackColor = false;
            this.btn_converenz.Click += new System.EventHandler(this.btn_converenz_Click);
            // 
            // label_connection_info
            // 
            this.label_connection_info.AutoSize = true;
            this.label_connection_info.BackColor = System.Drawing.Color.Transparent;
            this.label_connection_info.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_connection_info.ForeColor = System.Drawing.Color.White;
            this.label_connection_info.Location = new System.Drawing.Point(54, 79);
            this.label_connection_info.Name = "label_connection_info";
            this.label_connection_info.Size = new System.Drawing.Size(165, 15);
            this.label_connection_info.TabIndex = 6;
            this.label_connection_info.Text = "CONNECTED TO SERVER 127.0.0.1";
            // 
            // btn_num_01
            // 
            this.btn_num_01.BackColor = System.Drawing.SystemColors.Control;
            this.btn_num_01.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_num_01.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_num_01.Location = new System.Drawing.Point(7, 195);
            this.btn_num_01.Name = "btn_num_01";
            this.btn_num_01.Size = new System.Drawing.Size(95, 54);
            this.btn_num_01.TabIndex = 7;
            this.btn_num_01.Text = "1";
            this.btn_num_01.UseVisualStyleBackColor = true;
            this.btn_num_01.Click += new System.EventHandler(this.btn_num_01_Click);
            // 
            // btn_num_02
            // 
            this.btn_num_02.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_num_02.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_num_02.Location = new System.Drawing.Point(108, 195);
            this.btn_num_02.Name = "btn_num_02";
            this.btn_num_02.Size = new System.Drawing.Size(95, 54);
            this.btn_num_02.TabIndex = 8;
            this.btn_num_02.Text = "2";
            this.btn_num_02.UseVisualStyleBackColor = true;
            this.btn_num_02.Click += new System.EventHandler(this.btn_num_02_Click);
            // 
            // btn_num_03
            // 
            this.btn_num_03.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_num_03.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_num_03.Location = new System.Drawing.Point(209, 195);
            this.btn_num_03.Name = "btn_num_03";
            this.btn_num_03.Size = new System.Drawing.Size(95, 54);
            this.btn_num_03.TabIndex = 9;
            this.btn_num_03.Text = "3";
            this.btn_num_03.UseVisualStyleBackColor = true;
            this.btn_num_03.Click += new System.EventHandler(this.btn_num_03_Click);
            // 
            // btn_num_06
            // 
            this.btn_num_06.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_num_06.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_num_06.Location = new System.Drawing.Point(209, 255);
            this.btn_num_06.Name = "btn_num_06";
            this.btn_num_06.Size = new System.Drawing.Size(95, 54);
            this.btn_num_06.TabIndex = 12;
            this.btn_num_06.Text = "6";
            this.btn_num_06.UseVisualStyleBackColor = true;
            this.btn_num_06.Click += new System.EventHandler(this.btn_num_06_Click);
            // 
            // btn_num_05
            // 
            this.btn_num_05.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_num_05.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_num_05.Location = new System.Drawing.Point(108, 255);
            this.btn_num_05.Name = "btn_num_05";
            this.btn_num_05.Size = new System.Drawing.Size(95, 54);
            this.btn_num_05.TabIndex = 11;
            this.btn_num_05.Text = "5";
            this.btn_num_05.UseVisualStyleBackColor = true;
            this.btn_num_05.Click += new System.EventHandler(this.btn_num_05_Click);
            // 
            // btn_num_04
            // 
            this.btn_num_04.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_num_04.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_num_04.Location = new System.Drawing.Point(7, 255);
            this.btn_num_04.Name = "btn_num_04";
            this.btn_num_04.Size = new System.Drawing.Size(95, 54);
            this.btn_num_04.TabIndex = 10;
            this.btn_num_04.Text = "4";
            this.btn_num_04.UseVisualStyleBackColor = true;
            this.btn_num_04.Click += new System.EventHandler(this.btn_num_04_Click);
            // 
            // btn_num_09
            // 
            this.btn_num_09.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_num_09.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_num_09.Location = new System.Drawing.Point(209, 315);
            this.btn_num_09.Name = "btn_num_09";
            this.btn_num_09.Size = new System.Drawing.Size(95, 54);
            this.btn_num_09.TabIndex = 15;
            this.btn_num_09.Text = "9";
            this.btn_num_09.UseVisualStyleBackColor = true;
            this.btn_num_09.Click += new System.EventHandler(this.btn_num_09_Click);
            // 
            // btn_num_08
            // 
            this.btn_num_08.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_num_08.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_num_08.Location = new System.Drawing.Point(108, 315);
            this.btn_num_08.Name = "btn_num_08";
            this.btn_num_08.Size = new System.Drawing.Size(95, 54);
            this.btn_num_08.TabIndex = 14;
            this.btn_num_08.Text = "8";
            this.btn_num_08.UseVisualStyleBackColor = true;
            this.btn_num_08.Click += new System.EventHandler(this.btn_num_08_Click);
            // 
            // btn_num_07
            // 
            this.btn_num_07.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_num_07.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_num_07.Location = new System.Drawing.Point(7, 315);
            this.btn_num_07.Name = "btn_num_07";
            this.btn_num_07.Size = new System.Drawing.Size(95, 54);
            this.btn_num_07.TabIndex = 13;
            this.btn_num_07.Text = "7";
            this.btn_num_07.UseVisualStyleBackColor = true;
            this.btn_num_07.Click += new System.EventHandler(this.btn_num_07_Click);
            // 
            // btn_num_plus
            // 
            this.btn_num_plus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_num_plus.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_num_plus.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_num_plus.Location = new System.Drawing.Point(209, 375);
            this.btn_num_plus.Name = "btn_num_plus";
            this.btn_num_plus.Size = new System.Drawing.Size(95, 54);
            this.btn_num_plus.TabIndex = 18;
            this.btn_num_plus.Text = "+";
            this.btn_num_plus.UseVisualStyleBackColor = true;
            this.btn_num_plus.Click += new System.EventHandler(this.btn_num_plus_Click);
            // 
            // btn_num_00
            // 
            this.btn_num_00.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_num_00.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_num_00.Location = new System.Drawing.Point(108, 375);
            this.btn_num_00.Name = "btn_num_00";
            this.btn_num_00.Size = new System.Drawing.Size(95, 54);
            this.btn_num_00.TabIndex = 17;
            this.btn_num_00.Text = "0";
            this.btn_num_00.UseVisualStyleBackColor = true;
            this.btn_num_00.Click += new System.EventHandler(this.btn_num_00_Click);
            // 
            // btn_num_raute
            // 
            this.btn_num_raute.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_num_raute.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_num_raute.Location = new System.Drawing.Point(7, 375);
            this.btn_num_raute.Name = "btn_num_raute";
            this.btn_num_raute.Size = new System.Drawing.Size(95, 54);
            this.btn_num_raute.TabIndex = 16;
            this.btn_num_raute.Text = "#";
            this.btn_num_raute.UseVisualStyleBackColor = true;
            this.btn_num_raute.Click += new System.EventHandler(this.btn_num_raute_Click);
            // 
            // backgroundWorker_voice_server
            // 
            this.backgroundWorker_voice_server.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_voice_server_DoWork);
            // 
            // backgroundWorker_command_server
            // 
            this.backgroundWorker_command_server.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_command_server_DoWork);
            // 
            // backgroundWorker_account_server
            // 
            this.backgroundWorker_account_server.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_account_server_DoWork);
            // 
            // backgroundWorker_login_handshake
            // 
            this.backgroundWorker_login_handshake.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_login_handshake_DoWork);
            // 
            // timer_start_clients
            // 
            this.timer_start_clients.Enabled = true;
            this.timer_start_clients.Tick += new System.EventHandler(this.timer_start_clients_Tick);
            // 
            // button_green_call
            // 
            this.button_green_call.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.button_green_call.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_green_call.BackgroundImage")));
            this.button_green_call.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_green_call.Location = new System.Drawing.Point(9, 439);
            this.button_green_call.Name = "button_green_call";
            this.button_green_call.Size = new System.Drawing.Size(134, 58);
            this.button_green_call.TabIndex = 20;
            this.button_green_call.UseVisualStyleBackColor = false;
            this.button_green_call.Click += new System.EventHandler(this.button_green_call_Click);
            // 
            // button_red_call
            // 
            this.button_red_call.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.button_red_call.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_red_call.BackgroundImage")));
            this.button_red_call.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_red_call.Location = new System.Drawing.Point(170, 439);
            this.button_red_call.Name = "button_red_call";
            this.button_red_call.Size = new System.Drawing.Size(134, 58);
            this.button_red_call.TabIndex = 21;
            this.button_red_call.UseVisualStyleBackColor = false;
            this.button_red_call.Click += new System.EventHandler(this.button_red_call_Click);
            // 
            // rtb_log
            // 
            this.rtb_log.BackColor = System.Drawing.Color.DimGray;
            this.rtb_log.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_log.ForeColor = System.Drawing.Color.White;
            this.rtb_log.Location = new System.Drawing.Point(6, 97);
            this.rtb_log.Name = "rtb_log";
            this.rtb_log.ReadOnly = true;
            this.rtb_log.Size = new System.Drawing.Size(300, 93);
            this.rtb_log.TabIndex = 22;
            this.rtb_log.Text = "";
            // 
            // timer_events
            // 
            this.timer_events.Enabled = true;
            this.timer_events.Interval = 1000;
            this.timer_events.Tick += new System.EventHandler(this.timer_events_Tick);
            // 
            // uc_dial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.rtb_log);
            this.Controls.Add(this.button_red_call);
            this.Controls.Add(this.button_green_call);
            this.Controls.Add(this.btn_num_plus);
            this.Controls.Add(this.btn_num_00);
            this.Controls.Add(this.btn_num_raute);
            this.Controls.Add(this.btn_num_09);
            this.Controls.Add(this.btn_num_08);
            this.Controls.Add(this.btn_num_07);
            this.Controls.Add(this.btn_num_06);
            this.Controls.Add(this.btn_num_05);
            this.Controls.Add(this.btn_num_04);
            this.Controls.Add(this.btn_num_03);
            this.Controls.Add(this.btn_num_02);
            this.Controls.Add(this.btn_num_01);
            this.Controls.Add(this.label_connection_info);
            this.Controls.Add(this.btn_converenz);
            this.Controls.Add(this.btn_favorite);
            this.Controls.Add(this.btn_contacts);
            this.Controls.Add(this.btn_protokoll);
            this.Controls.Add(this.btn_dial);
            this.Controls.Add(this.pb_logo);
            this.DoubleBuffered = true;
            this.Name = "uc_dial";
            this.Size = new System.Drawing.Size(312, 514);
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pb_logo;
        private System.Windows.Forms.Button btn_dial;
        private System.Windows.Forms.Button btn_protokoll;
        private System.Windows.Forms.Button btn_contacts;
        private System.Windows.Forms.Button btn_favorite;
        private System.Windows.Forms.Button btn_converenz;
        private System.Windows.Forms.Label label_connection_info;
        private System.Windows.Forms.Button btn_num_01;
        private System.Windows.Forms.Button btn_num_02;
        private System.Windows.Forms.Button btn_num_03;
        private System.Windows.Forms.Button btn_num_06;
        private System.Windows.Forms.Button btn_num_05;
        private System.Windows.Forms.Button btn_num_04;
        private System.Windows.Forms.Button btn_num_09;
        private System.Windows.Forms.Button btn_num_08;
        private System.Windows.Forms.Button btn_num_07;
        private System.Windows.Forms.Button btn_num_plus;
        private System.Windows.Forms.Button btn_num_00;
        private System.Windows.Forms.Button btn_num_raute;
        private System.ComponentModel.BackgroundWorker backgroundWorker_voice_server;
        private System.ComponentModel.BackgroundWorker backgroundWorker_command_server;
        private System.ComponentModel.BackgroundWorker backgroundWorker_account_server;
        private System.ComponentModel.BackgroundWorker backgroundWorker_login_handshake;
        private System.Windows.Forms.Timer timer_start_clients;
        private System.Windows.Forms.Button button_green_call;
        private System.Windows.Forms.Button button_red_call;
        private System.Windows.Forms.RichTextBox rtb_log;
        private System.Windows.Forms.Timer timer_events;
    }
}

namespace Voice_Net_windows.user_controlls
{
    partial class uc_login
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_login));
            this.pb_logo = new System.Windows.Forms.PictureBox();
            this.label_connection_info = new System.Windows.Forms.Label();
            this.rtb_tel_number = new System.Windows.Forms.RichTextBox();
            this.rtb_password = new System.Windows.Forms.TextBox();
            this.label_tel_num_titel = new System.Windows.Forms.Label();
            this.label_pass_titel = new System.Windows.Forms.Label();
            this.button_join = new System.Windows.Forms.Button();
            this.backgroundWorker_acc_server = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_login_handshake = new System.ComponentModel.BackgroundWorker();
            this.btn_favorite = new System.Windows.Forms.Button();
            this.timer_design = new System.Windows.Forms.Timer(this.components);
            this.label_warning = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // pb_logo
            // 
            this.pb_logo.BackColor = System.Drawing.Color.Transparent;
            this.pb_logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_logo.BackgroundImage")));
            this.pb_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb_logo.Location = new System.Drawing.Point(1, 3);
            this.pb_logo.Name = "pb_logo";
            this.pb_logo.Size = new System.Drawing.Size(306, 112);
            this.pb_logo.TabIndex = 1;
            this.pb_logo.TabStop = false;
            // 
            // label_connection_info
            // 
            this.label_connection_info.AutoSize = true;
            this.label_connection_info.BackColor = System.Drawing.Color.Transparent;
            this.label_connection_info.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_connection_info.ForeColor = System.Drawing.Color.White;
            this.label_connection_info.Location = new System.Drawing.Point(74, 82);
            this.label_connection_info.Name = "label_connection_info";
            this.label_connection_info.Size = new System.Drawing.Size(165, 15);
            this.label_connection_info.TabIndex = 7;
            this.label_connection_info.Text = "CONNECTED TO SERVER 127.0.0.1";
            // 
            // rtb_tel_number
            // 
            this.rtb_tel_number.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_tel_number.Location = new System.Drawing.Point(20, 131);
            this.rtb_tel_number.Name = "rtb_tel_number";
            this.rtb_tel_number.Size = new System.Drawing.Size(271, 50);
            this.rtb_tel_number.TabIndex = 8;
            this.rtb_tel_number.Text = "123456";
            // 
            // rtb_password
            // 
            this.rtb_password.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_password.Location = new System.Drawing.Point(20, 238);
            this.rtb_password.Name = "rtb_password";
            this.rtb_password.Size = new System.Drawing.Size(271, 50);
            this.rtb_password.TabIndex = 9;
            this.rtb_password.Text = "";
            this.rtb_password.UseSystemPasswordChar = true;
            // 
            // label_tel_num_titel
            // 
            this.label_tel_num_titel.AutoSize = true;
            this.label_tel_num_titel.BackColor = System.Drawing.Color.Transparent;
            this.label_tel_num_titel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tel_num_titel.ForeColor = System.Drawing.Color.White;
            this.label_tel_num_titel.Location = new System.Drawing.Point(83, 113);
            this.label_tel_num_titel.Name = "label_tel_num_titel";
            this.label_tel_num_titel.Size = new System.Drawing.Size(147, 17);
            this.label_tel_num_titel.TabIndex = 10;
            this.label_tel_num_titel.Text = "Telephone-Number";
            // 
            // label_pass_titel
            // 
            this.label_pass_titel.AutoSize = true;
            this.label_pass_titel.BackColor = System.Drawing.Color.Transparent;
            this.label_pass_titel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_pass_titel.ForeColor = System.Drawing.Color.White;
            this.label_pass_titel.Location = new System.Drawing.Point(82, 218);
            this.label_pass_titel.Name = "label_pass_titel";
            this.label_pass_titel.Size = new System.Drawing.Size(141, 17);
            this.label_pass_titel.TabIndex = 11;
            this.label_pass_titel.Text = "Network-Password";
            // 
            // button_join
            // 
            this.button_join.Location = new System.Drawing.Point(61, 449);
            this.button_join.Name = "button_join";
            this.button_join.Size = new System.Drawing.Size(193, 43);
            this.button_join.TabIndex = 12;
            this.button_join.Text = "Login to Network";
            this.button_join.UseVisualStyleBackColor = true;
            this.button_join.Click += new System.EventHandler(this.button_join_Click);
            // 
            // backgroundWorker_acc_server
            // 
            this.backgroundWorker_acc_server.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_acc_server_DoWork);
            // 
            // backgroundWorker_login_handshake
            // 
            this.backgroundWorker_login_handshake.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_login_handshake_DoWork);
            // 
            // btn_favorite
            // 
            this.btn_favorite.BackColor = System.Drawing.Color.Transparent;
            this.btn_favorite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_favorite.BackgroundImage")));
            this.btn_favorite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_favorite.Location = new System.Drawing.Point(264, 453);
            this.btn_favorite.Name = "btn_favorite";
            this.btn_favorite.Size = new System.Drawing.Size(37, 34);
            this.btn_favorite.TabIndex = 47;
            this.btn_favorite.UseVisualStyleBackColor = false;
            this.btn_favorite.Click += new System.EventHandler(this.btn_favorite_Click);
            // 
            // timer_design
            // 
            this.timer_design.Enabled = true;
            this.timer_design.Tick += new System.EventHandler(this.timer_design_Tick);
            // 
            // label_warning
            // 
            this.label_warning.AutoSize = true;
            this.label_warning.BackColor = System.Drawing.Color.Transparent;
            this.label_warning.ForeColor = System.Drawing.Color.Red;
            this.label_warning.Location = new System.Drawing.Point(83, 308);
            this.label_warning.Name = "label_warning";
            this.label_warning.Size = new System.Drawing.Size(130, 26);
            this.label_warning.TabIndex = 48;
            this.label_warning.Text = "Login Failed!\r\nPlease check Login-Data.";
            this.label_warning.Visible = false;
            // 
            // uc_login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Controls.Add(this.label_warning);
            this.Controls.Add(this.btn_favorite);
            this.Controls.Add(this.button_join);
            this.Controls.Add(this.label_pass_titel);
            this.Controls.Add(this.label_tel_num_titel);
            this.Controls.Add(this.rtb_password);
            this.Controls.Add(this.rtb_tel_number);
            this.Controls.Add(this.label_connection_info);
            this.Controls.Add(this.pb_logo);
            this.Name = "uc_login";
            this.Size = new System.Drawing.Size(312, 514);
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pb_logo;
        private System.Windows.Forms.Label label_connection_info;
        private System.Windows.Forms.RichTextBox rtb_tel_number;
        private System.Windows.Forms.TextBox rtb_password;
        private System.Windows.Forms.Label label_tel_num_titel;
        private System.Windows.Forms.Label label_pass_titel;
        private System.Windows.Forms.Button button_join;
        private System.ComponentModel.BackgroundWorker backgroundWorker_acc_server;
        private System.ComponentModel.BackgroundWorker backgroundWorker_login_handshake;
        private System.Windows.Forms.Button btn_favorite;
        private System.Windows.Forms.Timer timer_design;
        private System.Windows.Forms.Label label_warning;
    }
}

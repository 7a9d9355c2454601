namespace Voice_Net_windows.user_controlls
{
    partial class uc_call_controll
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_call_controll));
            this.button_red_call = new System.Windows.Forms.Button();
            this.button_green_call = new System.Windows.Forms.Button();
            this.label_connection_info = new System.Windows.Forms.Label();
            this.pb_logo = new System.Windows.Forms.PictureBox();
            this.pictureBox_user_pic = new System.Windows.Forms.PictureBox();
            this.label_calling_titel = new System.Windows.Forms.Label();
            this.label_calling_number_value = new System.Windows.Forms.Label();
            this.rtb_log = new System.Windows.Forms.RichTextBox();
            this.timer_design_refresh = new System.Windows.Forms.Timer(this.components);
            this.timer_clock = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_user_pic)).BeginInit();
            this.SuspendLayout();
            // 
            // button_red_call
            // 
            this.button_red_call.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.button_red_call.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_red_call.BackgroundImage")));
            this.button_red_call.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_red_call.Location = new System.Drawing.Point(168, 447);
            this.button_red_call.Name = "button_red_call";
            this.button_red_call.Size = new System.Drawing.Size(134, 58);
            this.button_red_call.TabIndex = 26;
            this.button_red_call.UseVisualStyleBackColor = false;
            this.button_red_call.Click += new System.EventHandler(this.button_red_call_Click);
            // 
            // button_green_call
            // 
            this.button_green_call.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.button_green_call.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_green_call.BackgroundImage")));
            this.button_green_call.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_green_call.Location = new System.Drawing.Point(9, 447);
            this.button_green_call.Name = "button_green_call";
            this.button_green_call.Size = new System.Drawing.Size(134, 58);
            this.button_green_call.TabIndex = 25;
            this.button_green_call.UseVisualStyleBackColor = false;
            this.button_green_call.Click += new System.EventHandler(this.button_green_call_Click);
            // 
            // label_connection_info
            // 
            this.label_connection_info.AutoSize = true;
            this.label_connection_info.BackColor = System.Drawing.Color.Transparent;
            this.label_connection_info.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_connection_info.ForeColor = System.Drawing.Color.White;
            this.label_connection_info.Location = new System.Drawing.Point(54, 82);
            this.label_connection_info.Name = "label_connection_info";
            this.label_connection_info.Size = new System.Drawing.Size(165, 15);
            this.label_connection_info.TabIndex = 23;
            this.label_connection_info.Text = "CONNECTED TO SERVER 127.0.0.1";
            // 
            // pb_logo
            // 
            this.pb_logo.BackColor = System.Drawing.Color.Transparent;
            this.pb_logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_logo.BackgroundImage")));
            this.pb_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb_logo.Location = new System.Drawing.Point(3, 2);
            this.pb_logo.Name = "pb_logo";
            this.pb_logo.Size = new System.Drawing.Size(306, 112);
            this.pb_logo.TabIndex = 22;
            this.pb_logo.TabStop = false;
            // 
            // pictureBox_user_pic
            // 
            this.pictureBox_user_pic.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_user_pic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_user_pic.BackgroundImage")));
            this.pictureBox_user_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_user_pic.Location = new System.Drawing.Point(57, 196);
            this.pictureBox_user_pic.Name = "pictureBox_user_pic";
            this.pictureBox_user_pic.Size = new System.Drawing.Size(203, 172);
            this.pictureBox_user_pic.TabIndex = 27;
            this.pictureBox_user_pic.TabStop = false;
            // 
            // label_calling_titel
            // 
            this.label_calling_titel.AutoSize = true;
            this.label_calling_titel.BackColor = System.Drawing.Color.Transparent;
            this.label_calling_titel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_calling_titel.ForeColor = System.Drawing.Color.LightGray;
            this.label_calling_titel.Location = new System.Drawing.Point(68, 371);
            this.label_calling_titel.Name = "label_calling_titel";
            this.label_calling_titel.Size = new System.Drawing.Size(133, 20);
            this.label_calling_titel.TabIndex = 28;
            this.label_calling_titel.Text = "Creating Call to";
            // 
            // label_calling_number_value
            // 
            this.label_calling_number_value.AutoSize = true;
            this.label_calling_number_value.BackColor = System.Drawing.Color.Transparent;
            this.label_calling_number_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_calling_number_value.ForeColor = System.Drawing.Color.LightGray;
            this.label_calling_number_value.Location = new System.Drawing.Point(78, 401);
            this.label_calling_number_value.Name = "label_calling_number_value";
            this.label_calling_number_value.Size = new System.Drawing.Size(99, 20);
            this.label_calling_number_value.TabIndex = 29;
            this.label_calling_number_value.Text = "000000000";
            // 
            // rtb_log
            // 
            this.rtb_log.BackColor = System.Drawing.Color.DimGray;
            this.rtb_log.ForeColor = System.Drawing.Color.White;
            this.rtb_log.Location = new System.Drawing.Point(7, 96);
            this.rtb_log.Name = "rtb_log";
            this.rtb_log.Size = new System.Drawing.Size(300, 100);
            this.rtb_log.TabIndex = 30;
            this.rtb_log.Text = "";
            // 
            // timer_design_refresh
            // 
            this.timer_design_refresh.Enabled = true;
            this.timer_design_refresh.Tick += new System.EventHandler(this.timer_design_refresh_Tick);
            // 
            // timer_clock
            // 
            this.timer_clock.Enabled = true;
            this.timer_clock.Interval = 1000;
            this.timer_clock.Tick += new System.EventHandler(this.timer_clock_Tick);
            // 
            // uc_call_controll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.rtb_log);
            this.Controls.Add(this.label_calling_number_value);
            this.Controls.Add(this.label_calling_titel);
            this.Controls.Add(this.pictureBox_user_pic);
            this.Controls.Add(this.button_red_call);
            this.Controls.Add(this.button_green_call);
            this.Controls.Add(this.label_connection_info);
            this.Controls.Add(this.pb_logo);
            this.DoubleBuffered = true;
            this.Name = "uc_call_controll";
            this.Size = new System.Drawing.Size(312, 514);
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_user_pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_red_call;
        private System.Windows.Forms.Button button_green_call;
        private System.Windows.Forms.Label label_connection_info;
        private System.Windows.Forms.PictureBox pb_logo;
        private System.Windows.Forms.PictureBox pictureBox_user_pic;
        private System.Windows.Forms.Label label_calling_titel;
        private System.Windows.Forms.Label label_calling_number_value;
        private System.Windows.Forms.RichTextBox rtb_log;
        private System.Windows.Forms.Timer timer_design_refresh;
        private System.Windows.Forms.Timer timer_clock;
    }
}

namespace Installer_MitaTra.UC
{
    partial class uc_installation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_installation));
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.checkBox_mitatra = new System.Windows.Forms.CheckBox();
            this.checkBox_silent_client = new System.Windows.Forms.CheckBox();
            this.checkBox_system_meeter_bar = new System.Windows.Forms.CheckBox();
            this.label_line_01 = new System.Windows.Forms.Label();
            this.label_options = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_line_02 = new System.Windows.Forms.Label();
            this.label_path = new System.Windows.Forms.Label();
            this.button_slect_path = new System.Windows.Forms.Button();
            this.richTextBox_log = new System.Windows.Forms.RichTextBox();
            this.button_install = new System.Windows.Forms.Button();
            this.progressBar_state = new System.Windows.Forms.ProgressBar();
            this.timer_current_state = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker_installation = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_logo.BackgroundImage")));
            this.pictureBox_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_logo.Location = new System.Drawing.Point(10, 5);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(61, 59);
            this.pictureBox_logo.TabIndex = 5;
            this.pictureBox_logo.TabStop = false;
            // 
            // checkBox_mitatra
            // 
            this.checkBox_mitatra.AutoSize = true;
            this.checkBox_mitatra.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_mitatra.Checked = true;
            this.checkBox_mitatra.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_mitatra.Location = new System.Drawing.Point(44, 139);
            this.checkBox_mitatra.Name = "checkBox_mitatra";
            this.checkBox_mitatra.Size = new System.Drawing.Size(122, 17);
            this.checkBox_mitatra.TabIndex = 6;
            this.checkBox_mitatra.Text = "Fox-Talk Client (x64)";
            this.checkBox_mitatra.UseVisualStyleBackColor = false;
            // 
            // checkBox_silent_client
            // 
            this.checkBox_silent_client.AutoSize = true;
            this.checkBox_silent_client.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_silent_client.Checked = true;
            this.checkBox_silent_client.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_silent_client.Location = new System.Drawing.Point(44, 162);
            this.checkBox_silent_client.Name = "checkBox_silent_client";
            this.checkBox_silent_client.Size = new System.Drawing.Size(122, 17);
            this.checkBox_silent_client.TabIndex = 7;
            this.checkBox_silent_client.Text = "Fox-Talk Client (x86)";
            this.checkBox_silent_client.UseVisualStyleBackColor = false;
            // 
            // checkBox_system_meeter_bar
            // 
            this.checkBox_system_meeter_bar.AutoSize = true;
            this.checkBox_system_meeter_bar.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_system_meeter_bar.Checked = true;
            this.checkBox_system_meeter_bar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_system_meeter_bar.Location = new System.Drawing.Point(44, 185);
            this.checkBox_system_meeter_bar.Name = "checkBox_system_meeter_bar";
            this.checkBox_system_meeter_bar.Size = new System.Drawing.Size(61, 17);
            this.checkBox_system_meeter_bar.TabIndex = 8;
            this.checkBox_system_meeter_bar.Text = "Manual";
            this.checkBox_system_meeter_bar.UseVisualStyleBackColor = false;
            // 
            // label_line_01
            // 
            this.label_line_01.AutoSize = true;
            this.label_line_01.BackColor = System.Drawing.Color.Transparent;
            this.label_line_01.Location = new System.Drawing.Point(28, 114);
            this.label_line_01.Name = "label_line_01";
            this.label_line_01.Size = new System.Drawing.Size(241, 13);
            this.label_line_01.TabIndex = 9;
            this.label_line_01.Text = "_______________________________________";
            // 
            // label_options
            // 
            this.label_options.AutoSize = true;
            this.label_options.BackColor = System.Drawing.Color.Transparent;
            this.label_options.Location = new System.Drawing.Point(41, 109);
            this.label_options.Name = "label_options";
            this.label_options.Size = new System.Drawing.Size(96, 13);
            this.label_options.TabIndex = 10;
            this.label_options.Text = "Installation Options";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.DarkGray;
            this.textBox1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.White;
            this.textBox1.Location = new System.Drawing.Point(132, 237);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(366, 20);
            this.textBox1.TabIndex = 11;
            // 
            // label_line_02
            // 
            this.label_line_02.AutoSize = true;
            this.label_line_02.BackColor = System.Drawing.Color.Transparent;
            this.label_line_02.Location = new System.Drawing.Point(28, 205);
            this.label_line_02.Name = "label_line_02";
            this.label_line_02.Size = new System.Drawing.Size(241, 13);
            this.label_line_02.TabIndex = 12;
            this.label_line_02.Text = "_______________________________________";
            // 
            // label_path
            // 
            this.label_path.AutoSize = true;
            this.label_path.BackColor = System.Drawing.Color.Transparent;
            this.label_path.Location = new System.Drawing.Point(41, 240);
            this.label_path.Name = "label_path";
            this.label_path.Size = new System.Drawing.Size(85, 13);
            this.label_path.TabIndex = 13;
            this.label_path.Text = "Installation Path:";
            // 
            // button_slect_path
            // 
            this.button_slect_path.Location = new System.Drawing.Point(504, 236);
            this.button_slect_path.Name = "button_slect_path";
            this.button_slect_path.Size = new System.Drawing.Size(33, 23);
            this.button_slect_path.TabIndex = 14;
            this.button_slect_path.Text = "...";
            this.button_slect_path.UseVisualStyleBackColor = true;
            this.button_slect_path.Click += new System.EventHandler(this.button_slect_path_Click);
            // 
            // richTextBox_log
            // 
            this.richTextBox_log.BackColor = System.Drawing.Color.DarkGray;
            this.richTextBox_log.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_log.ForeColor = System.Drawing.Color.White;
            this.richTextBox_log.Location = new System.Drawing.Point(31, 292);
            this.richTextBox_log.Name = "richTextBox_log";
            this.richTextBox_log.ReadOnly = true;
            this.richTextBox_log.Size = new System.Drawing.Size(528, 87);
            this.richTextBox_log.TabIndex = 15;
            this.richTextBox_log.Text = "";
            // 
            // button_install
            // 
            this.button_install.Location = new System.Drawing.Point(217, 414);
            this.button_install.Name = "button_install";
            this.button_install.Size = new System.Drawing.Size(145, 23);
            this.button_install.TabIndex = 16;
            this.button_install.Text = "Start Installation";
            this.button_install.UseVisualStyleBackColor = true;
            this.button_install.Click += new System.EventHandler(this.button_install_Click);
            // 
            // progressBar_state
            // 
            this.progressBar_state.Location = new System.Drawing.Point(31, 263);
            this.progressBar_state.Name = "progressBar_state";
            this.progressBar_state.Size = new System.Drawing.Size(528, 23);
            this.progressBar_state.TabIndex = 17;
            this.progressBar_state.Visible = false;
            // 
            // timer_current_state
            // 
            this.timer_current_state.Enabled = true;
            this.timer_current_state.Tick += new System.EventHandler(this.timer_current_state_Tick);
            // 
            // backgroundWorker_installation
            // 
            this.backgroundWorker_installation.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_installation_DoWork);
            // 
            // uc_installation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.progressBar_state);
            this.Controls.Add(this.button_install);
            this.Controls.Add(this.richTextBox_log);
            this.Controls.Add(this.button_slect_path);
            this.Controls.Add(this.label_path);
            this.Controls.Add(this.label_line_02);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label_options);
            this.Controls.Add(this.label_line_01);
            this.Controls.Add(this.checkBox_system_meeter_bar);
            this.Controls.Add(this.checkBox_silent_client);
            this.Controls.Add(this.checkBox_mitatra);
            this.Controls.Add(this.pictureBox_logo);
            this.DoubleBuffered = true;
            this.Name = "uc_installation";
            this.Size = new System.Drawing.Size(584, 462);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.CheckBox checkBox_mitatra;
        private System.Windows.Forms.CheckBox checkBox_silent_client;
        private System.Windows.Forms.CheckBox checkBox_system_meeter_bar;
        private System.Windows.Forms.Label label_line_01;
        private System.Windows.Forms.Label label_options;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label_line_02;
        private System.Windows.Forms.Label label_path;
        private System.Windows.Forms.Button button_slect_path;
        private System.Windows.Forms.RichTextBox richTextBox_log;
        private System.Windows.Forms.Button button_install;
        private System.Windows.Forms.ProgressBar progressBar_state;
        private System.Windows.Forms.Timer timer_current_state;
        private System.ComponentModel.BackgroundWorker backgroundWorker_installation;
    }
}

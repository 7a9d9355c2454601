namespace Installer_MitaTra.UC
{
    partial class uc_intro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_intro));
            this.button_next = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.label_how = new System.Windows.Forms.Label();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.label_version = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // button_next
            // 
            this.button_next.Location = new System.Drawing.Point(143, 413);
            this.button_next.Name = "button_next";
            this.button_next.Size = new System.Drawing.Size(121, 23);
            this.button_next.TabIndex = 0;
            this.button_next.Text = "Next";
            this.button_next.UseVisualStyleBackColor = true;
            this.button_next.Click += new System.EventHandler(this.button_next_Click);
            // 
            // button_exit
            // 
            this.button_exit.Location = new System.Drawing.Point(297, 413);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(121, 23);
            this.button_exit.TabIndex = 1;
            this.button_exit.Text = "Exit";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // label_how
            // 
            this.label_how.AutoSize = true;
            this.label_how.BackColor = System.Drawing.Color.Transparent;
            this.label_how.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_how.Font = new System.Drawing.Font("Arial Narrow", 35F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_how.ForeColor = System.Drawing.Color.White;
            this.label_how.Location = new System.Drawing.Point(520, 9);
            this.label_how.Name = "label_how";
            this.label_how.Size = new System.Drawing.Size(48, 55);
            this.label_how.TabIndex = 2;
            this.label_how.Text = "?";
            this.label_how.Click += new System.EventHandler(this.label_how_Click);
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_logo.BackgroundImage")));
            this.pictureBox_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_logo.Location = new System.Drawing.Point(15, 5);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(61, 59);
            this.pictureBox_logo.TabIndex = 3;
            this.pictureBox_logo.TabStop = false;
            // 
            // label_version
            // 
            this.label_version.AutoSize = true;
            this.label_version.BackColor = System.Drawing.Color.Transparent;
            this.label_version.ForeColor = System.Drawing.Color.White;
            this.label_version.Location = new System.Drawing.Point(3, 445);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(62, 13);
            this.label_version.TabIndex = 4;
            this.label_version.Text = "Beta: 0.875";
            // 
            // uc_intro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.pictureBox_logo);
            this.Controls.Add(this.label_how);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(this.button_next);
            this.DoubleBuffered = true;
            this.Name = "uc_intro";
            this.Size = new System.Drawing.Size(584, 462);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_next;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.Label label_how;
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.Label label_version;
    }
}

namespace Voice_Net_windows.user_controlls
{
    partial class uc_add_contact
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
            this.label_connection_info = new System.Windows.Forms.Label();
            this.label_number = new System.Windows.Forms.Label();
            this.rtb_number = new System.Windows.Forms.RichTextBox();
            this.label_name = new System.Windows.Forms.Label();
            this.rtb_name = new System.Windows.Forms.RichTextBox();
            this.checkBox_favorite = new System.Windows.Forms.CheckBox();
            this.button_save = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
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
            this.label_connection_info.TabIndex = 5;
            this.label_connection_info.Text = "CONNECTED TO SERVER 127.0.0.1";
            // 
            // label_number
            // 
            this.label_number.AutoSize = true;
            this.label_number.BackColor = System.Drawing.Color.Transparent;
            this.label_number.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_number.ForeColor = System.Drawing.Color.White;
            this.label_number.Location = new System.Drawing.Point(5, 113);
            this.label_number.Name = "label_number";
            this.label_number.Size = new System.Drawing.Size(147, 17);
            this.label_number.TabIndex = 6;
            this.label_number.Text = "Telephone-Number";
            // 
            // rtb_number
            // 
            this.rtb_number.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_number.Location = new System.Drawing.Point(8, 133);
            this.rtb_number.Multiline = false;
            this.rtb_number.Name = "rtb_number";
            this.rtb_number.Size = new System.Drawing.Size(297, 40);
            this.rtb_number.TabIndex = 0;
            this.rtb_number.Text = "";
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.BackColor = System.Drawing.Color.Transparent;
            this.label_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_name.ForeColor = System.Drawing.Color.White;
            this.label_name.Location = new System.Drawing.Point(5, 193);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(50, 17);
            this.label_name.TabIndex = 7;
            this.label_name.Text = "Name";
            // 
            // rtb_name
            // 
            this.rtb_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_name.Location = new System.Drawing.Point(8, 213);
            this.rtb_name.Multiline = false;
            this.rtb_name.Name = "rtb_name";
            this.rtb_name.Size = new System.Drawing.Size(297, 40);
            this.rtb_name.TabIndex = 1;
            this.rtb_name.Text = "";
            // 
            // checkBox_favorite
            // 
            this.checkBox_favorite.AutoSize = true;
            this.checkBox_favorite.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_favorite.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_favorite.ForeColor = System.Drawing.Color.White;
            this.checkBox_favorite.Location = new System.Drawing.Point(8, 273);
            this.checkBox_favorite.Name = "checkBox_favorite";
            this.checkBox_favorite.Size = new System.Drawing.Size(90, 21);
            this.checkBox_favorite.TabIndex = 2;
            this.checkBox_favorite.Text = "Favorite";
            this.checkBox_favorite.UseVisualStyleBackColor = false;
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(8, 385);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(143, 46);
            this.button_save.TabIndex = 3;
            this.button_save.Text = "Save";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(162, 385);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(143, 46);
            this.button_cancel.TabIndex = 4;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // uc_add_contact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.checkBox_favorite);
            this.Controls.Add(this.rtb_name);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.rtb_number);
            this.Controls.Add(this.label_number);
            this.Controls.Add(this.label_connection_info);
            this.DoubleBuffered = true;
            this.Name = "uc_add_contact";
            this.Size = new System.Drawing.Size(312, 514);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_connection_info;
        private System.Windows.Forms.Label label_number;
        private System.Windows.Forms.RichTextBox rtb_number;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.RichTextBox rtb_name;
        private System.Windows.Forms.CheckBox checkBox_favorite;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_cancel;
    }
}

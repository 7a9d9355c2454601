namespace Voice_Net_windows.user_controlls
{
    partial class uc_message_overview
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
            this.listBox_messages = new System.Windows.Forms.ListBox();
            this.button_open = new System.Windows.Forms.Button();
            this.timer_refresh = new System.Windows.Forms.Timer(this.components);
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
            this.btn_converenz.TabIndex = 5;
            this.btn_converenz.UseVisualStyleBackColor = false;
            this.btn_converenz.Click += new System.EventHandler(this.btn_converenz_Click);
            // 
            // btn_favorite
            // 
            this.btn_favorite.BackColor = System.Drawing.Color.Transparent;
            this.btn_favorite.Location = new System.Drawing.Point(186, 445);
            this.btn_favorite.Name = "btn_favorite";
            this.btn_favorite.Size = new System.Drawing.Size(54, 54);
            this.btn_favorite.TabIndex = 4;
            this.btn_favorite.UseVisualStyleBackColor = false;
            this.btn_favorite.Click += new System.EventHandler(this.btn_favorite_Click);
            // 
            // btn_contacts
            // 
            this.btn_contacts.BackColor = System.Drawing.Color.Transparent;
            this.btn_contacts.Location = new System.Drawing.Point(123, 445);
            this.btn_contacts.Name = "btn_contacts";
            this.btn_contacts.Size = new System.Drawing.Size(57, 54);
            this.btn_contacts.TabIndex = 3;
            this.btn_contacts.UseVisualStyleBackColor = false;
            this.btn_contacts.Click += new System.EventHandler(this.btn_contacts_Click);
            // 
            // btn_protokoll
            // 
            this.btn_protokoll.BackColor = System.Drawing.Color.Transparent;
            this.btn_protokoll.Location = new System.Drawing.Point(67, 445);
            this.btn_protokoll.Name = "btn_protokoll";
            this.btn_protokoll.Size = new System.Drawing.Size(50, 54);
            this.btn_protokoll.TabIndex = 2;
            this.btn_protokoll.UseVisualStyleBackColor = false;
            this.btn_protokoll.Click += new System.EventHandler(this.btn_protokoll_Click);
            // 
            // btn_dial
            // 
            this.btn_dial.BackColor = System.Drawing.Color.Transparent;
            this.btn_dial.Location = new System.Drawing.Point(8, 445);
            this.btn_dial.Name = "btn_dial";
            this.btn_dial.Size = new System.Drawing.Size(53, 54);
            this.btn_dial.TabIndex = 1;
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
            this.label_connection_info.TabIndex = 6;
            this.label_connection_info.Text = "CONNECTED TO SERVER 127.0.0.1";
            // 
            // listBox_messages
            // 
            this.listBox_messages.BackColor = System.Drawing.Color.DimGray;
            this.listBox_messages.ForeColor = System.Drawing.Color.White;
            this.listBox_messages.FormattingEnabled = true;
            this.listBox_messages.Location = new System.Drawing.Point(8, 103);
            this.listBox_messages.Name = "listBox_messages";
            this.listBox_messages.Size = new System.Drawing.Size(297, 277);
            this.listBox_messages.TabIndex = 0;
            // 
            // button_open
            // 
            this.button_open.Location = new System.Drawing.Point(8, 385);
            this.button_open.Name = "button_open";
            this.button_open.Size = new System.Drawing.Size(297, 42);
            this.button_open.TabIndex = 7;
            this.button_open.Text = "Open";
            this.button_open.UseVisualStyleBackColor = true;
            this.button_open.Click += new System.EventHandler(this.button_open_Click);
            // 
            // timer_refresh
            // 
            this.timer_refresh.Enabled = true;
            this.timer_refresh.Tick += new System.EventHandler(this.timer_refresh_Tick);
            // 
            // uc_message_overview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Controls.Add(this.button_open);
            this.Controls.Add(this.listBox_messages);
            this.Controls.Add(this.label_connection_info);
            this.Controls.Add(this.btn_converenz);
            this.Controls.Add(this.btn_favorite);
            this.Controls.Add(this.btn_contacts);
            this.Controls.Add(this.btn_protokoll);
            this.Controls.Add(this.btn_dial);
            this.DoubleBuffered = true;
            this.Name = "uc_message_overview";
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
        private System.Windows.Forms.ListBox listBox_messages;
        private System.Windows.Forms.Timer timer_refresh;
        private System.Windows.Forms.Button button_open;
    }
}

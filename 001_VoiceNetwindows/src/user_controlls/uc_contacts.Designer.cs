namespace Voice_Net_windows.user_controlls
{
    partial class uc_contacts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_contacts));
            this.btn_converenz = new System.Windows.Forms.Button();
            this.btn_favorite = new System.Windows.Forms.Button();
            this.btn_contacts = new System.Windows.Forms.Button();
            this.btn_protokoll = new System.Windows.Forms.Button();
            this.btn_dial = new System.Windows.Forms.Button();
            this.label_connection_info = new System.Windows.Forms.Label();
            this.pb_logo = new System.Windows.Forms.PictureBox();
            this.button_add_contact = new System.Windows.Forms.Button();
            this.button_deleate_entry = new System.Windows.Forms.Button();
            this.button_call = new System.Windows.Forms.Button();
            this.listBox_contacts = new System.Windows.Forms.ListBox();
            this.timer_refresh = new System.Windows.Forms.Timer(this.components);
            this.button_message = new System.Windows.Forms.Button();
            this.timer_events = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_converenz
            // 
            this.btn_converenz.BackColor = System.Drawing.Color.Transparent;
            this.btn_converenz.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_converenz.BackgroundImage")));
            this.btn_converenz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_converenz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_converenz.Location = new System.Drawing.Point(246, 445);
            this.btn_converenz.Name = "btn_converenz";
            this.btn_converenz.Size = new System.Drawing.Size(59, 54);
            this.btn_converenz.TabIndex = 33;
            this.btn_converenz.UseVisualStyleBackColor = false;
            this.btn_converenz.Click += new System.EventHandler(this.btn_converenz_Click);
            // 
            // btn_favorite
            // 
            this.btn_favorite.BackColor = System.Drawing.Color.Transparent;
            this.btn_favorite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_favorite.BackgroundImage")));
            this.btn_favorite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_favorite.Location = new System.Drawing.Point(186, 445);
            this.btn_favorite.Name = "btn_favorite";
            this.btn_favorite.Size = new System.Drawing.Size(54, 54);
            this.btn_favorite.TabIndex = 32;
            this.btn_favorite.UseVisualStyleBackColor = false;
            this.btn_favorite.Click += new System.EventHandler(this.btn_favorite_Click);
            // 
            // btn_contacts
            // 
            this.btn_contacts.BackColor = System.Drawing.Color.Transparent;
            this.btn_contacts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_contacts.BackgroundImage")));
            this.btn_contacts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_contacts.Location = new System.Drawing.Point(123, 445);
            this.btn_contacts.Name = "btn_contacts";
            this.btn_contacts.Size = new System.Drawing.Size(57, 54);
            this.btn_contacts.TabIndex = 31;
            this.btn_contacts.UseVisualStyleBackColor = false;
            this.btn_contacts.Click += new System.EventHandler(this.btn_contacts_Click);
            // 
            // btn_protokoll
            // 
            this.btn_protokoll.BackColor = System.Drawing.Color.Transparent;
            this.btn_protokoll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_protokoll.BackgroundImage")));
            this.btn_protokoll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_protokoll.Location = new System.Drawing.Point(67, 445);
            this.btn_protokoll.Name = "btn_protokoll";
            this.btn_protokoll.Size = new System.Drawing.Size(50, 54);
            this.btn_protokoll.TabIndex = 30;
            this.btn_protokoll.UseVisualStyleBackColor = false;
            this.btn_protokoll.Click += new System.EventHandler(this.btn_protokoll_Click);
            // 
            // btn_dial
            // 
            this.btn_dial.BackColor = System.Drawing.Color.Transparent;
            this.btn_dial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_dial.BackgroundImage")));
            this.btn_dial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_dial.Location = new System.Drawing.Point(8, 445);
            this.btn_dial.Name = "btn_dial";
            this.btn_dial.Size = new System.Drawing.Size(53, 54);
            this.btn_dial.TabIndex = 29;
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
            this.label_connection_info.TabIndex = 35;
            this.label_connection_info.Text = "CONNECTED TO SERVER 127.0.0.1";
            // 
            // pb_logo
            // 
            this.pb_logo.BackColor = System.Drawing.Color.Transparent;
            this.pb_logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_logo.BackgroundImage")));
            this.pb_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb_logo.Location = new System.Drawing.Point(3, -1);
            this.pb_logo.Name = "pb_logo";
            this.pb_logo.Size = new System.Drawing.Size(306, 112);
            this.pb_logo.TabIndex = 34;
            this.pb_logo.TabStop = false;
            // 
            // button_add_contact
            // 
            this.button_add_contact.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_add_contact.BackgroundImage")));
            this.button_add_contact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_add_contact.Location = new System.Drawing.Point(8, 385);
            this.button_add_contact.Name = "button_add_contact";
            this.button_add_contact.Size = new System.Drawing.Size(69, 42);
            this.button_add_contact.TabIndex = 37;
            this.button_add_contact.UseVisualStyleBackColor = true;
            this.button_add_contact.Click += new System.EventHandler(this.button_add_contact_Click);
            // 
            // button_deleate_entry
            // 
            this.button_deleate_entry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_deleate_entry.BackgroundImage")));
            this.button_deleate_entry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_deleate_entry.Location = new System.Drawing.Point(236, 385);
            this.button_deleate_entry.Name = "button_deleate_entry";
            this.button_deleate_entry.Size = new System.Drawing.Size(69, 42);
            this.button_deleate_entry.TabIndex = 38;
            this.button_deleate_entry.UseVisualStyleBackColor = true;
            this.button_deleate_entry.Click += new System.EventHandler(this.button_deleate_entry_Click);
            // 
            // button_call
            // 
            this.button_call.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_call.BackgroundImage")));
            this.button_call.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_call.Location = new System.Drawing.Point(85, 385);
            this.button_call.Name = "button_call";
            this.button_call.Size = new System.Drawing.Size(69, 42);
            this.button_call.TabIndex = 39;
            this.button_call.UseVisualStyleBackColor = true;
            this.button_call.Click += new System.EventHandler(this.button_call_Click);
            // 
            // listBox_contacts
            // 
            this.listBox_contacts.BackColor = System.Drawing.Color.DimGray;
            this.listBox_contacts.ForeColor = System.Drawing.Color.White;
            this.listBox_contacts.FormattingEnabled = true;
            this.listBox_contacts.Location = new System.Drawing.Point(8, 103);
            this.listBox_contacts.Name = "listBox_contacts";
            this.listBox_contacts.Size = new System.Drawing.Size(297, 277);
            this.listBox_contacts.TabIndex = 40;
            // 
            // timer_refresh
            // 
            this.timer_refresh.Enabled = true;
            this.timer_refresh.Tick += new System.EventHandler(this.timer_refresh_Tick);
            // 
            // button_message
            // 
            this.button_message.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_message.BackgroundImage")));
            this.button_message.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_message.Location = new System.Drawing.Point(161, 385);
            this.button_message.Name = "button_message";
            this.button_message.Size = new System.Drawing.Size(69, 42);
            this.button_message.TabIndex = 41;
            this.button_message.UseVisualStyleBackColor = true;
            this.button_message.Click += new System.EventHandler(this.button_message_Click);
            // 
            // timer_events
            // 
            this.timer_events.Enabled = true;
            this.timer_events.Interval = 1000;
            this.timer_events.Tick += new System.EventHandler(this.timer_events_Tick);
            // 
            // uc_contacts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.button_message);
            this.Controls.Add(this.listBox_contacts);
            this.Controls.Add(this.button_call);
            this.Controls.Add(this.button_deleate_entry);
            this.Controls.Add(this.button_add_contact);
            this.Controls.Add(this.label_connection_info);
            this.Controls.Add(this.pb_logo);
            this.Controls.Add(this.btn_converenz);
            this.Controls.Add(this.btn_favorite);
            this.Controls.Add(this.btn_contacts);
            this.Controls.Add(this.btn_protokoll);
            this.Controls.Add(this.btn_dial);
            this.DoubleBuffered = true;
            this.Name = "uc_contacts";
            this.Size = new System.Drawing.Size(312, 514);
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_converenz;
        private System.Windows.Forms.Button btn_favorite;
        private System.Windows.Forms.Button btn_contacts;
        private System.Windows.Forms.Button btn_protokoll;
        private System.Windows.Forms.Button btn_dial;
        private System.Windows.Forms.Label label_connection_info;
        private System.Windows.Forms.PictureBox pb_logo;
        private System.Windows.Forms.Button button_add_contact;
        private System.Windows.Forms.Button button_deleate_entry;
        private System.Windows.Forms.Button button_call;
        private System.Windows.Forms.ListBox listBox_contacts;
        private System.Windows.Forms.Timer timer_refresh;
        private System.Windows.Forms.Button button_message;
        private System.Windows.Forms.Timer timer_events;
    }
}

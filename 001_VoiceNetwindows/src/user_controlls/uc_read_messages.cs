/*
 * A WinForms user control that shows one message conversation and sends new messages to the number
 * it belongs to. It reads and writes shared static state in optival_data and global_data, and
 * polls that state with three timers instead of events. One timer reloads the conversation when
 * the active message id changes or a refresh flag is raised. One recolors the lines whenever the
 * shown text changes. One mirrors the unread flag and counter onto the conversation button. The
 * navigation buttons switch views only by writing a control number, and sometimes a refresh flag,
 * to shared state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Voice_Net_windows.app_classes;

namespace Voice_Net_windows.user_controlls
{
    public class uc_read_messages : UserControl
    {
        public uc_read_messages()
        {
            InitializeComponent();
            // Replaces the designer's placeholder address with the server address held in
            // global_data.
            label_connection_info.Text = "CONNECTED TO SERVER " + global_data.online_ip_address_public;
        }

        /// <summary>
        /// Last protocol text that was colored; timer_text_colorer compares against it so coloring
        /// runs once per change rather than every 500 ms.
        /// </summary>
        string protokoll_cache = "";

        /// <summary>
        /// The cached id makes the reload run once per id change. The "-New Message-" id keeps the
        /// designer height of 163 (105 to 268), which leaves room for the target-number label and
        /// box at 271 to 312. Any other id hides those fields and stretches the protocol box to
        /// 207, reaching 312, just above the send box at 318.
        /// </summary>
        private void timer_refresh_content_Tick(object sender, EventArgs e)
        {
            if (optival_data.active_message_id_public != optival_data.active_message_id_cache_public)
            {
                optival_data.active_message_id_cache_public = optival_data.active_message_id_public;
                // CRLF is folded to LF so every line break is one character, which the ind +=
                // length + 1 offset in set_color_for_protocoll relies on.
                rtb_protokoll.Text = functions.load_messages(optival_data.active_message_id_public).Replace("\r\n", "\n");
                if (optival_data.active_message_id_public == "-New Message-")
                {
                    rtb_protokoll.Height = 163;
                    label_target_number.Visible = true;
                    rtb_target_number.Visible = true;
                }
                else
                {
                    rtb_protokoll.Height = 207;
                    label_target_number.Visible = false;
                    rtb_target_number.Visible = false;
                }
            }
            // The flag is cleared before reloading, so each raised flag causes exactly one reload,
            // scrolled to the newest line.
            if (optival_data.refesh_messages_form_public==true)
            {
                optival_data.refesh_messages_form_public = false;
                rtb_protokoll.Text = functions.load_messages(optival_data.active_message_id_public).Replace("\r\n", "\n");
                rtb_protokoll.SelectionStart = rtb_protokoll.Text.Length;
                rtb_protokoll.ScrollToCaret();
            }
        }

        /// <summary>
        /// Sends the draft as own number + "#_SEND_TEXT_TO_#" + target + "#" + cleaned text. With
        /// own number 100, target 200 and text "hi", and if clean_text leaves "hi" unchanged, the
        /// result is "100#_SEND_TEXT_TO_#200#hi".
        /// </summary>
        private void button_add_contact_Click(object sender, EventArgs e)
        {
            string data_massage = "";
            if (optival_data.active_message_id_public != "-New Message-")
            {
                data_massage = global_data.tel_num_public + "#_SEND_TEXT_TO_#" + optival_data.active_message_id_public + "#" + functions.clean_text(richTextBox_send_text.Text, true);                
            }
            else
            {
                // For a new message the typed target becomes the active id. The id cache is not
                // updated here, so the next refresh tick sees a change, reloads and hides the
                // target fields.
                optival_data.active_message_id_public = rtb_target_number.Text;
                data_massage = global_data.tel_num_public + "#_SEND_TEXT_TO_#" + optival_data.active_message_id_public + "#" + functions.clean_text(richTextBox_send_text.Text, true);
            }
            functions.write_in_message_outcomming_cache(data_massage);
            // The uncleaned draft text is saved locally, while the queued message carries the
            // cleaned text.
            functions.save_message(optival_data.active_message_id_public, richTextBox_send_text.Text, true);
            rtb_protokoll.Text = functions.load_messages(optival_data.active_message_id_public).Replace("\r\n", "\n");
            richTextBox_send_text.Text = "";
            rtb_protokoll.SelectionStart = rtb_protokoll.Text.Length;
            rtb_protokoll.ScrollToCaret();
        }
        /// <summary>
        /// Only clears the unsent draft; saved messages are untouched.
        /// </summary>
        private void button_deleate_entry_Click(object sender, EventArgs e)
        {
            richTextBox_send_text.Text = "";
        }

        private void btn_dial_Click(object sender, EventArgs e)
        {
            optival_data.active_user_control_public = 1;
            // Clearing the id makes the refresh timer load the empty id, so reopening the same
            // conversation later counts as a change and reloads it.
            optival_data.active_message_id_public = "";
        }

        private void btn_protokoll_Click(object sender, EventArgs e)
        {
            optival_data.refesh_protokoll_form_public = true;
            optival_data.active_user_control_public = 3;
            optival_data.active_message_id_public = "";
        }

        private void btn_contacts_Click(object sender, EventArgs e)
        {
            optival_data.refesh_contacts_form_public = true;
            optival_data.active_user_control_public = 4;
            optival_data.active_message_id_public = "";
        }

        private void btn_favorite_Click(object sender, EventArgs e)
        {
            optival_data.refesh_options_form_public = true;
            optival_data.active_user_control_public = 7;
            optival_data.active_message_id_public = "";
        }

        /// <summary>
        /// Unlike the other navigation buttons this keeps the active id. It zeroes the counter and
        /// unread flag, which timer_event_timer then turns into a plain icon and empty text.
        /// </summary>
        private void btn_converenz_Click(object sender, EventArgs e)
        {
            optival_data.refesh_overview_message_form_public = true;
            optival_data.active_user_control_public = 9;
            global_data.message_counter_public = 0;
            global_data.new_unread_message_public = false;
        }

        /// <summary>
        /// Maps ids 1 to 21 to colors. Any other id, including the 0 that set_color_for_protocoll
        /// starts with, leaves SelectionColor unchanged.
        /// </summary>
        private void set_color_by_id(int id)
        {
            switch (id)
            {
                case 1:
                    rtb_protokoll.SelectionColor = Color.Black;
                    break;
                case 2:
                    rtb_protokoll.SelectionColor = Color.White;
                    break;
                case 3:
                    rtb_protokoll.SelectionColor = Color.DarkGreen;
                    break;
                case 4:
                    rtb_protokoll.SelectionColor = Color.Orange;
                    break;
                case 5:
                    rtb_protokoll.SelectionColor = Color.Red;
                    break;
                case 6:
                    rtb_protokoll.SelectionColor = Color.Purple;
                    break;
                case 7:
                    rtb_protokoll.SelectionColor = Color.SkyBlue;
                    break;
                case 8:
                    rtb_protokoll.SelectionColor = Color.SlateGray;
                    break;
                case 9:
                    rtb_protokoll.SelectionColor = Color.Yellow;
                    break;
                case 10:
                    rtb_protokoll.SelectionColor = Color.YellowGreen;
                    break;
                case 11:
                    rtb_protokoll.SelectionColor = Color.Azure;
                    break;
                case 12:
                    rtb_protokoll.SelectionColor = Color.Beige;
                    break;
                case 13:
                    rtb_protokoll.SelectionColor = Color.Blue;
                    break;
                case 14:
                    rtb_protokoll.SelectionColor = Color.Brown;
                    break;
                case 15:
                    rtb_protokoll.SelectionColor = Color.Chocolate;
                    break;
                case 16:
                    rtb_protokoll.SelectionColor = Color.Cyan;
                    break;
                case 17:
                    rtb_protokoll.SelectionColor = Color.DarkBlue;
                    break;
                case 18:
                    rtb_protokoll.SelectionColor = Color.DarkGray;
                    break;
                case 19:
                    rtb_protokoll.SelectionColor = Color.DarkOrange;
                    break;
                case 20:
                    rtb_protokoll.SelectionColor = Color.Gold;
                    break;
                case 21:
                    rtb_protokoll.SelectionColor = Color.Lime;
                    break;
            }
        }

        /// <summary>
        /// ind is the character offset where the current line starts. A line containing the own
        /// number (matched upper-cased) is colored from that match to its end with color 01. A line
        /// containing the active id is colored from that match to its end with color 02, which
        /// overwrites any overlap. Lines matching neither take the color of the last matched line,
        /// so a multi-line message keeps its header color.
        /// </summary>
        private void set_color_for_protocoll()
        {
            int ind = 0;
            int previous_color = 0;
            foreach (string ln in rtb_protokoll.Lines)
            {
                if (ln.ToUpper().Contains(global_data.tel_num_public) || ln.Contains(optival_data.active_message_id_public))
                {
                    if (ln.ToUpper().Contains(global_data.tel_num_public))
                    {
                        rtb_protokoll.Select(ln.ToUpper().IndexOf(global_data.tel_num_public) + ind, ln.Length - ln.ToUpper().IndexOf(global_data.tel_num_public));
                        set_color_by_id(optival_data.message_color_01_public);
                        previous_color = optival_data.message_color_01_public;
                    }
                    if (ln.Contains(optival_data.active_message_id_public))
                    {
                        rtb_protokoll.Select(ln.IndexOf(optival_data.active_message_id_public) + ind, ln.Length - ln.IndexOf(optival_data.active_message_id_public));
                        set_color_by_id(optival_data.message_color_02_public);
                        previous_color = optival_data.message_color_02_public;
                    }
                }
                else
                {
                    rtb_protokoll.Select(ind, ln.Length);
                    set_color_by_id(previous_color);
                }
                // Example: a 7-character first line spans offsets 0 to 6, its LF is at 7, and the
                // next line starts at 8.
                ind += ln.Length + 1; 
            }
        }

        /// <summary>
        /// Runs after the refresh timer replaces the text; unchanged text is not recolored, because
        /// each pass moves the selection.
        /// </summary>
        private void timer_text_colorer_Tick(object sender, EventArgs e)
        {
            if (rtb_protokoll.Text != protokoll_cache)
            {
                protokoll_cache = rtb_protokoll.Text;
                set_color_for_protocoll();
            }            
        }

        /// <summary>
        /// Each cache field means the button image or text is only reassigned when its source value
        /// changes. A counter of 3 shows "3", and 0 shows nothing.
        /// </summary>
        private void timer_event_timer_Tick(object sender, EventArgs e)
        {
            if (global_data.new_unread_message_public != global_data.new_unread_message_cache_read_message_public)
            {
                if (global_data.new_unread_message_public)
                {
                    btn_converenz.BackgroundImage = Voice_Net_windows.Properties.Resources.mail_symbohl_message;
                }
                else
                {
                    btn_converenz.BackgroundImage = Voice_Net_windows.Properties.Resources.mail_symbohl;
                }
                global_data.new_unread_message_cache_read_message_public = global_data.new_unread_message_public;
            }
            if (global_data.message_counter_cache_read_message_public != global_data.message_counter_public)
            {
                if (global_data.message_counter_public == 0)
                {
                    btn_converenz.Text = "";
                }
                else
                {
                    btn_converenz.Text = global_data.message_counter_public.ToString();
                }
                global_data.message_counter_cache_read_message_public = global_data.message_counter_public;
            }
        }

        /// <summary>
        /// Container that owns the three timers, so Dispose disposes them with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Two of the timers have no Interval set and so tick at the WinForms default of 100 ms,
        /// while the colorer ticks every 500 ms. All three start enabled. The protocol box is
        /// read-only, so only code changes its text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_read_messages));
            this.label_connection_info = new System.Windows.Forms.Label();
            this.pb_logo = new System.Windows.Forms.PictureBox();
            this.btn_converenz = new System.Windows.Forms.Button();
            this.btn_favorite = new System.Windows.Forms.Button();
            this.btn_contacts = new System.Windows.Forms.Button();
            this.btn_protokoll = new System.Windows.Forms.Button();
            this.btn_dial = new System.Windows.Forms.Button();
            this.rtb_protokoll = new System.Windows.Forms.RichTextBox();
            this.richTextBox_send_text = new System.Windows.Forms.RichTextBox();
            this.button_deleate_entry = new System.Windows.Forms.Button();
            this.button_add_contact = new System.Windows.Forms.Button();
            this.timer_refresh_content = new System.Windows.Forms.Timer(this.components);
            this.rtb_target_number = new System.Windows.Forms.RichTextBox();
            this.label_target_number = new System.Windows.Forms.Label();
            this.timer_text_colorer = new System.Windows.Forms.Timer(this.components);
            this.timer_event_timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // label_connection_info
            // 
            this.label_connection_info.AutoSize = true;
            this.label_connection_info.BackColor = System.Drawing.Color.Transparent;
            this.label_connection_info.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_connection_info.ForeColor = System.Drawing.Color.White;
            this.label_connection_info.Location = new System.Drawing.Point(54, 87);
            this.label_connection_info.Name = "label_connection_info";
            this.label_connection_info.Size = new System.Drawing.Size(165, 15);
            this.label_connection_info.TabIndex = 49;
            this.label_connection_info.Text = "CONNECTED TO SERVER 127.0.0.1";
            // 
            // pb_logo
            // 
            this.pb_logo.BackColor = System.Drawing.Color.Transparent;
            this.pb_logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_logo.BackgroundImage")));
            this.pb_logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb_logo.Location = new System.Drawing.Point(3, 8);
            this.pb_logo.Name = "pb_logo";
            this.pb_logo.Size = new System.Drawing.Size(306, 112);
            this.pb_logo.TabIndex = 48;
            this.pb_logo.TabStop = false;
            // 
            // btn_converenz
            // 
            this.btn_converenz.BackColor = System.Drawing.Color.Transparent;
            this.btn_converenz.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_converenz.BackgroundImage")));
            this.btn_converenz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_converenz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_converenz.Location = new System.Drawing.Point(246, 443);
            this.btn_converenz.Name = "btn_converenz";
            this.btn_converenz.Size = new System.Drawing.Size(59, 54);
            this.btn_converenz.TabIndex = 47;
            this.btn_converenz.UseVisualStyleBackColor = false;
            this.btn_converenz.Click += new System.EventHandler(this.btn_converenz_Click);
            // 
            // btn_favorite
            // 
            this.btn_favorite.BackColor = System.Drawing.Color.Transparent;
            this.btn_favorite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_favorite.BackgroundImage")));
            this.btn_favorite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_favorite.Location = new System.Drawing.Point(186, 443);
            this.btn_favorite.Name = "btn_favorite";
            this.btn_favorite.Size = new System.Drawing.Size(54, 54);
            this.btn_favorite.TabIndex = 46;
            this.btn_favorite.UseVisualStyleBackColor = false;
            this.btn_favorite.Click += new System.EventHandler(this.btn_favorite_Click);
            // 
            // btn_contacts
            // 
            this.btn_contacts.BackColor = System.Drawing.Color.Transparent;
            this.btn_contacts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_contacts.BackgroundImage")));
            this.btn_contacts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_contacts.Location = new System.Drawing.Point(123, 443);
            this.btn_contacts.Name = "btn_contacts";
            this.btn_contacts.Size = new System.Drawing.Size(57, 54);
            this.btn_contacts.TabIndex = 45;
            this.btn_contacts.UseVisualStyleBackColor = false;
            this.btn_contacts.Click += new System.EventHandler(this.btn_contacts_Click);
            // 
            // btn_protokoll
            // 
            this.btn_protokoll.BackColor = System.Drawing.Color.Transparent;
            this.btn_protokoll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_protokoll.BackgroundImage")));
            this.btn_protokoll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_protokoll.Location = new System.Drawing.Point(67, 443);
            this.btn_protokoll.Name = "btn_protokoll";
            this.btn_protokoll.Size = new System.Drawing.Size(50, 54);
            this.btn_protokoll.TabIndex = 44;
            this.btn_protokoll.UseVisualStyleBackColor = false;
            this.btn_protokoll.Click += new System.EventHandler(this.btn_protokoll_Click);
            // 
            // btn_dial
            // 
            this.btn_dial.BackColor = System.Drawing.Color.Transparent;
            this.btn_dial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_dial.BackgroundImage")));
            this.btn_dial.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_dial.Location = new System.Drawing.Point(8, 443);
            this.btn_dial.Name = "btn_dial";
            this.btn_dial.Size = new System.Drawing.Size(53, 54);
            this.btn_dial.TabIndex = 43;
            this.btn_dial.UseVisualStyleBackColor = false;
            this.btn_dial.Click += new System.EventHandler(this.btn_dial_Click);
            // 
            // rtb_protokoll
            // 
            this.rtb_protokoll.BackColor = System.Drawing.Color.DimGray;
            this.rtb_protokoll.ForeColor = System.Drawing.Color.White;
            this.rtb_protokoll.Location = new System.Drawing.Point(8, 105);
            this.rtb_protokoll.Name = "rtb_protokoll";
            this.rtb_protokoll.ReadOnly = true;
            this.rtb_protokoll.Size = new System.Drawing.Size(297, 163);
            this.rtb_protokoll.TabIndex = 50;
            this.rtb_protokoll.Text = "";
            // 
            // richTextBox_send_text
            // 
            this.richTextBox_send_text.BackColor = System.Drawing.Color.DimGray;
            this.richTextBox_send_text.ForeColor = System.Drawing.Color.White;
            this.richTextBox_send_text.Location = new System.Drawing.Point(8, 318);
            this.richTextBox_send_text.Name = "richTextBox_send_text";
            this.richTextBox_send_text.Size = new System.Drawing.Size(297, 55);
            this.richTextBox_send_text.TabIndex = 51;
            this.richTextBox_send_text.Text = "";
            // 
            // button_deleate_entry
            // 
            this.button_deleate_entry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_deleate_entry.BackgroundImage")));
            this.button_deleate_entry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_deleate_entry.Location = new System.Drawing.Point(157, 379);
            this.button_deleate_entry.Name = "button_deleate_entry";
            this.button_deleate_entry.Size = new System.Drawing.Size(148, 46);
            this.button_deleate_entry.TabIndex = 53;
            this.button_deleate_entry.UseVisualStyleBackColor = true;
            this.button_deleate_entry.Click += new System.EventHandler(this.button_deleate_entry_Click);
            // 
            // button_add_contact
            // 
            this.button_add_contact.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_add_contact.BackgroundImage")));
            this.button_add_contact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_add_contact.Location = new System.Drawing.Point(8, 379);
            this.button_add_contact.Name = "button_add_contact";
            this.button_add_contact.Size = new System.Drawing.Size(143, 46);
            this.button_add_contact.TabIndex = 52;
            this.button_add_contact.UseVisualStyleBackColor = true;
            this.button_add_contact.Click += new System.EventHandler(this.button_add_contact_Click);
            // 
            // timer_refresh_content
            // 
            this.timer_refresh_content.Enabled = true;
            this.timer_refresh_content.Tick += new System.EventHandler(this.timer_refresh_content_Tick);
            // 
            // rtb_target_number
            // 
            this.rtb_target_number.BackColor = System.Drawing.Color.DimGray;
            this.rtb_target_number.ForeColor = System.Drawing.Color.White;
            this.rtb_target_number.Location = new System.Drawing.Point(8, 289);
            this.rtb_target_number.Name = "rtb_target_number";
            this.rtb_target_number.Size = new System.Drawing.Size(297, 23);
            this.rtb_target_number.TabIndex = 54;
            this.rtb_target_number.Text = "123456";
            // 
            // label_target_number
            // 
            this.label_target_number.AutoSize = true;
            this.label_target_number.BackColor = System.Drawing.Color.Transparent;
            this.label_target_number.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_target_number.ForeColor = System.Drawing.Color.White;
            this.label_target_number.Location = new System.Drawing.Point(5, 271);
            this.label_target_number.Name = "label_target_number";
            this.label_target_number.Size = new System.Drawing.Size(72, 15);
            this.label_target_number.TabIndex = 55;
            this.label_target_number.Text = "Target Number:";
            // 
            // timer_text_colorer
            // 
            this.timer_text_colorer.Enabled = true;
            this.timer_text_colorer.Interval = 500;
            this.timer_text_colorer.Tick += new System.EventHandler(this.timer_text_colorer_Tick);
            // 
            // timer_event_timer
            // 
            this.timer_event_timer.Enabled = true;
            this.timer_event_timer.Tick += new System.EventHandler(this.timer_event_timer_Tick);
            // 
            // uc_read_messages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label_target_number);
            this.Controls.Add(this.rtb_target_number);
            this.Controls.Add(this.button_deleate_entry);
            this.Controls.Add(this.button_add_contact);
            this.Controls.Add(this.richTextBox_send_text);
            this.Controls.Add(this.rtb_protokoll);
            this.Controls.Add(this.label_connection_info);
            this.Controls.Add(this.pb_logo);
            this.Controls.Add(this.btn_converenz);
            this.Controls.Add(this.btn_favorite);
            this.Controls.Add(this.btn_contacts);
            this.Controls.Add(this.btn_protokoll);
            this.Controls.Add(this.btn_dial);
            this.DoubleBuffered = true;
            this.Name = "uc_read_messages";
            this.Size = new System.Drawing.Size(312, 514);
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_connection_info;
        private System.Windows.Forms.PictureBox pb_logo;
        private System.Windows.Forms.Button btn_converenz;
        private System.Windows.Forms.Button btn_favorite;
        private System.Windows.Forms.Button btn_contacts;
        private System.Windows.Forms.Button btn_protokoll;
        private System.Windows.Forms.Button btn_dial;
        private System.Windows.Forms.RichTextBox rtb_protokoll;
        private System.Windows.Forms.RichTextBox richTextBox_send_text;
        private System.Windows.Forms.Button button_deleate_entry;
        private System.Windows.Forms.Button button_add_contact;
        /// <summary>
        /// Ticks even while the control is hidden, so state changes made elsewhere are still picked
        /// up.
        /// </summary>
        private System.Windows.Forms.Timer timer_refresh_content;
        private System.Windows.Forms.RichTextBox rtb_target_number;
        private System.Windows.Forms.Label label_target_number;
        private System.Windows.Forms.Timer timer_text_colorer;
        private System.Windows.Forms.Timer timer_event_timer;
    }
}

namespace Installer_MitaTra.UC
{
    partial class uc_finished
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
            this.label_finished = new System.Windows.Forms.Label();
            this.button_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_finished
            // 
            this.label_finished.BackColor = System.Drawing.Color.Transparent;
            this.label_finished.Font = new System.Drawing.Font("Arial Narrow", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_finished.Location = new System.Drawing.Point(31, 180);
            this.label_finished.Name = "label_finished";
            this.label_finished.Size = new System.Drawing.Size(522, 60);
            this.label_finished.TabIndex = 0;
            this.label_finished.Text = "The installation is finished.";
            this.label_finished.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_close
            // 
            this.button_close.Location = new System.Drawing.Point(217, 414);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(145, 23);
            this.button_close.TabIndex = 1;
            this.button_close.Text = "Close";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // uc_finished
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.label_finished);
            this.Name = "uc_finished";
            this.Size = new System.Drawing.Size(584, 462);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_finished;
        private System.Windows.Forms.Button button_close;
    }
}

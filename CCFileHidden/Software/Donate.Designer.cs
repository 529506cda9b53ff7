namespace CC_File_Hidden.Software
{
    partial class Donate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.message_label = new System.Windows.Forms.Label();
            this.donate_link = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semilight", 15F);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(24, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Donate";
            // 
            // message_label
            // 
            this.message_label.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.message_label.Location = new System.Drawing.Point(26, 65);
            this.message_label.Name = "message_label";
            this.message_label.Size = new System.Drawing.Size(410, 45);
            this.message_label.TabIndex = 1;
            this.message_label.Text = "CC File Hidden is made by Selrator Corporation. If it is useful to you, please support the developer with a donation.";
            // 
            // donate_link
            // 
            this.donate_link.ActiveLinkColor = System.Drawing.Color.Blue;
            this.donate_link.AutoSize = true;
            this.donate_link.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.donate_link.LinkColor = System.Drawing.Color.DodgerBlue;
            this.donate_link.Location = new System.Drawing.Point(26, 120);
            this.donate_link.Name = "donate_link";
            this.donate_link.Size = new System.Drawing.Size(186, 13);
            this.donate_link.TabIndex = 2;
            this.donate_link.TabStop = true;
            this.donate_link.Text = "http://www.support.example/donate";
            this.donate_link.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.donate_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.donate_link_LinkClicked);
            // 
            // Donate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(468, 152);
            this.Controls.Add(this.donate_link);
            this.Controls.Add(this.message_label);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Donate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Donate - CC File Hidden";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label message_label;
        private System.Windows.Forms.LinkLabel donate_link;
    }
}

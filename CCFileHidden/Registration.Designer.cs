namespace CC_File_Hidden
{
    partial class Registration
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
            this.help_link = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semilight", 15F);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(24, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Not Registered";
            // 
            // message_label
            // 
            this.message_label.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.message_label.Location = new System.Drawing.Point(26, 65);
            this.message_label.Name = "message_label";
            this.message_label.Size = new System.Drawing.Size(410, 45);
            this.message_label.TabIndex = 1;
            this.message_label.Text = "This copy of CC File Hidden is not registered. CC File Hidden cannot start until it is registered.";
            // 
            // help_link
            // 
            this.help_link.ActiveLinkColor = System.Drawing.Color.Blue;
            this.help_link.AutoSize = true;
            this.help_link.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.help_link.LinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.Location = new System.Drawing.Point(26, 120);
            this.help_link.Name = "help_link";
            this.help_link.Size = new System.Drawing.Size(63, 13);
            this.help_link.TabIndex = 2;
            this.help_link.TabStop = true;
            this.help_link.Text = "Need Help?";
            this.help_link.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.help_link_LinkClicked);
            // 
            // Registration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(468, 152);
            this.Controls.Add(this.help_link);
            this.Controls.Add(this.message_label);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Registration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Not Registered - CC File Hidden";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label message_label;
        private System.Windows.Forms.LinkLabel help_link;
    }
}

namespace CC_File_Hidden.ImportExport
{
    partial class Import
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
            this.import_button = new System.Windows.Forms.Button();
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
            this.label1.Size = new System.Drawing.Size(69, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Import";
            // 
            // message_label
            // 
            this.message_label.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.message_label.Location = new System.Drawing.Point(26, 65);
            this.message_label.Name = "message_label";
            this.message_label.Size = new System.Drawing.Size(410, 45);
            this.message_label.TabIndex = 1;
            this.message_label.Text = "Choose a .zip file made by Export. Its files are added to CC File Hidden as hidden files.";
            // 
            // import_button
            // 
            this.import_button.BackColor = System.Drawing.Color.DodgerBlue;
            this.import_button.FlatAppearance.BorderSize = 0;
            this.import_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.import_button.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.import_button.ForeColor = System.Drawing.Color.White;
            this.import_button.Location = new System.Drawing.Point(31, 120);
            this.import_button.Name = "import_button";
            this.import_button.Size = new System.Drawing.Size(120, 26);
            this.import_button.TabIndex = 2;
            this.import_button.Text = "Choose File...";
            this.import_button.UseVisualStyleBackColor = false;
            this.import_button.Click += new System.EventHandler(this.import_button_Click);
            // 
            // help_link
            // 
            this.help_link.ActiveLinkColor = System.Drawing.Color.Blue;
            this.help_link.AutoSize = true;
            this.help_link.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.help_link.LinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.Location = new System.Drawing.Point(26, 160);
            this.help_link.Name = "help_link";
            this.help_link.Size = new System.Drawing.Size(63, 13);
            this.help_link.TabIndex = 3;
            this.help_link.TabStop = true;
            this.help_link.Text = "Need Help?";
            this.help_link.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.help_link_LinkClicked);
            // 
            // Import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(468, 192);
            this.Controls.Add(this.help_link);
            this.Controls.Add(this.import_button);
            this.Controls.Add(this.message_label);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Import";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import - CC File Hidden";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label message_label;
        private System.Windows.Forms.Button import_button;
        private System.Windows.Forms.LinkLabel help_link;
    }
}

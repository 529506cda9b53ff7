namespace CC_File_Hidden.ImportExport
{
    partial class ImportExport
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
            this.export_button = new System.Windows.Forms.Button();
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
            this.label1.Size = new System.Drawing.Size(146, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Import / Export";
            // 
            // message_label
            // 
            this.message_label.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.message_label.Location = new System.Drawing.Point(26, 65);
            this.message_label.Name = "message_label";
            this.message_label.Size = new System.Drawing.Size(410, 45);
            this.message_label.TabIndex = 1;
            this.message_label.Text = "Export saves every hidden file and the list of their original locations in one .zip file. Import adds the files of such a .zip file as hidden files.";
            // 
            // export_button
            // 
            this.export_button.BackColor = System.Drawing.Color.DodgerBlue;
            this.export_button.FlatAppearance.BorderSize = 0;
            this.export_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.export_button.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.export_button.ForeColor = System.Drawing.Color.White;
            this.export_button.Location = new System.Drawing.Point(31, 120);
            this.export_button.Name = "export_button";
            this.export_button.Size = new System.Drawing.Size(89, 26);
            this.export_button.TabIndex = 2;
            this.export_button.Text = "Export";
            this.export_button.UseVisualStyleBackColor = false;
            this.export_button.Click += new System.EventHandler(this.export_button_Click);
            // 
            // import_button
            // 
            this.import_button.BackColor = System.Drawing.Color.DodgerBlue;
            this.import_button.FlatAppearance.BorderSize = 0;
            this.import_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.import_button.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.import_button.ForeColor = System.Drawing.Color.White;
            this.import_button.Location = new System.Drawing.Point(130, 120);
            this.import_button.Name = "import_button";
            this.import_button.Size = new System.Drawing.Size(89, 26);
            this.import_button.TabIndex = 3;
            this.import_button.Text = "Import";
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
            this.help_link.TabIndex = 4;
            this.help_link.TabStop = true;
            this.help_link.Text = "Need Help?";
            this.help_link.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.help_link_LinkClicked);
            // 
            // ImportExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(468, 192);
            this.Controls.Add(this.help_link);
            this.Controls.Add(this.import_button);
            this.Controls.Add(this.export_button);
            this.Controls.Add(this.message_label);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import / Export - CC File Hidden";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label message_label;
        private System.Windows.Forms.Button export_button;
        private System.Windows.Forms.Button import_button;
        private System.Windows.Forms.LinkLabel help_link;
    }
}

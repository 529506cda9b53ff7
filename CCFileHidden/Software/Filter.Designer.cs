namespace CC_File_Hidden.Software
{
    partial class Filter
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
            this.categories_list = new System.Windows.Forms.ListBox();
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
            this.label1.Size = new System.Drawing.Size(57, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filter";
            // 
            // categories_list
            // 
            this.categories_list.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.categories_list.Font = new System.Drawing.Font("Segoe UI Semilight", 11F);
            this.categories_list.ForeColor = System.Drawing.Color.DodgerBlue;
            this.categories_list.FormattingEnabled = true;
            this.categories_list.ItemHeight = 20;
            this.categories_list.Items.AddRange(new object[] {
            "All Files",
            "Pictures",
            "Videos",
            "Audio",
            "Executables",
            "Text Documents",
            "Rich Text Documents",
            "PDF Documents",
            "Word Documents",
            "PowerPoint Presentations",
            "Excel Workbooks",
            "Access Databases"});
            this.categories_list.Location = new System.Drawing.Point(29, 62);
            this.categories_list.Name = "categories_list";
            this.categories_list.Size = new System.Drawing.Size(250, 240);
            this.categories_list.TabIndex = 1;
            this.categories_list.Click += new System.EventHandler(this.categories_list_Click);
            // 
            // help_link
            // 
            this.help_link.ActiveLinkColor = System.Drawing.Color.Blue;
            this.help_link.AutoSize = true;
            this.help_link.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.help_link.LinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.Location = new System.Drawing.Point(26, 312);
            this.help_link.Name = "help_link";
            this.help_link.Size = new System.Drawing.Size(63, 13);
            this.help_link.TabIndex = 2;
            this.help_link.TabStop = true;
            this.help_link.Text = "Need Help?";
            this.help_link.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.help_link_LinkClicked);
            // 
            // Filter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(308, 340);
            this.Controls.Add(this.help_link);
            this.Controls.Add(this.categories_list);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Filter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filter - CC File Hidden";
            this.VisibleChanged += new System.EventHandler(this.Filter_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox categories_list;
        private System.Windows.Forms.LinkLabel help_link;
    }
}

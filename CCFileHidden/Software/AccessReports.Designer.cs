namespace CC_File_Hidden.Software
{
    partial class AccessReports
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
            this.reports_list = new System.Windows.Forms.ListView();
            this.date_column = new System.Windows.Forms.ColumnHeader();
            this.report_column = new System.Windows.Forms.ColumnHeader();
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
            this.label1.Size = new System.Drawing.Size(142, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Access Reports";
            // 
            // reports_list
            // 
            this.reports_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.date_column,
            this.report_column});
            this.reports_list.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.reports_list.FullRowSelect = true;
            this.reports_list.Location = new System.Drawing.Point(29, 62);
            this.reports_list.Name = "reports_list";
            this.reports_list.Size = new System.Drawing.Size(520, 220);
            this.reports_list.TabIndex = 1;
            this.reports_list.UseCompatibleStateImageBehavior = false;
            this.reports_list.View = System.Windows.Forms.View.Details;
            // 
            // date_column
            // 
            this.date_column.Text = "Date";
            this.date_column.Width = 160;
            // 
            // report_column
            // 
            this.report_column.Text = "Report";
            this.report_column.Width = 340;
            // 
            // help_link
            // 
            this.help_link.ActiveLinkColor = System.Drawing.Color.Blue;
            this.help_link.AutoSize = true;
            this.help_link.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.help_link.LinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.Location = new System.Drawing.Point(26, 292);
            this.help_link.Name = "help_link";
            this.help_link.Size = new System.Drawing.Size(63, 13);
            this.help_link.TabIndex = 2;
            this.help_link.TabStop = true;
            this.help_link.Text = "Need Help?";
            this.help_link.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.help_link_LinkClicked);
            // 
            // AccessReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(578, 320);
            this.Controls.Add(this.help_link);
            this.Controls.Add(this.reports_list);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccessReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Access Reports - CC File Hidden";
            this.VisibleChanged += new System.EventHandler(this.AccessReports_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView reports_list;
        private System.Windows.Forms.ColumnHeader date_column;
        private System.Windows.Forms.ColumnHeader report_column;
        private System.Windows.Forms.LinkLabel help_link;
    }
}

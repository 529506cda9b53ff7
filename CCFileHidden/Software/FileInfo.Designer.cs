namespace CC_File_Hidden.Software
{
    partial class FileInfo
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
            this.details_list = new System.Windows.Forms.ListView();
            this.name_column = new System.Windows.Forms.ColumnHeader();
            this.location_column = new System.Windows.Forms.ColumnHeader();
            this.size_column = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semilight", 15F);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(24, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "File Information";
            // 
            // details_list
            // 
            this.details_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.name_column,
            this.location_column,
            this.size_column});
            this.details_list.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.details_list.FullRowSelect = true;
            this.details_list.Location = new System.Drawing.Point(29, 62);
            this.details_list.Name = "details_list";
            this.details_list.Size = new System.Drawing.Size(560, 220);
            this.details_list.TabIndex = 1;
            this.details_list.UseCompatibleStateImageBehavior = false;
            this.details_list.View = System.Windows.Forms.View.Details;
            // 
            // name_column
            // 
            this.name_column.Text = "Name";
            this.name_column.Width = 150;
            // 
            // location_column
            // 
            this.location_column.Text = "Original Location";
            this.location_column.Width = 320;
            // 
            // size_column
            // 
            this.size_column.Text = "Size";
            this.size_column.Width = 80;
            // 
            // FileInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(618, 305);
            this.Controls.Add(this.details_list);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "File Information - CC File Hidden";
            this.VisibleChanged += new System.EventHandler(this.FileInfo_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView details_list;
        private System.Windows.Forms.ColumnHeader name_column;
        private System.Windows.Forms.ColumnHeader location_column;
        private System.Windows.Forms.ColumnHeader size_column;
    }
}

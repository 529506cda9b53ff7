namespace CC_File_Hidden.Software
{
    partial class StorageInformation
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
            this.files_label = new System.Windows.Forms.Label();
            this.size_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semilight", 15F);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(24, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Storage Information";
            // 
            // files_label
            // 
            this.files_label.AutoSize = true;
            this.files_label.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.files_label.Location = new System.Drawing.Point(27, 65);
            this.files_label.Name = "files_label";
            this.files_label.Size = new System.Drawing.Size(0, 19);
            this.files_label.TabIndex = 1;
            // 
            // size_label
            // 
            this.size_label.AutoSize = true;
            this.size_label.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.size_label.Location = new System.Drawing.Point(27, 92);
            this.size_label.Name = "size_label";
            this.size_label.Size = new System.Drawing.Size(0, 19);
            this.size_label.TabIndex = 2;
            // 
            // StorageInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 135);
            this.Controls.Add(this.size_label);
            this.Controls.Add(this.files_label);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StorageInformation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Storage Information - CC File Hidden";
            this.VisibleChanged += new System.EventHandler(this.StorageInformation_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label files_label;
        private System.Windows.Forms.Label size_label;
    }
}

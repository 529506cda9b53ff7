namespace CC_File_Hidden.Software
{
    partial class About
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
            this.version_label = new System.Windows.Forms.Label();
            this.developer_label = new System.Windows.Forms.Label();
            this.ok_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semilight", 15F);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(24, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(262, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "CC File Hidden Professional";
            // 
            // version_label
            // 
            this.version_label.AutoSize = true;
            this.version_label.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.version_label.Location = new System.Drawing.Point(27, 65);
            this.version_label.Name = "version_label";
            this.version_label.Size = new System.Drawing.Size(0, 19);
            this.version_label.TabIndex = 1;
            // 
            // developer_label
            // 
            this.developer_label.AutoSize = true;
            this.developer_label.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.developer_label.Location = new System.Drawing.Point(27, 90);
            this.developer_label.Name = "developer_label";
            this.developer_label.Size = new System.Drawing.Size(0, 19);
            this.developer_label.TabIndex = 2;
            // 
            // ok_button
            // 
            this.ok_button.BackColor = System.Drawing.Color.DodgerBlue;
            this.ok_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok_button.FlatAppearance.BorderSize = 0;
            this.ok_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ok_button.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.ok_button.ForeColor = System.Drawing.Color.White;
            this.ok_button.Location = new System.Drawing.Point(351, 120);
            this.ok_button.Name = "ok_button";
            this.ok_button.Size = new System.Drawing.Size(89, 26);
            this.ok_button.TabIndex = 3;
            this.ok_button.Text = "OK";
            this.ok_button.UseVisualStyleBackColor = false;
            // 
            // About
            // 
            this.AcceptButton = this.ok_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(468, 165);
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.developer_label);
            this.Controls.Add(this.version_label);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About - CC File Hidden";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label version_label;
        private System.Windows.Forms.Label developer_label;
        private System.Windows.Forms.Button ok_button;
    }
}

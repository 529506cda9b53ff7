namespace CC_File_Hidden.Software
{
    partial class EmergencyControl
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
            this.label2 = new System.Windows.Forms.Label();
            this.delete_all_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semilight", 15F);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(24, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(165, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Emergency Control";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.label2.Location = new System.Drawing.Point(27, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(413, 45);
            this.label2.TabIndex = 1;
            this.label2.Text = "In an emergency, delete every file hidden in CC File Hidden at once. The files are" +
    " not restored: they are gone for good.";
            // 
            // delete_all_button
            // 
            this.delete_all_button.BackColor = System.Drawing.Color.DodgerBlue;
            this.delete_all_button.FlatAppearance.BorderSize = 0;
            this.delete_all_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_all_button.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.delete_all_button.ForeColor = System.Drawing.Color.White;
            this.delete_all_button.Location = new System.Drawing.Point(31, 120);
            this.delete_all_button.Name = "delete_all_button";
            this.delete_all_button.Size = new System.Drawing.Size(409, 41);
            this.delete_all_button.TabIndex = 2;
            this.delete_all_button.Text = "Delete All Hidden Files";
            this.delete_all_button.UseVisualStyleBackColor = false;
            this.delete_all_button.Click += new System.EventHandler(this.delete_all_button_Click);
            // 
            // EmergencyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(468, 185);
            this.Controls.Add(this.delete_all_button);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmergencyControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Emergency Control - CC File Hidden";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button delete_all_button;
    }
}

namespace CC_File_Hidden
{
    partial class RecoverPassword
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
            this.question_label = new System.Windows.Forms.Label();
            this.answer_text = new System.Windows.Forms.TextBox();
            this.recover_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semilight", 15F);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(24, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Recover Password";
            // 
            // question_label
            // 
            this.question_label.AutoSize = true;
            this.question_label.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.question_label.Location = new System.Drawing.Point(27, 65);
            this.question_label.Name = "question_label";
            this.question_label.Size = new System.Drawing.Size(0, 19);
            this.question_label.TabIndex = 1;
            // 
            // answer_text
            // 
            this.answer_text.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.answer_text.Location = new System.Drawing.Point(31, 95);
            this.answer_text.Name = "answer_text";
            this.answer_text.Size = new System.Drawing.Size(298, 25);
            this.answer_text.TabIndex = 2;
            // 
            // recover_button
            // 
            this.recover_button.BackColor = System.Drawing.Color.DodgerBlue;
            this.recover_button.FlatAppearance.BorderSize = 0;
            this.recover_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.recover_button.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.recover_button.ForeColor = System.Drawing.Color.White;
            this.recover_button.Location = new System.Drawing.Point(351, 94);
            this.recover_button.Name = "recover_button";
            this.recover_button.Size = new System.Drawing.Size(89, 26);
            this.recover_button.TabIndex = 3;
            this.recover_button.Text = "Recover";
            this.recover_button.UseVisualStyleBackColor = false;
            this.recover_button.Click += new System.EventHandler(this.recover_button_Click);
            // 
            // RecoverPassword
            // 
            this.AcceptButton = this.recover_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(468, 145);
            this.Controls.Add(this.recover_button);
            this.Controls.Add(this.answer_text);
            this.Controls.Add(this.question_label);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecoverPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recover Password - CC File Hidden";
            this.VisibleChanged += new System.EventHandler(this.RecoverPassword_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label question_label;
        private System.Windows.Forms.TextBox answer_text;
        private System.Windows.Forms.Button recover_button;
    }
}

namespace CC_File_Hidden.Software
{
    partial class RecoveryOptionsSettings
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
            this.security_question = new System.Windows.Forms.ComboBox();
            this.security_question_answer = new System.Windows.Forms.TextBox();
            this.save_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semilight", 15F);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(24, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Recovery Options";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semilight", 9F);
            this.label2.Location = new System.Drawing.Point(27, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Security Question and its Answer:";
            // 
            // security_question
            // 
            this.security_question.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.security_question.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.security_question.FormattingEnabled = true;
            this.security_question.Items.AddRange(new object[] {
            "Name of the best Friend?",
            "Mother\'s maiden name?",
            "Name of the first teacher?"});
            this.security_question.Location = new System.Drawing.Point(31, 90);
            this.security_question.Name = "security_question";
            this.security_question.Size = new System.Drawing.Size(183, 25);
            this.security_question.TabIndex = 2;
            // 
            // security_question_answer
            // 
            this.security_question_answer.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.security_question_answer.Location = new System.Drawing.Point(220, 90);
            this.security_question_answer.Name = "security_question_answer";
            this.security_question_answer.Size = new System.Drawing.Size(220, 25);
            this.security_question_answer.TabIndex = 3;
            // 
            // save_button
            // 
            this.save_button.BackColor = System.Drawing.Color.DodgerBlue;
            this.save_button.FlatAppearance.BorderSize = 0;
            this.save_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.save_button.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.save_button.ForeColor = System.Drawing.Color.White;
            this.save_button.Location = new System.Drawing.Point(31, 135);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(409, 41);
            this.save_button.TabIndex = 4;
            this.save_button.Text = "Save";
            this.save_button.UseVisualStyleBackColor = false;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // RecoveryOptionsSettings
            // 
            this.AcceptButton = this.save_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(468, 200);
            this.Controls.Add(this.save_button);
            this.Controls.Add(this.security_question_answer);
            this.Controls.Add(this.security_question);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecoveryOptionsSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recovery Options - CC File Hidden";
            this.VisibleChanged += new System.EventHandler(this.RecoveryOptionsSettings_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox security_question;
        private System.Windows.Forms.TextBox security_question_answer;
        private System.Windows.Forms.Button save_button;
    }
}

namespace CC_File_Hidden.First_Time
{
    partial class SignIn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignIn));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.first_name = new System.Windows.Forms.TextBox();
            this.middle_name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.last_name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.help_link = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.security_question = new System.Windows.Forms.ComboBox();
            this.security_question_answer = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.password_text = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.password_strength_level = new System.Windows.Forms.Label();
            this.confirm_password_text = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.password_match = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.agreement = new System.Windows.Forms.CheckBox();
            this.TermsAndConditionLink = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.continue_btn = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Light", 25F);
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(30, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(263, 46);
            this.label1.TabIndex = 2;
            this.label1.Text = "Basic Information";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "First name*";
            // 
            // first_name
            // 
            this.first_name.Location = new System.Drawing.Point(38, 137);
            this.first_name.Name = "first_name";
            this.first_name.Size = new System.Drawing.Size(183, 25);
            this.first_name.TabIndex = 0;
            // 
            // middle_name
            // 
            this.middle_name.Location = new System.Drawing.Point(227, 137);
            this.middle_name.Name = "middle_name";
            this.middle_name.Size = new System.Drawing.Size(188, 25);
            this.middle_name.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Middle name*";
            // 
            // last_name
            // 
            this.last_name.Location = new System.Drawing.Point(421, 137);
            this.last_name.Name = "last_name";
            this.last_name.Size = new System.Drawing.Size(213, 25);
            this.last_name.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(418, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 17);
            this.label4.TabIndex = 7;
            this.label4.Text = "Last name*";
            // 
            // help_link
            // 
            this.help_link.ActiveLinkColor = System.Drawing.Color.Blue;
            this.help_link.AutoSize = true;
            this.help_link.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.help_link.LinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.Location = new System.Drawing.Point(560, 23);
            this.help_link.Name = "help_link";
            this.help_link.Size = new System.Drawing.Size(74, 17);
            this.help_link.TabIndex = 9;
            this.help_link.TabStop = true;
            this.help_link.Text = "Need Help?";
            this.help_link.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.help_link_LinkClicked);

            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 180);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 17);
            this.label5.TabIndex = 12;
            this.label5.Text = "Security Question*";
            // 
            // security_question
            // 
            this.security_question.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.security_question.FormattingEnabled = true;
            this.security_question.Items.AddRange(new object[] {
            "Name of the best Friend?",
            "Mother\'s maiden name?",
            "Name of the first teacher?"});
            this.security_question.Location = new System.Drawing.Point(38, 204);
            this.security_question.Name = "security_question";
            this.security_question.Size = new System.Drawing.Size(183, 25);
            this.security_question.TabIndex = 3;
            this.security_question.SelectedIndexChanged += new System.EventHandler(this.security_question_SelectedIndexChanged);
            // 
            // security_question_answer
            // 
            this.security_question_answer.Location = new System.Drawing.Point(227, 204);
            this.security_question_answer.Name = "security_question_answer";
            this.security_question_answer.Size = new System.Drawing.Size(407, 25);
            this.security_question_answer.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(224, 184);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 17);
            this.label6.TabIndex = 16;
            this.label6.Text = "Answer*";
            // 
            // password_text
            // 
            this.password_text.Location = new System.Drawing.Point(38, 272);
            this.password_text.Name = "password_text";
            this.password_text.Size = new System.Drawing.Size(435, 25);
            this.password_text.TabIndex = 5;
            this.password_text.UseSystemPasswordChar = true;
            this.password_text.TextChanged += new System.EventHandler(this.password_text_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 248);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 17);
            this.label7.TabIndex = 17;
            this.label7.Text = "Password*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(492, 248);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 17);
            this.label8.TabIndex = 20;
            this.label8.Text = "Password Strength";
            // 
            // password_strength_level
            // 
            this.password_strength_level.AutoSize = true;
            this.password_strength_level.ForeColor = System.Drawing.Color.Red;
            this.password_strength_level.Location = new System.Drawing.Point(492, 275);
            this.password_strength_level.Name = "password_strength_level";
            this.password_strength_level.Size = new System.Drawing.Size(92, 17);
            this.password_strength_level.TabIndex = 21;
            this.password_strength_level.Text = "Enter Password";
            // 
            // confirm_password_text
            // 
            this.confirm_password_text.Location = new System.Drawing.Point(38, 332);
            this.confirm_password_text.Name = "confirm_password_text";
            this.confirm_password_text.Size = new System.Drawing.Size(435, 25);
            this.confirm_password_text.TabIndex = 6;
            this.confirm_password_text.UseSystemPasswordChar = true;
            this.confirm_password_text.TextChanged += new System.EventHandler(this.confirm_password_text_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(35, 308);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 17);
            this.label9.TabIndex = 22;
            this.label9.Text = "Confirm Password*";
            // 
            // password_match
            // 
            this.password_match.AutoSize = true;
            this.password_match.ForeColor = System.Drawing.Color.Red;
            this.password_match.Location = new System.Drawing.Point(492, 335);
            this.password_match.Name = "password_match";
            this.password_match.Size = new System.Drawing.Size(84, 17);
            this.password_match.TabIndex = 25;
            this.password_match.Text = "Not matching";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(492, 308);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 17);
            this.label11.TabIndex = 24;
            this.label11.Text = "Password Match";
            // 
            // agreement
            // 
            this.agreement.AutoSize = true;
            this.agreement.Location = new System.Drawing.Point(38, 390);
            this.agreement.Name = "agreement";
            this.agreement.Size = new System.Drawing.Size(107, 21);
            this.agreement.TabIndex = 7;
            this.agreement.Text = "I agree to the ";
            this.agreement.UseVisualStyleBackColor = true;
            // 
            // agreement
            // 
            this.agreement.CheckedChanged += new System.EventHandler(this.agreement_CheckedChanged);
            // 
            // TermsAndConditionLink
            // 
            this.TermsAndConditionLink.ActiveLinkColor = System.Drawing.Color.Blue;
            this.TermsAndConditionLink.AutoSize = true;
            this.TermsAndConditionLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.TermsAndConditionLink.LinkColor = System.Drawing.Color.DodgerBlue;
            this.TermsAndConditionLink.Location = new System.Drawing.Point(133, 391);
            this.TermsAndConditionLink.Name = "TermsAndConditionLink";
            this.TermsAndConditionLink.Size = new System.Drawing.Size(157, 17);
            this.TermsAndConditionLink.TabIndex = 27;
            this.TermsAndConditionLink.TabStop = true;
            this.TermsAndConditionLink.Text = "User Terms and Conditions";
            this.TermsAndConditionLink.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.TermsAndConditionLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(TermsAndConditionLink_LinkClicked);
            //
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(280, 391);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(330, 17);
            this.label10.TabIndex = 28;
            this.label10.Text = ", stated according to the NLS (Selrator Licensing System)";
            // 
            // continue_btn
            // 
            this.continue_btn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.continue_btn.BackColor = System.Drawing.Color.DodgerBlue;
            this.continue_btn.Enabled = false;
            this.continue_btn.FlatAppearance.BorderSize = 0;
            this.continue_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.continue_btn.Font = new System.Drawing.Font("Segoe UI Semilight", 12F);
            this.continue_btn.ForeColor = System.Drawing.Color.White;
            this.continue_btn.Location = new System.Drawing.Point(38, 449);
            this.continue_btn.Name = "continue_btn";
            this.continue_btn.Size = new System.Drawing.Size(140, 42);
            this.continue_btn.TabIndex = 8;
            this.continue_btn.Text = "Continue";
            this.continue_btn.UseVisualStyleBackColor = false;
            this.continue_btn.Click += new System.EventHandler(this.continue_btn_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI Semilight", 8F);
            this.label12.ForeColor = System.Drawing.Color.Gray;
            this.label12.Location = new System.Drawing.Point(184, 476);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(176, 13);
            this.label12.TabIndex = 30;
            this.label12.Text = "(Basic settings can be changed later)";
            // 
            // SignIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(669, 521);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.continue_btn);
            this.Controls.Add(this.TermsAndConditionLink);
            this.Controls.Add(this.agreement);
            this.Controls.Add(this.password_match);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.confirm_password_text);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.password_strength_level);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.password_text);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.security_question_answer);
            this.Controls.Add(this.security_question);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.help_link);
            this.Controls.Add(this.last_name);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.middle_name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.first_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SignIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sign In - CALMENO File Hidden";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SignIn_FormClosing);
            this.Load += new System.EventHandler(this.SignIn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox first_name;
        private System.Windows.Forms.TextBox middle_name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox last_name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.LinkLabel help_link;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox security_question;
        private System.Windows.Forms.TextBox security_question_answer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox password_text;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label password_strength_level;
        private System.Windows.Forms.TextBox confirm_password_text;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label password_match;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox agreement;
        private System.Windows.Forms.LinkLabel TermsAndConditionLink;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button continue_btn;
        private System.Windows.Forms.Label label12;
    }
}

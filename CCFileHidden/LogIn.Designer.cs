namespace CC_File_Hidden
{
    partial class LogIn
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogIn));
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.continue_btn = new System.Windows.Forms.Button();
            this.forgot_password = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contact_label = new System.Windows.Forms.LinkLabel();
            this.removable_disk_timer = new System.Windows.Forms.Timer(this.components);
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
            this.label1.Size = new System.Drawing.Size(140, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enter Password";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            this.textBox1.Location = new System.Drawing.Point(31, 65);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(298, 25);
            this.textBox1.TabIndex = 1;
            this.textBox1.UseSystemPasswordChar = true;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // continue_btn
            // 
            this.continue_btn.BackColor = System.Drawing.Color.DodgerBlue;
            this.continue_btn.FlatAppearance.BorderSize = 0;
            this.continue_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.continue_btn.Font = new System.Drawing.Font("Segoe UI Semilight", 10F);
            this.continue_btn.ForeColor = System.Drawing.Color.White;
            this.continue_btn.Location = new System.Drawing.Point(351, 64);
            this.continue_btn.Name = "continue_btn";
            this.continue_btn.Size = new System.Drawing.Size(89, 26);
            this.continue_btn.TabIndex = 2;
            this.continue_btn.Text = "Log In";
            this.continue_btn.UseVisualStyleBackColor = false;
            this.continue_btn.Click += new System.EventHandler(this.continue_btn_Click);
            // 
            // forgot_password
            // 
            this.forgot_password.ActiveLinkColor = System.Drawing.Color.Blue;
            this.forgot_password.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.forgot_password.AutoSize = true;
            this.forgot_password.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.forgot_password.LinkColor = System.Drawing.Color.DodgerBlue;
            this.forgot_password.Location = new System.Drawing.Point(28, 128);
            this.forgot_password.Name = "forgot_password";
            this.forgot_password.Size = new System.Drawing.Size(104, 13);
            this.forgot_password.TabIndex = 10;
            this.forgot_password.TabStop = true;
            this.forgot_password.Text = "Forgotten Password?";
            this.forgot_password.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.forgot_password.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.forgot_password_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.panel1.Location = new System.Drawing.Point(138, 128);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1, 13);
            this.panel1.TabIndex = 11;
            // 
            // contact_label
            // 
            this.contact_label.ActiveLinkColor = System.Drawing.Color.Blue;
            this.contact_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.contact_label.AutoSize = true;
            this.contact_label.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.contact_label.LinkColor = System.Drawing.Color.DodgerBlue;
            this.contact_label.Location = new System.Drawing.Point(145, 128);
            this.contact_label.Name = "contact_label";
            this.contact_label.Size = new System.Drawing.Size(57, 13);
            this.contact_label.TabIndex = 12;
            this.contact_label.TabStop = true;
            this.contact_label.Text = "Contact Us";
            this.contact_label.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.contact_label.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.contact_label_LinkClicked);
            // 
            // removable_disk_timer
            // 
            this.removable_disk_timer.Enabled = true;
            this.removable_disk_timer.Interval = 1000;
            this.removable_disk_timer.Tick += new System.EventHandler(this.removable_disk_timer_Tick);
            // 
            // help_link
            // 
            this.help_link.ActiveLinkColor = System.Drawing.Color.Blue;
            this.help_link.AutoSize = true;
            this.help_link.Font = new System.Drawing.Font("Segoe UI Semilight", 8F);
            this.help_link.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.help_link.LinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.Location = new System.Drawing.Point(377, 21);
            this.help_link.Name = "help_link";
            this.help_link.Size = new System.Drawing.Size(63, 13);
            this.help_link.TabIndex = 13;
            this.help_link.TabStop = true;
            this.help_link.Text = "Need Help?";
            this.help_link.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.help_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.help_link_LinkClicked);
            // 
            // LogIn
            // 
            this.AcceptButton = this.continue_btn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(468, 161);
            this.Controls.Add(this.help_link);
            this.Controls.Add(this.contact_label);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.forgot_password);
            this.Controls.Add(this.continue_btn);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Log In - CC File Hidden";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LogIn_FormClosing);
            this.Load += new System.EventHandler(this.LogIn_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button continue_btn;
        private System.Windows.Forms.LinkLabel forgot_password;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel contact_label;
        private System.Windows.Forms.Timer removable_disk_timer;
        private System.Windows.Forms.LinkLabel help_link;
    }
}

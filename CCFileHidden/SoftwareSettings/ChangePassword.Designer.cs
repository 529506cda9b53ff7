using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CC_File_Hidden.SoftwareSettings
{
    public class ChangePassword : Form
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private TextBox current_password;
        private TextBox new_password;
        private Label label3;
        private TextBox confirm_password;
        private Label label4;
        private Button change_password_button;
        private PictureBox current_password_correct;
        private PictureBox new_password_correct;
        private PictureBox confirm_password_correct;
        private string numbers = "1234567890";

        public ChangePassword()
        {
            this.InitializeComponent();
        }

        private void ChangePassword_Load(object sender, EventArgs e)
        {
            try
            {
                if (CC_File_Hidden.Settings.GetValue("NIGHT_MODE") == "TRUE")
                {
                    this.BackColor = Color.Gray;
                    try
                    {
                        foreach (Control control in this.Controls)
                        {
                            control.GetType().GetProperty("ForeColor").SetValue(control, Color.White);
                            control.GetType().GetProperty("BackColor").SetValue(control, Color.Gray);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void current_password_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.current_password.Text == CC_File_Hidden.Settings.GetValue("PASSWORD"))
                    this.current_password_correct.Visible = true;
                else
                    this.current_password_correct.Visible = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void new_password_TextChanged(object sender, EventArgs e)
        {
            if (this.new_password.Text.Length > 4)
            {
                this.new_password_correct.Visible = false;
                foreach (char c in this.new_password.Text)
                {
                    foreach (char digit in this.numbers)
                    {
                        if (c == digit)
                            this.new_password_correct.Visible = true;
                    }
                }
            }
            else
                this.new_password_correct.Visible = false;
            this.confirm_password_TextChanged(sender, e);
        }

        private void confirm_password_TextChanged(object sender, EventArgs e)
        {
            if (this.new_password.Text.Trim() == "")
                return;
            if (this.new_password.Text == this.confirm_password.Text)
                this.confirm_password_correct.Visible = true;
            else
                this.confirm_password_correct.Visible = false;
        }

        private void change_password_button_Click(object sender, EventArgs e)
        {
            if (!this.confirm_password_correct.Visible || !this.current_password_correct.Visible || !this.new_password_correct.Visible)
                return;
            CC_File_Hidden.Settings.SetValue("PASSWORD", this.new_password.Text);
            this.Close();
            MessageBox.Show("Password successfully changed!", "CALMENO File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void current_password_DoubleClick(object sender, EventArgs e)
        {
            this.current_password.UseSystemPasswordChar = !this.current_password.UseSystemPasswordChar;
        }

        private void new_password_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.new_password.UseSystemPasswordChar = !this.new_password.UseSystemPasswordChar;
        }

        private void confirm_password_DoubleClick(object sender, EventArgs e)
        {
            this.confirm_password.UseSystemPasswordChar = !this.confirm_password.UseSystemPasswordChar;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChangePassword));
            this.label1 = new Label();
            this.label2 = new Label();
            this.current_password = new TextBox();
            this.new_password = new TextBox();
            this.label3 = new Label();
            this.confirm_password = new TextBox();
            this.label4 = new Label();
            this.change_password_button = new Button();
            this.current_password_correct = new PictureBox();
            this.new_password_correct = new PictureBox();
            this.confirm_password_correct = new PictureBox();
            ((ISupportInitialize)this.current_password_correct).BeginInit();
            ((ISupportInitialize)this.new_password_correct).BeginInit();
            ((ISupportInitialize)this.confirm_password_correct).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI Semilight", 15f);
            this.label1.ForeColor = Color.DodgerBlue;
            this.label1.Location = new Point(20, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(288, 28);
            this.label1.TabIndex = 3;
            this.label1.Text = "Change CALMENO File Hidden Password";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI Semilight", 9f);
            this.label2.Location = new Point(22, 87);
            this.label2.Name = "label2";
            this.label2.Size = new Size(101, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Current Password:";
            this.current_password.Font = new Font("Segoe UI Semilight", 9f);
            this.current_password.Location = new Point(132, 84);
            this.current_password.Name = "current_password";
            this.current_password.Size = new Size(176, 23);
            this.current_password.TabIndex = 5;
            this.current_password.UseSystemPasswordChar = true;
            this.current_password.TextChanged += new EventHandler(this.current_password_TextChanged);
            this.current_password.DoubleClick += new EventHandler(this.current_password_DoubleClick);
            this.new_password.Font = new Font("Segoe UI Semilight", 9f);
            this.new_password.Location = new Point(132, 129);
            this.new_password.Name = "new_password";
            this.new_password.Size = new Size(176, 23);
            this.new_password.TabIndex = 7;
            this.new_password.UseSystemPasswordChar = true;
            this.new_password.TextChanged += new EventHandler(this.new_password_TextChanged);
            this.new_password.MouseDoubleClick += new MouseEventHandler(this.new_password_MouseDoubleClick);
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI Semilight", 9f);
            this.label3.Location = new Point(22, 132);
            this.label3.Name = "label3";
            this.label3.Size = new Size(85, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "New Password:";
            this.confirm_password.Font = new Font("Segoe UI Semilight", 9f);
            this.confirm_password.Location = new Point(132, 162);
            this.confirm_password.Name = "confirm_password";
            this.confirm_password.Size = new Size(176, 23);
            this.confirm_password.TabIndex = 9;
            this.confirm_password.UseSystemPasswordChar = true;
            this.confirm_password.TextChanged += new EventHandler(this.confirm_password_TextChanged);
            this.confirm_password.DoubleClick += new EventHandler(this.confirm_password_DoubleClick);
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI Semilight", 9f);
            this.label4.Location = new Point(22, 165);
            this.label4.Name = "label4";
            this.label4.Size = new Size(104, 15);
            this.label4.TabIndex = 8;
            this.label4.Text = "Confirm Password:";
            this.change_password_button.BackColor = Color.DodgerBlue;
            this.change_password_button.BackgroundImageLayout = ImageLayout.Zoom;
            this.change_password_button.FlatAppearance.BorderSize = 0;
            this.change_password_button.FlatStyle = FlatStyle.Flat;
            this.change_password_button.Font = new Font("Segoe UI Semilight", 10f);
            this.change_password_button.ForeColor = Color.White;
            this.change_password_button.Location = new Point(25, 227);
            this.change_password_button.Name = "change_password_button";
            this.change_password_button.Size = new Size(283, 41);
            this.change_password_button.TabIndex = 27;
            this.change_password_button.Text = "Change Password";
            this.change_password_button.UseVisualStyleBackColor = false;
            this.change_password_button.Click += new EventHandler(this.change_password_button_Click);
            this.current_password_correct.BackColor = Color.DodgerBlue;
            this.current_password_correct.Image = (Image)resources.GetObject("current_password_correct.Image");
            this.current_password_correct.Location = new Point(285, 84);
            this.current_password_correct.Name = "current_password_correct";
            this.current_password_correct.Size = new Size(23, 23);
            this.current_password_correct.SizeMode = PictureBoxSizeMode.Zoom;
            this.current_password_correct.TabIndex = 28;
            this.current_password_correct.TabStop = false;
            this.current_password_correct.Visible = false;
            this.new_password_correct.BackColor = Color.DodgerBlue;
            this.new_password_correct.Image = (Image)resources.GetObject("new_password_correct.Image");
            this.new_password_correct.Location = new Point(285, 129);
            this.new_password_correct.Name = "new_password_correct";
            this.new_password_correct.Size = new Size(23, 23);
            this.new_password_correct.SizeMode = PictureBoxSizeMode.Zoom;
            this.new_password_correct.TabIndex = 29;
            this.new_password_correct.TabStop = false;
            this.new_password_correct.Visible = false;
            this.confirm_password_correct.BackColor = Color.DodgerBlue;
            this.confirm_password_correct.Image = (Image)resources.GetObject("confirm_password_correct.Image");
            this.confirm_password_correct.Location = new Point(285, 162);
            this.confirm_password_correct.Name = "confirm_password_correct";
            this.confirm_password_correct.Size = new Size(23, 23);
            this.confirm_password_correct.SizeMode = PictureBoxSizeMode.Zoom;
            this.confirm_password_correct.TabIndex = 30;
            this.confirm_password_correct.TabStop = false;
            this.confirm_password_correct.Visible = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(333, 288);
            this.Controls.Add(this.confirm_password_correct);
            this.Controls.Add(this.new_password_correct);
            this.Controls.Add(this.current_password_correct);
            this.Controls.Add(this.change_password_button);
            this.Controls.Add(this.confirm_password);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.new_password);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.current_password);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new Font("Segoe UI Semilight", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(ChangePassword);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Change CALMENO File Hidden Password";
            this.Load += new EventHandler(this.ChangePassword_Load);
            ((ISupportInitialize)this.current_password_correct).EndInit();
            ((ISupportInitialize)this.new_password_correct).EndInit();
            ((ISupportInitialize)this.confirm_password_correct).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

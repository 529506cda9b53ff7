using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CC_File_Hidden.SoftwareSettings
{
    public class CreateTrustedDevice : Form
    {
        private IContainer components = null;
        private Label label9;
        private Label label1;
        private ComboBox comboBox1;
        private Button cancel_button;
        private Button next_button;

        public CreateTrustedDevice()
        {
            this.InitializeComponent();
        }

        private void CreateTrustedDevice_Load(object sender, EventArgs e)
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
            int removable_count = 0;
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType == DriveType.Removable)
                {
                    ++removable_count;
                    if (drive.IsReady && drive.VolumeLabel.Trim() != "")
                        this.comboBox1.Items.Add(drive.Name + " (" + drive.VolumeLabel + ")");
                    else
                        this.comboBox1.Items.Add(drive.Name);
                }
            }
            if (removable_count != 0)
                return;
            MessageBox.Show("No Removable Drive found. Please enter the device that you're going to trust!", "CALMENO File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            this.Close();
        }

        private void next_button_Click(object sender, EventArgs e)
        {
            if (this.comboBox1.SelectedIndex < 0)
                return;
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (this.comboBox1.Items[this.comboBox1.SelectedIndex].ToString().Split('(')[0].TrimEnd() == drive.Name)
                {
                    try
                    {
                        BELDAVEL.BELDAVEL.Encrypt(CC_File_Hidden.Settings.GetValue("PASSWORD"), drive.RootDirectory.ToString() + "temp.td");
                        try { File.Encrypt(drive.RootDirectory.ToString() + "temp.td"); }
                        catch (NotSupportedException) { } // FAT32 and exFAT drives cannot encrypt files
                        MessageBox.Show(drive.Name + " has been declared as a Trusted Device. Keep it safe with you.", "CALMENO File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Could not make the drive a Trusted Device. Please make sure that your drive is Writable", "CALMENO File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.Close();
                    }
                }
            }
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CreateTrustedDevice));
            this.label9 = new Label();
            this.label1 = new Label();
            this.comboBox1 = new ComboBox();
            this.cancel_button = new Button();
            this.next_button = new Button();
            this.SuspendLayout();
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Segoe UI Semilight", 15f);
            this.label9.ForeColor = Color.DodgerBlue;
            this.label9.Location = new Point(24, 21);
            this.label9.Name = "label9";
            this.label9.Size = new Size(209, 28);
            this.label9.TabIndex = 17;
            this.label9.Text = "Create a Trusted Device";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI Semilight", 9f);
            this.label1.Location = new Point(26, 73);
            this.label1.Name = "label1";
            this.label1.Size = new Size(140, 15);
            this.label1.TabIndex = 18;
            this.label1.Text = "Select a Removable Drive:";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(29, 95);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(250, 21);
            this.comboBox1.TabIndex = 19;
            this.cancel_button.BackColor = Color.DodgerBlue;
            this.cancel_button.BackgroundImageLayout = ImageLayout.Zoom;
            this.cancel_button.DialogResult = DialogResult.Cancel;
            this.cancel_button.FlatAppearance.BorderSize = 0;
            this.cancel_button.FlatStyle = FlatStyle.Flat;
            this.cancel_button.Font = new Font("Segoe UI Semilight", 10f);
            this.cancel_button.ForeColor = Color.White;
            this.cancel_button.Location = new Point(29, 152);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new Size(120, 41);
            this.cancel_button.TabIndex = 27;
            this.cancel_button.Text = "Cancel";
            this.cancel_button.UseVisualStyleBackColor = false;
            this.cancel_button.Click += new EventHandler(this.cancel_button_Click);
            this.next_button.BackColor = Color.DodgerBlue;
            this.next_button.BackgroundImageLayout = ImageLayout.Zoom;
            this.next_button.DialogResult = DialogResult.Cancel;
            this.next_button.FlatAppearance.BorderSize = 0;
            this.next_button.FlatStyle = FlatStyle.Flat;
            this.next_button.Font = new Font("Segoe UI Semilight", 10f);
            this.next_button.ForeColor = Color.White;
            this.next_button.Location = new Point(155, 152);
            this.next_button.Name = "next_button";
            this.next_button.Size = new Size(124, 41);
            this.next_button.TabIndex = 26;
            this.next_button.Text = "Next";
            this.next_button.UseVisualStyleBackColor = false;
            this.next_button.Click += new EventHandler(this.next_button_Click);
            this.AcceptButton = this.next_button;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new Size(308, 218);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.next_button);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Font = new Font("Segoe UI Semilight", 8.25f);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(CreateTrustedDevice);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Create a Trusted Device";
            this.Load += new EventHandler(this.CreateTrustedDevice_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

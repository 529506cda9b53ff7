/*
 * Opens the main Home window once the user proves they know the stored password, either by typing
 * it or by plugging in a removable drive whose temp.td file decrypts to it. A one-second timer,
 * enabled by the designer at startup, polls the drives. Both paths stop that timer, hide this
 * form, and show Home and a notification. Three wrong typed entries set SAW_SETTINGS to false,
 * write a report entry and exit the application.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using CC_File_Hidden.Software;
using Microsoft.Win32;

namespace CC_File_Hidden
{
    public partial class LogIn : Form
    {
        #region Properties
        /// <summary>
        /// Counts wrong typed passwords. It is never reset, so the limit of three spans every
        /// attempt made in this form.
        /// </summary>
        int tries = 0;
        /// <summary>
        /// One recovery dialog, reused by each click on the forgotten-password link.
        /// </summary>
        RecoverPassword recover = new RecoverPassword();
        #endregion
        #region Constructor
        public LogIn()
        {
            InitializeComponent();
        }
        #endregion
        #region Methods
        private void continue_btn_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == Settings.GetValue("PASSWORD")) //matches account password
            {
                // Stops the drive polling so a later tick can't open a second Home window after a
                // typed login.
                removable_disk_timer.Enabled = false;
                Hide();
                Software.Home f = new Software.Home(false);
                f.Show();
                Software.Notification n = new Software.Notification("Login Successful", "Welcome " + Settings.GetValue("FIRSTNAME") + "!");
                n.Show();
            }
            else
            {
                // Clears the box so each retry starts empty.
                textBox1.Text = "";
                tries++;
                // Example: after the first miss tries is 1 and the message shows 2 retries
                // remaining; the third miss makes tries 3 and takes the exit branch.
                if (tries < 3) // still has retries
                {
                    MessageBox.Show("You have entered the password incorrectly. Retries remaining : " + (3 - tries), "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else // tried the 3rd time and wrong ?
                {
                    Properties.Settings.Default.SAW_SETTINGS = false;
                    Software.Report.Write("Incorrect password entered " + tries + " times"); // report the failed attempts
                    MessageBox.Show("You have entered the password incorrectly. CC File Hidden is exiting...", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The same colour for any text, so typing tells nothing of the password.
            textBox1.ForeColor = Color.Black;
        }

        private void LogIn_Load(object sender, EventArgs e)
        {
            
        }

        private void LogIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs whenever this form closes, so the saved thread count is reset to zero and
            // written to settings.
            Properties.Settings.Default.Threads = 0;
            Properties.Settings.Default.Save();
        }

        private void removable_disk_timer_Tick(object sender, EventArgs e)
        {
            // Every tick scans all drives, but only removable ones are read.
            foreach(DriveInfo disk in DriveInfo.GetDrives())
            {
                if(disk.DriveType == DriveType.Removable)
                {
                    try
                    {
                        // A missing file or a failed decrypt throws, and the catch below skips
                        // that drive and moves on to the next.
                        if(BELDAVEL.BELDAVEL.Decrypt(disk.RootDirectory + "temp.td") == Settings.GetValue("PASSWORD"))
                        {
                            removable_disk_timer.Enabled = false;
                            Hide();
                            Software.Home f = new Software.Home(false);
                            f.Show();
                            Software.Notification n = new Software.Notification("Login Successful", "Trusted Device Found");
                            n.Show();
                        }
                    }
                    catch(Exception)
                    {
                        //not for us
                    }
                }
            }
        }

        private void forgot_password_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ShowDialog blocks this form until the recovery dialog closes.
            recover.ShowDialog();
        }

        private void contact_label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // If no program handles mailto links, the start throws and the support address is
            // shown in a message instead.
            try { System.Diagnostics.Process.Start("mailto:support@contact.example"); }
            catch { MessageBox.Show("Could not find a program that can recieve and send emails. If you want to manually connect with us, use support@contact.example email address", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        private void help_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the login help page with its associated program; if that fails, the user is
            // told to reinstall.
            try { System.Diagnostics.Process.Start(Documentation.LOGIN); }
            catch { MessageBox.Show("Documentation is missing from your computer, please try re-installing CC File Hidden in order to find documentation", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace CC_File_Hidden.SoftwareSettings
{
    /// <summary>
    /// Lists the removable drives that log in to this account (their temp.td holds the password),
    /// adds one through CreateTrustedDevice and removes the selected one.
    /// </summary>
    public partial class TrustedDevices : Form
    {
        #region Constructor
        public TrustedDevices()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Lists the root of each removable drive whose temp.td decrypts to the password, the same test
        /// that LogIn's removable_disk_timer makes.
        /// </summary>
        private void ListDevices()
        {
            devices_list.Items.Clear();

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType == DriveType.Removable)
                {
                    try
                    {
                        if (BELDAVEL.BELDAVEL.Decrypt(drive.RootDirectory.ToString() + "temp.td") == CC_File_Hidden.Settings.GetValue("PASSWORD"))
                        {
                            devices_list.Items.Add(drive.RootDirectory.ToString());
                        }
                    }
                    catch (Exception)
                    {
                        // Not a trusted device of this account.
                    }
                }
            }
        }

        private void TrustedDevices_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                ListDevices();
            }
        }

        private void add_button_Click(object sender, EventArgs e)
        {
            new CreateTrustedDevice().ShowDialog();
            ListDevices();
        }

        private void remove_button_Click(object sender, EventArgs e)
        {
            if (devices_list.SelectedIndex < 0)
            {
                return;
            }

            try
            {
                System.IO.File.Delete(devices_list.SelectedItem.ToString() + "temp.td");
            }
            catch (Exception)
            {
                MessageBox.Show("Could not remove the Trusted Device. Please make sure that your drive is Writable", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            ListDevices();
        }

        private void help_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { Process.Start(Documentation.TRUSTED_DEVICES); }
            catch { MessageBox.Show("Documentation is missing from your computer, please try re-installing CC File Hidden in order to find documentation", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion
    }
}

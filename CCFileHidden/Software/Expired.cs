/*
 * Displays a fixed-size form saying the trial has ended, whose single link opens the learn-more
 * documentation.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CC_File_Hidden.Software
{
    /// <summary>
    /// Tells the user that the trial of CC File Hidden has ended.
    /// </summary>
    public partial class Expired : Form
    {
        #region Constructor
        public Expired()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private void help_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any exception from Process.Start, such as a missing documentation file, is caught
            // and shown as an error message, so a failed launch does not escape the click handler.
            try { Process.Start(Documentation.LEARN_MORE); }
            catch { MessageBox.Show("Documentation is missing from your computer, please try re-installing CC File Hidden in order to find documentation", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion
    }
}

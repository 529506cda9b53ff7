using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CC_File_Hidden
{
    /// <summary>
    /// Tells the user that this copy of CC File Hidden is not registered. It registers nothing.
    /// </summary>
    public partial class Registration : Form
    {
        #region Constructor
        public Registration()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private void help_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { Process.Start(Documentation.REGISTRATION); }
            catch { MessageBox.Show("Documentation is missing from your computer, please try re-installing CC File Hidden in order to find documentation", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion
    }
}

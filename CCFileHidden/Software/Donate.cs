using System.Diagnostics;
using System.Windows.Forms;

namespace CC_File_Hidden.Software
{
    /// <summary>
    /// Asks the user to support the developer, with a link to the donation page.
    /// </summary>
    public partial class Donate : Form
    {
        #region Constructor
        public Donate()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private void donate_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { Process.Start(donate_link.Text); }
            catch { MessageBox.Show("Could not find a web browser. If you want to donate, visit " + donate_link.Text, "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
        #endregion
    }
}

using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CC_File_Hidden.Software
{
    /// <summary>
    /// Lists the access reports that LogIn writes after failed password attempts.
    /// </summary>
    public partial class AccessReports : Form
    {
        #region Constructor
        public AccessReports()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Tells whether the report folder holds any report.
        /// </summary>
        public static bool IsReportsFound()
        {
            try
            {
                return Report.ReadAll().Length > 0;
            }
            catch (Report.ZeroReportsException)
            {
                return false;
            }
        }

        private void AccessReports_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                reports_list.Items.Clear();

                if (IsReportsFound())
                {
                    // Each report's file name is the DateTime ticks of the moment it was written.
                    foreach (long ticks in Report.ReadAll())
                    {
                        string text = System.IO.File.ReadAllText(Report.ReportPath + ticks + ".ccreport");
                        reports_list.Items.Add(new ListViewItem(new string[] { new DateTime(ticks).ToString(), text }));
                    }
                }
            }
        }

        private void help_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { Process.Start(Documentation.ACCESS_REPORTS); }
            catch { MessageBox.Show("Documentation is missing from your computer, please try re-installing CC File Hidden in order to find documentation", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion
    }
}

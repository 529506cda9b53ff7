using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CC_File_Hidden.Software
{
    /// <summary>
    /// Lets the user show only one type of file. Home reads return_value (the extensions) and
    /// what_to_call (the label text) after the dialog closes.
    /// </summary>
    public partial class Filter : Form
    {
        #region Properties
        /// <summary>
        /// "NULL" keeps Home's current filter; otherwise ';'-joined dotted extensions, "" for all.
        /// </summary>
        public string return_value = "NULL";
        /// <summary>
        /// The name Home shows for the filter; "" keeps the current one.
        /// </summary>
        public string what_to_call = "";

        /// <summary>
        /// The extensions of each entry of categories_list, in the same order, as Home.UpdateFiles
        /// sorts them into types.
        /// </summary>
        private static readonly string[] extensions = new string[]
        {
            "",
            ".png;.jpeg;.gif;.jpg;.bmp",
            ".mp4;.avi;.mpeg;.flv;.mkv;.3gp;.mov;.webm",
            ".mp3;.acc;.amr;.midi;.m4a",
            ".exe;.jar;.apk;.texe",
            ".txt",
            ".rtf",
            ".pdf",
            ".docx;.doc",
            ".pptx;.ppsx;.pptm",
            ".xlsx",
            ".accdb"
        };
        #endregion

        #region Constructor
        public Filter()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private void Filter_VisibleChanged(object sender, EventArgs e)
        {
            // Each opening starts with no choice, so closing the window changes nothing.
            if (Visible)
            {
                return_value = "NULL";
                what_to_call = "";
                categories_list.SelectedIndex = -1;
            }
        }

        private void categories_list_Click(object sender, EventArgs e)
        {
            if (categories_list.SelectedIndex >= 0)
            {
                return_value = extensions[categories_list.SelectedIndex];
                what_to_call = categories_list.SelectedItem.ToString();
                Close();
            }
        }

        private void help_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { Process.Start(Documentation.FILTERS); }
            catch { MessageBox.Show("Documentation is missing from your computer, please try re-installing CC File Hidden in order to find documentation", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion
    }
}

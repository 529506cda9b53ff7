/*
 * Each time the window is shown, counts the non-blank lines from Linking.GetLinks, sums the length
 * of the file named by each line's second ';'-separated field, and writes both totals into the
 * labels.
 */
using System;
using System.Windows.Forms;

namespace CC_File_Hidden.Software
{
    /// <summary>
    /// Shows how many files CC File Hidden holds and the space their stored copies take.
    /// </summary>
    public partial class StorageInformation : Form
    {
        #region Constructor
        public StorageInformation()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private void StorageInformation_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                int count = 0;
                long size = 0;

                foreach (string link in Linking.GetLinks().Split('\n'))
                {
                    if (link.Trim() != "")
                    {
                        count++;
                        // TrimEnd drops trailing whitespace, such as a '\r' left after splitting
                        // on '\n', before the path is read.
                        size += new System.IO.FileInfo(link.Split(';')[1].TrimEnd()).Length;
                    }
                }

                files_label.Text = "Hidden files: " + count.ToString();
                size_label.Text = "Total size: " + FileSizeParser.ParseLong(size);
            }
        }
        #endregion
    }
}

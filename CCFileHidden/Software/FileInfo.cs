using System;
using System.Windows.Forms;

namespace CC_File_Hidden.Software
{
    /// <summary>
    /// Shows the name, original location and size of each file Home hands over.
    /// </summary>
    public partial class FileInfo : Form
    {
        #region Properties
        /// <summary>
        /// Parallel ';'-joined lists, each with a trailing ';': the file names and their stored paths.
        /// </summary>
        public string filenames = "";
        public string paths = "";
        #endregion

        #region Constructor
        public FileInfo()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private void FileInfo_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                details_list.Items.Clear();
                string[] names = filenames.Split(';');
                string[] stored = paths.Split(';');

                for (int i = 0; i < stored.Length; i++)
                {
                    if (stored[i].Trim() != "")
                    {
                        // The original location is the first field of the record holding this stored path.
                        string original = FileManager.GetRealName(stored[i]);
                        long size = new System.IO.FileInfo(stored[i]).Length;
                        details_list.Items.Add(new ListViewItem(new string[] { names[i], original, FileSizeParser.ParseLong(size) }));
                    }
                }
            }
        }
        #endregion
    }
}

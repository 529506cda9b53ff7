using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using CC_File_Hidden.Software;

namespace CC_File_Hidden.ImportExport
{
    /// <summary>
    /// Exports every hidden file and the link list to one .zip file, and opens Import for such a file.
    /// </summary>
    public partial class ImportExport : Form
    {
        #region Constructor
        public ImportExport()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// The name a record's stored file has inside an export: the last segment of its stored path.
        /// </summary>
        /// <param name="record">A link record, "originalPath;storedPath".</param>
        /// <returns></returns>
        public static string StoredName(string record)
        {
            string[] tree = record.Split(';')[1].TrimEnd().Split('\\', '/');
            return tree[tree.Length - 1];
        }

        /// <summary>
        /// Writes each stored file under its stored name, and the link list as "Linking.beldavel".
        /// </summary>
        /// <param name="path">The .zip file to write; an existing one is replaced.</param>
        private void Export(string path)
        {
            using (ZipArchive zip = new ZipArchive(new FileStream(path, FileMode.Create), ZipArchiveMode.Create))
            {
                foreach (string record in Linking.GetLinks().Split('\n'))
                {
                    if (record.Trim() != "")
                    {
                        zip.CreateEntryFromFile(record.Split(';')[1].TrimEnd(), StoredName(record));
                    }
                }

                zip.CreateEntryFromFile(Linking.LinkManager, "Linking.beldavel");
            }
        }

        private void export_button_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Title = "Export Hidden Files...";
            save.Filter = "Zip Files|*.zip";

            if (save.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Export(save.FileName);
                    Notification n = new Notification("Export", "Hidden files exported");
                    n.Show();
                }
                catch (Exception)
                {
                    MessageBox.Show("Could not export the hidden files. Please try again later.", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void import_button_Click(object sender, EventArgs e)
        {
            new Import().ShowDialog();
        }

        private void help_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { Process.Start(Documentation.IMPORT_EXPORT); }
            catch { MessageBox.Show("Documentation is missing from your computer, please try re-installing CC File Hidden in order to find documentation", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion
    }
}

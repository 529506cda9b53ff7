using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using CC_File_Hidden.Software;

namespace CC_File_Hidden.ImportExport
{
    /// <summary>
    /// Adds the files of a .zip made by Export as new hidden files, each linked to its original path.
    /// </summary>
    public partial class Import : Form
    {
        #region Constructor
        public Import()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads an export. Every record is checked before anything is written, so a file that is not
        /// a zip, has no link list, or lacks a stored file that the list names changes nothing.
        /// </summary>
        /// <param name="path">The .zip file to read.</param>
        /// <returns>Whether the files were imported.</returns>
        private bool ImportFrom(string path)
        {
            ZipArchive zip = null;
            string[] records;

            try
            {
                zip = ZipFile.OpenRead(path);

                using (StreamReader reader = new StreamReader(zip.GetEntry("Linking.beldavel").Open()))
                {
                    records = reader.ReadToEnd().Split('\n').Where(record => record.Trim() != "").ToArray();
                }

                // A record without ';' throws in StoredName and ends in the message below too.
                if (!records.All(record => zip.GetEntry(ImportExport.StoredName(record)) != null))
                {
                    records = null;
                }
            }
            catch (Exception)
            {
                records = null;
            }

            using (zip)
            {
                if (records == null)
                {
                    MessageBox.Show("\"" + path + "\" is not a file exported by CC File Hidden. No file was imported.", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                foreach (string record in records)
                {
                    // Named the way FileManager.HideFile names a hidden file.
                    string stored = FileManager.HidingPath + DateTime.Now.Ticks.ToString() + FileManager.counter.ToString() + ".setting";
                    FileManager.counter++;
                    zip.GetEntry(ImportExport.StoredName(record)).ExtractToFile(stored);
                    Linking.LinkFile(record.Split(';')[0], stored);
                }
            }

            return true;
        }

        private void import_button_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Title = "Select a File to Import...";
            open.Filter = "Zip Files|*.zip";

            if (open.ShowDialog() == DialogResult.OK && ImportFrom(open.FileName))
            {
                Notification n = new Notification("Import", "Hidden files imported");
                n.Show();
                Close();
            }
        }

        private void help_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try { Process.Start(Documentation.IMPORT_EXPORT); }
            catch { MessageBox.Show("Documentation is missing from your computer, please try re-installing CC File Hidden in order to find documentation", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        #endregion
    }
}

using System;
using System.Windows.Forms;

namespace CC_File_Hidden.Software
{
    /// <summary>
    /// Deletes every hidden file and empties the link list.
    /// </summary>
    public partial class EmergencyControl : Form
    {
        #region Constructor
        public EmergencyControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private void delete_all_button_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to delete every file hidden in CC File Hidden? This task cannot be undone.",
                "CC File Hidden", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            // Each record is "originalPath;storedPath". A stored file that cannot be deleted is
            // skipped, and its record goes with the others.
            foreach (string line in System.IO.File.ReadAllLines(Linking.LinkManager))
            {
                if (line.Trim() != "")
                {
                    try
                    {
                        System.IO.File.Delete(line.Split(';')[1]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            try
            {
                System.IO.File.WriteAllText(Linking.LinkManager, "");
            }
            catch (Exception)
            {
            }

            Close();
        }
        #endregion
    }
}

using System.Windows.Forms;

namespace CC_File_Hidden.Software
{
    /// <summary>
    /// Shows the product, its version and its developer.
    /// </summary>
    public partial class About : Form
    {
        #region Constructor
        public About()
        {
            InitializeComponent();

            version_label.Text = "Version " + BELDAVEL.BELDAVEL.GetVersion();
            developer_label.Text = "Developed by " + BELDAVEL.BELDAVEL.GetDeveloperName(BELDAVEL.BELDAVEL.NameType.FullName);
        }
        #endregion
    }
}

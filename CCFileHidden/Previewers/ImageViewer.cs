using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CC_File_Hidden.Previewers
{
    /// <summary>
    /// Shows a hidden picture from its stored file, zoomed to the window.
    /// </summary>
    public partial class ImageViewer : Form
    {
        #region Constructor
        public ImageViewer(string path)
        {
            InitializeComponent();

            // Read through a stream: the image is then independent of how the path is written.
            pictureBox1.Image = Image.FromStream(new MemoryStream(System.IO.File.ReadAllBytes(path)));
        }
        #endregion
    }
}

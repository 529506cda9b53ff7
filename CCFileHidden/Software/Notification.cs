using System;
using System.Drawing;
using System.Windows.Forms;

namespace CC_File_Hidden.Software
{
    /// <summary>
    /// A small window at the bottom right of the screen that closes itself after a few seconds.
    /// </summary>
    public partial class Notification : Form
    {
        #region Constructor
        public Notification(string title, string text)
        {
            InitializeComponent();

            title_label.Text = title;
            text_label.Text = text;
        }
        #endregion

        #region Methods
        private void Notification_Load(object sender, EventArgs e)
        {
            // Each open notification takes one slot, so this one stands above those already shown.
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 10, area.Bottom - (Height + 10) * (Properties.Settings.Default.NUMBER_OF_NOTIFICATION + 1));
            Properties.Settings.Default.NUMBER_OF_NOTIFICATION++;
        }

        private void close_timer_Tick(object sender, EventArgs e)
        {
            close_timer.Enabled = false;
            Close();
        }

        private void Notification_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.NUMBER_OF_NOTIFICATION--;
        }
        #endregion
    }
}

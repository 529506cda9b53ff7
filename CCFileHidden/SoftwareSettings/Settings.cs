using System;
using System.Windows.Forms;

namespace CC_File_Hidden.SoftwareSettings
{
    /// <summary>
    /// Edits the user's view options and the icon size. Home reads them back on its timer, in
    /// Home_Load and after this dialog closes.
    /// </summary>
    public partial class Settings : Form
    {
        #region Constructor
        public Settings()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private void Settings_VisibleChanged(object sender, EventArgs e)
        {
            // Filled from the saved values each time the window opens, so closing without saving
            // leaves nothing behind.
            if (Visible)
            {
                CC_File_Hidden.Properties.Settings options = CC_File_Hidden.Properties.Settings.Default;

                side_panel_check.Checked = options.SHOW_SIDE_PANEL;
                selection_status_check.Checked = options.SHOW_SELECTION_STATUS;
                selection_size_check.Checked = options.SHOW_SELECTION_SIZE;
                processing_icon_check.Checked = options.SHOW_PROCESSING_ICON;
                nothing_to_show_check.Checked = options.NOTHING_TO_SHOW_MESSAGE;
                context_menu_check.Checked = options.SELECTION_CONTEXT_MENU;
                thumbnails_check.Checked = options.ENABLE_THUMBNAILS;
                shortcuts_check.Checked = options.ENABLE_SHORTCUTS;
                screen_timeout_check.Checked = options.SCREEN_TIMEOUT_ENABLED;
                timeout_minutes.Value = options.SCREEN_TIMEOUT_MINUTES;
                // 0 opens on a single click and 1 on a double click, the items' order.
                click_combo.SelectedIndex = options.SINGLE_DOUBLE_CLICK_TO_OPEN == 0 ? 0 : 1;
                icon_size_combo.SelectedIndex = CC_File_Hidden.Settings.GetValue("ICON_SIZE") == "8" ? 1 : 0;
            }
        }

        private void save_button_Click(object sender, EventArgs e)
        {
            CC_File_Hidden.Properties.Settings options = CC_File_Hidden.Properties.Settings.Default;

            options.SHOW_SIDE_PANEL = side_panel_check.Checked;
            options.SHOW_SELECTION_STATUS = selection_status_check.Checked;
            options.SHOW_SELECTION_SIZE = selection_size_check.Checked;
            options.SHOW_PROCESSING_ICON = processing_icon_check.Checked;
            options.NOTHING_TO_SHOW_MESSAGE = nothing_to_show_check.Checked;
            options.SELECTION_CONTEXT_MENU = context_menu_check.Checked;
            options.ENABLE_THUMBNAILS = thumbnails_check.Checked;
            options.ENABLE_SHORTCUTS = shortcuts_check.Checked;
            options.SCREEN_TIMEOUT_ENABLED = screen_timeout_check.Checked;
            options.SCREEN_TIMEOUT_MINUTES = (int)timeout_minutes.Value;
            options.SINGLE_DOUBLE_CLICK_TO_OPEN = click_combo.SelectedIndex;
            options.Save();

            // "5" is the large icons' column divider and "8" the small ones'.
            CC_File_Hidden.Settings.SetValue("ICON_SIZE", icon_size_combo.SelectedIndex == 1 ? "8" : "5");

            Close();
        }
        #endregion
    }
}

/*
 * Main window that shows hidden files as tiles and runs hide, unhide, delete, search, filter and
 * view actions on them. UpdateFiles rebuilds the tile panel from the link list that Linking
 * returns, where each line pairs an original path with a stored path; it applies the extension
 * filter and the search keyword. A 1 ms StatusUpdater timer polls settings, repaints night-mode
 * colours and recounts selected tiles by reading their Selected and Path properties through
 * reflection. Hide, unhide and delete run on BackgroundWorkers that set processing; their
 * completion handlers clear it and call UpdateFiles. A global hot key and ScreenTimeout hide the
 * window, and the hidden flag tells WndProc to show it again and reopen the dialogs whose visible
 * flags are still set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using NReco.VideoConverter;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using CC_File_Hidden.ImportExport;
using TagLib;
using CC_File_Hidden.Software;

namespace CC_File_Hidden.Software
{
    public partial class Home : Form
    {
        #region Properties

        /// <summary>
        /// Semicolon-separated list of extensions with leading dots, e.g. ".png;.jpg"; empty shows
        /// every type. UpdateFiles compares each entry with "." plus the lowercased last part of
        /// the name, so entries must be lowercase to match.
        /// </summary>
        public string FILTER = "";

        // DLL Importation
        [DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id,
            int fsModifiers, int vk);
        [DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        // Declarations
        private bool hidden = false;
        /// <summary>
        /// Count of selected tiles, recomputed on every StatusUpdater tick. The delete completion
        /// handler reports it, so it holds the count from the last tick, not a count taken at
        /// delete time.
        /// </summary>
        private int selection;
        /// <summary>
        /// Number of tiles in the panel, recounted each tick; zero shows the nothing-to-show image
        /// and text when that setting is on.
        /// </summary>
        private int file_count;
        /// <summary>
        /// Id passed to RegisterHotKey in Home_Load; WndProc compares the message's WParam with it,
        /// so both places must use this same value.
        /// </summary>
        private const int MYACTION_HOTKEY_ID = 1;
        /// <summary>
        /// Mouse position recorded at the last ScreenTimeout tick where it moved; an unchanged
        /// position makes the countdown run.
        /// </summary>
        private Point previous;
        /// <summary>
        /// Countdown start for the screen timeout, set in Home_Load as minutes × 60 × 1000, e.g. 2
        /// minutes → 120000.
        /// </summary>
        public int time_counter = 0;
        /// <summary>
        /// Current countdown. It is reset to time_counter when the mouse moves or the window hides,
        /// and reduced by 15 on each idle tick.
        /// </summary>
        private int timer;
        /// <summary>
        /// Image shown on the night-mode button while night mode is on. The folder is found by
        /// cutting the executable's own lowercased file name from its lowercased path, then adding
        /// Resources.
        /// </summary>
        private string night_mode_off = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\night mode off.png";
        /// <summary>
        /// Image shown while night mode is off; StatusUpdater loads one of these two files from
        /// disk on every tick.
        /// </summary>
        private string night_mode_on = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\night mode on.png";
        /// <summary>
        /// Access reports window; menuItem14_Click replaces it with a new one once it has been
        /// disposed.
        /// </summary>
        private AccessReports ar = new AccessReports();
        /// <summary>
        /// Folder whose files Bw_DoWork3 deletes in full when the form closes.
        /// </summary>
        public string PreviewPath = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Selrator\CC File Hidden\Preview\";
        /// <summary>
        /// Folder in which Bw_DoWork3 deletes only the files whose names end in "settingthumb" when
        /// the form closes.
        /// </summary>
        public string ThumbPath = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Selrator\Data\";
        /// <summary>
        /// Tiles per row used to size tiles: 5 for large icons, 8 for small, stored as ICON_SIZE.
        /// Windows 1000 or more wide use one more per row (see the end of UpdateFiles).
        /// </summary>
        public int size_divider = 5;

        // Threads
        public bool processing = false;

        // GUIs
        private Filter f = new Filter();
        /// <summary>
        /// The dialog fields here live as long as the form, so each reopening reuses the same
        /// object and whatever its fields hold. WndProc and StatusUpdater reopen them through the
        /// matching visible flags.
        /// </summary>
        private FileInfo fi = new FileInfo();
        private StorageInformation store = new StorageInformation();
        private CC_File_Hidden.SoftwareSettings.Settings mysettings = new CC_File_Hidden.SoftwareSettings.Settings();
        private CC_File_Hidden.SoftwareSettings.ChangePassword cp = new CC_File_Hidden.SoftwareSettings.ChangePassword();
        private RecoveryOptionsSettings recover = new RecoveryOptionsSettings();
        /// <summary>
        /// Shared import/export dialog, reopened by the hot key when import_export_visible is set;
        /// menuItem40_Click creates its own separate instance.
        /// </summary>
        private CC_File_Hidden.ImportExport.ImportExport ie = new CC_File_Hidden.ImportExport.ImportExport();

        /// <summary>
        /// Set around ar.Show in menuItem14_Click; Show returns at once, so the flag is true only
        /// during that call.
        /// </summary>
        public bool accessreports_visible;
        /// <summary>
        /// Text that tile names must contain, compared case-insensitively. Enter or the search
        /// button sets it, and Escape or the clear button empties it; typing alone leaves it
        /// unchanged.
        /// </summary>
        public string searchKeyword = "";
        /// <summary>
        /// When true, closing skips the cache-cleaning worker and lets the form close;
        /// Bw_RunWorkerCompleted3 sets it just before ending the thread.
        /// </summary>
        public bool force = false;
        /// <summary>
        /// Shortcut map files that menuItem49_Click tries in order: this XPS first, then the PDF,
        /// then the JPEG.
        /// </summary>
        public string ShortcutMapPath = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Shortcuts\Shortcut Map.xps";
        public string ShortcutMapPath2 = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Shortcuts\Shortcut Map.pdf";
        public string ShortcutMapPath3 = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Shortcuts\Shortcut Map.jpeg";
        /// <summary>
        /// This flag and the ones below are true only while their dialog is open through
        /// ShowDialog. The hot key and ShowRequest paths reopen each dialog whose flag is still
        /// true.
        /// </summary>
        private bool filtervisible;
        /// <summary>
        /// Toggled by each select-all action (the Ctrl+A menu item or a left click on the status
        /// label). Rebuilding the tiles does not reset it, so the next toggle can clear the
        /// selection instead of selecting.
        /// </summary>
        private bool selectedall;
        public bool details_visible = false;
        public bool store_visible;
        private bool change_password_visible;
        private bool recover_visible;
        private bool import_export_visible;
        private bool about_visible;
        private About about = new About();
        /// <summary>
        /// Opens License.txt in Notepad in a normal window. The name is relative, so the file is
        /// looked up in the process's current directory, as the check in menuItem17_Click does.
        /// </summary>
        private System.Diagnostics.ProcessStartInfo startinfo = new System.Diagnostics.ProcessStartInfo
        {
            WindowStyle = ProcessWindowStyle.Normal,
            FileName = "notepad",
            Arguments = "License.txt"
        };
        /// <summary>
        /// Emergency control dialog; menuItem20_Click rebuilds the tile list after it closes.
        /// </summary>
        private EmergencyControl emergencycontrol = new EmergencyControl();
        /// <summary>
        /// Trusted devices dialog, opened by both Trusted Devices menu items through
        /// menuItem53_Click.
        /// </summary>
        private CC_File_Hidden.SoftwareSettings.TrustedDevices td = new CC_File_Hidden.SoftwareSettings.TrustedDevices();

        #endregion

        #region Accessories

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Delete, Ctrl+C and Ctrl+A edit the search text while it has the focus, instead of
            // running the menu items that have them as shortcuts.
            if (textBox1.Focused && (keyData == Keys.Delete || keyData == (Keys.Control | Keys.C) || keyData == (Keys.Control | Keys.A)))
            {
                // Returning false without calling the base skips the menu shortcut lookup, so the
                // key goes on to the text box.
                return false;
            }
            // Every other key takes the normal path, which fires menu shortcuts such as Ctrl+H and
            // Del.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Handles the Message received from hooking.
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The hot-key message (WM_HOTKEY) carries in WParam the id given to RegisterHotKey;
            // all other messages go to the base handler unchanged.
            if (m.Msg == 0x0312)
            {
                // Only the id registered in Home_Load toggles visibility.
                if (m.WParam.ToInt32() == MYACTION_HOTKEY_ID)
                {
                    // Visible flags left set when the window was hidden mark dialogs that were
                    // open. Each is reopened with ShowDialog, which returns only after the user
                    // closes it, so they come back one after another before the main window is
                    // shown.
                    if (hidden)
                    {
                        if (store_visible)
                        {
                            store.ShowDialog();
                        }

                        if (change_password_visible)
                        {
                            cp.ShowDialog();
                        }

                        if (import_export_visible)
                        {
                            ie.ShowDialog();
                        }

                        if (recover_visible)
                        {
                            recover.ShowDialog();
                        }

                        if (details_visible)
                        {
                            fi.ShowDialog();
                        }

                        if (filtervisible)
                        {
                            f.ShowDialog();
                        }

                        if (about_visible)
                        {
                            about.ShowDialog();
                        }

                        // Cleared so that the next press of the hot key hides the window again.
                        hidden = false;
                        this.Show();
                    }
                    else
                    {
                        // Hides the main window and each dialog field listed, but leaves the
                        // visible flags as they were, so the next press can reopen those dialogs.
                        hidden = true;
                        this.Hide();
                        cp.Hide();
                        ie.Hide();
                        recover.Hide();
                        store.Hide();
                        f.Hide();
                        fi.Hide();
                        about.Hide();
                        td.Hide();
                        mysettings.Hide();
                        emergencycontrol.Hide();
                    }
                }
            }

            // Every message, the hot key included, still reaches the default window procedure.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Updates files onto the window.
        /// </summary>
        public void UpdateFiles()
        {
            // Clear Flow Layout of existing files
            this.flowLayoutPanel1.Controls.Clear();

            // Clear List of Auto Completes
            this.textBox1.AutoCompleteCustomSource.Clear();

            //Get Links
            string[] links = Linking.GetLinks().Split('\n');

            // Rebuilds the panel from scratch: it clears the tiles and the auto-complete names,
            // then turns each non-blank link line "originalPath;storedPath" into a File tile named
            // after the last part of the original path. A tile is added only when its extension
            // passes FILTER and its name holds searchKeyword; every tile is then made square from
            // the panel width. Old tiles are replaced, so any selection is lost.
            foreach (string link in links)
            {
                if (link.Trim() != "")
                {
                    // Get File Path after splitting by ";"
                    string filepath = link.Split(';')[0];
                    // A line without ';' has no second part and throws here, which ends the
                    // rebuild with the panel only partly filled.
                    string storedPath = link.Split(';')[1];

                    // Getting split file path using '\\' or '/'
                    string[] tree = filepath.Split('\\', '/');

                    // The path is split on both separators, so a path that uses '/' also yields
                    // its bare name, e.g. "C:\docs/a.txt" → "a.txt".
                    string newFileName = tree[tree.Length - 1];

                    // Construct a new File Object and initialize with settings
                    File file = new File();

                    // Set File Name
                    file.FileName = newFileName;

                    // Add item to auto complete
                    this.textBox1.AutoCompleteCustomSource.Add(newFileName);

                    // The extension is the last dot-separated part, lowercased: "Photo.JPG" →
                    // "jpg". A name with no dot gives the whole name, which becomes Other unless
                    // it happens to equal a listed extension.
                    string[] nameParts = newFileName.ToLower().Split('.');
                    string extension = nameParts[newFileName.Split('.').Length - 1];

                    // Set File Path
                    file.Path = storedPath;

                    //now set filetype
                    switch ("." + extension)
                    {
                        // The type chosen here is stored on the tile. Any extension not listed
                        // below becomes Other.
                        case ".png":
                            file.Type = FileType.FileTypes.Picture;
                            break;
                        case ".jpeg":
                            file.Type = FileType.FileTypes.Picture;
                            break;
                        case ".gif":
                            file.Type = FileType.FileTypes.Picture;
                            break;
                        case ".jpg":
                            file.Type = FileType.FileTypes.Picture;
                            break;
                        case ".bmp":
                            file.Type = FileType.FileTypes.Picture;
                            break;
                        case ".mp4":
                            file.Type = FileType.FileTypes.Video;
                            break;
                        case ".avi":
                            file.Type = FileType.FileTypes.Video;
                            break;
                        case ".mpeg":
                            file.Type = FileType.FileTypes.Video;
                            break;
                        case ".flv":
                            file.Type = FileType.FileTypes.Video;
                            break;
                        case ".mkv":
                            file.Type = FileType.FileTypes.Video;
                            break;
                        case ".3gp":
                            file.Type = FileType.FileTypes.Video;
                            break;
                        case ".mov":
                            file.Type = FileType.FileTypes.Video;
                            break;
                        case ".webm":
                            file.Type = FileType.FileTypes.Video;
                            break;
                        case ".mp3":
                            file.Type = FileType.FileTypes.Audio;
                            break;
                        case ".acc":
                            file.Type = FileType.FileTypes.Audio;
                            break;
                        case ".amr":
                            file.Type = FileType.FileTypes.Audio;
                            break;
                        case ".midi":
                            file.Type = FileType.FileTypes.Audio;
                            break;
                        case ".m4a":
                            file.Type = FileType.FileTypes.Audio;
                            break;
                        case ".exe":
                            file.Type = FileType.FileTypes.Executable;
                            break;
                        case ".jar":
                            file.Type = FileType.FileTypes.Executable;
                            break;
                        case ".apk":
                            file.Type = FileType.FileTypes.Executable;
                            break;
                        case ".texe":
                            file.Type = FileType.FileTypes.Executable;
                            break;
                        case ".txt":
                            file.Type = FileType.FileTypes.PlainTextDocument;
                            break;
                        case ".rtf":
                            file.Type = FileType.FileTypes.RichTextDocument;
                            break;
                        case ".pdf":
                            file.Type = FileType.FileTypes.PrintableDocumentFormat;
                            break;
                        case ".docx":
                            file.Type = FileType.FileTypes.MicrosoftOfficeWord;
                            break;
                        case ".doc":
                            file.Type = FileType.FileTypes.MicrosoftOfficeWord;
                            break;
                        case ".pptx":
                            file.Type = FileType.FileTypes.MicrosoftOfficePowerpoint;
                            break;
                        case ".ppsx":
                            file.Type = FileType.FileTypes.MicrosoftOfficePowerpoint;
                            break;
                        case ".pptm":
                            file.Type = FileType.FileTypes.MicrosoftOfficePowerpoint;
                            break;
                        case ".xlsx":
                            file.Type = FileType.FileTypes.MicrosoftOfficeExcel;
                            break;
                        case ".accdb":
                            file.Type = FileType.FileTypes.MicrosoftOfficeAccess;
                            break;
                        default:
                            file.Type = FileType.FileTypes.Other;
                            break;
                    }

                    // A tile shows when FILTER is empty or one of its ';' entries equals "." plus
                    // the extension. For example, FILTER ".mp3;.m4a" keeps "song.MP3" and drops
                    // "a.txt".
                    bool show = false;

                    if (FILTER != "")
                    {
                        foreach (string filter in FILTER.Split(';'))
                        {
                            if (filter == "." + extension)
                            {
                                show = true;
                            }
                        }
                    }
                    else
                    {
                        show = true;
                    }

                    // A non-empty search hides, among the files that the filter shows, those whose
                    // name does not hold it (case-insensitive).
                    if (show && searchKeyword != "")
                    {
                        if (newFileName.ToLower().Contains(searchKeyword.ToLower()))
                        {
                            show = true;
                        }
                        else
                        {
                            show = false;
                        }
                    }

                    // Tiles that fail the filter or the search never enter the panel, so
                    // StatusUpdater's counts and select-all cover only the shown tiles.
                    if (show)
                    {
                        this.flowLayoutPanel1.Controls.Add(file);
                    }
                }
            }

            // Tile side = (panel width − 10) / tiles per row, where the 10 covers the panel's
            // padding of 5 on each side. A panel 760 wide in a window under 1000 wide with large
            // icons gives (760 − 10) / 5 = 150.
            if (this.Width < 1000)
            {
                int newsize = (flowLayoutPanel1.Width - 10) / size_divider;

                foreach (var item in flowLayoutPanel1.Controls)
                {
                    item.GetType().GetProperty("Size").SetValue(item, new Size(newsize, newsize));
                }
            }
            else
            {
                // Windows 1000 or more wide fit one extra tile per row: a panel 1200 wide with
                // small icons gives (1200 − 10) / 9 = 132.
                int newsize = (flowLayoutPanel1.Width - 10) / (size_divider + 1);

                foreach (var item in flowLayoutPanel1.Controls)
                {
                    item.GetType().GetProperty("Size").SetValue(item, new Size(newsize, newsize));
                }
            }
        }

        #endregion

        #region Visuals

        /// <summary>
        /// Creates the main form.
        /// </summary>
        /// <param name="trusteddevice">If this computer is trusted</param>
        public Home(bool trusteddevice = false)
        {
            // The controls exist only after InitializeComponent, so the notification comes after
            // it.
            InitializeComponent();

            // The caller passes true when this machine is a trusted device, and a notification
            // then reports the login.
            if (trusteddevice)
            {
                Notification n = new Notification("Login Successful", "Trusted Device Found");
                n.Show();
            }
        }

        /// <summary>
        /// Loads up resources for the GUI, if any. E.g. Icons
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Home_Load(object sender, EventArgs e)
        {
            //Register the hotkey at application load 
            RegisterHotKey(this.Handle, MYACTION_HOTKEY_ID, 0x0001, (int)Keys.Down);
            // The hot key registered just above uses MYACTION_HOTKEY_ID with the Down key. The
            // timeout minutes become the countdown start, e.g. 3 minutes → 3 × 60 × 1000 = 180000.
            time_counter = (CC_File_Hidden.Properties.Settings.Default.SCREEN_TIMEOUT_MINUTES * 60) * 1000;
            timer = time_counter;

            // With shortcuts disabled, each menu item listed below loses its key combination, so
            // those keys no longer trigger it.
            if (CC_File_Hidden.Properties.Settings.Default.ENABLE_SHORTCUTS == false)
            {
                menuItem1.Shortcut = Shortcut.None;
                menuItem2.Shortcut = Shortcut.None;
                menuItem3.Shortcut = Shortcut.None;
                menuItem4.Shortcut = Shortcut.None;
                menuItem5.Shortcut = Shortcut.None;
                menuItem6.Shortcut = Shortcut.None;
                menuItem7.Shortcut = Shortcut.None;
                menuItem8.Shortcut = Shortcut.None;
                menuItem9.Shortcut = Shortcut.None;
                menuItem10.Shortcut = Shortcut.None;
                menuItem11.Shortcut = Shortcut.None;
                menuItem12.Shortcut = Shortcut.None;
                menuItem13.Shortcut = Shortcut.None;
                menuItem14.Shortcut = Shortcut.None;
                menuItem15.Shortcut = Shortcut.None;
                menuItem16.Shortcut = Shortcut.None;
                menuItem17.Shortcut = Shortcut.None;
                menuItem18.Shortcut = Shortcut.None;
                menuItem19.Shortcut = Shortcut.None;
                menuItem20.Shortcut = Shortcut.None;
                menuItem21.Shortcut = Shortcut.None;
                menuItem22.Shortcut = Shortcut.None;
                menuItem23.Shortcut = Shortcut.None;
                menuItem24.Shortcut = Shortcut.None;
                menuItem25.Shortcut = Shortcut.None;
                menuItem26.Shortcut = Shortcut.None;
                menuItem27.Shortcut = Shortcut.None;
                menuItem28.Shortcut = Shortcut.None;
                menuItem29.Shortcut = Shortcut.None;
                menuItem30.Shortcut = Shortcut.None;
                menuItem31.Shortcut = Shortcut.None;
                menuItem32.Shortcut = Shortcut.None;
                menuItem34.Shortcut = Shortcut.None;
                menuItem35.Shortcut = Shortcut.None;
                menuItem36.Shortcut = Shortcut.None;
                menuItem37.Shortcut = Shortcut.None;
                menuItem38.Shortcut = Shortcut.None;
                menuItem39.Shortcut = Shortcut.None;
                menuItem40.Shortcut = Shortcut.None;
                menuItem41.Shortcut = Shortcut.None;
                menuItem42.Shortcut = Shortcut.None;
                menuItem45.Shortcut = Shortcut.None;
                menuItem46.Shortcut = Shortcut.None;
                menuItem47.Shortcut = Shortcut.None;
                menuItem48.Shortcut = Shortcut.None;
                menuItem49.Shortcut = Shortcut.None;
                menuItem50.Shortcut = Shortcut.None;
                menuItem51.Shortcut = Shortcut.None;
            }

            // Records that the first run is over once the main window has loaded.
            Settings.SetValue("FIRST_TIME", "FALSE");

            // A missing or unreadable NIGHT_MODE drops to the catch, which stores FALSE and shows
            // the day-mode button image.
            try
            {
                if (Settings.GetValue("NIGHT_MODE") == "TRUE")
                {
                    night_mode_on_off.Checked = true;
                    // While night mode is on, the button shows the image for turning it off, and
                    // the other way round.
                    night_mode.BackgroundImage = Image.FromFile(night_mode_off);
                }
                else
                {
                    night_mode_on_off.Checked = false;
                    night_mode.BackgroundImage = Image.FromFile(night_mode_on);
                }
            }
            catch (Exception)
            {
                // A failing SetValue is ignored, so the button image is still set.
                try
                {
                    Settings.SetValue("NIGHT_MODE", "FALSE");
                }
                catch (Exception)
                {

                }

                night_mode.BackgroundImage = Image.FromFile(night_mode_on);
            }

            try
            {
                // ICON_SIZE "5" means large icons. Any other number is treated as small and
                // highlights the small button, while size_divider keeps the number that was read.
                // A missing setting falls back to 5 and changes no toggle.
                size_divider = Int32.Parse(Settings.GetValue("ICON_SIZE"));

                if (size_divider == 5)
                {
                    large_icons_toggle.Checked = true;
                    large_icons_button.BackColor = Color.DeepSkyBlue;
                    small_icons_toggle.Checked = false;
                }
                else
                {
                    small_icons_toggle.Checked = true;
                    small_icons_button.BackColor = Color.DeepSkyBlue;
                    large_icons_toggle.Checked = false;
                }
            }
            catch (Settings.SettingNotFoundException)
            {
                size_divider = 5;
            }

            // First fill of the panel; it comes after size_divider is known, so the tiles get the
            // right size.
            UpdateFiles();

            // The question is asked only while SAW_SETTINGS is false. Yes sets it, and
            // Home_FormClosing saves the settings, so answering No leaves it false and the
            // question comes again on the next load.
            if (AccessReports.IsReportsFound())
            {
                if (!CC_File_Hidden.Properties.Settings.Default.SAW_SETTINGS)
                {
                    if (MessageBox.Show("Access Threats found in CC File Hidden. Do you want to see the Access Reports?"
                    , "CC File Hidden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        CC_File_Hidden.Properties.Settings.Default.SAW_SETTINGS = true;
                        AccessReports view = new AccessReports();
                        view.ShowDialog();
                    }
                }
            }

            // A missing IMAGE_VIEWER_ENABLED is stored as TRUE, which matches the checked state
            // set in the designer.
            try
            {
                if (Settings.GetValue("IMAGE_VIEWER_ENABLED") == "TRUE")
                {
                    this.menuItem30.Checked = true;
                }
                else
                {
                    this.menuItem30.Checked = false;
                }
            }
            catch (Exception)
            {
                try
                {
                    Settings.SetValue("IMAGE_VIEWER_ENABLED", "TRUE");
                    this.menuItem30.Checked = true;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Does most of the heavy duty work, like updating the status bars and visuals.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StatusUpdater_Tick(object sender, EventArgs e)
        {
            // The timer's interval is 1 ms, so everything here repeats constantly. Settings
            // changed elsewhere, such as in the settings dialog, take effect on the next tick.
            this.selection_size.Visible = CC_File_Hidden.Properties.Settings.Default.SHOW_SELECTION_SIZE;
            this.status_showcase.Visible = CC_File_Hidden.Properties.Settings.Default.SHOW_SELECTION_STATUS;

            if (CC_File_Hidden.Properties.Settings.Default.SHOW_SIDE_PANEL)
            {
                this.panel1.Visible = true;
            }
            else
            {
                this.panel1.Visible = false;
            }

            // ShowRequest is a saved setting. When it is true, the window and any dialogs still
            // flagged open are brought back as in WndProc, and the flag is cleared and saved so
            // each request acts once.
            if (CC_File_Hidden.Properties.Settings.Default.ShowRequest)
            {
                if (this.store_visible)
                {
                    this.store.ShowDialog();
                }

                if (this.change_password_visible)
                {
                    this.cp.ShowDialog();
                }

                if (this.import_export_visible)
                {
                    this.ie.ShowDialog();
                }

                if (this.recover_visible)
                {
                    this.recover.ShowDialog();
                }

                if (this.details_visible)
                {
                    this.fi.ShowDialog();
                }

                if (this.filtervisible)
                {
                    this.f.ShowDialog();
                }

                if (this.about_visible)
                {
                    this.about.ShowDialog();
                }

                hidden = false;

                this.Show();
                this.Focus();

                CC_File_Hidden.Properties.Settings.Default.ShowRequest = false;
                CC_File_Hidden.Properties.Settings.Default.Save();
            }

            #region Night Mode

            // The image of the last tick is disposed once replaced, so no tick keeps one.
            Image old_night_mode_image = this.night_mode.BackgroundImage;
            try
            {
                // Night mode paints each control directly on the form black with white text
                // through reflection, then adjusts a few containers. Any failure for a control is
                // swallowed by the empty catch. Day mode paints nothing here, so the light colours
                // are put back by the night-mode click handlers.
                if (Settings.GetValue("NIGHT_MODE") == "TRUE")
                {
                    foreach (Control c in this.Controls)
                    {
                        try
                        {
                            c.GetType().GetProperty("BackColor").SetValue(c, Color.Black);
                            c.GetType().GetProperty("ForeColor").SetValue(c, Color.White);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    this.panel3.BackColor = Color.Black;
                    this.navigation_panel.BackColor = Color.Black;
                    this.button2.BackColor = Color.Black;
                    this.textBox1.BackColor = Color.Black;
                    this.textBox1.ForeColor = Color.White;
                    this.panel1.BackColor = Color.Gray;

                    // The button image is read from disk again on each tick.
                    this.night_mode.BackgroundImage = Image.FromFile(night_mode_off);
                }
                else
                {
                    this.night_mode.BackgroundImage = Image.FromFile(night_mode_on);
                }
            }
            catch (Exception)
            {
                // If NIGHT_MODE is missing, the button falls back to the day-mode image.
                this.night_mode.BackgroundImage = Image.FromFile(night_mode_on);
            }
            if (old_night_mode_image != null)
            {
                old_night_mode_image.Dispose();
            }

            #endregion

            #region Processing

            // The worker methods set processing. The indicator appears only if
            // SHOW_PROCESSING_ICON is on, but it is hidden whenever no work is running.
            if (this.processing)
            {
                if (CC_File_Hidden.Properties.Settings.Default.SHOW_PROCESSING_ICON)
                {
                    this.processing_text.Visible = true;
                    this.progress_bar.Visible = true;
                }
            }
            else
            {
                this.processing_text.Visible = false;
                this.progress_bar.Visible = false;
            }

            #endregion

            #region Positioning

            // Keeps the filter arrow 5 px right of label8, whose text the filter dialog can
            // change. With the label at X 44 and 47 wide, the arrow goes to X 96.
            pictureBox1.Location = new Point(label8.Location.X + label8.Size.Width + 5, pictureBox1.Location.Y);

            #endregion

            #region Primary Status

            // Both counts restart at zero on each tick and are rebuilt by reading every tile's
            // Selected property through reflection.
            this.selection = 0;
            file_count = 0;

            foreach (Control c in flowLayoutPanel1.Controls)
            {
                if ((bool)c.GetType().GetProperty("Selected").GetValue(c))
                {
                    this.selection++;
                }

                file_count++;
            }

            // The empty-list message appears only when NOTHING_TO_SHOW_MESSAGE is on, and it is
            // hidden as soon as any tile exists.
            if (file_count == 0)
            {
                if (CC_File_Hidden.Properties.Settings.Default.NOTHING_TO_SHOW_MESSAGE)
                {
                    this.nothing_to_show_image.Visible = true;
                    this.nothing_to_show_text.Visible = true;
                }
            }
            else
            {
                this.nothing_to_show_image.Visible = false;
                this.nothing_to_show_text.Visible = false;
            }

            // With one tile selected, its stored path is looked up in the link list and the
            // matching original path is shown. Trailing whitespace is trimmed on both sides before
            // comparing, and no match leaves the previous text in place.
            if (selection == 1)
            {
                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    if ((bool)c.GetType().GetProperty("Selected").GetValue(c))
                    {
                        string path = c.GetType().GetProperty("Path").GetValue(c).ToString();

                        //get filename
                        string[] allLinks = Linking.GetLinks().Split('\n');

                        foreach (string link in allLinks)
                        {
                            if (link.Trim() != "")
                            {
                                string thisFile = link.Split(';')[0];
                                string thisPath = link.Split(';')[1].TrimEnd();

                                if (thisPath == path.TrimEnd())
                                {
                                    filename_showcase.Text = thisFile;
                                }
                            }
                        }
                    }
                }
            }
            else if (selection > 1)
            {
                // Several selected tiles show a fixed text instead of a path.
                filename_showcase.Text = "Multiple Selection.";
            }
            else if (selection == 0)
            {
                filename_showcase.Text = "";
            }

            try
            {
                // The size is summed only when something is selected and no worker is running,
                // since while a worker runs the stored files can be moved or deleted. Any failure,
                // such as a stored file that no longer exists, drops to the empty catch and leaves
                // both labels as they were.
                if (selection != 0 && !this.processing)
                {
                    this.selection_size.Visible = true;
                    long size = 0;

                    foreach (Control c in flowLayoutPanel1.Controls)
                    {
                        if ((bool)c.GetType().GetProperty("Selected").GetValue(c))
                        {
                            // The length is that of the stored file, not of the original.
                            System.IO.FileInfo info = new System.IO.FileInfo((string)c.GetType().GetProperty("Path").GetValue(c));
                            size += info.Length;
                        }
                    }

                    // FileSizeParser picks the unit; e.g. three selected files of 1 MB each sum to
                    // 3145728 bytes before formatting.
                    this.selection_size.Text = FileSizeParser.ParseLong(size, FileSizeFormats.MostAppropriate);

                    status_showcase.Text = file_count.ToString() + " file(s), and " + this.selection.ToString() + " file(s) selected.";
                }
                else
                {
                    this.selection_size.Visible = false;
                    if (file_count == 0)
                    {
                        status_showcase.Text = "No files to show";
                    }
                    else
                    {
                        status_showcase.Text = file_count.ToString() + " file(s).";
                    }
                }
            }
            catch (Exception)
            {
            }

            #endregion
        }

        /// <summary>
        /// Used to listen to when a user has changed the size of the form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Home_SizeChanged(object sender, EventArgs e)
        {
        }

        private void flowLayoutPanel1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// Captures key presses from the keyboard.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Home_KeyDown(object sender, KeyEventArgs e)
        {
            #region Special Shortcuts

            // F5 rebuilds the list from the links, as a middle click on the panel does.
            if (e.KeyCode == Keys.F5)
            {
                UpdateFiles();
            }

            #endregion
        }

        #endregion

        #region Actions

        #region Hiding and Unhiding files

        /// <summary>
        /// Opens a dialog to open a file for hiding it to CC File Hidden.
        /// </summary>
        public void OpenFileToHide()
        {
            OpenFileDialog open = new OpenFileDialog();
            open.FileName = "";
            open.Multiselect = true;
            open.Title = "Select File(s) to Hide...";
            open.Filter = "All Files|*.*";

            // The chosen paths are joined with ';' into one string, e.g. "C:\a.txt;C:\b.txt;", and
            // handed to a single BackgroundWorker, so the dialog closes before any hiding starts.
            // Bw_DoWork splits the string again and skips the empty part after the last ';'.
            if (open.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Declare new value
                    string values = "";

                    // Append selection

                    foreach (string item in open.FileNames)
                    {
                        values += item + ";";
                    }

                    // Completion is raised back on the thread that started the worker, so
                    // Bw_RunWorkerCompleted can touch the controls and rebuild the panel.
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(Bw_DoWork);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bw_RunWorkerCompleted);
                    worker.RunWorkerAsync(values);
                }
                catch (Exception)
                {
                    MessageBox.Show("Could not hide file. Please try again later.",
                        "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Background worker has finished running.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Bw_RunWorkerCompleted(object sender,
                              RunWorkerCompletedEventArgs e)
        {
            // Declare so
            processing = false;

            // Update Files
            this.UpdateFiles();
        }

        /// <summary>
        /// Background worker is running.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Set on the worker thread; StatusUpdater reads it to show the processing indicator
            // until the completion handler clears it.
            processing = true;

            foreach (string newFile in e.Argument.ToString().Split(';'))
            {
                if (newFile.Trim() != "")
                {
                    // Each path is hidden on its own, so a failure shows a message and the loop
                    // goes on with the next file.
                    if (!FileManager.HideFile(newFile))
                    {
                        MessageBox.Show("Could not hide file, \"" + newFile + "\".", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Hides a file using CC File Hidden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HideFile_Click(object sender, EventArgs e)
        {
            OpenFileToHide();
        }

        /// <summary>
        /// Hides a file using CC File Hidden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            // The side button and the Ctrl+H menu item share this path.
            OpenFileToHide();
        }

        /// <summary>
        /// Opens File(s).
        /// </summary>
        public void OpenFiles()
        {
            // Sets OpeningFile on each selected tile and then deselects it; no other step toward
            // opening the file happens in this method.
            bool selected = false;

            foreach (Control c in flowLayoutPanel1.Controls)
            {
                if ((bool)c.GetType().GetProperty("Selected").GetValue(c))
                {
                    selected = true;
                    c.GetType().GetProperty("OpeningFile").SetValue(c, true);
                    c.GetType().GetProperty("Selected").SetValue(c, false);
                }
            }

            // A message appears only when no tile was selected.
            if (!selected)
            {
                MessageBox.Show("Please select at least one file to open it."
                    , "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens File(s).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            OpenFiles();
        }

        /// <summary>
        /// Unhides a file from CC File Hidden.
        /// </summary>
        /// <param name="newFile"></param>
        public void Unhide(string newFile)
        {
            // Finds the link whose stored path matches newFile, ignoring trailing whitespace, and
            // moves the stored file back to its original path. After a move, the link file is
            // rewritten without that line. A matching line ends the search, except when the user
            // declines to create a missing folder.
            bool foundLink = false;
            string[] links = Linking.GetLinks().Split('\n');

            foreach (string link in links)
            {
                if (link.Trim() != "")
                {
                    string filepath = link.Split(';')[0];
                    string storedPath = link.Split(';')[1];

                    if (storedPath.TrimEnd() == newFile.TrimEnd())
                    {
                        // Rebuilds the original folder from every path part except the last, each
                        // followed by '\': "C:\docs\a.txt" → "C:\docs\".
                        string path = "";
                        int count = 0;

                        foreach (string asplit in filepath.Split('\\', '/'))
                        {
                            count++;

                            if (count < filepath.Split('\\', '/').Length)
                            {
                                path += asplit + '\\';
                            }
                        }

                        // A missing folder is created only with the user's consent; declining
                        // moves nothing and keeps the link.
                        if (!Directory.Exists(path))
                        {
                            if (MessageBox.Show("The directory \"" + path + "\" does not exist. Do you want to create it and Unhide the file?",
                                "CC File Hidden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Directory.CreateDirectory(path);

                                System.IO.File.Move(storedPath, filepath);

                                foundLink = true;

                                break;
                            }
                        }
                        else
                        {
                            // If a file already exists at the original path, the search stops
                            // without moving anything, so the stored file and its link stay as
                            // they were.
                            if (System.IO.File.Exists(filepath))
                            {
                                break;
                            }
                            else
                            {
                                System.IO.File.Move(storedPath, filepath);

                                foundLink = true;

                                break;
                            }
                        }
                    }
                }
            }

            // The link file is rewritten only after a move. Lines whose stored part equals newFile
            // exactly are dropped, and blank lines and the final newline are removed.
            if (foundLink)
            {
                string data = "";

                foreach (string link in links)
                {
                    if (link.Trim() != "")
                    {
                        if (link.Split(';')[1] != newFile)
                        {
                            data += link + "\n";
                        }
                    }
                }

                data = data.TrimEnd();
                // Writes straight to the link file under the executable's folder rather than going
                // through Linking.
                System.IO.File.WriteAllText(Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Selrator\CC File Hidden\Linking.beldavel", data);
            }
        }

        /// <summary>
        /// Deletes a file from CC File Hidden.
        /// </summary>
        /// <param name="newFile"></param>
        public void DeleteFile(string newFile)
        {
            // Here lies the new data
            string newData = "";

            // Get links
            string[] links = Linking.GetLinks().Split('\n');

            // Deletes the stored file of every link whose stored path equals newFile exactly and
            // keeps all other non-blank lines. The link file is rewritten even when nothing
            // matched, which then only removes blank lines.
            foreach (string link in links)
            {
                if (link.Trim() != "")
                {
                    string storedPath = link.Split(';')[1];

                    if (storedPath == newFile)
                    {
                        // File.Delete raises no error for a file that is already gone, so its link
                        // is still removed.
                        System.IO.File.Delete(newFile);
                    }
                    else
                    {
                        newData += link + "\n";
                    }
                }
            }

            System.IO.File.WriteAllText(Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Selrator\CC File Hidden\Linking.beldavel", newData);
        }

        /// <summary>
        /// Unhides a file using CC File Hidden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void remove_hidden_file_Click(object sender, EventArgs e)
        {
            // A local count hides the selection field, so the confirmation uses the tiles selected
            // at the moment of the click.
            int selection = 0;

            foreach (Control c in flowLayoutPanel1.Controls)
            {
                if ((bool)c.GetType().GetProperty("Selected").GetValue(c))
                {
                    selection++;
                }
            }

            if (selection > 0)
            {
                // Ask user if he/she is SURE??
                if (MessageBox.Show("Do you really want to unhide " + selection.ToString() + " file(s) from CC File Hidden. WARNING: Unhiding will decrypt the files.",
                    "CC File Hidden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Declare new value
                    string values = "";

                    // Append selection
                    foreach (Control c in flowLayoutPanel1.Controls)
                    {
                        if ((bool)c.GetType().GetProperty("Selected").GetValue(c))
                        {
                            // processing is set before the worker starts so the indicator shows at
                            // once. Each stored path is followed by ';'.
                            processing = true;

                            values += (string)c.GetType().GetProperty("Path").GetValue(c) + ';';
                        }
                    }

                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(Bw_DoWork1);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bw_RunWorkerCompleted1);
                    worker.RunWorkerAsync(values);
                }
            }
            else
            {
                MessageBox.Show("Please select at least one file to unhide it. WARNING: Unhiding will decrypt the files.",
                    "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Background worker has finished running.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Bw_RunWorkerCompleted1(object sender,
                             RunWorkerCompletedEventArgs e)
        {
            // Declare so
            processing = false;

            // Update Files
            this.UpdateFiles();
        }

        /// <summary>
        /// Background worker is running.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Bw_DoWork1(object sender, DoWorkEventArgs e)
        {
            // A single try wraps the whole loop, so the first exception from Unhide stops the
            // remaining unhides and shows one message.
            processing = true;

            try
            {
                foreach (string filepath in e.Argument.ToString().Split(';'))
                {
                    if (filepath.Trim() != "")
                    {
                        Unhide(filepath);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error Unhiding, " + ex.Message,
                    "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unhides a file from CC File Hidden, using a clickable menu item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem11_Click(object sender, EventArgs e)
        {
            // Uses the same confirmation and worker path as the side button; the sender is not
            // read.
            remove_hidden_file_Click("", new EventArgs());
        }

        /// <summary>
        /// Deletes a file from CC File Hidden, using a clickable menu item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem5_Click(object sender, EventArgs e)
        {
            // Uses the same confirmation and worker path as the side delete button.
            delete_file_Click("", new EventArgs());
        }

        /// <summary>
        /// Deletes a file from CC File Hidden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void delete_file_Click(object sender, EventArgs e)
        {
            // Follows the same steps as the unhide handler: count the selected tiles, confirm,
            // join their stored paths with ';', then run Bw_DoWork2.
            int selection = 0;

            foreach (Control c in flowLayoutPanel1.Controls)
            {
                if ((bool)c.GetType().GetProperty("Selected").GetValue(c))
                {
                    selection++;
                }
            }

            if (selection > 0)
            {
                // Ask user if he/she is SURE??
                if (MessageBox.Show("Do you really want to delete " + selection.ToString() + " file(s) from CC File Hidden. This task cannot be undone.",
                    "CC File Hidden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Declare new value
                    string values = "";

                    // Append selection
                    foreach (Control c in flowLayoutPanel1.Controls)
                    {
                        if ((bool)c.GetType().GetProperty("Selected").GetValue(c))
                        {
                            processing = true;

                            values += (string)c.GetType().GetProperty("Path").GetValue(c) + ';';
                        }
                    }

                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(Bw_DoWork2);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bw_RunWorkerCompleted2);
                    worker.RunWorkerAsync(values);
                }
            }
            else
            {
                MessageBox.Show("Please select at least one file to delete it from CC File Hidden. This task cannot be undone."
                    , "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Background worker has finished running.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Bw_RunWorkerCompleted2(object sender,
                              RunWorkerCompletedEventArgs e)
        {
            // The panel is rebuilt before processing is cleared. The notification reports
            // this.selection, the count taken by the last StatusUpdater tick.
            UpdateFiles();

            processing = false;

            Notification n = new Notification("Delete files", "Deleted " + this.selection + " file(s)");
            n.Show();
        }

        /// <summary>
        /// Background worker is running.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Bw_DoWork2(object sender, DoWorkEventArgs e)
        {
            processing = true;

            // Each deletion has its own try, so one failure shows a message and the remaining
            // files are still deleted.
            foreach (string filepath in e.Argument.ToString().Split(';'))
            {
                try
                {
                    if (filepath.Trim() != "")
                    {
                        DeleteFile(filepath);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Could not delete file \"" + filepath + "\".", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        /// <summary>
        /// Button to search files.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Only this button, Enter, Escape and the clear button change searchKeyword and
            // re-filter the tiles.
            searchKeyword = textBox1.Text;
            UpdateFiles();
        }

        /// <summary>
        /// Toggles Large Icon Sizes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void large_icons_toggle_Click(object sender, EventArgs e)
        {
            // Highlights the large button and gives the small one the side-panel colour for the
            // current mode (black in night mode). The choice is then saved as ICON_SIZE 5, and the
            // panel is rebuilt to resize the tiles.
            this.small_icons_toggle.Checked = false;
            this.large_icons_button.BackColor = Color.DeepSkyBlue;

            try
            {
                if (Settings.GetValue("NIGHT_MODE") == "FALSE")
                {
                    this.small_icons_button.BackColor = Color.DodgerBlue;
                }
                else
                {
                    this.small_icons_button.BackColor = Color.Black;
                }
            }
            catch (Exception)
            {
                // A missing NIGHT_MODE setting falls back to the day colour.
                this.small_icons_button.BackColor = Color.DodgerBlue;
            }

            this.large_icons_toggle.Checked = true;
            size_divider = 5;

            Settings.SetValue("ICON_SIZE", "5");

            UpdateFiles();
        }

        /// <summary>
        /// Toggles Small Icon Sizes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void small_icons_toggle_Click(object sender, EventArgs e)
        {
            // Mirror of large_icons_toggle_Click with 8 tiles per row: a panel 810 wide in a
            // narrow window gives (810 − 10) / 8 = 100-pixel tiles.
            this.large_icons_toggle.Checked = false;
            this.small_icons_button.BackColor = Color.DeepSkyBlue;
            try
            {
                if (Settings.GetValue("NIGHT_MODE") == "FALSE")
                {
                    this.large_icons_button.BackColor = Color.DodgerBlue;
                }
                else
                {
                    this.large_icons_button.BackColor = Color.Black;
                }

            }
            catch (Exception)
            {
                this.large_icons_button.BackColor = Color.DodgerBlue;
            }

            this.small_icons_toggle.Checked = true;

            size_divider = 8;

            Settings.SetValue("ICON_SIZE", "8");

            UpdateFiles();
        }

        /// <summary>
        /// Opens the Filter GUI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // A new Filter is created on each click, so this path keeps no dialog state between
            // uses and does not set filtervisible. A return_value of "NULL" keeps the current
            // FILTER, and an empty what_to_call keeps the label text.
            Filter f = new Filter();
            f.ShowDialog();

            if (f.return_value != "NULL")
            {
                FILTER = f.return_value;
            }

            if (f.what_to_call != "")
            {
                label8.Text = f.what_to_call;
            }

            UpdateFiles();
        }

        /// <summary>
        /// Opens the Filter GUI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Behaves like pictureBox1_Click, but for the Filter link.
            Filter f = new Filter();
            f.ShowDialog();

            if (f.return_value != "NULL")
            {
                FILTER = f.return_value;
            }

            if (f.what_to_call != "")
            {
                label8.Text = f.what_to_call;
            }

            UpdateFiles();
        }

        /// <summary>
        /// If user clicks on search, delete the text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Clears the placeholder on the first click; any other text is kept.
            if (textBox1.Text == "Search...")
            {
                textBox1.Text = "";
            }
        }

        /// <summary>
        /// Opens the Access Reports
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem14_Click(object sender, EventArgs e)
        {
            // A disposed form cannot be shown again, so ar is recreated once it has been disposed.
            // Show is not modal, so the flag is true only during the call.
            if (ar.IsDisposed)
            {
                ar = new AccessReports();
                accessreports_visible = true;
                ar.Show();
                accessreports_visible = false;
            }
            else
            {
                accessreports_visible = true;
                ar.Show();
                accessreports_visible = false;
            }
        }

        /// <summary>
        /// Exits CC File Hidden but cleans cache first.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Home_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Threads is set to 0 and saved before anything else, so this happens on both the
            // first close and the forced one.
            CC_File_Hidden.Properties.Settings.Default.Threads = 0;
            CC_File_Hidden.Properties.Settings.Default.Save();

            // On the first close, the close is cancelled and the form is hidden and disposed while
            // a worker clears the cache folders. The worker's completion sets force, starts the
            // cleaner program and ends the UI thread. When force is already true, the close goes
            // ahead.
            if (!force)
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(Bw_DoWork3);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bw_RunWorkerCompleted3);
                worker.RunWorkerAsync();
                this.Hide();
                this.Dispose();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Background worker has finished running.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Bw_RunWorkerCompleted3(object sender,
                              RunWorkerCompletedEventArgs e)
        {
            force = true;

            try
            {
                // The cleaner program is started from the executable's folder. A failure to start
                // it is ignored, and the thread ends anyway.
                System.Diagnostics.Process.Start(Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + "CacheCleaner.exe");
            }
            catch (Exception)
            {
            }
            Application.ExitThread();
        }

        /// <summary>
        /// Background worker is running.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Bw_DoWork3(object sender, DoWorkEventArgs e)
        {
            // Every file in the preview folder is deleted, and files that cannot be deleted are
            // skipped. If a folder is missing, GetFiles throws, the worker ends with that error,
            // and the completion handler still runs.
            foreach (string s in Directory.GetFiles(PreviewPath))
            {
                try
                {
                    System.IO.File.Delete(s);
                }
                catch (Exception)
                {
                }
            }

            foreach (string s in Directory.GetFiles(ThumbPath))
            {
                try
                {
                    // From the data folder, only names ending in "settingthumb" (compared in
                    // lowercase) are removed.
                    if (s.ToLower().EndsWith("settingthumb"))
                    {
                        System.IO.File.Delete(s);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Initiates a search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches for the current text. Escape clears the search but leaves the text in
            // the box.
            if (e.KeyCode == Keys.Return)
            {
                searchKeyword = textBox1.Text;
                UpdateFiles();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                searchKeyword = "";
                UpdateFiles();
                this.button3.Visible = false;
            }
        }

        /// <summary>
        /// Cancels a search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            // Clears the keyword and rebuilds the list; the text in the box stays.
            searchKeyword = "";
            UpdateFiles();
            this.button3.Visible = false;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Any change of text, including clearing the placeholder, shows the clear button.
            this.button3.Visible = true;
        }

        private void menuItem37_Click(object sender, EventArgs e)
        {
            // Uses the shared Filter and sets filtervisible around ShowDialog, so if the hot key
            // hides the window during the dialog, the dialog reopens when the window is shown.
            filtervisible = true;
            f.ShowDialog();
            filtervisible = false;

            if (f.return_value != "NULL")
            {
                FILTER = f.return_value;
            }

            if (f.what_to_call != "")
            {
                label8.Text = f.what_to_call;
            }

            UpdateFiles();
        }

        private void status_showcase_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click toggles select-all for every shown tile and shares selectedall with
            // Ctrl+A. A right click shows the selection menu only when SELECTION_CONTEXT_MENU is
            // on and at least one tile is selected.
            if (e.Button == MouseButtons.Left)
            {
                selectedall = !selectedall;

                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    c.GetType().GetProperty("Selected").SetValue(c, selectedall);
                }
            }
            else if (e.Button == MouseButtons.Right)
            {
                bool select = false;

                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    if ((bool)c.GetType().GetProperty("Selected").GetValue(c))
                    {
                        select = true;
                    }
                }

                if (CC_File_Hidden.Properties.Settings.Default.SELECTION_CONTEXT_MENU)
                {
                    if (select)
                    {
                        // The menu's screen point adds the form's position, the label's position
                        // in the form and the click's position in the label, e.g. form at (100,
                        // 50), label at (8, 534), click at (10, 5) → (118, 589).
                        file_count_right_click.Show(new Point(this.Location.X + status_showcase.Location.X + e.Location.X,
                        this.Location.Y + status_showcase.Location.Y + e.Location.Y));
                    }
                }
            }
        }

        private void unhideFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            menuItem11_Click("", new EventArgs());
        }

        private void removeFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This context item is labelled Open File(s) and opens the selected tiles through
            // menuItem3_Click.
            menuItem3_Click("", new EventArgs());
        }

        private void menuItem7_Click(object sender, EventArgs e)
        {
            // The names and stored paths of the selected tiles go to the details dialog as two
            // ';'-terminated lists built in the same order, so the n-th name pairs with the n-th
            // path.
            bool selection = false;
            int count = 0;
            foreach (Control c in flowLayoutPanel1.Controls)
            {
                if ((bool)c.GetType().GetProperty("Selected").GetValue(c))
                {
                    selection = true;
                    count++;
                }
            }

            if (!selection)
            {
                MessageBox.Show("Please select at least one file to show information.", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string names = "";
                string paths = "";

                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    if ((bool)c.GetType().GetProperty("Selected").GetValue(c))
                    {
                        names += c.GetType().GetProperty("FileName").GetValue(c).ToString() + ';';
                        paths += c.GetType().GetProperty("Path").GetValue(c).ToString() + ';';
                    }
                }

                // details_visible is true only while the dialog is open, so the hot key can reopen
                // it after a hide.
                details_visible = true;
                fi.filenames = names;
                fi.paths = paths;


                fi.ShowDialog();

                details_visible = false;
            }
        }

        /// <summary>
        /// Opens the storage info tool.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem15_Click(object sender, EventArgs e)
        {
            // store_visible marks the storage dialog as open for the hot key and ShowRequest
            // paths.
            store_visible = true;
            store.ShowDialog();
            store_visible = false;
        }

        private void selection_size_Click(object sender, EventArgs e)
        {
            // Clicking the size label opens the storage information dialog.
            menuItem15_Click("", new EventArgs());
        }

        private void menuItem9_Click(object sender, EventArgs e)
        {
            // Close runs Home_FormClosing, which does the cache clean-up before the program ends.
            Close();
        }

        private void menuItem46_Click(object sender, EventArgs e)
        {
            mysettings.ShowDialog();

            //After settings dialog has ended, set size.
            // "8" means small icons, and anything else means large.
            if (Settings.GetValue("ICON_SIZE") == "8")
            {
                size_divider = 8;
                this.small_icons_toggle.Checked = true;
                this.large_icons_toggle.Checked = false;
                this.small_icons_button.BackColor = Color.DeepSkyBlue;
                this.large_icons_button.BackColor = Color.DodgerBlue;
            }
            else
            {
                size_divider = 5;
                this.small_icons_toggle.Checked = false;
                this.large_icons_toggle.Checked = true;
                this.small_icons_button.BackColor = Color.DodgerBlue;
                this.large_icons_button.BackColor = Color.DeepSkyBlue;
            }

            // Rebuilt so the tiles take the size just read back from the settings.
            UpdateFiles();
        }

        private void settings_button_Click(object sender, EventArgs e)
        {
            menuItem46_Click("", new EventArgs());
        }

        private void menuItem18_Click(object sender, EventArgs e)
        {
            // The flag is true only while this dialog is open, so the hot key path can reopen it.
            change_password_visible = true;
            cp.ShowDialog();
            change_password_visible = false;
        }

        private void menuItem19_Click(object sender, EventArgs e)
        {
            // Same flag pattern as the password dialog, here for recovery options.
            recover_visible = true;
            recover.ShowDialog();
            recover_visible = false;
        }

        private void menuItem30_Click(object sender, EventArgs e)
        {
            // Checked is flipped first and then stored, so the menu check and IMAGE_VIEWER_ENABLED
            // stay equal.
            this.menuItem30.Checked = !this.menuItem30.Checked;

            if (this.menuItem30.Checked)
            {
                Settings.SetValue("IMAGE_VIEWER_ENABLED", "TRUE");
            }
            else
            {
                Settings.SetValue("IMAGE_VIEWER_ENABLED", "FALSE");
            }
        }

        private void menuItem44_Click(object sender, EventArgs e)
        {
            // Folder hiding uses the same worker and completion handler as file hiding.
            FolderBrowserDialog open = new FolderBrowserDialog();
            open.Description = "Select a folder to hide file(s)";

            if (open.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Only files directly inside the folder are taken; subfolders are not
                    // searched. The paths are joined with ';' for one worker, as in
                    // OpenFileToHide, so the link list is written by one thread at a time.
                    string values = "";

                    foreach (string filepath in Directory.GetFiles(open.SelectedPath))
                    {
                        values += filepath + ";";
                    }

                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(Bw_DoWork);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bw_RunWorkerCompleted);
                    worker.RunWorkerAsync(values);
                }
                catch (Exception)
                {
                    MessageBox.Show("Could not hide file. Please try again later.",
                        "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void menuItem45_Click(object sender, EventArgs e)
        {
            // The list is rebuilt after the import/export tool closes.
            import_export_visible = true;
            ie.ShowDialog();
            import_export_visible = false;
            UpdateFiles();
        }

        private void menuItem32_Click(object sender, EventArgs e)
        {
            // Ctrl+A toggles: because selectedall remembers the last state, a second press clears
            // the selection.
            selectedall = !selectedall;

            foreach (Control c in flowLayoutPanel1.Controls)
            {
                c.GetType().GetProperty("Selected").SetValue(c, selectedall);
            }
        }

        /// <summary>
        /// Open Import Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem42_Click(object sender, EventArgs e)
        {
            // Import gets a new window on each use, and the list is rebuilt once that window
            // closes.
            Import import = new Import();
            import.ShowDialog();
            UpdateFiles();
        }

        /// <summary>
        /// Open Export Window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem40_Click(object sender, EventArgs e)
        {
            // Export also gets its own new window rather than the shared ie field, followed by a
            // rebuild.
            CC_File_Hidden.ImportExport.ImportExport export = new CC_File_Hidden.ImportExport.ImportExport();
            export.ShowDialog();
            UpdateFiles();
        }

        private void menuItem49_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start opens each file with its associated program. If that throws, the
                // PDF and then the JPEG are tried, and a third failure is ignored.
                Process.Start(ShortcutMapPath);
            }
            catch (Exception)
            {
                try
                {
                    Process.Start(ShortcutMapPath2);
                }
                catch (Exception)
                {
                    try
                    {
                        Process.Start(ShortcutMapPath3);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Opens the About window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem26_Click(object sender, EventArgs e)
        {
            // about_visible marks the About window as open for the hot key path.
            about_visible = true;
            about.ShowDialog();
            about_visible = false;
        }

        /// <summary>
        /// Opens the Donate window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem27_Click(object sender, EventArgs e)
        {
            Donate d = new Donate();
            d.ShowDialog();
        }

        private void filename_showcase_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Opens the folder of the shown original path in the shell: "C:\docs\a.txt" →
                // "C:\docs\". Empty text is skipped, and any failure is ignored.
                if (filename_showcase.Text != "Multiple Files" && filename_showcase.Text != "")
                {
                    string dir = "";
                    int count = 0;

                    foreach (string chunk in filename_showcase.Text.Split('\\'))
                    {
                        count++;

                        if (count < filename_showcase.Text.Split('\\').Length)
                        {
                            dir += chunk + @"\";
                        }
                    }

                    Process.Start(dir);
                }
            }
            catch (Exception)
            {
            }
        }

        private void night_mode_Click(object sender, EventArgs e)
        {
            try
            {
                // Turning night mode off puts the light colours back here, because StatusUpdater
                // only paints the dark ones. Turning it on only stores TRUE, and the next tick
                // repaints. A missing setting turns it on.
                if (Settings.GetValue("NIGHT_MODE") == "TRUE")
                {
                    Settings.SetValue("NIGHT_MODE", "FALSE");

                    night_mode_on_off.Checked = false;

                    this.navigation_panel.BackColor = Color.White;
                    this.flowLayoutPanel1.BackColor = Color.White;


                    this.nothing_to_show_image.BackColor = Color.White;
                    this.nothing_to_show_text.BackColor = Color.White;
                    this.nothing_to_show_text.ForeColor = Color.DodgerBlue;


                    this.status_showcase.BackColor = Color.DodgerBlue;
                    this.status_showcase.ForeColor = Color.White;

                    this.selection_size.BackColor = Color.DodgerBlue;
                    this.selection_size.ForeColor = Color.White;

                    this.processing_text.BackColor = Color.DodgerBlue;
                    this.processing_text.ForeColor = Color.White;

                    this.panel1.BackColor = Color.DodgerBlue;


                    this.textBox1.BackColor = Color.FromArgb(250, 250, 250);
                    this.textBox1.ForeColor = Color.DodgerBlue;
                    this.panel3.BackColor = Color.FromArgb(250, 250, 250);
                    this.button2.BackColor = Color.FromArgb(250, 250, 250);
                }
                else
                {
                    Settings.SetValue("NIGHT_MODE", "TRUE");

                    night_mode_on_off.Checked = true;
                }
            }
            catch (Exception)
            {
                try
                {
                    Settings.SetValue("NIGHT_MODE", "TRUE");
                }
                catch (Exception)
                {
                }
            }
        }

        private void night_mode_on_off_Click(object sender, EventArgs e)
        {
            // Checked is flipped before the setting is read, then the same steps as
            // night_mode_Click run. The check mark follows the click, not the stored value.
            night_mode_on_off.Checked = !night_mode_on_off.Checked;

            try
            {
                if (Settings.GetValue("NIGHT_MODE") == "TRUE")
                {
                    Settings.SetValue("NIGHT_MODE", "FALSE");

                    this.navigation_panel.BackColor = Color.White;
                    this.flowLayoutPanel1.BackColor = Color.White;


                    this.nothing_to_show_image.BackColor = Color.White;
                    this.nothing_to_show_text.BackColor = Color.White;
                    this.nothing_to_show_text.ForeColor = Color.DodgerBlue;


                    this.status_showcase.BackColor = Color.DodgerBlue;
                    this.status_showcase.ForeColor = Color.White;

                    this.selection_size.BackColor = Color.DodgerBlue;
                    this.selection_size.ForeColor = Color.White;

                    this.processing_text.BackColor = Color.DodgerBlue;
                    this.processing_text.ForeColor = Color.White;

                    this.panel1.BackColor = Color.DodgerBlue;


                    this.textBox1.BackColor = Color.FromArgb(250, 250, 250);
                    this.textBox1.ForeColor = Color.DodgerBlue;
                    this.panel3.BackColor = Color.FromArgb(250, 250, 250);
                    this.button2.BackColor = Color.FromArgb(250, 250, 250);
                }
                else
                {
                    Settings.SetValue("NIGHT_MODE", "TRUE");
                }
            }
            catch (Exception)
            {
                try
                {
                    Settings.SetValue("NIGHT_MODE", "TRUE");
                }
                catch (Exception)
                {
                }
            }
        }

        private void menuItem39_Click(object sender, EventArgs e)
        {
            // Same hide as the hot key: hidden is set so the next press of the hot key shows the
            // window again.
            hidden = true;
            this.Hide();
            cp.Hide();
            ie.Hide();
            recover.Hide();
            store.Hide();
            f.Hide();
            fi.Hide();
            about.Hide();
            td.Hide();
            emergencycontrol.Hide();
        }

        private void menuItem17_Click(object sender, EventArgs e)
        {
            // License.txt is looked up relative to the current directory; when it is absent, an
            // error message appears instead.
            if (System.IO.File.Exists(@"License.txt"))
            {
                Process.Start(startinfo);
            }
            else
            {
                MessageBox.Show("License.txt, license file has been missing from your computer. Please reinstall CC File Hidden Professional 2016 to recover it.", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void menuItem20_Click(object sender, EventArgs e)
        {
            // The list is rebuilt after the emergency control dialog closes.
            emergencycontrol.ShowDialog();
            UpdateFiles();
        }

        private void ScreenTimeout_Tick(object sender, EventArgs e)
        {
            // The countdown runs only while the timeout setting is on and the window is visible.
            // Each tick with the mouse still subtracts 15 from timer; at zero or below the window
            // hides and the count restarts. A mouse move restarts the count and records the new
            // position. From 180000, 12000 idle ticks hide the window.
            if (CC_File_Hidden.Properties.Settings.Default.SCREEN_TIMEOUT_ENABLED && this.Visible)
            {
                if (Control.MousePosition == previous)
                {
                    if (timer > 0)
                    {
                        timer -= 15;
                    }
                    else
                    {
                        // As for the hotkey's hide, so that the next press shows the window.
                        hidden = true;
                        this.Hide();
                        timer = time_counter;
                    }
                }
                else
                {
                    timer = time_counter;
                    previous = Control.MousePosition;
                }
            }
        }

        private void menuItem53_Click(object sender, EventArgs e)
        {
            // Both Trusted Devices menu items call this handler.
            td.ShowDialog();
        }

        private void menuItem51_Click(object sender, EventArgs e)
        {
            try
            {
                // Documentation.COMMAND_LINE is opened with its associated program; a failure
                // shows the missing-documentation message.
                Process.Start(Documentation.COMMAND_LINE);
            }
            catch (Exception)
            {
                MessageBox.Show("Documentation is missing from your computer, please try re-installing CC File Hidden in order to find documentation", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void menuItem22_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as menuItem51_Click, but opens Documentation.BASICS.
                Process.Start(Documentation.BASICS);
            }
            catch (Exception)
            {
                MessageBox.Show("Documentation is missing from your computer, please try re-installing CC File Hidden in order to find documentation", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void menuItem24_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the support web address with the default handler; any error is ignored.
                Process.Start("http://www.support.example/");
            }
            catch (Exception)
            {
            }
        }

        private void fileInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu's details item shares menuItem7_Click, including its no-selection
            // message.
            menuItem7_Click("", new EventArgs());
        }

        private void flowLayoutPanel1_MouseClick(object sender, MouseEventArgs e)
        {
            // A middle click on the panel's empty area rebuilds the list, as F5 does.
            if (e.Button == MouseButtons.Middle)
            {
                UpdateFiles();
            }
        }

        #endregion
    }
}

/*
 * Starts the main program and picks its first form. Main resets three saved settings, then stops
 * with a message at the first missing executable, data file or folder it expects beside the
 * executable. A marker file in the user's application data folder, written by Expire, sends every
 * later start straight to the expired form. Otherwise Main stamps the trial start on a first run
 * and counts days from it on later runs. It opens Home directly when the command-line text or a
 * removable drive's file matches the stored password, else the log-in form. Documentation holds
 * the help PDF paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CC_File_Hidden
{
    /// <summary>
    /// Each path is computed once, when the class is first used, from the lowercased executable
    /// path with the main executable's file name cut out. The forms' help links pass these paths to
    /// Process.Start and show a reinstall message if that throws.
    /// </summary>
    public static class Documentation
    {
        /// <summary>
        /// For an executable in C:\Tools\ this gives c:\tools\Docs\Learn more.pdf. Only the folder
        /// part is lowercased; the appended Docs part keeps its case.
        /// </summary>
        public static string LEARN_MORE = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Learn more.pdf";
        public static string SIGN_IN = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Sign in.pdf";
        public static string IMPORT_EXPORT = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Import or Export.pdf";
        public static string ACCESS_REPORTS = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Access Reports.pdf";
        public static string FILTERS = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Filters.pdf";
        public static string BASICS = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Basics.pdf";
        public static string LOGIN = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Log In.pdf";
        public static string COMMAND_LINE = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Command Line.pdf";
        public static string TRUSTED_DEVICES = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Trusted Devices.pdf";
        public static string REGISTRATION = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Docs\Registration.pdf";
    }
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            {
                //We set [Properties.Settings.Default.Threads] to zero to be ready to identify whether another instance is already running.
                Properties.Settings.Default.Threads = 0;

                //We set [Properties.Settings.Default.ShowRequest] to false so no session request is pending.
                Properties.Settings.Default.ShowRequest = false;

                //We set [Properties.Settings.Default.NUMBER_OF_NOTIFICATION] to zero to make sure the number of notifications is zero.
                Properties.Settings.Default.NUMBER_OF_NOTIFICATION = 0;

                //We save all the settings so what we just did is going to stay until next change.
                Properties.Settings.Default.Save();
            }

            Application.EnableVisualStyles();

            Application.SetCompatibleTextRenderingDefault(false);

            {
                {
                    {
                        // Executables are looked up through Application.StartupPath, while the
                        // checks below build paths from the lowercased executable path. Both refer
                        // to the executable's own folder.
                        string[] arr = new string[]
                        {
                            "CacheCleaner.exe",
                            "CC File Hidden.exe",
                            "CCFH.exe"
                        };

                        // The first missing file ends Main with a message. Returning here skips
                        // the reset at the end, but Threads is still zero from the top of Main.
                        foreach (string cur in arr)
                        {
                            string FILE_PATH = Application.StartupPath + @"\" + cur;

                            if (System.IO.File.Exists(FILE_PATH) == false)
                            {
                                MessageBox.Show("\"" + cur + "\" is missing from your computer. Please re-install CC File Hidden or contact your vendor for more information",
                    "CC File Hidden",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                                Application.ExitThread();
                                return;
                            }
                        }
                    }
                    {
                        // Resource images, animations, file-type icons and the four data files
                        // must all exist. The Linking file here is the same relative path the
                        // console tool's delall rewrites, and that tool is required to sit in this
                        // folder too.
                        string[] arr = new string[]
                        {
                            "Resources\\add_hidden_files.png",
                            "Resources\\change_settings.png",
                            "Resources\\delete_file.png",
                            "Resources\\downwards_arrow.png",
                            "Resources\\Export.png",
                            "Resources\\Header.png",
                            "Resources\\hide_file.png",
                            "Resources\\images.png",
                            "Resources\\Import.png",
                            "Resources\\ImportExportTool.png",
                            "Resources\\large_icon.png",
                            "Resources\\large_icons.png",
                            "Resources\\Loader.gif",
                            "Resources\\night mode off.png",
                            "Resources\\night mode on.png",
                            "Resources\\night mode.png",
                            "Resources\\nothing_to_show.png",
                            "Resources\\other_files.png",
                            "Resources\\pdfs.png",
                            "Resources\\play_video.png",
                            "Resources\\powerpoint_presentations.png",
                            "Resources\\remove_hidden_files.png",
                            "Resources\\rich text documents.png",
                            "Resources\\search_button.png",
                            "Resources\\search_files_btn.png",
                            "Resources\\selection.png",
                            "Resources\\selection_identifier_128.png",
                            "Resources\\small_icon.png",
                            "Resources\\text_file.png",
                            "Resources\\videos.png",
                            "Resources\\word_documents.png",

                            //Animations
                            "Resources\\Animations\\Emergency Control.gif",
                            "Resources\\Animations\\Manage Trusted Devices.gif",
                            "Resources\\Animations\\Trusted Devices.gif",

                            //File types
                            "Resources\\File Types\\access_file.png",
                            "Resources\\File Types\\error_image.png",
                            "Resources\\File Types\\excel_image.png",
                            "Resources\\File Types\\executable.png",
                            "Resources\\File Types\\music-no-album-art.png",
                            "Resources\\File Types\\other_file.png",
                            "Resources\\File Types\\pdf_image.png",
                            "Resources\\File Types\\powerpoint_image.png",
                            "Resources\\File Types\\rtf-word-doc.png",
                            "Resources\\File Types\\text_document_image.png",
                            "Resources\\File Types\\video_not_working.png",
                            "Resources\\File Types\\word_image.png",

                            //Software Settings
                            "Selrator\\CC File Hidden\\Linking.beldavel",
                            "Selrator\\CC File Hidden\\REG.beldavel",
                            "Selrator\\CC File Hidden\\Settings.beldavel",
                            "Selrator\\CC File Hidden\\Temp.beldavel",



                        };

                        foreach (string cur in arr)
                        {
                            // Each entry is appended to the executable's folder, e.g.
                            // c:\tools\Resources\Header.png.
                            if (System.IO.File.Exists(Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + cur) == false)
                            {
                                MessageBox.Show("\"" + cur + "\" is missing. CC File Hidden cannot start without it. Please re-install CC File Hidden or contact your vendor for more information",
                    "CC File Hidden",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                                Application.ExitThread();
                                return;
                            }
                        }
                    }
                    {
                        // Checked with Directory.Exists, so a plain file with one of these names
                        // does not pass.
                        string[] arr = new string[]
                        {
                            "Selrator\\CC File Hidden\\Preview\\",
                            "Selrator\\CC File Hidden\\Reports\\",
                            "Selrator\\Data\\",
                            "Resources\\Animations\\",
                            "Resources\\File Types\\",
                            "Resources\\Previewers\\",
                        };
                        foreach (string directory in arr)
                        {
                            if (System.IO.Directory.Exists(Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + directory) == false)
                            {
                                MessageBox.Show("\"" + directory + "\" is missing. CC File Hidden cannot start without it. Please re-install CC File Hidden or contact your vendor for more information",
                    "CC File Hidden",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                                Application.ExitThread();
                                return;
                            }
                        }
                    }
                    // Dat.perm lives in roaming application data, outside the program folder, and
                    // only its existence is checked. Expire creates it, so once it exists no date
                    // check runs and Expired opens at once.
                    if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Dat.perm") == false)
                    {
                        // Threads was set to zero at the top of Main. The else branch, which opens
                        // no form, runs only if Threads is nonzero when read here.
                        if (Properties.Settings.Default.Threads == 0)
                        {
                            // Raised and saved before any form runs, and lowered again after the
                            // chosen form's loop ends.
                            Properties.Settings.Default.Threads += 1; //Sending request that we are the first thread - no one can stop us from running or give permission to continue.
                            Properties.Settings.Default.Save(); //Saving all the configs.
                            CC_File_Hidden.Settings.Update();

                            // Same registration file the startup check required above.
                            string FILE_REG = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Selrator\CC File Hidden\REG.beldavel";

                            if (System.IO.File.Exists(FILE_REG))
                            {
                                // The text is encrypted into the file and then decrypted back.
                                // Registration opens only when that round trip does not return the
                                // same text.
                                BELDAVEL.BELDAVEL.Encrypt("ACTIVATED", FILE_REG); // Encrypt "ACTIVATED"

                                if (BELDAVEL.BELDAVEL.Decrypt(FILE_REG) == "ACTIVATED")
                                {
                                    // On a first run the trial start is stamped now and saved
                                    // before SignIn opens. FIRST_TIME is read here but not changed
                                    // in this method.
                                    if (CC_File_Hidden.Settings.GetValue("FIRST_TIME") == "TRUE")
                                    {
                                        Properties.Settings.Default.START_TIME = DateTime.Now;
                                        Properties.Settings.Default.Save();

                                        CC_File_Hidden.Software.Notification NewNotification = new CC_File_Hidden.Software.Notification("CC File Hidden Trial",
                                        "Trial Started");
                                        NewNotification.Show();

                                        Application.Run(new CC_File_Hidden.First_Time.SignIn());
                                    }
                                    else
                                    {
                                        // END_TIME holds the time recorded on the previous checked
                                        // run. A stored value later than now means the clock is
                                        // behind it, and that case goes to Expire.
                                        if (Properties.Settings.Default.END_TIME < DateTime.Now)
                                        {
                                            // This new END_TIME is not saved here; the Save after
                                            // the chosen form closes persists it.
                                            Properties.Settings.Default.END_TIME = DateTime.Now; //Set END Time
                                            // START minus END is negative while the trial runs. A
                                            // start 10.5 days ago gives Result.Days = -10, because
                                            // Days truncates toward zero.
                                            TimeSpan Result = Properties.Settings.Default.START_TIME - Properties.Settings.Default.END_TIME; //Subtract Days

                                            // A start time equal to or later than now also expires
                                            // the trial.
                                            if (Properties.Settings.Default.START_TIME < Properties.Settings.Default.END_TIME)
                                            {
                                                // Continuing the example, -10 > -31 passes and the
                                                // notification shows 31 + (-10) = 21 days remaining.
                                                // From 31 full days after the start, Days is -31 or
                                                // less and Expire runs.
                                                if (Result.Days > -31)
                                                {

                                                    {
                                                        CC_File_Hidden.Software.Notification NewNotification = new CC_File_Hidden.Software.Notification("CC File Hidden Trial",
                                                       (31 + Result.Days).ToString() + " days remaining");
                                                        NewNotification.Show();
                                                    }

                                                    // Element 0 of GetCommandLineArgs is the executable
                                                    // itself. More than one element therefore means text
                                                    // was passed, such as the password the console
                                                    // tool's open command forwards.
                                                    if (Environment.GetCommandLineArgs().Length > 1)
                                                    {
                                                        string[] arr = Environment.GetCommandLineArgs();
                                                        int cr = 0;
                                                        string password = "";

                                                        foreach (string cur in arr)
                                                        {
                                                            // cr counts from 1, so cr != 1 skips the executable
                                                            // path and the rest are joined with single spaces.
                                                            // Arguments a and b give "a b ", then "a b" after
                                                            // the trailing space is removed.
                                                            cr += 1;

                                                            if (cr != 1)
                                                            {
                                                                password += cur + " ";
                                                            }
                                                        }

                                                        password = password.Remove(password.Length - 1, 1);

                                                        // A match opens Home with false, while the
                                                        // removable-drive path below opens it with true.
                                                        if (password == CC_File_Hidden.Settings.GetValue("PASSWORD"))
                                                        {
                                                            new CC_File_Hidden.Software.Home(false).Show();
                                                            Application.Run(); //Home's exit ends the loop once CacheCleaner is started.
                                                        }
                                                        else
                                                        {
                                                            // A wrong command-line password still lets a
                                                            // removable drive holding the password open Home.
                                                            // The error is shown only when no drive matches.
                                                            bool IsValid = false;
                                                            {
                                                                foreach (System.IO.DriveInfo CurrentDrive in System.IO.DriveInfo.GetDrives())
                                                                {
                                                                    // Only removable drives are tried, each by reading
                                                                    // temp.td at its root. A missing file, an unready
                                                                    // drive or a failed decrypt throws into the empty
                                                                    // catch, and the next drive is tried.
                                                                    if (CurrentDrive.DriveType == System.IO.DriveType.Removable)
                                                                    {
                                                                        try
                                                                        {
                                                                            string Pass = BELDAVEL.BELDAVEL.Decrypt(CurrentDrive.RootDirectory + "temp.td");

                                                                            if (Pass == CC_File_Hidden.Settings.GetValue("PASSWORD"))
                                                                            {
                                                                                IsValid = true;

                                                                                new CC_File_Hidden.Software.Home(true).Show();
                                                                                Application.Run(); //Home's exit ends the loop once CacheCleaner is started.
                                                                                // Application.Run returns only after the session
                                                                                // ends. Breaking then stops the scan, so a second
                                                                                // matching drive cannot open Home again.
                                                                                break;

                                                                            }
                                                                        }
                                                                        catch (Exception er)
                                                                        {

                                                                        }
                                                                    }
                                                                }
                                                            }

                                                            // The log-in form is the fallback when neither the
                                                            // argument nor any drive matched.
                                                            if (IsValid == false)
                                                            {
                                                                MessageBox.Show("The password you entered is wrong. Please try again.", "CCFH Core System", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                                Application.Run(new CC_File_Hidden.LogIn());
                                                            }
                                                        }

                                                    }
                                                    else
                                                    {

                                                        // Without arguments the same drive scan runs, and
                                                        // LogIn opens without an error message when the scan
                                                        // finds nothing.
                                                        bool IsValid = false;

                                                        {
                                                            foreach (System.IO.DriveInfo CurrentDrive in System.IO.DriveInfo.GetDrives())
                                                            {
                                                                if (CurrentDrive.DriveType == System.IO.DriveType.Removable)
                                                                {
                                                                    try
                                                                    {
                                                                        string Pass = BELDAVEL.BELDAVEL.Decrypt(CurrentDrive.RootDirectory + "temp.td");

                                                                        if (Pass == CC_File_Hidden.Settings.GetValue("PASSWORD"))
                                                                        {
                                                                            IsValid = true;

                                                                            new CC_File_Hidden.Software.Home(true).Show();
                                                                            Application.Run(); //Home's exit ends the loop once CacheCleaner is started.
                                                                            break;

                                                                        }

                                                                    }
                                                                    catch (Exception er)
                                                                    {
                                                                        //error on reading the Pass
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        if (IsValid == false)
                                                        {
                                                            Application.Run(new CC_File_Hidden.LogIn());
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // More than 30 full days have passed since the
                                                    // recorded start.
                                                    Expire();
                                                }
                                            }
                                            else
                                            {
                                                // The recorded start is not before now.
                                                Expire();
                                            }
                                        }
                                        else
                                        {
                                            // The clock is earlier than the END_TIME recorded on
                                            // the previous run.
                                            Expire();
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when the round trip above returned other text.
                                    Application.Run(new Registration());
                                }

                            }
                            else
                            {
                                // Reached when the registration file does not exist.
                                Application.Run(new CC_File_Hidden.Registration());
                            }


                        }
                        else
                        {
                            // Threads was nonzero, so no form opens and Main goes on to clear
                            // Threads. ShowRequest stays saved as true until the next start resets
                            // it at the top of Main.
                            Properties.Settings.Default.ShowRequest = true;
                            Properties.Settings.Default.Save(); //Request for an agreement to continue.
                        }
                    }
                    else
                    {
                        Application.Run(new CC_File_Hidden.Software.Expired());
                    }

                    {
                        // Reached after the chosen form's message loop ends, and also on the
                        // expired and ShowRequest paths. This Save also persists the END_TIME set
                        // for the day count.
                        Properties.Settings.Default.Threads = 0;
                        Properties.Settings.Default.Save(); //After the Session is off, leave an update to others that the session is off.
                    }


                }
            }

        }

        /// <summary>
        /// Writes the lasting expiry marker and runs the expired form. When that form closes,
        /// control returns to Main, which falls through to the Threads reset.
        /// </summary>
        public static void Expire()
        {

            // Same path Main checks before any date logic, so every later start opens Expired
            // directly.
            System.IO.FileInfo NewFile = new System.IO.FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Dat.perm");
            NewFile.Create();

            CC_File_Hidden.Software.Expired Form = new CC_File_Hidden.Software.Expired();
            Application.Run(new CC_File_Hidden.Software.Expired());

        }
    }
}

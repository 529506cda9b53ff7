/*
 * Shows one file entry as a user control: a name label, an image area filled according to the
 * file's type, a marker shown while selected, and a play overlay for media; clicking opens the
 * file. The owner sets Type, FileName and Path before the control loads. File_Load then loads
 * either a static icon or, with thumbnails enabled, a picture thumbnail, and for video frames and
 * mp3 album art it starts background workers. Those workers only set fields, and the selection
 * timer, ticking on the UI thread, applies their results along with the selection and night-mode
 * colours. Opening shows a viewer dialog for pictures when enabled; otherwise it copies the file
 * under a tick-stamped name into a preview folder and starts the copy with the shell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CC_File_Hidden.Properties;

namespace CC_File_Hidden.Software
{
    public partial class File : UserControl
    {
        /// <summary>
        /// Chooses both the image route in File_Load and the open route in OpenFile, so it must be
        /// set before the control is loaded.
        /// </summary>
        public FileType.FileTypes Type { get; set; }
        /// <summary>
        /// Toggled by a right click and read on every timer tick, which turns the marker and the
        /// label colours on or off to match.
        /// </summary>
        public bool Selected { get; set; }
        /// <summary>
        /// Must be non-null before load, since File_Load calls ToString on it; its text after the
        /// last dot also becomes the extension of the preview copy.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Thumbnails for this file are read from and written to this path with "thumb" appended,
        /// e.g. "C:\x\a.mp4" gives "C:\x\a.mp4thumb".
        /// </summary>
        public string Path { get; set; }
        /// <summary>
        /// Lets other code ask for the file to be opened; the next tick clears it and calls
        /// OpenFile on the UI thread.
        /// </summary>
        public bool OpeningFile { get; set; }
        /// <summary>
        /// Each icon path is the lower-cased executable path with "cc file hidden.exe" removed,
        /// plus a resource name, e.g. "C:\Apps\CC File Hidden.exe" gives "c:\apps\resources\file
        /// types\error_image.png".
        /// </summary>
        public string image_error = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\File Types\error_image.png";
        public string executable = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\File Types\executable.png";
        public string music_no_album_art = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\File Types\music-no-album-art.png";
        public string other_file = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\File Types\other_file.png";
        public string rtf_doc = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\File Types\rtf-word-doc.png";
        public string video_not_working = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\File Types\video_not_working.png";
        public string pdf_image = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\File Types\pdf_image.png";
        public string text_document = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\File Types\text_document_image.png";
        public string access_file = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\File Types\access_file.png";
        public string powerpoint_image = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\File Types\powerpoint_image.png";
        public string excel_image = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\File Types\excel_image.png";
        public string word_image = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + @"Resources\File Types\word_image.png";
        /// <summary>
        /// Written by the album-art worker thread and read on the UI thread only after that worker
        /// has completed.
        /// </summary>
        private Image currentImage;
        public static string FileCounter = "";
        /// <summary>
        /// Set on the UI thread when the album-art worker finishes; true only if it produced an
        /// image.
        /// </summary>
        private bool album_art_completed;
        /// <summary>
        /// Raised when the video thumbnail worker ends, whether or not a thumbnail was written; the
        /// tick consumes it once.
        /// </summary>
        private bool VideoThumbnailFinished;

        /// <summary>
        /// Folder that receives the temporary copies that OpenFile starts; built from the
        /// executable's folder the same way as the icon paths.
        /// </summary>
        string PreviewPath =
    Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") +
    @"Selrator\CC File Hidden\Preview\";

        public File()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the UI thread at the timer's interval and does all the work the background
        /// workers and external callers only signal through fields.
        /// </summary>
        private void SelectionTimer_Tick(object sender, EventArgs e)
        {
            if (OpeningFile)
            {
                // Cleared before OpenFile so that the timer, which keeps ticking while a modal
                // viewer is shown, does not open the file again on the next tick.
                OpeningFile = false;
                OpenFile();
            }
            // The marker follows Selected, so any change to Selected shows up on the next tick
            // without other calls.
            pictureBox1.Visible = Selected;
            if (Selected)
            {
                label1.BackColor = Color.DodgerBlue;
                label1.ForeColor = Color.White;
            }
            else
            {
                // Any exception from the settings lookup is swallowed, leaving the unselected
                // colours as they were on the previous tick.
                try
                {
                    // Check for night mode
                    if (Settings.GetValue("NIGHT_MODE") == "TRUE")
                    {
                        label1.BackColor = Color.Black;
                        label1.ForeColor = Color.White;
                        this.BackColor = Color.Black;
                    }
                    else
                    {
                        label1.BackColor = SystemColors.Control;
                        label1.ForeColor = Color.Black;
                    }
                }
                catch (Exception){}
            }

            // Loads the video thumbnail once it has been generated
            if(VideoThumbnailFinished)
            {
                // Reset first so the thumbnail is loaded once; if the worker wrote no file, the
                // image is left unchanged.
                VideoThumbnailFinished = false;
                if (System.IO.File.Exists(Path + "thumb"))
                    pictureBox2.Image = Image.FromFile(Path + "thumb");
            }

            if (Type == FileType.FileTypes.Audio)
            {
                // Checked on every tick. Until art is ready, the no-art image is loaded from disk
                // each time, and for non-mp3 audio that never stops; the one it replaces is
                // disposed.
                if (album_art_completed)
                {
                    // Once art exists, the full-size copy replaces the 100 x 100 thumbnail the
                    // worker showed and the background turns black.
                    this.BackColor = Color.Black;
                    pictureBox2.Image = currentImage;
                }
                else
                {
                    Image old_image = pictureBox2.Image;
                    pictureBox2.Image = Image.FromFile(music_no_album_art);
                    if (old_image != null)
                    {
                        old_image.Dispose();
                    }
                    this.BackColor = SystemColors.Control;
                }
            }
        }
        /// <summary>
        /// Runs once when the control loads; it picks the image area's content from Type and the
        /// thumbnail setting, and for mp3 and video it starts the workers whose results the tick
        /// applies later.
        /// </summary>
        private void File_Load(object sender, EventArgs e)
        {
            #region case pic
            // Every entry starts unselected, whatever value the owner set.
            Selected = false;
            label1.Text = FileName.ToString();
            // With thumbnails on, pictures, videos and mp3 files get real previews; every other
            // type uses the same static icon in both branches.
            if (Properties.Settings.Default.ENABLE_THUMBNAILS == true)
            {
                switch (Type)
                {
                    case FileType.FileTypes.Picture:
                        try
                        {
                            // Runs before the thumbnail is loaded from Path + "thumb"; if either
                            // step throws, the catch shows the error image instead.
                            FileManager.TempRecovery(Path, Path + "thumb");
                            pictureBox2.ErrorImage = Image.FromFile(image_error);
                            pictureBox2.Image = Image.FromFile(Path + "thumb");
                        }
                        catch (Exception)
                        {
                            pictureBox2.Image = Image.FromFile(image_error);
                        }
                        break;
                    case FileType.FileTypes.Video:
                        // The play overlay is centred over the image area and is shown for both
                        // video and audio entries.
                        video_playback.Visible = true;
                        // An existing thumbnail is reused; only when none exists is ffmpeg run in
                        // the background to write one.
                        if (!System.IO.File.Exists(Path + "thumb"))
                        {
                            BackgroundWorker backgroundWorker2 = new BackgroundWorker();
                            backgroundWorker2.DoWork += Bw_DoWork;
                            backgroundWorker2.RunWorkerCompleted += Bw_RunWorkerCompleted;
                            // Regenerate thumbnail
                            backgroundWorker2.RunWorkerAsync();
                        }
                        else
                            pictureBox2.Image = Image.FromFile(Path + "thumb");
                        break;
                    case FileType.FileTypes.Audio:
                        this.BackColor = SystemColors.Control;
                        video_playback.Visible = true;                        
                        // The check is case-sensitive, so only names ending in lower-case ".mp3"
                        // start the album-art worker.
                        if (FileName.EndsWith(".mp3"))
                        {
                            BackgroundWorker backgroundWorker1 = new BackgroundWorker();
                            backgroundWorker1.DoWork += Bw_DoWork1;
                            backgroundWorker1.RunWorkerCompleted += Bw_RunWorkerCompleted1;
                            backgroundWorker1.RunWorkerAsync();
                        }
                        else
                        {
                            pictureBox2.Image = Image.FromFile(music_no_album_art);
                        }
                        break;
                    // The remaining types each switch to the control background colour and show
                    // one fixed icon loaded from disk.
                    case FileType.FileTypes.PrintableDocumentFormat:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(pdf_image);
                        break;
                    case FileType.FileTypes.PlainTextDocument:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(text_document);
                        break;
                    case FileType.FileTypes.MicrosoftOfficeAccess:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(access_file);
                        break;
                    case FileType.FileTypes.MicrosoftOfficePowerpoint:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(powerpoint_image);
                        break;
                    case FileType.FileTypes.MicrosoftOfficeExcel:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(excel_image);
                        break;
                    case FileType.FileTypes.MicrosoftOfficeWord:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(word_image);
                        break;
                    case FileType.FileTypes.Executable:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(executable);
                        break;
                    case FileType.FileTypes.RichTextDocument:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(rtf_doc);
                        break;
                    case FileType.FileTypes.Other:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(other_file);
                        break;
                    default:
                        break;
                };
            }
            else
                switch (Type)
                {
                    // With thumbnails off, no file content is read: each type, including pictures
                    // and videos, gets a fixed icon, and the play overlay stays hidden.
                    case FileType.FileTypes.Audio:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(music_no_album_art);
                        break;
                    case FileType.FileTypes.Executable:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(executable);
                        break;
                    case FileType.FileTypes.MicrosoftOfficeAccess:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(access_file);
                        break;
                    case FileType.FileTypes.MicrosoftOfficeExcel:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(excel_image);
                        break;
                    case FileType.FileTypes.MicrosoftOfficePowerpoint:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(powerpoint_image);
                        break;
                    case FileType.FileTypes.MicrosoftOfficeWord:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(word_image);
                        break;
                    case FileType.FileTypes.Other:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(other_file);
                        break;
                    // Pictures show the error image here because no thumbnail is read when
                    // thumbnails are off.
                    case FileType.FileTypes.Picture:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(image_error);
                        break;
                    case FileType.FileTypes.PlainTextDocument:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(text_document);
                        break;
                    case FileType.FileTypes.PrintableDocumentFormat:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(pdf_image);
                        break;
                    case FileType.FileTypes.RichTextDocument:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(rtf_doc);
                        break;
                    // Videos show the not-working icon because no thumbnail is generated when
                    // thumbnails are off.
                    case FileType.FileTypes.Video:
                        this.BackColor = SystemColors.Control;
                        pictureBox2.Image = Image.FromFile(video_not_working);
                        break;
                    default:
                        break;
                };
        }
        #endregion

        #region Audio embedded image stuff

        /// <summary>
        /// Raised on the UI thread after Bw_DoWork1 ends, including when it swallowed an exception;
        /// a null currentImage keeps the tick on the no-art image.
        /// </summary>
        private void Bw_RunWorkerCompleted1(object sender, RunWorkerCompletedEventArgs e)
        {
            if (currentImage != null)
            { 
                album_art_completed = true;
            }
            else
            {
                album_art_completed = false;
            }
        }
       
        /// <summary>
        /// Reads the mp3's tags on a worker thread and, if the first embedded picture passes the
        /// size check, stores a copy in currentImage and shows a thumbnail through Invoke.
        /// </summary>
        private void Bw_DoWork1(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Any failure to parse the tags goes to the catch, leaving currentImage null.
                TagLib.File f = new TagLib.Mpeg.AudioFile(Path);

                // Only the first embedded picture is used; a file with none leaves currentImage
                // null.
                if (f.Tag.Pictures.Length > 0)
                {
                    MemoryStream ms = new MemoryStream(f.Tag.Pictures[0].Data.Data);
                    // Pictures of 4096 bytes or fewer are skipped, so currentImage stays null and
                    // the entry keeps the no-art image.
                    if ((ms != null) && (ms.Length > 4096))
                    {
                        // A copy, as an image read from a stream needs the stream, closed below.
                        using (Image art = Image.FromStream(ms))
                        {
                            currentImage = new Bitmap(art);
                        }
                        // The picture box is set on the UI thread. Stretched to 100 x 100
                        // regardless of aspect ratio. Once album_art_completed is set, the tick
                        // replaces this with the full-size currentImage.
                        Invoke((MethodInvoker)delegate
                        {
                            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
                            pictureBox2.Image = currentImage.GetThumbnailImage(100, 100, null, IntPtr.Zero);
                        });
                    }
                    // Runs whether or not the picture was used; the Bitmap copy above no longer
                    // depends on this stream.
                    ms.Close();
                    ms.Dispose();
                }
            }
            catch (Exception)
            {
                // Leave default image which was previously set..
            }
        }
        #endregion

        #region Load Thumbnail From Video
        /// <summary>
        /// Runs on the UI thread; the tick then looks for the thumbnail file rather than trusting
        /// that the worker succeeded.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.VideoThumbnailFinished = true;
        }
        
        /// <summary>
        /// Runs on a worker thread and asks ffmpeg to write a frame image to Path + "thumb"; errors
        /// are swallowed and show up only as a missing file.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {            
            try
            {
                new NReco.VideoConverter.FFMpegConverter().GetVideoThumbnail(Path, Path + "thumb");
            }
            catch (Exception)
            {
                // Leave until successfully loaded
            }
        }
        #endregion

        /// <summary>
        /// Called from a click, a double click or the tick; picture files may go to the built-in
        /// viewer, and other routes copy the file and start the copy.
        /// </summary>
        public void OpenFile()
        {
            try
            {
                switch (this.Type)
                {
                    case FileType.FileTypes.Picture:
                        try
                        {
                            // When the viewer is enabled, the picture is opened from its own path
                            // in a modal dialog and no copy is made.
                            if (Settings.GetValue("IMAGE_VIEWER_ENABLED") == "TRUE")
                            {
                                OpeningFile = false;

                                CC_File_Hidden.Previewers.ImageViewer imageViewer =
                                    new CC_File_Hidden.Previewers.ImageViewer(this.Path);
                                imageViewer.ShowDialog();
                            }
                            else
                            {
                                OpeningFile = false;

                                // The current tick count makes the copy's name unique, e.g.
                                // "photo.jpg" gives PreviewPath + "638000000000000000.jpg"; a name
                                // without a dot, such as "readme", gives the extension ".readme".
                                long tick = DateTime.Now.Ticks;
                                string tempPath = this.PreviewPath + tick.ToString() + "." + this.FileName.Split('.')[this.FileName.Split('.').Length - 1];
                                // Throws if the preview folder is missing; the empty catch then
                                // leaves the file unopened with no message.
                                System.IO.File.Copy(this.Path, tempPath);

                                System.Diagnostics.Process.Start(tempPath);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    case FileType.FileTypes.Video:
                        // When the built-in player setting is "TRUE" this case does nothing here,
                        // and the video is not opened by this method.
                        if (!(Settings.GetValue("VIDEO_AUDIO_PLAYER_ENABLED") == "TRUE"))
                        {
                            try
                            {
                                OpeningFile = false;

                                long tick = DateTime.Now.Ticks;
                                string tempPath = this.PreviewPath + tick.ToString() + "." + this.FileName.Split('.')[this.FileName.Split('.').Length - 1];
                                System.IO.File.Copy(this.Path, tempPath);

                                System.Diagnostics.Process.Start(tempPath);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                    case FileType.FileTypes.Audio:
                        // Same rule as for video: with the player setting "TRUE" no copy is made
                        // or started.
                        if (!(Settings.GetValue("VIDEO_AUDIO_PLAYER_ENABLED") == "TRUE"))
                        {
                            try
                            {
                                OpeningFile = false;

                                long tick = DateTime.Now.Ticks;
                                string tempPath = this.PreviewPath + tick.ToString() + "." + this.FileName.Split('.')[this.FileName.Split('.').Length - 1];
                                System.IO.File.Copy(this.Path, tempPath);

                                System.Diagnostics.Process.Start(tempPath);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                    // Same copy-and-start steps as the default case, kept as its own branch.
                    case FileType.FileTypes.Other:
                        try
                        {
                            OpeningFile = false;

                            long tick = DateTime.Now.Ticks;
                            string tempPath = this.PreviewPath + tick.ToString() + "." + this.FileName.Split('.')[this.FileName.Split('.').Length - 1];
                            System.IO.File.Copy(this.Path, tempPath);

                            System.Diagnostics.Process.Start(tempPath);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    default:
                        try
                        {
                            OpeningFile = false;
                            long tick = DateTime.Now.Ticks;
                            string tempPath = this.PreviewPath + tick.ToString() + "." + this.FileName.Split('.')[this.FileName.Split('.').Length - 1];
                            System.IO.File.Copy(this.Path, tempPath);

                            System.Diagnostics.Process.Start(tempPath);
                        }
                        catch (Exception)
                        {
                        }
                        break;
                }
            }
            catch (NullReferenceException)
            {
                // Reached only by a NullReferenceException thrown outside the inner try blocks,
                // such as from the settings lookups in the video and audio cases.
                MessageBox.Show("Could not open the file \"" + label1.Text + "\"", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        
        /// <summary>
        /// Opens on a left double click only when the click setting is 1; with 0 the single-click
        /// handler opens instead.
        /// </summary>
        private void File_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(Properties.Settings.Default.SINGLE_DOUBLE_CLICK_TO_OPEN == 1)
            if (e.Button == MouseButtons.Left)
            {
                OpenFile();
            }
        }

        #region File Mouse Click Handler
        /// <summary>
        /// A right click toggles selection in any mode; a left click opens only when the click
        /// setting is 0.
        /// </summary>
        private void File_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.Selected = !this.Selected;
            }
            if (e.Button == MouseButtons.Left
                && Properties.Settings.Default.SINGLE_DOUBLE_CLICK_TO_OPEN == 0)
            {
                OpenFile();
            }
        }
        #endregion
    }
    #region File Types Class
    /// <summary>
    /// Holds the type list that File uses to choose icons and open routes.
    /// </summary>
    public class FileType
    {
        /// <summary>
        /// Twelve kinds; File_Load's switches have one case per kind and a default that leaves the
        /// image area empty.
        /// </summary>
        public enum FileTypes
        {
            Picture,
            Audio,
            Video,
            PlainTextDocument,
            RichTextDocument,
            PrintableDocumentFormat,
            MicrosoftOfficeWord,
            MicrosoftOfficePowerpoint,
            MicrosoftOfficeAccess,
            MicrosoftOfficeExcel,
            Executable,
            Other
        };
    }
    #endregion
}

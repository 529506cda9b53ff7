/*
 * Drives Home, the main window, on a prepared install by calling its handlers by name and reading
 * its private controls by field name. It then checks the tiles, the status label, the link list
 * and the install folders. Every test gets a fresh instance whose constructor resets the install
 * and signs up. Dispose closes any Home that a test opened. OpenHome and OpenHomeWith return only
 * after the tiles already added have finished loading. The forms that a handler opens are met by
 * the actions listed for that test, in the order the forms appear. ChooseFiles and ChooseFolder
 * work Mono's own dialogs through their private members.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CC_File_Hidden;
using CC_File_Hidden.Software;
using Xunit;
using Tile = CC_File_Hidden.Software.File;

namespace CCFileHidden.Tests
{
    /// <summary>
    /// Home's file tools on a laid-out install: hiding, opening, unhiding, deleting, search, filter,
    /// details, storage, threat reports and the view options.
    /// </summary>
    public class FileToolsTests : IDisposable
    {
        /// <summary>
        /// Reaches private and public instance members alike, which the Mono dialog fields and
        /// methods below need.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Set by OpenHome so Dispose can close it; it stays null in a test that never opens Home.
        /// </summary>
        private Home home;

        /// <summary>
        /// xUnit builds one instance per test, so this reset and sign-up run before every test, and
        /// no test sees another's files.
        /// </summary>
        public FileToolsTests()
        {
            Install.Reset();
            Install.SignUp("engine42");
        }

        public void Dispose()
        {
            if (home != null)
            {
                home.Dispose();
            }
        }

        private Home OpenHome()
        {
            home = new Home(false);
            home.Show();
            // The count is read once here, so this waits only for the tiles already added to
            // finish loading, not for more tiles to appear.
            Loaded(Tiles().Count);
            return home;
        }

        /// <summary>
        /// Waits for count tiles that have loaded: loading clears a tile's selection.
        /// </summary>
        private void Loaded(int count)
        {
            // A tile counts as loaded once its label1 shows its FileName; both the count and the
            // labels are read again on each poll.
            Ui.WaitFor(() => Tiles().Count == count && Tiles().All(t => Ui.Field<Label>(t, "label1").Text == t.FileName));
        }

        /// <summary>
        /// Hides user files named after their text, as Home's hide worker does, and opens Home on them.
        /// </summary>
        private string[] OpenHomeWith(params string[] names)
        {
            // Each file holds its own name as text, e.g. "a.txt" holds "a.txt", which later
            // asserts read back after unhiding.
            string[] paths = names.Select(name => Install.UserFile(name, name)).ToArray();
            foreach (string path in paths)
            {
                // Asserting each result stops the test before Home opens on a store where a file
                // failed to hide.
                Assert.True(FileManager.HideFile(path));
            }
            OpenHome();
            return paths;
        }

        private string[] Records()
        {
            // RemoveEmptyEntries drops the blank line that leads the list, so index 0 is the first
            // real record.
            return System.IO.File.ReadAllText(Install.LinkFile).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private string[] Names()
        {
            return Tiles().Select(t => t.FileName).ToArray();
        }

        private string Status()
        {
            return Ui.Field<Label>(home, "status_showcase").Text;
        }

        private List<Tile> Tiles()
        {
            // Only children of the tile type count; any other control in the panel is ignored.
            return Ui.Field<FlowLayoutPanel>(home, "flowLayoutPanel1").Controls.OfType<Tile>().ToList();
        }

        /// <summary>
        /// Keeps handling window messages for the given time instead of blocking, so timers, posted
        /// calls and dialogs on this thread still run; the 10 ms sleep keeps the loop from
        /// spinning.
        /// </summary>
        private static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Chooses files in Mono's own open dialog and presses its Open button.
        /// </summary>
        private static Action<Form> ChooseFiles(params string[] paths)
        {
            return form =>
            {
                // The dialog form's "owner" field holds the FileDialog object whose private
                // members are used below.
                object dialog = Ui.Field<object>(form, "owner");
                // The dialog makes thumbnails of the pictures in its first folder on a thread that
                // waits for this one: stop it and let it finish before pressing Open.
                object thumbnails = Ui.Field<object>(typeof(FileDialog).GetField("mwfFileView", Any).GetValue(dialog), "thumbCreator");
                // The thumbnail creator is null when the dialog never started one, so it is
                // stopped only if present.
                if (thumbnails != null)
                {
                    thumbnails.GetType().GetField("stopped", Any).SetValue(thumbnails, true);
                }
                // Gives the stopped thumbnail thread time to finish before the file name box is
                // changed.
                Pump(300);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = "\"" + string.Join("\" \"", paths) + "\"";
                // The null sender and empty args match how a button click would call this handler.
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
            };
        }

        /// <summary>
        /// Sets the folder of Mono's own folder dialog (its tree cannot reach the test folder here)
        /// and presses its OK button.
        /// </summary>
        private static Action<Form> ChooseFolder(string path)
        {
            return form =>
            {
                FolderBrowserDialog dialog = Ui.Field<FolderBrowserDialog>(form, "owner");
                // The path is set directly, since the dialog's tree cannot reach the test folder.
                dialog.SelectedPath = path;
                Ui.Call(dialog, "OnClickOKButton", null, EventArgs.Empty);
            };
        }

        [Fact]
        public void HideFilesAndHideFolderStoreTheFilesAsTilesCountedInTheStatusBar()
        {
            string a = Install.UserFile("a.txt", "alpha");
            string b = Install.UserFile("b.pdf", "beta");
            // The trailing separator lets file names be appended directly below.
            string folder = Install.Base + "folder" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            string[] inFolder = { folder + "c.png", folder + "d.txt", folder + "e.txt" };
            foreach (string path in inFolder)
            {
                System.IO.File.WriteAllText(path, Path.GetFileName(path));
            }
            OpenHome();

            // The file dialog is answered first and the folder dialog second, matching the order
            // of the two commands below.
            using (Ui ui = new Ui(ChooseFiles(a, b), ChooseFolder(folder)))
            {
                Ui.Click(home, "HideFile_Click");
                Ui.WaitFor(() => Tiles().Count == 2);
                // The item is reached by position, the first menu's second entry; the Text check
                // makes a reordered menu fail here rather than click the wrong item.
                MenuItem hideFolder = Ui.Field<MainMenu>(home, "mainMenu1").MenuItems[0].MenuItems[1];
                Assert.Equal("Hide Folder", hideFolder.Text);
                hideFolder.PerformClick();
                // Two chosen files plus three from the folder make 5, and the status label must
                // count them too.
                Ui.WaitFor(() => Tiles().Count == 5 && Status() == "5 file(s).");
                // No message box may appear while hiding.
                Assert.Empty(ui.Messages);
            }

            Assert.False(System.IO.File.Exists(a) || System.IO.File.Exists(b) || inFolder.Any(System.IO.File.Exists));
            string[] records = Records();
            // The chosen files are recorded first, in the order chosen; the folder's files come
            // after in no fixed order, so they are sorted before comparing.
            Assert.Equal(new[] { a, b }, records.Take(2).Select(r => r.Split(';')[0]));
            Assert.Equal(inFolder, records.Skip(2).Select(r => r.Split(';')[0]).OrderBy(p => p));
            // Each folder file's stored copy reads back as its own name, the text it was written
            // with.
            Assert.All(records.Skip(2), r => Assert.Equal(Path.GetFileName(r.Split(';')[0]), System.IO.File.ReadAllText(r.Split(';')[1])));
            Dictionary<string, FileType.FileTypes> types = Tiles().ToDictionary(t => t.FileName, t => t.Type);
            Assert.Equal(new[] { FileType.FileTypes.PlainTextDocument, FileType.FileTypes.PrintableDocumentFormat, FileType.FileTypes.Picture },
                new[] { types["a.txt"], types["b.pdf"], types["c.png"] });
            // Every tile, whatever its type, ends up with an image in pictureBox2.
            Assert.All(Tiles(), t => Assert.NotNull(Ui.Field<PictureBox>(t, "pictureBox2").Image));
        }

        [Fact]
        public void OpenShowsAPictureInTheImageViewerOrStartsACopyInThePreviewFolder()
        {
            string photo = Install.UserFile("photo.png", "");
            // A 3 by 2 bitmap gives the viewer a size that can be told apart from an empty one.
            using (Bitmap bitmap = new Bitmap(3, 2))
            {
                bitmap.Save(photo, ImageFormat.Png);
            }
            Assert.True(FileManager.HideFile(photo));
            OpenHome();
            Size shown = Size.Empty;

            // The first form is the no-selection warning, answered OK; the second is the image
            // viewer, whose picture size is recorded before it closes.
            using (Ui ui = new Ui(Ui.Answer(DialogResult.OK), viewer => { shown = Ui.Field<PictureBox>(viewer, "pictureBox1").Image.Size; viewer.Close(); }))
            {
                // Nothing is selected yet, so this first click only brings up the warning.
                Ui.Click(home, "menuItem3_Click");
                Tiles()[0].Selected = true;
                Ui.Click(home, "menuItem3_Click");
                // The viewer opens after the click returns, so the test waits for the size to be
                // recorded.
                Ui.WaitFor(() => shown != Size.Empty);
                Assert.Equal(new[] { "Please select at least one file to open it." }, ui.Messages);

                // This turns the viewer setting off, as the "FALSE" read at the end shows, so the
                // double-click below takes the other path and copies the file into Preview.
                Ui.Click(home, "menuItem30_Click");
                // A left button with a click count of 2 stands for a double-click on the tile.
                Ui.Call(Tiles()[0], "File_MouseDoubleClick", Tiles()[0], new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            }

            Assert.Equal(new Size(3, 2), shown);
            Assert.Equal("FALSE", Settings.GetValue("IMAGE_VIEWER_ENABLED"));
            // Single() requires exactly one file in Preview, so a second copy or none fails the
            // test.
            string copy = Directory.GetFiles(Install.Program + "Preview").Single();
            Assert.EndsWith(".png", copy);
            // The preview copy must match the stored file byte for byte.
            Assert.Equal(System.IO.File.ReadAllBytes(Records()[0].Split(';')[1]), System.IO.File.ReadAllBytes(copy));
        }

        [Fact]
        public void UnhidePutsTheSelectionBackAndDeleteRemovesItBothRewritingTheLinkList()
        {
            string[] originals = OpenHomeWith("a.txt", "b.txt", "c.txt");
            // Record 1 is b.txt's, hidden second; its stored path is kept to check that it is gone
            // after the delete.
            string deleted = Records()[1].Split(';')[1];

            // Two OK answers meet the two no-selection warnings, then two Yes answers meet the
            // unhide and delete confirmations, in that order.
            using (Ui ui = new Ui(Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.Yes)))
            {
                // Unhide with nothing selected, followed by delete with nothing selected, gives
                // the first two messages.
                Ui.Click(home, "menuItem11_Click");
                Ui.Click(home, "delete_file_Click");
                Tiles()[0].Selected = true;
                Ui.Click(home, "unhideFilesToolStripMenuItem_Click");
                // Unhiding a.txt reloads the view, and the first tile is then b.txt.
                Loaded(2);
                Tiles()[0].Selected = true;
                Ui.Click(home, "menuItem5_Click");
                // The delete finishes later, so the test waits for both the single remaining tile
                // and its notification.
                Ui.WaitFor(() => Tiles().Count == 1 && ui.Notifications.Count == 1);

                Assert.Equal(new[]
                {
                    "Please select at least one file to unhide it. WARNING: Unhiding will decrypt the files.",
                    "Please select at least one file to delete it from CC File Hidden. This task cannot be undone.",
                    "Do you really want to unhide 1 file(s) from CC File Hidden. WARNING: Unhiding will decrypt the files.",
                    "Do you really want to delete 1 file(s) from CC File Hidden. This task cannot be undone."
                }, ui.Messages);
                Assert.Equal(new[] { "Delete files: Deleted 1 file(s)" }, ui.Notifications);
            }

            Assert.Equal("a.txt", System.IO.File.ReadAllText(originals[0]));
            Assert.False(System.IO.File.Exists(originals[1]) || System.IO.File.Exists(deleted));
            // Only c.txt's record is left in the link list.
            Assert.Equal(new[] { originals[2] }, Records().Select(r => r.Split(';')[0]));
            Assert.Equal(new[] { "c.txt" }, Names());
        }

        [Fact]
        public void SearchShowsOnlyMatchingNamesUntilCleared()
        {
            OpenHomeWith("apple.txt", "banana.txt", "Pineapple.txt");
            TextBox search = Ui.Field<TextBox>(home, "textBox1");

            // The match ignores case and finds the text anywhere in the name: "APPLE" matches
            // "apple.txt" and "Pineapple.txt", not "banana.txt".
            search.Text = "APPLE";
            Ui.Call(home, "textBox1_KeyDown", search, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "apple.txt", "Pineapple.txt" }, Names());
            // Escape brings back every tile.
            Ui.Call(home, "textBox1_KeyDown", search, new KeyEventArgs(Keys.Escape));
            Assert.Equal(3, Tiles().Count);

            search.Text = "nan";
            Ui.Click(home, "button2_Click");
            Assert.Equal(new[] { "banana.txt" }, Names());
            // Changing the text without searching, then switching the icon size, still keeps the
            // last result, "banana.txt".
            search.Text = "zzz";
            Ui.Click(home, "large_icons_toggle_Click");
            Assert.Equal(new[] { "banana.txt" }, Names());
            // This button clears the search and brings back all three tiles.
            Ui.Click(home, "button3_Click");
            Assert.Equal(3, Tiles().Count);

            // Delete, Ctrl+C and Ctrl+A in the search box are the box's own, not the menu's.
            bool opened = false;
            // Any form opened by the keys below would set the flag and be closed at once.
            using (new Ui(form => { opened = true; form.Close(); }))
            {
                home.Activate();
                search.Focus();
                Ui.WaitFor(() => search.Focused);
                foreach (Keys key in new[] { Keys.Delete, Keys.Control | Keys.C, Keys.Control | Keys.A })
                {
                    // The modifier is masked out of the message, e.g. Control|C sends C, while the
                    // keyData argument below keeps it.
                    Message message = Message.Create(search.Handle, 0x100, (IntPtr)(key & Keys.KeyCode), IntPtr.Zero);
                    Ui.Call(search, "ProcessCmdKey", message, key);
                }
                // Lets anything the keys queued run before the checks.
                Pump(200);
            }
            // No form opened, nothing was selected by Ctrl+A and nothing was deleted.
            Assert.False(opened || Tiles().Any(t => t.Selected));
            Assert.Equal(3, Tiles().Count);
        }

        private static Action<Form> ChooseFilter(string name)
        {
            return filter =>
            {
                // The filter form's list is driven by its item name, then its click handler
                // applies the choice.
                Ui.Field<ListBox>(filter, "categories_list").SelectedItem = name;
                Ui.Click(filter, "categories_list_Click");
            };
        }

        [Fact]
        public void FilterShowsEachCategorysTypesOnlyAndAllFilesShowsEverything()
        {
            Dictionary<string, FileType.FileTypes> categories = new Dictionary<string, FileType.FileTypes>
            {
                { "Pictures", FileType.FileTypes.Picture },
                { "Videos", FileType.FileTypes.Video },
                { "Audio", FileType.FileTypes.Audio },
                { "Executables", FileType.FileTypes.Executable },
                { "Text Documents", FileType.FileTypes.PlainTextDocument },
                { "Rich Text Documents", FileType.FileTypes.RichTextDocument },
                { "PDF Documents", FileType.FileTypes.PrintableDocumentFormat },
                { "Word Documents", FileType.FileTypes.MicrosoftOfficeWord },
                { "PowerPoint Presentations", FileType.FileTypes.MicrosoftOfficePowerpoint },
                { "Excel Workbooks", FileType.FileTypes.MicrosoftOfficeExcel },
                { "Access Databases", FileType.FileTypes.MicrosoftOfficeAccess }
            };
            // One file for each extension that Home.UpdateFiles sorts into a type, and one it does not.
            string extensions = "png jpeg gif jpg bmp mp4 avi mpeg flv mkv 3gp mov webm mp3 acc amr midi m4a exe jar apk texe txt rtf pdf docx doc pptx ppsx pptm xlsx accdb xyz";
            CC_File_Hidden.Properties.Settings.Default.ENABLE_THUMBNAILS = false;
            // The 33 extensions give 33 files named "f.<ext>"; the last one, "f.xyz", has a type
            // none of the listed categories use.
            OpenHomeWith(extensions.Split(' ').Select(e => "f." + e).ToArray());
            // The counts come from the loaded tiles, so the test checks that each filter agrees
            // with the types Home gave, not a fixed table.
            Dictionary<FileType.FileTypes, int> counts = Tiles().GroupBy(t => t.Type).ToDictionary(g => g.Key, g => g.Count());
            Label label = Ui.Field<Label>(home, "label8");
            // The forms are met in order: the eleven categories, then "All Files", then Cancel for
            // the last filter window.
            List<Action<Form>> choices = categories.Keys.Select(ChooseFilter).ToList();
            choices.Add(ChooseFilter("All Files"));
            choices.Add(Ui.Answer(DialogResult.Cancel));

            using (new Ui(choices.ToArray()))
            {
                foreach (KeyValuePair<string, FileType.FileTypes> category in categories)
                {
                    Ui.Click(home, "menuItem37_Click");
                    Assert.Equal(category.Key, label.Text);
                    Assert.Equal(counts[category.Value], Tiles().Count(t => t.Type == category.Value));
                    // Both counts equal the category's total, so every shown tile has that type
                    // and none of that type is missing.
                    Assert.Equal(counts[category.Value], Tiles().Count);
                }

                // A search looks only among the files that the filter shows.
                TextBox search = Ui.Field<TextBox>(home, "textBox1");
                search.Text = "f.";
                Ui.Call(home, "textBox1_KeyDown", search, new KeyEventArgs(Keys.Return));
                // The last filter applied is Access Databases: "f." matches all 33 names, but only
                // "f.accdb" is shown.
                Assert.Equal(new[] { "f.accdb" }, Names());
                Ui.Call(home, "textBox1_KeyDown", search, new KeyEventArgs(Keys.Escape));

                // This click resets the view to All Files without opening the filter window.
                Ui.Click(home, "pictureBox1_Click");
                Assert.Equal("All Files", label.Text);
                Assert.Equal(33, Tiles().Count);
                // The filter window is cancelled here, and the label and the 33 tiles stay as they
                // were.
                Ui.Click(home, "menuItem37_Click");
            }
            Assert.Equal("All Files", label.Text);
            Assert.Equal(33, Tiles().Count);
        }

        [Fact]
        public void DetailsListTheSelectionAndStorageInformationTheWholeStore()
        {
            string small = Install.UserFile("small.txt", "alpha");
            // 2048 bytes make exactly 2 KB, while the 5-byte small file alone would round below
            // that.
            string big = Install.UserFile("big.txt", new string('x', 2048));
            FileManager.HideFile(small);
            FileManager.HideFile(big);
            OpenHome();
            string[] detail = null;
            string files = null, size = null;

            using (Ui ui = new Ui(
                Ui.Answer(DialogResult.OK),
                details =>
                {
                    ListViewItem item = Ui.Field<ListView>(details, "details_list").Items.Cast<ListViewItem>().Single();
                    detail = item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                    details.Close();
                },
                storage =>
                {
                    files = Ui.Field<Label>(storage, "files_label").Text;
                    size = Ui.Field<Label>(storage, "size_label").Text;
                    storage.Close();
                }))
            {
                // Nothing is selected, so only the warning appears; it is the only message in the
                // test.
                Ui.Click(home, "menuItem7_Click");
                // Tile 1 is big.txt, hidden second.
                Tiles()[1].Selected = true;
                Ui.Click(home, "fileInformationToolStripMenuItem_Click");
                Ui.Click(home, "selection_size_Click");
                Assert.Equal(new[] { "Please select at least one file to show information." }, ui.Messages);
            }

            // The details row lists the name, the original path and the size.
            Assert.Equal(new[] { "big.txt", big, "2 KB" }, detail);
            Assert.Equal("Hidden files: 2", files);
            // The storage window covers the whole store, both files, yet still reads 2 KB.
            Assert.Equal("Total size: 2 KB", size);
        }

        [Fact]
        public void ThreatReportsListEachReportAndHomeOffersThemAtStart()
        {
            Report.Write("Incorrect password entered 3 times");
            // The single report file is named by the ticks of its time, so parsing its name
            // rebuilds the date text the list should show.
            long ticks = long.Parse(Path.GetFileNameWithoutExtension(Directory.GetFiles(Install.Program + "Reports").Single()));
            // ToString uses the current culture, the same one used when the list is filled.
            string[] expected = { new DateTime(ticks).ToString(), "Incorrect password entered 3 times" };
            List<string[]> listed = new List<string[]>();
            Action<Form> read = reports =>
            {
                ListViewItem item = Ui.Field<ListView>(reports, "reports_list").Items.Cast<ListViewItem>().Single();
                listed.Add(item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray());
                reports.Close();
            };

            // Home itself opens under the Ui here, so it takes the first handler.
            using (Ui ui = new Ui(form => { }, Ui.Answer(DialogResult.Yes), read, read, read))
            {
                OpenHome();
                // The Yes answer opens the first reports window, so one entry is already listed
                // before the menu is clicked.
                Assert.Equal(new[] { "Access Threats found in CC File Hidden. Do you want to see the Access Reports?" }, ui.Messages);
                Ui.Click(home, "menuItem14_Click");
                // The first click adds the second listing; the second click adds the third.
                Ui.WaitFor(() => listed.Count == 2);
                Ui.Click(home, "menuItem14_Click");
                Ui.WaitFor(() => listed.Count == 3);
            }

            Assert.All(listed, item => Assert.Equal(expected, item));
            Assert.True(CC_File_Hidden.Properties.Settings.Default.SAW_SETTINGS);
        }

        [Fact]
        public void NightModeIconSizesAndSelectAllWorkOnTheTiles()
        {
            OpenHomeWith("a.txt", "b.m4a");
            FlowLayoutPanel panel = Ui.Field<FlowLayoutPanel>(home, "flowLayoutPanel1");

            // The timer reloads the night mode button's image and an audio tile's no-art image, and
            // disposes those it replaces.
            Control button = Ui.Field<Control>(home, "night_mode");
            // The audio tile's pictureBox2 holds the image shown when there is no art.
            PictureBox art = Ui.Field<PictureBox>(Tiles().Single(t => t.Type == FileType.FileTypes.Audio), "pictureBox2");
            Image[] first = { button.BackgroundImage, art.Image };
            Ui.WaitFor(() => button.BackgroundImage != first[0] && art.Image != first[1]);
            // Reading Width on a disposed GDI+ image throws ArgumentException, which shows the
            // replaced images were disposed.
            Assert.All(first, image => Assert.Throws<ArgumentException>(() => image.Width));

            Ui.Click(home, "night_mode_Click");
            // The tile labels change colour after the panel, so the test waits for both.
            Ui.WaitFor(() => panel.BackColor == Color.Black && Ui.Field<Label>(Tiles()[0], "label1").BackColor == Color.Black);
            Ui.Click(home, "small_icons_toggle_Click");
            int small = Tiles()[0].Width;
            Ui.Click(home, "large_icons_toggle_Click");
            // Large icons are saved as "5" in the settings.
            Assert.Equal("5", Settings.GetValue("ICON_SIZE"));
            Assert.True(Tiles()[0].Width > small);
            Assert.Equal(Color.Black, Ui.Field<Control>(home, "small_icons_button").BackColor);
            // The active size button is DeepSkyBlue and the other stays black.
            Assert.Equal(Color.DeepSkyBlue, Ui.Field<Control>(home, "large_icons_button").BackColor);

            Ui.Click(home, "night_mode_on_off_Click");
            Assert.Equal("FALSE", Settings.GetValue("NIGHT_MODE"));
            // Turning night mode off both saves "FALSE" and sets the panel back to white at once.
            Assert.Equal(Color.White, panel.BackColor);

            Ui.Click(home, "menuItem32_Click");
            // The first click selects both tiles, and the second one clears the selection again.
            Ui.WaitFor(() => Status() == "2 file(s), and 2 file(s) selected.");
            Ui.Click(home, "menuItem32_Click");
            Ui.WaitFor(() => Status() == "2 file(s).");
        }

        [Fact]
        public void ExitClearsThePreviewsAndThumbnailsAndEndsTheLoop()
        {
            System.IO.File.WriteAllText(Install.Program + @"Preview\1.png", "preview");
            System.IO.File.WriteAllText(Install.Data + "1.settingthumb", "thumb");
            System.IO.File.WriteAllText(Install.Data + "1.setting", "kept");
            OpenHome();

            using (Ui ui = new Ui())
            {
                // The posted click runs only once Application.Run below starts pumping.
                home.BeginInvoke(new Action(() => Ui.Click(home, "menuItem9_Click")));
                // Returns only when Home's exit path calls Application.ExitThread.
                Application.Run();
            }

            // The cache cleaner runs on exit, so the folders are checked only after it finishes.
            Install.WaitForCacheCleaner();
            Assert.True(home.IsDisposed);
            Assert.Empty(Directory.GetFiles(Install.Program + "Preview"));
            // The thumbnail is gone but the stored file "1.setting" stays.
            Assert.Equal(new[] { "1.setting" }, Directory.GetFiles(Install.Data).Select(Path.GetFileName));
        }

        [Fact]
        public void ExitWithoutCacheCleanerStillEndsTheLoop()
        {
            System.IO.File.Delete(Install.Base + "CacheCleaner.exe");
            OpenHome();
            bool ended = true;
            using (Ui ui = new Ui())
            using (Timer limit = new Timer { Interval = 10000 })
            {
                // If the loop is still running after 10 s, the timer ends it and marks the test as
                // failed; ended stays true only when Home's exit ends the loop first.
                limit.Tick += (sender, args) => { ended = false; Application.ExitThread(); };
                limit.Start();
                home.BeginInvoke(new Action(() => Ui.Click(home, "menuItem9_Click")));
                Application.Run();
            }

            Assert.True(ended);
        }
    }
}

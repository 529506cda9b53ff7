/*
 * Exercises Home's import and export through its menus and the About window. It reads the tile
 * names from Home's panel and builds zip archives from name and text pairs. The round-trip test
 * exports to a zip, resets the install and imports into the empty store. It then checks each
 * record against the original text. The rejection test feeds three files that are not proper
 * exports and checks that each gets one message while the link list and data folder stay
 * unchanged.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using CC_File_Hidden.Software;
using Xunit;

namespace CCFileHidden.Tests
{
    /// <summary>
    /// Export and Import through Home's menus, and the About window.
    /// </summary>
    public class ImportExportTests
    {
        /// <summary>
        /// Unlike the other tests, this does not wait for the tiles to load.
        /// </summary>
        private static Home OpenHome()
        {
            Home home = new Home(false);
            home.Show();
            return home;
        }

        private static string[] Names(Home home)
        {
            // Names are sorted so comparisons do not depend on the order tiles were added.
            return Ui.Field<FlowLayoutPanel>(home, "flowLayoutPanel1").Controls.Cast<CC_File_Hidden.Software.File>().Select(tile => tile.FileName).OrderBy(name => name).ToArray();
        }

        /// <summary>
        /// Writes a zip beside the install from (entry name, text) pairs and returns its path.
        /// </summary>
        private static string Zip(string name, params string[] entries)
        {
            // The entries alternate name and text, e.g. ("1.setting", "one") makes one entry, so
            // the array must hold an even count.
            string path = Install.Base + name;
            // Disposing the archive writes its directory and closes the file stream, so the zip is
            // complete when its path is returned.
            using (ZipArchive zip = new ZipArchive(new FileStream(path, FileMode.Create), ZipArchiveMode.Create))
            {
                for (int i = 0; i < entries.Length; i += 2)
                {
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(entries[i]).Open()))
                    {
                        writer.Write(entries[i + 1]);
                    }
                }
            }
            return path;
        }

        [Fact]
        public void ExportThenImportIntoAnEmptyStoreBringsBackEveryFileUnderItsNameWithItsContent()
        {
            Install.Reset();
            Dictionary<string, string> texts = new Dictionary<string, string>
            {
                { Install.UserFile("notes.txt", "first"), "first" },
                { Install.UserFile("letter.rtf", "second"), "second" },
            };
            foreach (string original in texts.Keys)
            {
                FileManager.HideFile(original);
            }
            string export = Install.Base + "export.zip";

            Home home = OpenHome();
            // The tool form runs Export to the given path and closes itself, so the menu click
            // returns.
            using (new Ui(tool => { Ui.Call(tool, "Export", export); tool.Close(); }))
            {
                Ui.Click(home, "menuItem45_Click"); // Tools > Import / Export Tool
            }

            // A second reset empties the store, so every tile after import comes from the zip.
            Install.Reset();
            home = OpenHome();
            Assert.Empty(Names(home));
            // The finally closes the form even if ImportFrom throws, so the menu click below still
            // returns.
            using (new Ui(import => { try { Ui.Call(import, "ImportFrom", export); } finally { import.Close(); } }))
            {
                Ui.Click(home, "menuItem42_Click"); // File > Import
            }

            Assert.Equal(new[] { "letter.rtf", "notes.txt" }, Names(home));
            // Blank lines are dropped, including the one that leads the list.
            string[] records = Linking.GetLinks().Split('\n').Where(record => record.Trim() != "").ToArray();
            Assert.Equal(2, records.Length);
            foreach (string record in records)
            {
                string stored = record.Split(';')[1];
                Assert.StartsWith(Install.Data, stored);
                // Each record's original path is the key into texts, so the content must match the
                // file it was hidden from.
                Assert.Equal(texts[record.Split(';')[0]], System.IO.File.ReadAllText(stored));
            }
            home.Dispose();
        }

        [Fact]
        public void ImportOfAFileNotMadeByExportSaysSoAndChangesNothing()
        {
            Install.Reset();
            FileManager.HideFile(Install.UserFile("kept.txt", "kept"));
            string links = Linking.GetLinks();
            string[] data = Directory.GetFiles(Install.Data);
            // The three inputs are a text file that is not a zip, a zip with no link list, and one
            // whose list names a file the zip lacks.
            string[] bad =
            {
                Install.UserFile("text.zip", "not a zip"),
                Zip("nolist.zip", "1.setting", "one"),
                // The first record's file is there, the second's is not: the first must not be imported either.
                Zip("missing.zip", "1.setting", "one", "Linking.beldavel", "\n/u/one.txt;c:\\d\\1.setting\n/u/two.txt;c:\\d\\2.setting"),
            };

            using (Ui ui = new Ui())
            using (CC_File_Hidden.ImportExport.Import import = new CC_File_Hidden.ImportExport.Import())
            {
                foreach (string path in bad)
                {
                    Ui.Call(import, "ImportFrom", path);
                }

                // Each bad input gives exactly one message that quotes its path.
                Assert.Equal(bad.Select(path => "\"" + path + "\" is not a file exported by CC File Hidden. No file was imported."), ui.Messages);
            }

            Assert.Equal(links, Linking.GetLinks());
            // Both the link list and the data folder match their state from before any import.
            Assert.Equal(data, Directory.GetFiles(Install.Data));
        }

        [Fact]
        public void AboutShowsTheVersionAndTheDeveloper()
        {
            Install.Reset();
            Home home = OpenHome();
            string[] shown = null;
            using (new Ui(about => { shown = new[] { Ui.Field<Label>(about, "version_label").Text, Ui.Field<Label>(about, "developer_label").Text }; about.Close(); }))
            {
                // This click opens the About window, whose labels are read and which is then
                // closed.
                Ui.Click(home, "menuItem26_Click");
            }

            Assert.Equal(new[] { "Version 1.21", "Developed by " + BELDAVEL.BELDAVEL.GetDeveloperName(BELDAVEL.BELDAVEL.NameType.FullName) }, shown);
            home.Dispose();
        }
    }
}

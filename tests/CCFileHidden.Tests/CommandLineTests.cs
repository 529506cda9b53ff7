/*
 * Runs the CCFH and CacheCleaner programs in-process by finding each one's non-public static Main
 * through reflection, giving it scripted console input and capturing what it prints. The tests
 * then compare that text and check which files are left in the install folders. StoreTwoFiles
 * writes two stored files and a link list. In that list each record is a newline followed by
 * "original;stored". The Delall and CacheCleaner tests check that this list is rewritten or left
 * as it was.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace CCFileHidden.Tests
{
    /// <summary>
    /// CCFH's commands and CacheCleaner, each through its own Main on a laid-out install.
    /// </summary>
    public class CommandLineTests
    {
        private static string Run(string program, string input, params string[] args)
        {
            // The Program type is looked up by the convention "<assembly>.Program", and Main must
            // be static and non-public, or GetMethod returns null and the call below fails.
            MethodInfo main = Assembly.Load(program).GetType(program + ".Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            StringWriter output = new StringWriter();
            // Console.Out and Console.In are process-wide, so the finally restores both even when
            // Main throws (Invoke wraps that in a TargetInvocationException); without it, later
            // tests would write into a dead StringWriter.
            try
            {
                Console.SetOut(output);
                Console.SetIn(new StringReader(input));
                // The target is null because Main is static; the argument array is passed only
                // when Main declares a parameter, so a parameterless Main can be invoked too.
                main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args });
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            // Removing carriage returns turns "\r\n" into "\n", so the expected strings below hold
            // on either line-ending convention.
            return output.ToString().Replace("\r", "");
        }

        /// <summary>
        /// Stores two files with their link records, as hiding does, and returns their stored paths.
        /// </summary>
        private static string[] StoreTwoFiles()
        {
            string[] stored = { Install.Data + "1.setting", Install.Data + "2.setting" };
            File.WriteAllText(stored[0], "one");
            File.WriteAllText(stored[1], "two");
            // Each record begins with a newline, so the list starts with an empty line; the delall
            // test expects the surviving record to keep that same leading "\n".
            File.WriteAllText(Install.LinkFile, "\n/home/ada/a.txt;" + stored[0] + "\n/home/ada/b.txt;" + stored[1]);
            return stored;
        }

        [Fact]
        public void HelpVersionAndUnknownCommands()
        {
            string help = Run("CCFH", "", "help");
            Assert.StartsWith("CCFH Commands\n-------------\n", help);
            foreach (string command in new[] { "CCFH ClearPreviews", "CCFH Help", "CCFH Open", "CCFH Open [PASSWORD]", "CCFH -Version", "CCFH Delall" })
            {
                Assert.Contains("\n" + command + " - ", help);
            }

            Assert.Equal("CC File Hidden Professional 2016\n2.1.0.0c - Compact\n", Run("CCFH", "", "-Version"));
            Assert.Equal("Command not found.\n", Run("CCFH", "", "frobnicate"));
            // With no arguments at all the program prints the message twice, unlike the single
            // line for an unknown command above.
            Assert.Equal("Command not found.\nCommand not found.\n", Run("CCFH", ""));
        }

        [Fact]
        public void ClearPreviewsEmptiesOnlyThePreviewFolder()
        {
            Install.Reset();
            string[] stored = StoreTwoFiles();
            // The preview sits beside the stored files; the asserts check that only the Preview
            // folder is emptied.
            File.WriteAllText(Install.Program + @"Preview\636000000000000000.jpg", "preview");

            Assert.Equal("Executing the command...\nExecuted command successfully.\n", Run("CCFH", "", "ClearPreviews"));
            Assert.Empty(Directory.GetFiles(Install.Program + "Preview"));
            Assert.True(File.Exists(stored[0]) && File.Exists(stored[1]));
        }

        [Fact]
        public void DelallDeletesEveryStoredFileOnlyAfterY()
        {
            Install.Reset();
            string[] stored = StoreTwoFiles();
            string links = File.ReadAllText(Install.LinkFile);

            // An "N" answer leaves both stored files and the link list exactly as they were,
            // compared as the whole text read before.
            Assert.EndsWith("Command Execution Interrupted.\n", Run("CCFH", "N\n", "delall"));
            Assert.True(File.Exists(stored[0]) && File.Exists(stored[1]));
            Assert.Equal(links, File.ReadAllText(Install.LinkFile));

            // The lowercase "y" shows the confirmation accepts that case.
            Assert.EndsWith("Please wait...\nExecuted Command Successfully.\n", Run("CCFH", "y\n", "delall"));
            Assert.False(File.Exists(stored[0]) || File.Exists(stored[1]));
            Assert.Equal("", File.ReadAllText(Install.LinkFile));

            // A stored file that cannot be deleted keeps its record, and the command says it failed.
            stored = StoreTwoFiles();
            File.Delete(stored[1]);
            // A directory under the stored file's name makes deleting it as a file fail, which
            // forces the failure described above while the first file is still removed.
            Directory.CreateDirectory(stored[1]);
            Assert.EndsWith("Please wait...\nError occured while executing the command.\n", Run("CCFH", "y\n", "delall"));
            Assert.False(File.Exists(stored[0]));
            // Only the failed file's record survives, still led by its newline.
            Assert.Equal("\n/home/ada/b.txt;" + stored[1], File.ReadAllText(Install.LinkFile));
        }

        [Fact]
        public void CacheCleanerRemovesPreviewsAndThumbnailsButNoStoredFile()
        {
            Install.Reset();
            string[] stored = StoreTwoFiles();
            File.WriteAllText(Install.Program + @"Preview\636000000000000000.mp4", "preview");
            // The thumbnail is named as the stored path plus "thumb" and lies in the data folder
            // itself.
            File.WriteAllText(stored[0] + "thumb", "thumbnail");

            Run("CacheCleaner", "");

            Assert.Empty(Directory.GetFiles(Install.Program + "Preview"));
            // Exactly the two stored files may remain: the thumbnail is gone and nothing else in
            // the data folder was touched.
            Assert.Equal(new[] { "1.setting", "2.setting" }, Array.ConvertAll(Directory.GetFiles(Install.Data), Path.GetFileName));
        }
    }
}

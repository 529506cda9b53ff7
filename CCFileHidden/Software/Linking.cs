using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace CC_File_Hidden.Software
{
    /// <summary>
    /// This class handles the link manager of CCFH, which records where each hidden file came from.
    /// </summary>
	public static class Linking {
        /// <summary>
        /// This is the "Link Manager" of CCFH
        /// </summary>
        public static string LinkManager = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + "Selrator\\CC File Hidden\\Linking.beldavel";
        /// <summary>
        /// This Method Returns the String in the Link Manager of CCFH
        /// </summary>
        /// <returns></returns>
        public static string GetLinks() {
            try {
                // Any read failure, including a missing link file, reaches callers as an empty
                // list of links.
                return System.IO.File.ReadAllText(LinkManager);
            } catch (Exception) {
                return "";
            }
        }
        /// <summary>
        /// Creates a new link in the link manager
        /// </summary>
        /// <param name="oldPath"></param>
        /// <param name="newPath"></param>
        public static void LinkFile(string oldPath, string newPath) {
            try {
                string LinkManager_Database = System.IO.File.ReadAllText(LinkManager);
                // Each link is one line "oldPath;newPath". The leading newline leaves a blank
                // first line, which readers skip.
                string NewData = LinkManager_Database + "\n" + oldPath + ";" + newPath;
                System.IO.File.WriteAllText(LinkManager, NewData);
            } catch (Exception) {
                MessageBox.Show("Error Linking the file specified by the user. Trying to recover the file.", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The hidden copy is moved back only when nothing occupies the original path.
                if (!(System.IO.File.Exists(oldPath))) {
                    System.IO.File.Move(newPath, oldPath);
                }
                return;
            }
        }
	}
}

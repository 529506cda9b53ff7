using System;
using System.IO;
using System.Windows.Forms;

namespace CC_File_Hidden.Software
{
    /// <summary>
    /// This class manages the Hidden files in CCFH. 
    /// </summary>
	public static class FileManager {
        /// <summary>
        /// This is the path where CCFH puts the hidden files
        /// </summary>
        public static string HidingPath = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + "Selrator\\Data\\";
        /// <summary>
        /// The folder is found by removing the program's file name. This only matches when the
        /// executable is named "CC File Hidden.exe", in any letter case.
        /// </summary>
        public static string TempFile = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + "Selrator\\CC File Hidden\\Temp.beldavel";
        /// <summary>
        /// This method returns the Real name (the name in the link manager), of a specific hidden file made by CCFH.
        /// </summary>
        /// <param name="HiddenFilename"></param>
        /// <returns></returns>
        public static string GetRealName(string HiddenFilename) {
            try {
                string RealName = "";
                string[] Links = Linking.GetLinks().Split('\n');
                for (int i = 0; i < Links.Length; i++) {
                    string str = Links[i];
                    // Blank lines, such as the first line of the link file, are skipped.
                    if (str.Trim() != "") {
                        string _RealName = str.Split(';')[0];
                        // A line without ';' throws here and ends in the message below. The loop
                        // does not stop on a match, so the last matching line wins. No match
                        // returns "".
                        if (str.Split(';')[1] == HiddenFilename)
                        {
                            RealName = _RealName;
                        }
                    }
                }
                return RealName;
            } catch (Exception) {
                MessageBox.Show("Could not reveal the real name of the hidden files in CC File Hidden. Make sure that you haven't deleted any of the internal files in the CC File Hidden main folder", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }
        }
        /// <summary>
        /// This method hides a file using CCFH.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool HideFile(string path) {
            bool FileHidden = false;
            // Only NullReferenceException is caught, so errors from copying, linking or deleting
            // reach the caller.
            try
            {
                if (System.IO.File.Exists(path))
                {
                    // The hidden name is the current tick count followed by the counter, so ticks
                    // 5 and counter 3 give "53.setting".
                    long ticksResult = DateTime.Now.Ticks;
                    if (System.IO.File.Exists(HidingPath + ticksResult.ToString() + ".setting"))
                    {
                        System.IO.File.Copy(path, (HidingPath + ticksResult.ToString()) + "-1.setting");
                        Linking.LinkFile(path, (HidingPath + ticksResult.ToString()) + "-1.setting");
                    }
                    else
                    {
                        System.IO.File.Copy(path, (HidingPath + ticksResult.ToString()) + counter.ToString() + ".setting");
                        Linking.LinkFile(path, (HidingPath + ticksResult.ToString()) + counter.ToString() + ".setting");
                        // The counter only advances on this branch and starts again at 0 on each
                        // run.
                        counter++;
                    }
                    // The original is deleted only after the copy and link calls return.
                    System.IO.File.Delete(path);
                    FileHidden = true;
                }
                else
                {
                    FileHidden = false;
                }
            }
            catch (NullReferenceException)
            {
                FileHidden = false;
            }
            return FileHidden;
        }
        public static int counter = 0;
        /// <summary>
        /// Extracts a file hidden in the Hiding Directory
        /// </summary>
        /// <param name="hidingPath"></param>
        /// <param name="RecoveryPath"></param>
        /// <returns></returns>
        public static bool TempRecovery(string hidingPath, string RecoveryPath)
        {
            bool returnvalue = false;
            try
            {

                // Copy does not overwrite, so an existing RecoveryPath makes this return false.
                System.IO.File.Copy(hidingPath, RecoveryPath);
                returnvalue = true;
            }
            catch (Exception)
            {
                returnvalue = false;
            }
            return returnvalue;
        }
	}
}

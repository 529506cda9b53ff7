/*
 * Saves the text of entered passwords to report files named by the current tick count, and lists
 * the saved reports by parsing those names back into tick values. Write and ReadAll share
 * ReportPath, so each name Write creates must stay a bare long for ReadAll to parse. ReadAll
 * signals an empty folder with ZeroReportsException instead of returning an empty array.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace CC_File_Hidden.Software
{
    public static class Report
    {
        #region Public Methods
        public static bool Write(string passwordsEntered)
        {
            bool report = false;
            try
            {
                // The tick count becomes the file name, e.g. 638000000000000000.ccreport; two
                // writes in the same tick share that name, and the later one replaces the earlier.
                long time = DateTime.Now.Ticks;
                using (StreamWriter writer = new StreamWriter(ReportPath + time + ".ccreport"))
                {
                    writer.Write(passwordsEntered);
                    writer.Flush();
                    writer.Close();
                }
                report = true;
            }
            catch (Exception)
            {
                // Any failure, such as a missing Reports folder, comes back as false instead of an
                // exception.
                report = false;
            }

            return report;
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Removes the lowercased executable name from the lowercased path, leaving its folder,
        /// then appends the Reports subfolder, so the whole path is lowercase.
        /// </summary>
        internal static string ReportPath = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "") + "Selrator\\CC File Hidden\\Reports\\";

        internal static long[] ReadAll()
        {
            if (Directory.GetFiles(ReportPath).Length == 0)
                throw new ZeroReportsException();
            else
            {
                long[] reports = new long[Directory.GetFiles(ReportPath).Length];
                int tc = 0;
                foreach (string f in Directory.GetFiles(ReportPath))
                {
                    // A file whose name is not a plain integer makes long.Parse throw.
                    reports[tc] = long.Parse(Path.GetFileNameWithoutExtension(f));
                    tc++;
                }
                return reports;
            }
        }
        #endregion

        #region Exception
        [Serializable()]
        public class ZeroReportsException : System.Exception
        {
            public ZeroReportsException() : base() { }
            public ZeroReportsException(string message) : base(message) { }
            public ZeroReportsException(string message, System.Exception inner) : base(message, inner) { }

            protected ZeroReportsException(System.Runtime.Serialization.SerializationInfo info,
               System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        }
        #endregion
    }
}

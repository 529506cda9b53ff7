using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CCFileHidden.Tests
{
    /// <summary>
    /// Lays out a fresh install (the shipped Selrator data and its empty folders) under the base that
    /// the program's own paths start from inside the test runner, and resets the saved options.
    /// </summary>
    public static class Install
    {
        public static readonly string Base = Application.ExecutablePath.ToLower().Replace("cc file hidden.exe", "");
        public static readonly string Data = Base + @"Selrator\Data\";
        public static readonly string Program = Base + @"Selrator\CC File Hidden\";
        public static readonly string LinkFile = Program + "Linking.beldavel";

        public static void Reset()
        {
            // Spends an exit that an earlier test left pending (LogIn's Application.Exit outside a
            // loop), which would end this test's first window at once.
            Application.DoEvents();
            WaitForCacheCleaner();
            if (Directory.Exists(Base + "Selrator"))
            {
                Directory.Delete(Base + "Selrator", true);
            }

            string shipped = AppDomain.CurrentDomain.BaseDirectory + @"shipped\Selrator\CC File Hidden\";
            Directory.CreateDirectory(Program + "Preview");
            Directory.CreateDirectory(Program + "Reports");
            Directory.CreateDirectory(Data);
            foreach (string name in new[] { "Linking", "REG", "Settings", "Temp" })
            {
                File.Copy(shipped + name + ".beldavel", Program + name + ".beldavel");
            }

            Directory.CreateDirectory(Base + @"Resources\Previewers");
            if (!File.Exists(Base + "CacheCleaner.exe"))
            {
                File.Copy(AppDomain.CurrentDomain.BaseDirectory + "CacheCleaner.exe", Base + "CacheCleaner.exe");
            }
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Dat.perm");
            foreach (Form form in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
            {
                form.Dispose();
            }

            // Windows of earlier tests are finalized now, while the display and GDI+ still work.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            CC_File_Hidden.Properties.Settings.Default.Reset();
            CC_File_Hidden.Settings.Update();
        }

        /// <summary>
        /// Waits until no CacheCleaner that an earlier test's exit started is running, so that it
        /// clears nothing of the next test.
        /// </summary>
        public static void WaitForCacheCleaner()
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < end && System.Diagnostics.Process.GetProcesses().Any(IsCacheCleaner))
            {
                System.Threading.Thread.Sleep(50);
            }
        }

        private static bool IsCacheCleaner(System.Diagnostics.Process process)
        {
            try
            {
                return File.ReadAllText("/proc/" + process.Id + "/cmdline").Contains("CacheCleaner.exe");
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Signs up the way SignIn saves an account, so the program starts as it does after the first run.
        /// </summary>
        public static void SignUp(string password)
        {
            CC_File_Hidden.Settings.SetValue("FIRST_TIME", "FALSE");
            CC_File_Hidden.Settings.SetValue("FIRSTNAME", "Ada");
            CC_File_Hidden.Settings.SetValue("SECURITY_QUESTION", "Mother's maiden name?");
            CC_File_Hidden.Settings.SetValue("SECURITY_ANSWER", "Byron");
            CC_File_Hidden.Settings.SetValue("PASSWORD", password);
        }

        /// <summary>
        /// Writes a file outside the store, in a folder of its own, and returns its path.
        /// </summary>
        public static string UserFile(string name, string text)
        {
            string folder = Base + "user" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            File.WriteAllText(folder + name, text);
            return folder + name;
        }
    }
}

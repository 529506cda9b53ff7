using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CC_File_Hidden;
using Xunit;
using Options = CC_File_Hidden.Properties.Settings;

namespace CCFileHidden.Tests
{
    /// <summary>
    /// Program.Main's start paths: trial, sign-up, password on the command line, expiry, registration.
    /// </summary>
    public class StartTests
    {
        private static void RunProgram()
        {
            typeof(Settings).Assembly.GetType("CC_File_Hidden.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        /// <summary>
        /// What the program reads as a password from its command line: inside the tests, the runner's arguments.
        /// </summary>
        private static string CommandLinePassword()
        {
            string[] args = Environment.GetCommandLineArgs();
            return string.Join(" ", args, 1, args.Length - 1);
        }

        /// <summary>
        /// Closing Home ends Application.Run at once, while its cleanup worker may finish later and
        /// call Application.ExitThread, which closes every window and ends the next loop: pumps until
        /// it has run, then spends its exit, so that it cannot close the next test's first window.
        /// </summary>
        private static void WaitForExit(Form home)
        {
            Ui.WaitFor(() => Ui.Field<bool>(home, "force"));
            Application.DoEvents();
        }

        [Fact]
        public void FirstStartShowsTrialStartedAndSignUpSavesTheAccountThenOpensHome()
        {
            Install.Reset();
            Form home = null;
            string strength = null;
            using (Ui ui = new Ui(
                signIn =>
                {
                    // Capitals are letters: digits and letters alone make a High password.
                    Ui.Field<TextBox>(signIn, "password_text").Text = "Engine42";
                    strength = Ui.Field<Label>(signIn, "password_strength_level").Text;
                    Ui.Click(signIn, "continue_btn_Click");
                    Ui.Field<TextBox>(signIn, "first_name").Text = "Ada";
                    Ui.Field<TextBox>(signIn, "middle_name").Text = "King";
                    Ui.Field<TextBox>(signIn, "last_name").Text = "Lovelace";
                    Ui.Field<ComboBox>(signIn, "security_question").SelectedIndex = 1;
                    Ui.Field<TextBox>(signIn, "security_question_answer").Text = "Byron";
                    Ui.Field<TextBox>(signIn, "password_text").Text = "engine42";
                    Ui.Field<TextBox>(signIn, "confirm_password_text").Text = "engine42";
                    Ui.Click(signIn, "continue_btn_Click");
                },
                Ui.Answer(DialogResult.OK),
                shown => { home = shown; shown.Close(); }))
            {
                RunProgram();

                Assert.Equal(new[] { "CC File Hidden Trial: Trial Started" }, ui.Notifications);
                Assert.Equal(new[] { "To continue make sure your first name, middle name and last name is valid." }, ui.Messages);
            }

            Assert.Equal("High", strength);
            Assert.Equal("CC File Hidden Professional", home.Text);
            WaitForExit(home);
            Settings.Update();
            Assert.Equal("engine42", Settings.GetValue("PASSWORD"));
            Assert.Equal("Mother's maiden name?", Settings.GetValue("SECURITY_QUESTION"));
            Assert.Equal("Byron", Settings.GetValue("SECURITY_ANSWER"));
            Assert.Equal("Lovelace", Settings.GetValue("LASTNAME"));
            Assert.Equal("FALSE", Settings.GetValue("FIRST_TIME"));
            Assert.True(Options.Default.START_TIME > DateTime.Now.AddMinutes(-1));
        }

        [Fact]
        public void LaterStartCountsTheTrialDaysAndTheCommandLinePasswordOpensHome()
        {
            Install.Reset();
            Install.SignUp(CommandLinePassword());
            Options.Default.START_TIME = DateTime.Now.AddDays(-10);
            Options.Default.Save();
            // Preview copies to clear keep the exit's cleanup running after Home is gone.
            for (int i = 0; i < 1000; i++)
            {
                File.WriteAllText(Install.Program + @"Preview\" + i + ".txt", "");
            }
            Form home = null;
            using (Ui ui = new Ui(shown => { home = shown; shown.Close(); }))
            {
                RunProgram();

                Assert.Equal(new[] { "CC File Hidden Trial: 21 days remaining" }, ui.Notifications);
                Assert.Empty(ui.Messages);
            }

            Assert.IsType<CC_File_Hidden.Software.Home>(home);
            // The start ends only after the exit's cleanup has run and started CacheCleaner.
            Assert.True(Ui.Field<bool>(home, "force"));
        }

        [Fact]
        public void WrongCommandLinePasswordSaysSoAndShowsLogIn()
        {
            Install.Reset();
            Install.SignUp("engine42");
            Options.Default.START_TIME = DateTime.Now.AddDays(-1);
            // Left by an earlier run that was killed before its window closed.
            Options.Default.Threads = 1;
            Options.Default.Save();
            Type shown = null;
            using (Ui ui = new Ui(Ui.Answer(DialogResult.OK), login => { shown = login.GetType(); login.Close(); }))
            {
                RunProgram();

                Assert.Equal(new[] { "The password you entered is wrong. Please try again." }, ui.Messages);
            }

            Assert.Equal(typeof(LogIn), shown);
        }

        [Fact]
        public void TrialPastThirtyOneDaysOrClockTurnedBackExpiresForGood()
        {
            string permanent = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Dat.perm";
            foreach (DateTime end in new[] { DateTime.MinValue, DateTime.Now.AddDays(1) })
            {
                Install.Reset();
                Install.SignUp(CommandLinePassword());
                Options.Default.START_TIME = DateTime.Now.AddDays(-40);
                Options.Default.END_TIME = end;
                Options.Default.Save();
                Type shown = null;
                using (Ui ui = new Ui(expired => { shown = expired.GetType(); expired.Close(); }))
                {
                    RunProgram();
                }

                Assert.Equal(typeof(CC_File_Hidden.Software.Expired), shown);
                Assert.True(File.Exists(permanent));
            }

            // Once Dat.perm exists, a fresh trial and the right password still end in Expired.
            Options.Default.START_TIME = DateTime.Now;
            Options.Default.END_TIME = DateTime.MinValue;
            Options.Default.Save();
            Type again = null;
            using (Ui ui = new Ui(expired => { again = expired.GetType(); expired.Close(); }))
            {
                RunProgram();

                Assert.Empty(ui.Notifications);
            }

            Assert.Equal(typeof(CC_File_Hidden.Software.Expired), again);
        }

        [Fact]
        public void MissingRegistrationFileCannotBePassed()
        {
            Install.Reset();
            Install.SignUp(CommandLinePassword());
            File.Delete(Install.Program + "REG.beldavel");
            using (Ui ui = new Ui(Ui.Answer(DialogResult.OK)))
            {
                // Under Mono the ExitThread after the message ends the Registration window's loop at once.
                RunProgram();

                Assert.Equal(new[] { "\"Selrator\\CC File Hidden\\REG.beldavel\" is missing. CC File Hidden cannot start without it. Please re-install CC File Hidden or contact your vendor for more information" }, ui.Messages);
                Assert.Empty(ui.Notifications);
            }

            Assert.False(File.Exists(Install.Program + "REG.beldavel"));
        }

        [Fact]
        public void MissingFolderEndsTheStartAfterItsMessage()
        {
            Install.Reset();
            DateTime start = Options.Default.START_TIME;
            Directory.Delete(Install.Program + "Reports");
            using (Ui ui = new Ui())
            {
                RunProgram();

                Assert.Equal(new[] { "\"Selrator\\CC File Hidden\\Reports\\\" is missing. CC File Hidden cannot start without it. Please re-install CC File Hidden or contact your vendor for more information" }, ui.Messages);
            }

            // No trial started.
            Assert.Equal(start, Options.Default.START_TIME);
            Assert.Equal(0, new FileInfo(Install.Program + "REG.beldavel").Length);
        }
    }
}

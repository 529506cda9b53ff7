/*
 * Tests the LogIn window by driving its private controls and handlers through reflection instead
 * of real input. Each test first rebuilds a fresh install with Install.Reset and saves an account
 * whose password is engine42 with Install.SignUp, then shows a new LogIn. A Ui object set up
 * around the actions records message box texts and notifications and passes each window that opens
 * to its queued handlers in order. Forms the test opened are disposed at the end, because
 * disposing Ui only detaches windows from their owners.
 */
using System.IO;
using System.Windows.Forms;
using CC_File_Hidden;
using Xunit;

namespace CCFileHidden.Tests
{
    /// <summary>
    /// Log In: the password, the three tries, the access report, the security question and the
    /// trusted-device timer.
    /// </summary>
    public class LogInTests
    {
        /// <summary>
        /// Sets the private textBox1 field and calls continue_btn_Click directly, with the form as
        /// sender and EventArgs.Empty, so no mouse event is needed.
        /// </summary>
        private static void TryPassword(LogIn login, string password)
        {
            Ui.Field<TextBox>(login, "textBox1").Text = password;
            Ui.Click(login, "continue_btn_Click");
        }

        [Fact]
        public void RightPasswordOpensHomeWithTheWelcome()
        {
            Install.Reset();
            Install.SignUp("engine42");
            LogIn login = new LogIn();
            login.Show();
            Form home = null;
            // The only handler just stores the first new window. Ui does not close it, so it stays
            // open until the Dispose below.
            using (Ui ui = new Ui(shown => home = shown))
            {
                // Typing shows nothing of whether the text is the password.
                TextBox box = Ui.Field<TextBox>(login, "textBox1");
                box.Text = "engine4";
                // The text engine4 is one character short of the password, so its colour is the
                // baseline that the full password must match.
                System.Drawing.Color wrong = box.ForeColor;
                box.Text = "engine42";
                Assert.Equal(wrong, box.ForeColor);
                TryPassword(login, "engine42");
                // Pumps messages until Home and the welcome notification have both appeared, and
                // throws a TimeoutException after ten seconds.
                Ui.WaitFor(() => home != null && ui.Notifications.Count == 1);

                Assert.IsType<CC_File_Hidden.Software.Home>(home);
                Assert.False(login.Visible);
                Assert.Equal("Login Successful: Welcome Ada!", ui.Notifications[0]);
            }

            home.Dispose();
            login.Dispose();
        }

        [Fact]
        public void ThirdWrongPasswordWritesAnAccessReportAndExits()
        {
            Install.Reset();
            Install.SignUp("engine42");
            LogIn login = new LogIn();
            login.Show();
            using (Ui ui = new Ui())
            {
                TryPassword(login, "guess1");
                TryPassword(login, "guess2");
                // Two failures write no report yet. The report file only appears after the third.
                Assert.Empty(Directory.GetFiles(Install.Program + "Reports"));

                TryPassword(login, "guess3");

                // No handlers are queued, so Ui answers every message box with OK and records its
                // text in the order shown.
                Assert.Equal(new[]
                {
                    "You have entered the password incorrectly. Retries remaining : 2",
                    "You have entered the password incorrectly. Retries remaining : 1",
                    "You have entered the password incorrectly. CC File Hidden is exiting..."
                }, ui.Messages);
            }

            string[] reports = Directory.GetFiles(Install.Program + "Reports");
            Assert.Single(reports);
            Assert.Equal("Incorrect password entered 3 times", File.ReadAllText(reports[0]));
            // The exit path may either dispose the form or only hide it, and this check accepts
            // both.
            Assert.True(login.IsDisposed || !login.Visible);
        }

        [Fact]
        public void ForgottenPasswordShowsItOnlyForTheRightAnswer()
        {
            Install.Reset();
            Install.SignUp("engine42");
            LogIn login = new LogIn();
            login.Show();
            string question = null;
            // The single handler gets the recovery window and tries a wrong answer before the
            // right one. The message boxes those clicks open are answered with the default OK.
            using (Ui ui = new Ui(
                recover =>
                {
                    question = Ui.Field<Label>(recover, "question_label").Text;
                    Ui.Field<TextBox>(recover, "answer_text").Text = "Shelley";
                    Ui.Click(recover, "recover_button_Click");
                    Ui.Field<TextBox>(recover, "answer_text").Text = "Byron";
                    Ui.Click(recover, "recover_button_Click");
                }))
            {
                Ui.Call(login, "forgot_password_LinkClicked", login, null);

                Assert.Equal("Mother's maiden name?", question);
                Assert.Equal(new[]
                {
                    "The answer to the security question is wrong. Please try again.",
                    "Your password is: engine42"
                }, ui.Messages);
            }

            login.Dispose();
        }

        [Fact]
        public void TrustedDeviceCheckWithoutRemovableDriveKeepsLogIn()
        {
            Install.Reset();
            Install.SignUp("engine42");
            LogIn login = new LogIn();
            login.Show();
            using (Ui ui = new Ui())
            {
                // Calls the tick handler once directly instead of waiting for the timer. DoEvents
                // then lets any window it opened reach Ui.
                Ui.Click(login, "removable_disk_timer_Tick");
                Application.DoEvents();

                Assert.True(login.Visible);
                Assert.Empty(ui.Notifications);
            }

            login.Dispose();
        }
    }
}

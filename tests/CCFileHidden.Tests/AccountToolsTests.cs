/*
 * Runs Home's account and security tools end to end through their real forms. Each test starts
 * from a reset install with the account signed up as engine42, opens Home through OpenHome, calls
 * menu or button handlers by name and passes lambdas that act on the dialogs those handlers open.
 * Results are checked in the open forms and again after the saved options and account settings are
 * reread, which is how a later start of the program is imitated. Every form a test adds to homes
 * is disposed after that test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CC_File_Hidden;
using CC_File_Hidden.Software;
using Xunit;
using Options = CC_File_Hidden.Properties.Settings;

namespace CCFileHidden.Tests
{
    /// <summary>
    /// Home's account and security tools: settings, change password, recovery options, trusted
    /// devices, emergency control and hiding the program.
    /// </summary>
    public class AccountToolsTests : IDisposable
    {
        /// <summary>
        /// Holds each Home, LogIn and follow-on form a test opens, so Dispose can release them even
        /// when an assertion failed first.
        /// </summary>
        private readonly List<Form> homes = new List<Form>();

        /// <summary>
        /// xUnit builds a new instance for every test, so this Reset and SignUp run before each one
        /// and engine42 is the old password every test begins with.
        /// </summary>
        public AccountToolsTests()
        {
            Install.Reset();
            Install.SignUp("engine42");
        }

        public void Dispose()
        {
            homes.ForEach(home => home.Dispose());
        }

        /// <summary>
        /// The window is shown before it is returned, so tests can later assert on Visible and the
        /// hide test can see it change.
        /// </summary>
        private Home OpenHome()
        {
            Home home = new Home(false);
            homes.Add(home);
            home.Show();
            return home;
        }

        /// <summary>
        /// Holds one tile per hidden file; tests count its children and measure the first one's
        /// width.
        /// </summary>
        private static Control Tiles(Home home)
        {
            return Ui.Field<FlowLayoutPanel>(home, "flowLayoutPanel1");
        }

        private static void Check(Form form, string box, bool value)
        {
            Ui.Field<CheckBox>(form, box).Checked = value;
        }

        private static void SetText(Form form, string box, string text)
        {
            Ui.Field<TextBox>(form, box).Text = text;
        }

        [Fact]
        public void SettingsChangeHomeAtOnceAndAreKeptForTheNextStartWhileClosingWithoutSaveKeepsThem()
        {
            FileManager.HideFile(Install.UserFile("notes.txt", "hello"));
            Home home = OpenHome();
            bool filled = false;
            using (Ui ui = new Ui(settings =>
            {
                // Read before any edit: with the defaults the side panel box is checked and icon
                // index 0, large icons, is selected, which shows VisibleChanged filled the form
                // from the saved values.
                filled = Ui.Field<CheckBox>(settings, "side_panel_check").Checked && Ui.Field<ComboBox>(settings, "icon_size_combo").SelectedIndex == 0;
                foreach (string box in new[] { "side_panel_check", "selection_status_check", "selection_size_check", "processing_icon_check",
                    "nothing_to_show_check", "context_menu_check", "thumbnails_check", "shortcuts_check" })
                {
                    Check(settings, box, false);
                }
                Check(settings, "screen_timeout_check", true);
                Ui.Field<NumericUpDown>(settings, "timeout_minutes").Value = 7;
                Ui.Field<ComboBox>(settings, "click_combo").SelectedIndex = 0;
                // Index 1 makes save_button_Click write ICON_SIZE as "8" instead of "5".
                Ui.Field<ComboBox>(settings, "icon_size_combo").SelectedIndex = 1;
                Ui.Click(settings, "save_button_Click");
            }))
            {
                // Save closes the dialog, after which Home is checked at once for the new options
                // without a restart.
                Ui.Click(home, "settings_button_Click");
            }

            Assert.True(filled);
            Control tiles = Tiles(home);
            // With divider 8 each tile gets the panel width less 10 split eight ways, so an 810
            // pixel panel gives (810 - 10) / 8 = 100; a Home 1000 pixels wide or more is expected
            // to split nine ways.
            Assert.Equal((tiles.Width - 10) / (home.Width < 1000 ? 8 : 9), tiles.Controls[0].Width);
            // Runs the status timer's tick now instead of waiting for it, so the cleared options
            // show on panel1 and status_showcase.
            Ui.Call(home, "StatusUpdater_Tick", home, EventArgs.Empty);
            Assert.False(Ui.Field<Panel>(home, "panel1").Visible);
            Assert.False(Ui.Field<Label>(home, "status_showcase").Visible);

            // The next start: the options and the account settings as saved.
            Options.Default.Reload();
            // Both sets are reread from what was saved, so the checks below see stored values
            // rather than the ones still in memory.
            CC_File_Hidden.Settings.Update();
            Options o = Options.Default;
            // Same order as the form: eight cleared view boxes, timeout on at 7 minutes, click
            // index 0 for a single click, and icon size "8".
            Assert.Equal(new object[] { false, false, false, false, false, false, false, false, true, 7, 0, "8" },
                new object[] { o.SHOW_SIDE_PANEL, o.SHOW_SELECTION_STATUS, o.SHOW_SELECTION_SIZE, o.SHOW_PROCESSING_ICON, o.NOTHING_TO_SHOW_MESSAGE,
                    o.SELECTION_CONTEXT_MENU, o.ENABLE_THUMBNAILS, o.ENABLE_SHORTCUTS, o.SCREEN_TIMEOUT_ENABLED, o.SCREEN_TIMEOUT_MINUTES,
                    o.SINGLE_DOUBLE_CLICK_TO_OPEN, CC_File_Hidden.Settings.GetValue("ICON_SIZE") });
            Home next = OpenHome();
            // With ENABLE_SHORTCUTS saved as false the new Home's menuItem46 carries no keyboard
            // shortcut.
            Assert.Equal(Shortcut.None, Ui.Field<MenuItem>(next, "menuItem46").Shortcut);
            // The 7 saved minutes become 7 * 60 * 1000 = 420000 milliseconds.
            Assert.Equal(7 * 60 * 1000, next.time_counter);
            Assert.Equal(8, next.size_divider);

            // Opened again, it shows what was saved; closed without Save, it keeps it.
            bool refilled = false;
            using (Ui ui = new Ui(settings =>
            {
                // Reopening refills from the saved values, so the side panel box is now clear and
                // small icons, index 1, are selected.
                refilled = !Ui.Field<CheckBox>(settings, "side_panel_check").Checked && Ui.Field<ComboBox>(settings, "icon_size_combo").SelectedIndex == 1;
                Check(settings, "side_panel_check", true);
                Ui.Field<ComboBox>(settings, "icon_size_combo").SelectedIndex = 0;
                settings.Close();
            }))
            {
                Ui.Click(next, "menuItem46_Click");
            }

            Assert.True(refilled);
            Options.Default.Reload();
            Assert.False(Options.Default.SHOW_SIDE_PANEL);
            Assert.Equal("8", CC_File_Hidden.Settings.GetValue("ICON_SIZE"));
            // Nothing was saved, so the divider stays at 8.
            Assert.Equal(8, next.size_divider);
        }

        [Fact]
        public void ChangePasswordNeedsTheOldPasswordAndTheNewOneLogsIn()
        {
            Home home = OpenHome();
            bool openAfterWrongOld = false, openAfterNewEdited = false;
            using (Ui ui = new Ui(cp =>
            {
                // A wrong current password with a matching new pair must leave the dialog open and
                // PASSWORD unchanged.
                SetText(cp, "current_password", "wrong1");
                SetText(cp, "new_password", "newpass9");
                SetText(cp, "confirm_password", "newpass9");
                Ui.Click(cp, "change_password_button_Click");
                openAfterWrongOld = cp.Visible && CC_File_Hidden.Settings.GetValue("PASSWORD") == "engine42";
                SetText(cp, "current_password", "engine42");
                // The new password edited after its confirmation no longer matches it.
                SetText(cp, "new_password", "newpass99");
                Ui.Click(cp, "change_password_button_Click");
                openAfterNewEdited = cp.Visible && CC_File_Hidden.Settings.GetValue("PASSWORD") == "engine42";
                SetText(cp, "new_password", "newpass9");
                // Third try: right old password and a matching pair, the only one that yields the
                // success message checked below.
                Ui.Click(cp, "change_password_button_Click");
            }))
            {
                Ui.Click(home, "menuItem18_Click");
                Assert.Equal(new[] { "Password successfully changed!" }, ui.Messages);
            }

            Assert.True(openAfterWrongOld && openAfterNewEdited);
            // Rereads the account settings so the new LogIn checks against the changed password.
            CC_File_Hidden.Settings.Update();
            LogIn login = new LogIn();
            homes.Add(login);
            using (Ui ui = new Ui(Ui.Answer(DialogResult.OK), next => { homes.Add(next); next.Hide(); }))
            {
                SetText(login, "textBox1", "engine42");
                // The old password now fails once, leaving 2 retries as the message states; the
                // new one then logs in.
                Ui.Click(login, "continue_btn_Click");
                SetText(login, "textBox1", "newpass9");
                Ui.Click(login, "continue_btn_Click");
                // Waits until the login raised its one notification and the last form added to
                // homes is a Home.
                Ui.WaitFor(() => ui.Notifications.Count == 1 && homes.Last() is Home);
                Assert.Equal(new[] { "You have entered the password incorrectly. Retries remaining : 2" }, ui.Messages);
                Assert.Equal(new[] { "Login Successful: Welcome Ada!" }, ui.Notifications);
            }
        }

        [Fact]
        public void RecoveryOptionsSetTheQuestionAndAnswerThatForgottenPasswordChecksButAnEmptyAnswerIsRefused()
        {
            Home home = OpenHome();
            string shown = null;
            string answerAfterEmpty = null;
            using (Ui ui = new Ui(recover =>
            {
                ComboBox question = Ui.Field<ComboBox>(recover, "security_question");
                shown = (string)question.SelectedItem;
                // Picks index 2 while the answer box is still empty, so this Save must be refused.
                question.SelectedIndex = 2;
                Ui.Click(recover, "save_button_Click");
                // Still Byron after the refusal: the answer held before the dialog opened stays in
                // place.
                answerAfterEmpty = CC_File_Hidden.Settings.GetValue("SECURITY_ANSWER");
                SetText(recover, "security_question_answer", "Mrs Smith");
                Ui.Click(recover, "save_button_Click");
            }))
            {
                Ui.Click(home, "menuItem19_Click");
                Assert.Equal(new[] { "To continue, make sure your security question and the answer are valid." }, ui.Messages);
            }

            Assert.Equal("Mother's maiden name?", shown);
            Assert.Equal("Byron", answerAfterEmpty);
            CC_File_Hidden.Settings.Update();
            LogIn login = new LogIn();
            homes.Add(login);
            string asked = null;
            using (Ui ui = new Ui(recover =>
            {
                asked = Ui.Field<Label>(recover, "question_label").Text;
                // Byron no longer matches after the change, so recovery takes two tries and gives
                // the two messages checked below.
                SetText(recover, "answer_text", "Byron");
                Ui.Click(recover, "recover_button_Click");
                SetText(recover, "answer_text", "Mrs Smith");
                Ui.Click(recover, "recover_button_Click");
            }))
            {
                Ui.Call(login, "forgot_password_LinkClicked", login, null);
                Assert.Equal(new[] { "The answer to the security question is wrong. Please try again.", "Your password is: engine42" }, ui.Messages);
            }

            // The question saved at index 2 is the one forgotten-password recovery now asks.
            Assert.Equal("Name of the first teacher?", asked);
        }

        [Fact]
        public void TrustedDevicesListsNoneHereAndAddEndsInCreateTrustedDevicesOwnMessage()
        {
            Home home = OpenHome();
            int listed = -1;
            Form create = null;
            using (Ui ui = new Ui(td =>
            {
                // With nothing selected SelectedIndex is below 0, so remove returns before
                // deleting anything and shows no message.
                Ui.Click(td, "remove_button_Click");
                // CreateTrustedDevice finds no removable drive, reports it and closes; ListDevices
                // then runs again.
                Ui.Click(td, "add_button_Click");
                listed = Ui.Field<ListBox>(td, "devices_list").Items.Count;
                td.Close();
            }, form => create = form, Ui.Answer(DialogResult.OK)))
            {
                Ui.Click(home, "menuItem53_Click");
                Assert.Equal(new[] { "No Removable Drive found. Please enter the device that you're going to trust!" }, ui.Messages);
            }

            // Mono shows CreateTrustedDevice during its Load; the Close there ends its ShowDialog.
            Assert.IsType<CC_File_Hidden.SoftwareSettings.CreateTrustedDevice>(create);
            Assert.False(create.Visible);
            // No removable drive here holds a temp.td that decrypts to the password, so the list
            // stays empty.
            Assert.Equal(0, listed);
        }

        [Fact]
        public void EmergencyControlDeletesEveryHiddenFileAndRecordAfterYesAndNothingAfterNo()
        {
            FileManager.HideFile(Install.UserFile("a.txt", "a"));
            FileManager.HideFile(Install.UserFile("b.txt", "b"));
            // Snapshot of the link file with both records, compared after the No answer.
            string links = System.IO.File.ReadAllText(Install.LinkFile);
            Home home = OpenHome();
            Assert.Equal(2, Tiles(home).Controls.Count);
            bool keptAfterNo = false;
            using (Ui ui = new Ui(ec =>
            {
                Ui.Click(ec, "delete_all_button_Click");
                // The first delete is answered No, so the dialog must stay open with both hidden
                // files and the link file as they were.
                keptAfterNo = ec.Visible && Directory.GetFiles(Install.Data).Length == 2 && System.IO.File.ReadAllText(Install.LinkFile) == links;
                Ui.Click(ec, "delete_all_button_Click");
            }, Ui.Answer(DialogResult.No), Ui.Answer(DialogResult.Yes)))
            {
                Ui.Click(home, "menuItem20_Click");
                Assert.Equal(2, ui.Messages.Count);
            }

            Assert.True(keptAfterNo);
            Assert.Empty(Directory.GetFiles(Install.Data));
            // After Yes the Data folder is empty, the link file holds an empty string and Home has
            // no tiles left.
            Assert.Equal("", System.IO.File.ReadAllText(Install.LinkFile));
            Assert.Empty(Tiles(home).Controls);
        }

        [Fact]
        public void HideCCFileHiddenHidesHomeAndOnlyItsHotkeyShowsItAgain()
        {
            Home home = OpenHome();
            // WndProc is protected, so reflection is used to hand it messages.
            MethodInfo wndProc = typeof(Home).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            Func<int, bool> hotkey = id =>
            {
                // 0x0312 is WM_HOTKEY; the hotkey id travels in wParam.
                object[] args = { Message.Create(home.Handle, 0x0312, (IntPtr)id, IntPtr.Zero) };
                wndProc.Invoke(home, args);
                return home.Visible;
            };

            Ui.Click(home, "menuItem39_Click");

            Assert.False(home.Visible);
            // Id 2 leaves Home hidden; only id 1 brings it back.
            Assert.False(hotkey(2));
            Assert.True(hotkey(1));

            // The idle timeout hides it the same way: the next press shows it.
            Options.Default.SCREEN_TIMEOUT_ENABLED = true;
            // Sets the countdown to 0 and records the pointer's current position just before the
            // tick runs.
            typeof(Home).GetField("timer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(home, 0);
            typeof(Home).GetField("previous", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(home, Control.MousePosition);
            Ui.Click(home, "ScreenTimeout_Tick");
            Assert.False(home.Visible);
            Assert.True(hotkey(1));
        }
    }
}

/*
 * Handles the first-run sign-up form. As the user types, the password handlers update the strength
 * and match labels, and ticking the agreement box enables Continue. Continue checks the fields in
 * order: names, security answer, then password and confirmation. If they pass, UpdateSettings
 * hands each value to Settings.SetValue, and Home is shown. The force field links Continue to
 * FormClosing: once it is set, closing skips the confirmation prompt.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CC_File_Hidden.Software;

namespace CC_File_Hidden.First_Time
{
    public partial class SignIn : Form
    {
        public SignIn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Digits and ASCII letters used by the strength check. Any character in neither string,
        /// such as a space, punctuation or an accented letter, counts as special.
        /// </summary>
        string numbers = "1234567890";
        string letters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// Sets the strength label from length, digits and special characters. Under 4 characters:
        /// "Very Low" without a digit and "Low" with one, so empty text gives "Very Low". From 4
        /// characters: "Medium" with no digit, even if special characters are present; "High" with
        /// a digit only; "Very High" with a digit and a special character. For example, "ab1" is
        /// Low, "abcd!" is Medium, "abc1" is High and "ab1!" is Very High.
        /// </summary>
        private void password_text_TextChanged(object sender, EventArgs e)
        {
            if (password_text.Text.Length < 4)
            {
                bool is_number = false;
                foreach (char c in password_text.Text)
                {
                    foreach (var num in numbers)
                    {
                        if (num == c) is_number = true;
                    }
                }

                if (is_number == false)
                {
                    password_strength_level.Text = "Very Low";
                    password_strength_level.ForeColor = System.Drawing.Color.Red;
                    return;
                }
                else
                {
                    password_strength_level.Text = "Low";
                    password_strength_level.ForeColor = System.Drawing.Color.OrangeRed;
                    return;
                }
            }
            else
            {
                bool is_number = false;
                foreach (char c in password_text.Text)
                {
                    foreach (var num in numbers)
                    {
                        if (num == c) is_number = true;
                    }
                }

                // Stops at the first character that is neither a listed digit nor a listed letter,
                // since one such character is enough.
                bool is_special_char = false;
                foreach (char c in password_text.Text)
                {
                    bool is_letter = false;
                    bool is_digit = false;

                    foreach (var num in numbers)
                    {
                        if (num == c) { is_digit = true; break; }
                    }
                    foreach (var letter in letters)
                    {
                        if (letter == c) { is_letter = true; break; }
                    }
                    if (is_letter == false && is_digit == false) { is_special_char = true; break; }
                }

                if (is_number == false)
                {
                    password_strength_level.Text = "Medium";
                    password_strength_level.ForeColor = System.Drawing.Color.Lime;
                    return;
                }
                else
                {
                    if (is_special_char == true)
                    {
                        password_strength_level.Text = "Very High";
                        password_strength_level.ForeColor = System.Drawing.Color.LimeGreen;
                        return;
                    }
                    else
                    {
                        password_strength_level.Text = "High";
                        password_strength_level.ForeColor = System.Drawing.Color.LimeGreen;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive comparison with no trimming, run only when the confirmation box
        /// changes. Continue repeats the comparison itself rather than reading this label.
        /// </summary>
        private void confirm_password_text_TextChanged(object sender, EventArgs e)
        {
            if (password_text.Text == confirm_password_text.Text)
            {
                password_match.Text = "Matching";
                password_match.ForeColor = System.Drawing.Color.LimeGreen;
            }
            else
            {
                password_match.Text = "Not Matching";
                password_match.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Continue starts disabled in the designer, so the agreement box alone decides whether it
        /// can be clicked.
        /// </summary>
        private void agreement_CheckedChanged(object sender, EventArgs e)
        {
            if (agreement.Checked == true)
            {
                continue_btn.Enabled = true;
            }
            else
            {
                continue_btn.Enabled = false;
            }
        }


        private void SignIn_Load(object sender, EventArgs e)
        {
            // Selects the first question so SelectedIndex is never -1 when UpdateSettings indexes
            // Items. The drop-down-list style keeps typed text from clearing the selection.
            security_question.SelectedIndex = 0;
        }

        /// <summary>
        /// Each check returns after its message, so only the first failing group is reported. Names
        /// and the answer must be non-blank after trimming, and all three names are required. The
        /// password must be non-blank after trimming and must equal the confirmation exactly. A
        /// password shorter than 4 characters only asks for consent; answering No leaves the form
        /// open with nothing saved.
        /// </summary>
        private void continue_btn_Click(object sender, EventArgs e)
        {
            if(first_name.Text.Trim() == "" || middle_name.Text.Trim() == "" || last_name.Text.Trim() == "")
            {
                MessageBox.Show("To continue make sure your first name, middle name and last name is valid.", "CALMENO File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                if(security_question_answer.Text.Trim() == "")
                {
                    MessageBox.Show("To continue, make sure your security question and the answer are valid.", "CALMENO File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    if(password_text.Text.Trim() == "" || confirm_password_text.Text != password_text.Text)
                    {
                        MessageBox.Show("To continue, make sure your password and confirmation is valid.", "CALMENO File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        if(password_text.Text.Length < 4)
                        {
                            if(MessageBox.Show("Your password is not strong enough. Do you want to continue?", "CALMENO File Hidden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                UpdateSettings();

                                // Set before Hide so that any later close of this hidden form
                                // passes FormClosing without the cancel prompt.
                                force = true;
                                this.Hide();

                                Home home = new Home(false);
                                home.Show();
                            }
                        }
                        else
                        {
                            UpdateSettings();

                            force = true;
                            this.Hide();

                            Home home = new Home(false);
                            home.Show();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the untrimmed text, so surrounding spaces accepted by the trimmed checks are
        /// kept. The question is saved as its item text, not its index.
        /// </summary>
        private void UpdateSettings()
        {
            Settings.SetValue("FIRSTNAME", first_name.Text);
            Settings.SetValue("MIDDLENAME", middle_name.Text);
            Settings.SetValue("LASTNAME", last_name.Text);
            Settings.SetValue("SECURITY_QUESTION", security_question.Items[security_question.SelectedIndex].ToString());
            Settings.SetValue("SECURITY_ANSWER", security_question_answer.Text);
            Settings.SetValue("PASSWORD", password_text.Text);
        }

        bool force = false;

        /// <summary>
        /// Any answer other than Yes cancels the close, keeping the form open.
        /// </summary>
        private void SignIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(force == false)
            {
                if (MessageBox.Show("Do you want to cancel signing up in to CALMENO File Hidden?", "CALMENO File Hidden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void help_link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any exception from starting the documentation target leads to the reinstall message.
            try { Process.Start(Documentation.SIGN_IN); }
            catch (Exception) { MessageBox.Show("Documentation is missing from your computer, please try re-installing CALMENO File Hidden in order to find documentation", "CALMENO File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }

        private void security_question_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// "License.txt" is relative, so both the existence check and notepad resolve it against
        /// the current working directory.
        /// </summary>
        ProcessStartInfo startinfo = new ProcessStartInfo
        {
            WindowStyle = ProcessWindowStyle.Normal,
            FileName = "notepad",
            Arguments = "License.txt"
        };
        
        private void TermsAndConditionLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (System.IO.File.Exists("License.txt")) { Process.Start(startinfo); }
            else { MessageBox.Show("License.txt, license file has been missing from your computer. Please reinstall CALMENO File Hidden Professional 2016 to recover it.", "CALMENO File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Stop); }
        }
    }
}

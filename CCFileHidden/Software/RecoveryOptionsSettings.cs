using System;
using System.Windows.Forms;

namespace CC_File_Hidden.Software
{
    /// <summary>
    /// Changes the security question and answer that "Forgotten Password?" asks and checks.
    /// </summary>
    public partial class RecoveryOptionsSettings : Form
    {
        #region Constructor
        public RecoveryOptionsSettings()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private void RecoveryOptionsSettings_VisibleChanged(object sender, EventArgs e)
        {
            // The saved question is selected each time the window opens; the answer is not shown.
            if (Visible)
            {
                security_question.SelectedIndex = Math.Max(0, security_question.Items.IndexOf(Settings.GetValue("SECURITY_QUESTION")));
                security_question_answer.Text = "";
            }
        }

        private void save_button_Click(object sender, EventArgs e)
        {
            if (security_question_answer.Text.Trim() == "")
            {
                MessageBox.Show("To continue, make sure your security question and the answer are valid.", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Settings.SetValue("SECURITY_QUESTION", security_question.Items[security_question.SelectedIndex].ToString());
            Settings.SetValue("SECURITY_ANSWER", security_question_answer.Text);
            Close();
        }
        #endregion
    }
}

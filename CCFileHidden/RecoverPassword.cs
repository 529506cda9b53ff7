using System;
using System.Windows.Forms;

namespace CC_File_Hidden
{
    /// <summary>
    /// Asks the security question and shows the password when the answer is right.
    /// </summary>
    public partial class RecoverPassword : Form
    {
        #region Constructor
        public RecoverPassword()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private void RecoverPassword_VisibleChanged(object sender, EventArgs e)
        {
            // The question is read each time the window opens, as Recovery Options may change it.
            if (Visible)
            {
                question_label.Text = Settings.GetValue("SECURITY_QUESTION");
                answer_text.Text = "";
            }
        }

        private void recover_button_Click(object sender, EventArgs e)
        {
            if (answer_text.Text == Settings.GetValue("SECURITY_ANSWER"))
            {
                MessageBox.Show("Your password is: " + Settings.GetValue("PASSWORD"), "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                MessageBox.Show("The answer to the security question is wrong. Please try again.", "CC File Hidden", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}

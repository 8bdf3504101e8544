using System;
using System.Windows.Forms;

namespace SelvoNor
{
    /// <summary>
    /// The letter set-up dialog. The merge reads its static fields; CANCEL is set when the user
    /// cancels, and the callers clear it.
    /// </summary>
    public partial class LetterPrep : Form
    {
        public static string subject = "", greeting = "Dear", my_msg = "", closing = "Sincerely", signer = "", title = "", encl = "";
        /// <summary>
        /// Line spacing: 0 single, 1 one-and-a-half, 2 double.
        /// </summary>
        public static int SPACES;
        /// <summary>
        /// Leave room for printed letterhead instead of typing the post's heading.
        /// </summary>
        public static bool LETTERHEAD;
        public static bool CANCEL;

        public LetterPrep()
        {
            InitializeComponent();
            subjectbox.Text = subject;
            greetingbox.Text = greeting;
            msgbox.Text = my_msg;
            closingbox.Text = closing;
            signerbox.Text = signer;
            titlebox.Text = title;
            enclbox.Text = encl;
            spacingbox.SelectedIndex = SPACES;
            letterheadbox.Checked = LETTERHEAD;
        }

        private void okbtn_Click(object sender, EventArgs e)
        {
            subject = subjectbox.Text;
            greeting = greetingbox.Text;
            my_msg = msgbox.Text;
            closing = closingbox.Text;
            signer = signerbox.Text;
            title = titlebox.Text;
            encl = enclbox.Text;
            SPACES = spacingbox.SelectedIndex;
            LETTERHEAD = letterheadbox.Checked;
            CANCEL = false;
            this.Close();
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            CANCEL = true;
            this.Close();
        }
    }
}

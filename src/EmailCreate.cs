using System;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace SelvoNor
{
    /// <summary>
    /// Writes one e-mail and sends it, through the mail server the post control file sets, to each
    /// of the first count addresses. key is "" from the lists, "INACTIVE" from InactiveContacts
    /// and "NEWSLTR" from SendNewsLetter, whose picked files go with it as attachments.
    /// </summary>
    public partial class EmailCreate : Form
    {
        private int count;
        private string[] addresses;
        private string progkey;
        /// <summary>
        /// The next address to send to, so that SEND after a full batch sends the rest.
        /// </summary>
        private int nextaddr;

        public EmailCreate(int count, string[] addresses, string key)
        {
            InitializeComponent();
            this.count = count;
            this.addresses = addresses;
            progkey = key;
            tolabel.Text = string.Format("To: {0} recipients", count);
        }

        private void sendbtn_Click(object sender, EventArgs e)
        {
            // cono.emaillimit, when a number above 0, is the most the mail carrier takes in one batch.
            int limit;
            if (!int.TryParse(cono.emaillimit, out limit) || limit < 1)
            {
                limit = int.MaxValue;
            }

            SmtpClient smtp = new SmtpClient(cono.coSMTP, cono.emailport);
            smtp.EnableSsl = cono.ssl == "SSL/TLS";
            if (cono.emailuser != "NONE" && cono.emailpwd != "NONE")
            {
                smtp.Credentials = new NetworkCredential(cono.emailuser, cono.emailpwd);
            }

            int sent = 0;
            try
            {
                for (; nextaddr < count; nextaddr++)
                {
                    string address = addresses[nextaddr];
                    if (string.IsNullOrWhiteSpace(address) || address == "NONE")
                    {
                        continue;
                    }
                    if (sent == limit)
                    {
                        MessageBox.Show(string.Format("{0} e-mails were sent, the most your mail carrier takes in one batch.\n\n" +
                            "Click SEND again to send the rest as a new batch.", sent), "Email Limit Reached");
                        return;
                    }
                    MailMessage message = new MailMessage(cono.coemail, address, subjectbox.Text, msgbox.Text);
                    if (progkey == "NEWSLTR" && EmailSentSummary.gotSendNewsLetterAttchments)
                    {
                        foreach (string file in SendNewsLetter.attchmts)
                        {
                            if (!string.IsNullOrEmpty(file))
                            {
                                message.Attachments.Add(new Attachment(file));
                            }
                        }
                    }
                    smtp.Send(message);
                    message.Dispose();
                    sent++;
                }
            }
            catch (SmtpException ex)
            {
                MessageBox.Show(string.Format("{0} e-mails were sent before the mail server refused:\n\n{1}", sent, ex.Message), "Email Error");
                return;
            }
            MessageBox.Show(string.Format("{0} e-mails were sent.", sent), "Email Sent");
            this.Close();
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class SubscriberTests
    {
        public SubscriberTests()
        {
            Db.Reset();
            cono.coSMTP = "127.0.0.1";
            cono.coemail = "post@harbor66.org";
            cono.ssl = "NONE";
            cono.emailuser = cono.emailpwd = "NONE";
            cono.emaillimit = "0";
        }

        private static void Subscriber(string last, string subtype, string email, string delpref, bool subscribed)
        {
            // Db.Exec binds the five values to @p0 to @p4 in order.
            Db.Exec("INSERT INTO subscribertbl (lastname, subtype, email, delpref, subscribed) VALUES (@p0, @p1, @p2, @p3, @p4);",
                last, subtype, email, delpref, subscribed);
        }

        [Fact]
        public void SubscriberIsAddedEditedAndDeleted()
        {
            var type = new SubScribType("ADD");
            type.Show();
            // With the advertiser button checked, go opens the add form as a modal window, and
            // onForm fills and saves it.
            Dialogs.Find<RadioButton>(type, "advbtn").Checked = true;
            Dialogs.Run(() => Dialogs.Click(type, "gobtn"), add =>
            {
                Dialogs.Type(add, "conamebox", "Harbor Hardware");
                Dialogs.Type(add, "lastnamebox", "Reed");
                Dialogs.Type(add, "phonebox", "(415) 555-0199");
                Dialogs.Click(add, "savebtn");
            });
            // The test expects the ADV code for "Advertiser", the phone stored as digits, "NONE"
            // for the missing e-mail, "email" as the delivery preference, and today as the start
            // date. PostgreSQL writes a boolean as "true" in text, so Replace turns it into "True"
            // before the compare.
            Assert.Equal("Advertiser|ADV|Harbor Hardware|Reed|4155550199|NONE|True|email|" + DateTime.Now.ToString("MM/dd/yyyy"),
                Db.Scalar("SELECT subtype||'|'||typecode||'|'||coname||'|'||lastname||'|'||phone||'|'||email||'|'||subscribed::text||'|'||delpref||'|'||startdate FROM subscribertbl").ToString().Replace("|true|", "|True|"));

            // EDIT and DELETE list only subscribers with an e-mail address.
            Db.Exec("UPDATE subscribertbl SET email = 'ads@harbor.com';");
            // Double-clicking row 0 opens the edit form for the only subscriber, and the asserts
            // check that it loads the stored values.
            Dialogs.DoubleClick(new MkSubscribList("EDIT", ""), "memberGridView", 0, edit =>
            {
                Assert.Equal("Harbor Hardware", Dialogs.Text(edit, "conamebox"));
                Assert.Equal("(415) 555-0199", Dialogs.Text(edit, "phonebox"));
                Dialogs.Type(edit, "citybox", "Oakland");
                Dialogs.Find<ComboBox>(edit, "delprefbox").Text = "surface";
                Dialogs.Click(edit, "savebtn");
            });
            // COUNT(*) OVER () shows the save changed the one existing row and did not add a
            // second one.
            Assert.Equal("Oakland surface ADV 1", Db.Scalar("SELECT city||' '||delpref||' '||typecode||' '||COUNT(*) OVER () FROM subscribertbl"));

            // Yes answers the confirmation box the delete button raises.
            Dialogs.DoubleClick(new MkSubscribList("DELETE", ""), "memberGridView", 0, delete => Dialogs.Click(delete, "delbtn"), DialogResult.Yes);
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM subscribertbl"));
        }

        [Fact]
        public void EachListKeyTakesItsSubscribersAndPrintsThem()
        {
            Subscriber("Adams", "Advertiser", "a@x.org", "email", true);
            Subscriber("Brown", "Legion Organization", "b@x.org", "email", true);
            Subscriber("Clark", "Advertiser", "c@x.org", "surface", true);
            Subscriber("Davis", "Advertiser", "NONE", "email", true);

            // Column 2 of the list grid holds the last name.
            Func<MkSubscribList, string[]> names = list => Dialogs.Rows(list, "memberGridView").Select(r => r[2]).ToArray();
            Assert.Equal(new[] { "Adams", "Brown", "Clark" }, names(new MkSubscribList("EDIT", "")));
            Assert.Equal(new[] { "Adams", "Brown", "Clark" }, names(new MkSubscribList("DELETE", "")));
            // Davis has no address, so he is in no list. EMAIL also leaves out Clark, whose
            // preference is surface mail.
            Assert.Equal(new[] { "Adams", "Brown" }, names(new MkSubscribList("EMAIL", "")));
            var advertisers = new MkSubscribList("EMAIL", "ADV");
            // The "ADV" key narrows the list to advertisers, which leaves out Brown, a Legion
            // Organization.
            Assert.Equal(new[] { "Adams" }, names(advertisers));
            // PRINT prints from the rows the list built.
            Assert.Equal("Adams", advertisers.prtmbrarray[2, 0]);
        }

        [Fact]
        public void NewsletterGoesToEachGroupWithItsAttachments()
        {
            // Ann has both the subscribed and esubscrib flags, Ben only subscribed, and Dee only
            // esubscrib. The test expects members to get mail only with both flags.
            Db.Member(1, "Baker", "Ann", "email", "ann@post.org", "subscribed", true, "esubscrib", true);
            Db.Member(2, "Cole", "Ben", "email", "ben@post.org", "subscribed", true);
            Db.Member(3, "Dunn", "Dee", "email", "dee@post.org", "esubscrib", true);
            Subscriber("Adams", "Advertiser", "a@x.org", "email", true);
            Subscriber("Clark", "Advertiser", "c@x.org", "surface", true);
            Subscriber("Davis", "Advertiser", "NONE", "email", true);
            Subscriber("Evans", "Advertiser", "e@x.org", "email", false);
            // The space in the name tests that the attachment name arrives whole in the quoted
            // MIME name.
            string attachment = Path.Combine(Path.GetTempPath(), "Newsletter May.txt");
            File.WriteAllText(attachment, "News of the post");

            using (var smtp = new SmtpListener())
            {
                cono.emailport = smtp.Port;
                // For each group the received mail is cleared, a new form is shown with the
                // attachment set in the static array, the group's radio button is checked, and the
                // subject is typed in the modal e-mail form before sending.
                Func<string, string[]> send = group =>
                {
                    smtp.Received.Clear();
                    var newsletter = new SendNewsLetter();
                    SendNewsLetter.attchmts[0] = attachment;
                    EmailSentSummary.gotSendNewsLetterAttchments = true;
                    newsletter.Show();
                    Dialogs.Find<RadioButton>(newsletter, group).Checked = true;
                    Dialogs.Run(() => Dialogs.Click(newsletter, "sendbtn"), email =>
                    {
                        Dialogs.Type(email, "subjectbox", "May newsletter");
                        Dialogs.Click(email, "sendbtn");
                    });
                    newsletter.Close();
                    // Single() requires one recipient per message, so each address gets its own
                    // mail.
                    return smtp.Received.Select(m => m.To.Single()).ToArray();
                };

                Assert.Equal(new[] { "ann@post.org" }, send("MbrEmailbtn"));
                Assert.Contains("name=\"Newsletter May.txt\"", smtp.Received[0].Data);
                // Of the subscribers, only Adams has an address, e-mail delivery and a
                // subscription.
                Assert.Equal(new[] { "a@x.org" }, send("ExternEmailbtn"));
                // The expected order is members first, then subscribers.
                Assert.Equal(new[] { "ann@post.org", "a@x.org" }, send("AllEmailbtn"));
            }
        }
    }
}

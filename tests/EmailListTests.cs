/*
 * Tests the member lists that feed e-mail, each built from a key string, and sending through
 * EmailCreate to an SmtpListener on the loopback address. Each list is checked one grid column at
 * a time, in grid order. Sending is checked by the count message and by what the listener
 * received: recipient, subject, sender and body.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class EmailListTests
    {
        public EmailListTests()
        {
            Db.Reset();
            cono.coSMTP = "127.0.0.1";
            cono.coemail = "post@harbor66.org";
            cono.ssl = "NONE";
            cono.emailuser = cono.emailpwd = "NONE";
            // With "0" the sending tests still expect both of their two messages to go out.
            // SendStopsAtTheEmailLimitAndPassesOverNone sets "2" to reach the limit.
            cono.emaillimit = "0";
        }

        /// <summary>
        /// Takes cell number cell from every row of the named grid, keeping the row order, so
        /// ordering is part of each assertion that uses it.
        /// </summary>
        private static string[] Column(Form form, string grid, int cell)
        {
            return Dialogs.Rows(form, grid).Select(r => r[cell]).ToArray();
        }

        [Fact]
        public void EmailListsTakeMembersWithAnAddressByKey()
        {
            Db.Member(1, "Baker", "Ann", "email", "ann@post.org", "duesstatus", "CURRENT");
            Db.Member(2, "Adams", "Abe", "email", "abe@post.org", "duesstatus", "UNPAID", "phone", "4155550102");
            Db.Member(3, "Cole", "Ben", "duesstatus", "UNPAID");
            Db.Member(4, "Dunn", "Dee", "email", "dee@post.org", "inactive", true);

            // CONTACTS is expected to take the active members with an address, Adams before Baker
            // by last name. Cole has no address and Dunn is inactive.
            var contacts = new MkEmailList("CONTACTS");
            Assert.Equal(new[] { "Adams", "Baker" }, Column(contacts, "memberGridView", 2));
            // The row holds a running number, the first name with a trailing space, and the stored
            // digits 4155550102 shown as (415) 555-0102. It then holds the dues status and member
            // ID 2.
            Assert.Equal(new[] { "1", "Abe ", "Adams", "abe@post.org", "(415) 555-0102", "UNPAID", "2", "" }, Dialogs.Rows(contacts, "memberGridView")[0]);
            // DUES leaves out Cole even though he is unpaid, since he has no address.
            Assert.Equal(new[] { "Adams" }, Column(new MkEmailList("DUES"), "memberGridView", 2));
            Assert.Equal(new[] { "Dunn" }, Column(new MkEmailList("INACTIVE"), "memberGridView", 2));
        }

        [Fact]
        public void InactiveListsHoldMoreInactiveMembersThanActiveOnes()
        {
            Db.Member(1, "Baker", "Ann", "email", "ann@post.org");
            Db.Member(2, "Cole", "Ben", "email", "ben@post.org", "inactive", true);
            Db.Member(3, "Dunn", "Dee", "email", "dee@post.org", "inactive", true);
            Db.Member(4, "Eddy", "Eve", "email", "eve@post.org", "inactive", true);

            Assert.Equal(new[] { "Cole", "Dunn", "Eddy" }, Column(new MkEmailList("INACTIVE"), "memberGridView", 2));
            Assert.Equal(new[] { "Cole", "Dunn", "Eddy" }, Column(new InactiveContacts(), "memberGridView", 2));
        }

        [Fact]
        public void BirthdayAndStatusListsPickTheirMembers()
        {
            Db.Member(1, "Baker", "Ann", "fullname", "Ann Baker", "DOB", "03/12/1950", "PFL", true);
            Db.Member(2, "Adams", "Abe", "fullname", "Abe Adams", "DOB", "03/02/1970", "HLM", true);
            Db.Member(3, "Cole", "Ben", "fullname", "Ben Cole", "DOB", "07/04/1940", "actduty", true);
            Db.Member(4, "Dunn", "Dee", "fullname", "Dee Dunn", "DOB", "03/20/1960", "inactive", true, "duesstatus", "PUFL/HLM");

            // Dunn's 03/20 birthday is not expected, Dunn being inactive, and March runs by day,
            // 03/02 before 03/12. AGE lists the oldest first: 1940, 1950, 1970.
            Assert.Equal(new[] { "Abe Adams", "Ann Baker" }, Column(new MkBdayList("March"), "memberGridView", 1));
            Assert.Empty(Dialogs.Rows(new MkBdayList("May"), "memberGridView"));
            // PUFL is expected to take only Baker, who has PFL set. Dunn, who is inactive with
            // duesstatus PUFL/HLM, does not appear.
            Assert.Equal(new[] { "Ann Baker" }, Column(new MkBdayList("PUFL"), "memberGridView", 1));
            Assert.Equal(new[] { "Abe Adams" }, Column(new MkBdayList("HLM"), "memberGridView", 1));
            Assert.Equal(new[] { "Ben Cole" }, Column(new MkBdayList("ADTY"), "memberGridView", 1));
            Assert.Equal(new[] { "Ben Cole", "Ann Baker", "Abe Adams" }, Column(new MkBdayList("AGE"), "memberGridView", 1));
        }

        [Fact]
        public void ListedMemberWithoutABirthDateShowsNoAge()
        {
            Db.Member(1, "Cole", "Ben", "fullname", "Ben Cole", "DOB", "07/04/1940", "actduty", true);
            Db.Member(2, "Eddy", "Eve", "fullname", "Eve Eddy", "actduty", true);

            // Column 4 holds the age. Eve has no DOB and is expected after Ben, with an empty
            // cell.
            string[] ages = Column(new MkBdayList("ADTY"), "memberGridView", 4);
            Assert.NotEqual("", ages[0]);
            Assert.Equal("", ages[1]);
        }

        [Fact]
        public void ServiceAndEraReportsTakeActiveMembersOfTheirKey()
        {
            Db.Member(1, "Baker", "Ann", "service", "Army", "era", "Vietnam", "email", "ann@post.org");
            Db.Member(2, "Adams", "Abe", "service", "Army", "era", "Korea", "email", "abe@post.org");
            Db.Member(3, "Cole", "Ben", "service", "Navy", "era", "Vietnam");
            Db.Member(4, "Dunn", "Dee", "service", "Army", "era", "Vietnam", "inactive", true);

            var army = new MkSvcRpt("svcrpt", "Army");
            // In these reports the last name is column 1, not column 2 as in MkEmailList. Navy
            // Cole and inactive Dunn drop out of Army, while the Vietnam list includes Cole even
            // without an address.
            Assert.Equal(new[] { "Adams", "Baker" }, Column(army, "memberGridView", 1));
            Assert.Equal(new[] { "Baker", "Cole" }, Column(new MkSvcRpt("erarpt", "Vietnam"), "memberGridView", 1));

            // SEND hands the selected members' addresses to the e-mail form and shows nothing else.
            using (var smtp = new SmtpListener())
            {
                cono.emailport = smtp.Port;
                army.Show();
                Dialogs.Find<DataGridView>(army, "memberGridView").SelectAll();
                Dialogs.Run(() => Dialogs.Click(army, "sendbtn"), email => Dialogs.Click(email, "sendbtn"));
                Assert.Equal("2 e-mails were sent.", Dialogs.Messages.Single());
            }
        }

        [Fact]
        public void EmailFromAListReachesTheMailServer()
        {
            Db.Member(1, "Baker", "Ann", "email", "ann@post.org");
            Db.Member(2, "Adams", "Abe", "email", "abe@post.org");
            using (var smtp = new SmtpListener())
            {
                cono.emailport = smtp.Port;
                var list = new MkEmailList("CONTACTS");
                list.Show();
                Dialogs.Find<DataGridView>(list, "memberGridView").SelectAll();
                Dialogs.Run(() => Dialogs.Click(list, "sendbtn"), email =>
                {
                    Dialogs.Type(email, "subjectbox", "Post meeting");
                    Dialogs.Type(email, "msgbox", "We meet on Tuesday.");
                    Dialogs.Click(email, "sendbtn");
                });

                Assert.Equal("2 e-mails were sent.", Dialogs.Messages.Single());
                // Messages are expected in grid order, Abe's before Ann's, with one recipient
                // each. The From line carries cono.coemail, set in the constructor.
                Assert.Equal(new[] { "abe@post.org", "ann@post.org" }, smtp.Received.Select(m => m.To.Single()).ToArray());
                Assert.Contains("Subject: Post meeting", smtp.Received[0].Data);
                Assert.Contains("From: post@harbor66.org", smtp.Received[0].Data);
                Assert.Contains("We meet on Tuesday.", smtp.Received[0].Data);
            }
        }

        [Fact]
        public void SendStopsAtTheEmailLimitAndPassesOverNone()
        {
            cono.emaillimit = "2";
            using (var smtp = new SmtpListener())
            {
                cono.emailport = smtp.Port;
                var email = new EmailCreate(4, new[] { "a@x.org", "NONE", "b@x.org", "c@x.org", "d@x.org" }, "");
                Dialogs.Run(() => Dialogs.Click(email, "sendbtn"));
                Assert.Contains("2 e-mails were sent, the most", Dialogs.Messages.Single());
                Assert.Equal(2, smtp.Received.Count);

                Dialogs.Run(() => Dialogs.Click(email, "sendbtn"));
                Assert.Equal("1 e-mails were sent.", Dialogs.Messages.Single());
                Assert.Equal(new[] { "a@x.org", "b@x.org", "c@x.org" }, smtp.Received.Select(m => m.To.Single()).ToArray());
            }
        }
    }
}

/*
 * Tests for the member-removal lists, the online payments form and the backup prompt. Each test
 * drives a form through Dialogs and checks its grid rows, its messages and the rows left in
 * membertbl. The answer to each confirmation is passed to Dialogs.Run, so both the Yes and the No
 * paths are taken.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class DroppedAndPaymentsTests
    {
        /// <summary>
        /// xUnit makes a new instance for each [Fact], so Db.Reset is called before every test in
        /// this class.
        /// </summary>
        public DroppedAndPaymentsTests()
        {
            Db.Reset();
        }

        [Fact]
        public void DroppedListShowsInactiveMembersWhoDidNotDie()
        {
            Db.Member(5, "Zane", "Zed", "inactive", true, "mbrDelta", "RESIGNED", "deltaDate", "03/01/2026", "MI", "Q");
            Db.Member(6, "Avery", "Al", "inactive", true, "mbrDelta", "DROPPED", "deltaDate", "02/01/2026");
            Db.Member(7, "Moss", "Mo", "inactive", true, "mbrDelta", "DECEASED", "deathdate", "01/05/2026");
            Db.Member(8, "Park", "Pat");

            // "RESIGN" is expected to list both the RESIGNED and the DROPPED members, but not
            // deceased member 7 or active member 8. "DECEASED" takes only member 7.
            var dropped = new MkDropedMbrsList("RESIGN");
            var dead = new MkDropedMbrsList("DECEASED");

            // The first cell is a running row number. The date cell shows deltaDate for dropped
            // and resigned members and deathdate in the deceased list. With no "MI" value given,
            // "Al " keeps its trailing space.
            Assert.Equal(new[] { "1", "6", "Avery", "Al ", "DROPPED", "02/01/2026" }, Dialogs.Rows(dropped, "mbrgridview")[0]);
            Assert.Equal(new[] { "2", "5", "Zane", "Zed Q", "RESIGNED", "03/01/2026" }, Dialogs.Rows(dropped, "mbrgridview")[1]);
            Assert.Equal(new[] { "1", "7", "Moss", "Mo ", "DECEASED", "01/05/2026" }, Dialogs.Rows(dead, "mbrgridview").Single());
            dropped.Dispose();
            dead.Dispose();
        }

        [Fact]
        public void RemoveDeletesOnlyTheSelectedMembersWhenTheUserSaysYes()
        {
            Db.Member(5, "Zane", "Zed", "inactive", true, "mbrDelta", "RESIGNED");
            Db.Member(6, "Avery", "Al", "inactive", true, "mbrDelta", "DROPPED");

            var form = new MkDropedMbrsList("PRGDROPS");
            form.Show();
            var grid = Dialogs.Find<DataGridView>(form, "mbrgridview");
            grid.ClearSelection();
            // In the order the first test checks, row 1 is Zane (ID 5), so only member 5 should be
            // deleted and member 6 should remain.
            grid.Rows[1].Selected = true;
            Dialogs.Run(() => Dialogs.Click(form, "execbtn"), null, DialogResult.Yes);

            Assert.Contains("these 1 Inactive Members", Dialogs.Messages[0]);
            // The count is expected as 1L, a long, while the ID below is a plain int. With an
            // object as the actual value, Assert.Equal matches only the same boxed type.
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM membertbl"));
            Assert.Equal(6, Db.Scalar("SELECT mbridnum FROM membertbl"));
        }

        [Fact]
        public void RemoveKeepsEveryoneWhenTheUserSaysNo()
        {
            Db.Member(7, "Moss", "Mo", "inactive", true, "mbrDelta", "DECEASED");

            var form = new MkDropedMbrsList("PRGDEAD");
            form.Show();
            Dialogs.Find<DataGridView>(form, "mbrgridview").SelectAll();
            Dialogs.Run(() => Dialogs.Click(form, "execbtn"), null, DialogResult.No);

            // Messages[0] is the confirmation, so the refusal is expected as the second message.
            Assert.Contains("were NOT deleted", Dialogs.Messages[1]);
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM membertbl"));
        }

        [Fact]
        public void OnlinePaymentsAreListedWithDaysLateAndRecordedOnTheMembers()
        {
            Db.Member(11, "Early", "Ed", "duesstatus", "UNPAID");
            Db.Member(12, "Late", "Lu", "duesstatus", "UNPAID");
            Db.Member(13, "Other", "Oz", "duesstatus", "UNPAID");
            Db.Exec("INSERT INTO OnLinePayments (mbridnum, lastname, firstname, PdDate) VALUES (11, 'Early', 'Ed', '09/15/2025'), (12, 'Late', 'Lu', '10/31/2025');");
            // Set before the form is made. The expected days-late figures, 0 for 09/15/2025 and 30
            // for 10/31/2025, are for this fiscal year.
            cono.curFY = "2026";

            var form = new UpdateOnLinePays();
            Assert.Equal(new[] { "11", "Early", "Ed", "09/15/2025", "0" }, Dialogs.Rows(form, "dataGridView1")[0]);
            Assert.Equal(new[] { "12", "Late", "Lu", "10/31/2025", "30" }, Dialogs.Rows(form, "dataGridView1")[1]);

            Dialogs.Run(() => Dialogs.Click(form, "submitbtn"));

            Assert.Equal("2 online payments were recorded.", Dialogs.Messages.Single());
            // The booleans come back joined to text as lowercase "true", and Replace lets the
            // expected string use "True". Member 12 is expected to get the payment date, 30 days
            // late and CURRENT dues; member 13, with no payment row, stays UNPAID.
            Assert.Equal("True 10/31/2025 30 CURRENT True",
                Db.Scalar("SELECT PDstatus || ' ' || PdDate || ' ' || dayslate || ' ' || duesstatus || ' ' || onlinepay FROM membertbl WHERE mbridnum = 12").ToString().Replace("true", "True"));
            Assert.Equal("UNPAID", Db.Scalar("SELECT duesstatus FROM membertbl WHERE mbridnum = 13"));

            // Members dropped at the year end who renew online: more payments than active members.
            Db.Exec("UPDATE membertbl SET inactive = TRUE;");
            Assert.Equal(2, Dialogs.Rows(new UpdateOnLinePays(), "dataGridView1").Count);
        }

        [Fact]
        public void BackupAsksFirstAndReportsWhatTheServerSays()
        {
            // An empty argument answered No is expected to skip the backup. "FYE" answered Yes
            // goes ahead, and the COPY export is expected to fail here, with that failure as the
            // last message.
            Dialogs.Run(() => MkCSV_Backup.MkBackup(""), null, DialogResult.No);
            Assert.Contains("will not be performeed", Dialogs.Messages.Last());

            Dialogs.Run(() => MkCSV_Backup.MkBackup("FYE"), null, DialogResult.Yes);
            Assert.Contains("COPY Failed to EXPORT Member Database", Dialogs.Messages.Last());
        }
    }
}

/*
 * Tests the missing-data lists and the member editing and finding they lead to. MissingData lists
 * the active members lacking a detail, and a double-click opens an edit form for that row. After a
 * save, both the list and the database are read again. FindMember searches by the chosen field,
 * and MemberMaint opens on a match once it is confirmed with Yes.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class MemberTests
    {
        public MemberTests()
        {
            // Adams lacks a street and DD214, Baker has UN set to "Y", and Dunn has the negative
            // ID -4 with NEWMBER set. A second Baker, Bo, is inactive for the find tests.
            Db.Reset();
            Db.Member(1, "Baker", "Ann", "street", "1 Main St", "city", "Oakland", "state", "CA", "phone", "(415) 555-0101", "UN", "Y", "DD214filed", true);
            Db.Member(2, "Adams", "Abe", "city", "Berkeley", "state", "CA", "phone", "(415) 555-0102");
            Db.Member(3, "Cole", "Ben", "street", "3 Elm Rd", "city", "Alameda", "state", "CA", "DD214filed", true);
            Db.Member(-4, "Dunn", "Dee", "street", "4 Pine Ct", "city", "Hayward", "state", "CA", "NEWMBER", true, "mbrDelta", "NEWMBR", "DD214filed", true);
            Db.Member(5, "Baker", "Bo", "inactive", true, "DD214filed", true);
        }

        /// <summary>
        /// Returns the last names from column 2, then disposes the form so no list stays open
        /// between calls.
        /// </summary>
        private static string[] Listed(string key)
        {
            var list = new MissingData(key);
            string[] names = Dialogs.Rows(list, "dataGridView1").Select(r => r[2]).ToArray();
            list.Dispose();
            return names;
        }

        [Fact]
        public void MissingDataListsTheActiveMembersLackingTheDetail()
        {
            // Inactive Bo is never listed. An empty list is expected to show a single NO ITEMS
            // FOUND row.
            Assert.Equal(new[] { "Adams" }, Listed("ADDRESS"));
            Assert.Equal(new[] { "Baker" }, Listed("UNDELIVERABLE"));
            Assert.Equal(new[] { "Adams" }, Listed("DD214"));
            Assert.Equal(new[] { "Dunn" }, Listed("NEWMEMNUM"));
        }

        [Fact]
        public void MemberChangedThroughMissingDataLeavesTheList()
        {
            var list = new MissingData("ADDRESS");
            Dialogs.DoubleClick(list, "dataGridView1", 0, edit =>
            {
                Assert.Equal("Abe", Dialogs.Text(edit, "firstnamebox"));
                Dialogs.Type(edit, "streetbox", "2 Oak Ave");
                Dialogs.Type(edit, "phonebox", "4155550122");
                Dialogs.Find<CheckBox>(edit, "UNbox").Checked = true;
                Dialogs.Find<CheckBox>(edit, "DD214filedbox").Checked = true;
                Dialogs.Click(edit, "savebtn");
            });

            // The typed 4155550122 is expected to be stored as (415) 555-0122, the UN box as Y,
            // with inactive left false.
            Assert.Equal("2 Oak Ave|(415) 555-0122|Y|true|false", Db.Scalar("SELECT street||'|'||phone||'|'||UN||'|'||DD214filed::text||'|'||inactive::text FROM membertbl WHERE mbridnum = 2"));
            // The open list is read again, for its grid and its printout.
            Assert.Equal("NO ITEMS FOUND", Dialogs.Rows(list, "dataGridView1").Single()[2]);
            list.Dispose();
            Assert.Equal(new[] { "NO ITEMS FOUND" }, Listed("ADDRESS"));
            Assert.Equal(new[] { "NO ITEMS FOUND" }, Listed("DD214"));
            // Adams, now marked UN, is expected to join Baker as undeliverable, while the street
            // and DD214 lists empty.
            Assert.Equal(new[] { "Adams", "Baker" }, Listed("UNDELIVERABLE"));
        }

        [Fact]
        public void CancelLeavesTheMemberAsItWas()
        {
            Dialogs.DoubleClick(new MissingData("ADDRESS"), "dataGridView1", 0, edit =>
            {
                Dialogs.Type(edit, "streetbox", "2 Oak Ave");
                Dialogs.Click(edit, "clsbtn");
            });
            Assert.Equal("", Db.Scalar("SELECT street FROM membertbl WHERE mbridnum = 2"));
        }

        [Fact]
        public void NewMemberGetsAPermanentNumber()
        {
            Dialogs.DoubleClick(new MissingData("NEWMEMNUM"), "dataGridView1", 0, assign =>
            {
                Dialogs.Type(assign, "newidbox", "1234");
                Dialogs.Click(assign, "savebtn");
            });

            // The new number 1234 replaces -4 as Dunn's mbridnum and sets hasidnum, so NEWMEMNUM
            // has no one left.
            Assert.Equal("Dunn true", Db.Scalar("SELECT lastname||' '||hasidnum::text FROM membertbl WHERE mbridnum = 1234"));
            Assert.Equal(new[] { "NO ITEMS FOUND" }, Listed("NEWMEMNUM"));
        }

        /// <summary>
        /// Finds a member as the user does: the match is taken, and MemberMaint opens with it.
        /// </summary>
        private static Form Find(string field, string value, bool reactivate, System.Action<Form> onMember)
        {
            var find = new FindMember();
            find.Show();
            Dialogs.Find<RadioButton>(find, field).Checked = true;
            Dialogs.Type(find, "valuebox", value);
            Dialogs.Find<CheckBox>(find, "reactivatebox").Checked = reactivate;
            // Yes answers the match confirmation, and onMember gets the opened member form. The
            // FindMember form is returned still open.
            Dialogs.Run(() => Dialogs.Click(find, "findbtn"), onMember, DialogResult.Yes);
            return find;
        }

        [Fact]
        public void FindMemberByLastNameOrPhoneOpensTheMatch()
        {
            string opened = null;
            // The lowercase "adams" is expected to match Adams, and the digits 4155550101 to match
            // the stored (415) 555-0101.
            Find("lastnamebtn", "adams", false, member => { opened = Dialogs.Text(member, "idlabel"); member.Close(); });
            Assert.Equal("Member ID Number: 2", opened);
            Assert.Contains("Found Member ID: 2", Dialogs.Messages.Single());

            opened = null;
            Find("phonebtn", "4155550101", false, member => { opened = Dialogs.Text(member, "idlabel"); member.Close(); });
            Assert.Equal("Member ID Number: 1", opened);

            // Declining the only match opens nothing; an empty value is refused before the search.
            opened = null;
            var find = new FindMember();
            find.Show();
            Dialogs.Type(find, "valuebox", "cole");
            // The test sets no field button on this form. Answering No to the match must leave
            // onMember uncalled.
            Dialogs.Run(() => Dialogs.Click(find, "findbtn"), member => { opened = "opened"; member.Close(); }, DialogResult.No);
            Assert.Null(opened);
            Dialogs.Type(find, "valuebox", " ");
            Dialogs.Run(() => Dialogs.Click(find, "findbtn"));
            // A lone space counts as empty, and the refusal is expected to be the only message.
            Assert.Equal("Type the value to search for.", Dialogs.Messages.Single());
        }

        [Fact]
        public void InactiveMemberIsFoundAndReactivated()
        {
            // "baker" matches active Ann (1) and inactive Bo (5). With reactivatebox checked, Bo
            // is expected to open, and clearing inactivebox then saving stores inactive as false.
            Find("lastnamebtn", "baker", true, member =>
            {
                Assert.Equal("Member ID Number: 5", Dialogs.Text(member, "idlabel"));
                Dialogs.Find<CheckBox>(member, "inactivebox").Checked = false;
                Dialogs.Click(member, "savebtn");
            });
            Assert.Equal(false, Db.Scalar("SELECT inactive FROM membertbl WHERE mbridnum = 5"));
        }
    }
}

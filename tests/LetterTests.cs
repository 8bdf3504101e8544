/*
 * Tests the merge letters and short contact lists. Each test presses a list form's button, fills
 * in the letter dialog, and reads back the Word output on the console or the saved list file. The
 * output is split on form feeds into one letter per selected member, and each letter is checked
 * for its address block, salutation and text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class LetterTests
    {
        public LetterTests()
        {
            Db.Reset();
            // Called before the save tests read back a file under path.rptdirpath. Among the
            // members, Baker and Cole are unpaid, Adams is the only one with an e-mail address,
            // and Dunn and Eddy are inactive.
            MainMenu.MakeFolders();
            cono.coaddr1 = "1 Harbor Way";
            cono.cocity = "Oakland";
            cono.costate = "CA";
            cono.cozip = "94601";
            cono.cotelno1 = "4155550100";
            LetterPrep.LETTERHEAD = false;
            Db.Member(1, "Baker", "Ann", "street", "1 Main St", "addr2", "Apt 2", "city", "Oakland", "state", "CA", "zip", "94601", "duesstatus", "UNPAID");
            Db.Member(2, "Adams", "Abe", "street", "2 Oak Ave", "city", "Berkeley", "state", "CA", "zip", "94704", "email", "abe@post.org");
            Db.Member(3, "Cole", "Ben", "street", "3 Elm Rd", "city", "Alameda", "state", "CA", "zip", "94501", "duesstatus", "UNPAID");
            Db.Member(4, "Dunn", "Dee", "street", "4 Pine Ct", "city", "Hayward", "state", "CA", "zip", "94541", "inactive", true);
            Db.Member(5, "Eddy", "Eve", "street", "5 Bay St", "city", "Albany", "state", "CA", "zip", "94706", "inactive", true);
        }

        /// <summary>
        /// Selects the given grid rows, makes a merge letter through LetterPrep, and returns what
        /// the Word stand-in wrote.
        /// </summary>
        private static string MergeLetter(Form list, string button, params int[] rows)
        {
            list.Show();
            var grid = Dialogs.Find<DataGridView>(list, "memberGridView");
            grid.ClearSelection();
            // The selection is cleared first so only the given row indexes, counted in grid order,
            // take part in the merge.
            foreach (int row in rows)
            {
                grid.Rows[row].Selected = true;
            }
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                Dialogs.Run(() => Dialogs.Click(list, button), letter =>
                {
                    Dialogs.Type(letter, "subjectbox", "Spring dinner");
                    Dialogs.Type(letter, "msgbox", "Join us on the first of May.");
                    Dialogs.Type(letter, "signerbox", "Ann Baker");
                    Dialogs.Click(letter, "okbtn");
                });
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        private static string[] Letters(string output)
        {
            // Pieces holding only whitespace are dropped, so the array length is the number of
            // letters with text.
            return output.Split(new[] { "\f" }, StringSplitOptions.RemoveEmptyEntries).Where(l => l.Trim() != "").ToArray();
        }

        [Fact]
        public void ContactListMergesALetterForTheSelectedMembers()
        {
            // The grid runs Adams, Baker, Cole, with the inactive members left out, so rows 0 and
            // 2 are Adams and Cole. The expected text has two spaces in "Abe  Adams" and a space
            // before the comma in "Dear Ben ,".
            string[] letters = Letters(MergeLetter(new MkContactList(), "MailMrgBtn", 0, 2));

            Assert.Equal(2, letters.Length);
            Assert.Contains("Abe  Adams\r\n2 Oak Ave\r\nBerkeley, CA 94704", letters[0]);
            Assert.Contains("Ben  Cole\r\n3 Elm Rd\r\nAlameda, CA 94501", letters[1]);
            Assert.Contains("Spring dinner", letters[0]);
            Assert.Contains("Join us on the first of May.", letters[1]);
            Assert.Contains("Ann Baker", letters[1]);
            Assert.Contains("Dear Ben ,", letters[1]);
        }

        [Fact]
        public void ContactListSavesTheShortList()
        {
            var list = new MkContactList();
            Dialogs.Run(() => Dialogs.Click(list, "savebtn"));

            // Backslashes in the report path become slashes before reading. Member lines are those
            // containing ",  ", and the name takes their first 26 characters.
            string[] lines = File.ReadAllLines(path.rptdirpath.Replace('\\', '/') + "/Short ContactLst.doc");
            Assert.Equal("Member Short Contact List", lines[0].Trim());
            Assert.Equal("Test Post", lines[1].Trim());
            Assert.Equal(new[] { "Adams,  Abe", "Baker,  Ann", "Cole,  Ben" },
                lines.Where(l => l.Contains(",  ")).Select(l => l.Substring(0, 26).Trim()).ToArray());
            Assert.Contains("Short ContactLst.doc", Dialogs.Messages.Single());
        }

        [Fact]
        public void InactiveMembersGetALetterAndTheShortList()
        {
            // InactiveContacts lists Dunn, then Eddy, so row 1 is Eddy. The saved file has the
            // same name as the active list's, and the absence of Baker shows it holds only the
            // inactive list.
            string[] letters = Letters(MergeLetter(new InactiveContacts(), "MailMrgBtn", 1));
            Assert.Contains("Eve  Eddy\r\n5 Bay St\r\nAlbany, CA 94706", letters.Single());
            Assert.Contains("Join us on the first of May.", letters.Single());

            var list = new InactiveContacts();
            Dialogs.Run(() => Dialogs.Click(list, "savebtn"));
            string saved = File.ReadAllText(path.rptdirpath.Replace('\\', '/') + "/Short ContactLst.doc");
            Assert.Contains("Dunn,  Dee", saved);
            Assert.DoesNotContain("Baker", saved);
        }

        [Fact]
        public void MembersWithoutEmailAndDuesRemindersGetTheirLetters()
        {
            // This form's button is named MainMrgBtn. Adams has an address, so CONTACTS gives
            // Baker and Cole, and only Baker's letter carries the Apt 2 line.
            string[] letters = Letters(MergeLetter(new MkNoEmailAddressList("CONTACTS"), "MainMrgBtn", 0, 1));
            Assert.Contains("Ann  Baker\r\n1 Main St\r\nApt 2\r\nOakland, CA 94601", letters[0]);
            Assert.Contains("Ben  Cole", letters[1]);

            // DUES holds the unpaid members without an address, Baker and Cole, so row 1 is Cole.
            // His letter adds a member ID line after the address.
            letters = Letters(MergeLetter(new MkNoEmailAddressList("DUES"), "MainMrgBtn", 1));
            Assert.Contains("Ben  Cole\r\n3 Elm Rd\r\nAlameda, CA 94501\r\n\n(Member ID Number: 3)", letters.Single());
            Assert.Contains("Spring dinner", letters.Single());
        }
    }
}

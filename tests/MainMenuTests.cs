/*
 * Checks the figures list on the main window. Each line is a label padded to 40 characters
 * followed by a count, and the lines are read into a map from label to number.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class MainMenuTests
    {
        [Fact]
        public void MainWindowShowsTheMembershipFigures()
        {
            Db.Reset();
            Db.Member(1, "Able", "Al", "service", "Army", "era", "Vietnam", "gender", "Male", "duesstatus", "CURRENT");
            Db.Member(2, "Best", "Bo", "service", "Navy", "gender", "Female", "PFL", true, "duesstatus", "UNPAID");
            Db.Member(0, "Cray", "Cy", "service", "Army");
            Db.Member(4, "Dole", "Di", "inactive", true, "service", "Army");
            Db.Exec("INSERT INTO subscribertbl (lastname) VALUES ('Reader');");

            var menu = new MainMenu();
            var lines = Dialogs.Find<ListBox>(menu, "figureslist").Items.Cast<string>()
                .ToDictionary(l => l.Substring(0, 40).Trim(), l => int.Parse(l.Substring(40)));
            menu.Dispose();

            // Cray, numbered 0, is counted as active and as lacking a permanent ID. Inactive Dole
            // is left out of Army, which leaves Able and Cray.
            Assert.Equal(3, lines["Active members"]);
            Assert.Equal(4, lines["All members, active and inactive"]);
            Assert.Equal(2, lines["Army"]);
            Assert.Equal(1, lines["Vietnam"]);
            Assert.Equal(1, lines["Paid up for life"]);
            Assert.Equal(1, lines["Dues unpaid"]);
            Assert.Equal(1, lines["Female"]);
            Assert.Equal(1, lines["Without a permanent ID number"]);
            Assert.Equal(1, lines["Inactive members"]);
            Assert.Equal(1, lines["Outside subscribers"]);
            // The list is expected to have exactly one line more than figures has rows.
            Assert.Equal(MainMenu.figures.GetLength(0) + 1, lines.Count);
        }
    }
}

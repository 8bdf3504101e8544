/*
 * Tests the Excel exports by capturing the console lines the Excel interop classes write, one
 * "Sheet!Cell = value" per cell written. The lines become a map from cell address to value. The
 * setup has three active members and inactive Dunn, with join dates spread around the range test's
 * dates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace SelvoNor.Tests
{
    public class ExcelExportTests
    {
        public ExcelExportTests()
        {
            Db.Reset();
            Db.Member(1, "Baker", "Ann", "email", "ann@post.org", "phone", "4155550101", "datejoined", "01/15/2026", "addr2", "Apt 2");
            Db.Member(2, "Adams", "Abe", "datejoined", "03/01/2026");
            Db.Member(3, "Cole", "Ben", "email", "ben@post.org", "datejoined", "06/30/2025");
            Db.Member(4, "Dunn", "Dee", "email", "dee@post.org", "inactive", true, "datejoined", "02/01/2026");
        }

        /// <summary>
        /// What the Excel stand-in was given: cell address to value, and the sheet name.
        /// </summary>
        private static Dictionary<string, string> Export(Action export, out string sheet)
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            // Console.Out is swapped only while the export runs. The finally block restores it
            // even if the export throws, so later output still reaches the console.
            Console.SetOut(output);
            try { export(); } finally { Console.SetOut(console); }
            var lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // The sheet name comes from the first line, which throws if nothing was written. Each
            // line is cut after '!' and split once on " = ", so "C5 = Baker" gives key C5 and
            // value Baker. ToDictionary throws if a cell is written twice.
            sheet = lines[0].Substring(0, lines[0].IndexOf('!'));
            return lines.Select(l => l.Substring(l.IndexOf('!') + 1).Split(new[] { " = " }, 2, StringSplitOptions.None))
                        .ToDictionary(p => p[0], p => p[1]);
        }

        [Fact]
        public void ActiveRosterListsActiveMembersByLastName()
        {
            string sheet;
            var cells = Export(() => new Export2XL().dump2xl("ACTIVE"), out sheet);

            // Row 1 holds the title, row 2 the headers, and members start at row 4, sorted by last
            // name. Column A holds the ID: Adams 2, Baker 1, Cole 3. Inactive Dunn is absent, so
            // there is no A7.
            Assert.StartsWith("Exported Backup, ", sheet);
            Assert.StartsWith("Complete Listing of All Active Members", cells["A1"]);
            Assert.Equal("Last Name", cells["C2"]);
            Assert.Equal(new[] { "2", "Adams" }, new[] { cells["A4"], cells["C4"] });
            Assert.Equal(new[] { "1", "Baker", "Apt 2", "ann@post.org" }, new[] { cells["A5"], cells["C5"], cells["F5"], cells["K5"] });
            Assert.Equal("3", cells["A6"]);
            Assert.False(cells.ContainsKey("A7"));
        }

        [Fact]
        public void AllMembersRosterTakesTheInactiveToo()
        {
            string sheet;
            var cells = Export(() => new Export2XL().dump2xl(""), out sheet);

            Assert.StartsWith("Complete Listing of All Active and Inactive Members", cells["A1"]);
            Assert.Equal(new[] { "Adams", "Baker", "Cole", "Dunn" }, new[] { cells["C4"], cells["C5"], cells["C6"], cells["C7"] });
            // Dunn, the only inactive member, has "True" in column AM of row 7.
            Assert.Equal("True", cells["AM7"]);
        }

        [Fact]
        public void EmailListTakesActiveMembersWithAnAddress()
        {
            string sheet;
            var cells = Export(() => new Export2XL().dump2xl("EMAIL"), out sheet);

            Assert.StartsWith("Member Email List, ", sheet);
            Assert.Equal(new[] { "Ann", "Baker", "ann@post.org", "4155550101" }, new[] { cells["A3"], cells["B3"], cells["D3"], cells["E3"] });
            Assert.Equal(new[] { "Ben", "Cole", "ben@post.org" }, new[] { cells["A4"], cells["B4"], cells["D4"] });
            // Rows start at 3 here. Adams has no address and Dunn is inactive, so only Baker and
            // Cole appear, and the phone keeps its stored digits.
            Assert.False(cells.ContainsKey("A5"));
        }

        [Fact]
        public void NewMemberListTakesOnlyThoseWhoJoinedInTheRange()
        {
            string sheet;
            DateTime from = new DateTime(2026, 1, 1), to = new DateTime(2026, 3, 1);
            // to - from is 59 days (31 in January, 28 in February). The end date 03/01 is
            // included, Cole's 06/30/2025 falls before the range, and Dunn, inactive though joined
            // 02/01/2026, is not expected.
            var cells = Export(() => new Export2XL().setupXL("NEW", from, to, to - from), out sheet);

            Assert.StartsWith("New Member List, ", sheet);
            Assert.Equal("New Members Listing For 59 days, From 01/01/2026 Through 03/01/2026.", cells["A1"]);
            Assert.Equal(new[] { "1", "Baker", "01/15/2026" }, new[] { cells["A3"], cells["C3"], cells["Q3"] });
            Assert.Equal(new[] { "2", "Adams", "03/01/2026" }, new[] { cells["A4"], cells["C4"], cells["Q4"] });
            Assert.False(cells.ContainsKey("A5"));
        }
    }
}

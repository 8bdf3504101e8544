/*
 * Tests for the post control form. Each test starts from a reset database and a control-file path
 * in the temp folder with no file at that path. It then fills the form through the Dialogs helpers
 * and clicks save inside Dialogs.Run, which answers any modal windows. It checks the file written,
 * the static cono and MainMenu fields, the one message box text, the main window's state, or the
 * officers grid.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelvoNor.Tests
{
    public class PostTests
    {
        public PostTests()
        {
            Db.Reset();
            // xUnit builds a new instance for each test, so each test gets a fresh database and
            // this path. File.Delete does not throw when the file is absent, so every test begins
            // as a first run.
            path.cofilepath = Path.Combine(Path.GetTempPath(), "PostControl.test.dat");
            File.Delete(path.cofilepath);
        }

        private static PostMaint FirstRunForm()
        {
            PROGFUNC.clearall();
            // MainMenu.newco is cleared here so the first test can show that save sets it.
            MainMenu.newco = false;
            PROG.add = true;
            PROG.newdb = true;
            var form = new PostMaint();
            FillIn(form);
            return form;
        }

        /// <summary>
        /// Each value meets the checks that the refusal tests probe: a four-digit year and a phone
        /// of ten digits. A test changes one field afterwards to trigger a refusal.
        /// </summary>
        private static void FillIn(Form form)
        {
            Dialogs.Type(form, "postnumbox", "CA0066");
            Dialogs.Type(form, "conamebox", "Harbor Post 66");
            Dialogs.Type(form, "curFYbox", "2027");
            Dialogs.Type(form, "curduesbox", "40.00");
            Dialogs.Type(form, "percaptaxbox", "12.50");
            Dialogs.Type(form, "deptgoalbox", "5000");
            Dialogs.Type(form, "postgoalbox", "120");
            Dialogs.Type(form, "distnamebox", "District 3");
            Dialogs.Type(form, "deptnamebox", "California");
            Dialogs.Type(form, "cotelno1", "(415) 555-0100");
            Dialogs.Type(form, "coSMTP", "127.0.0.1");
            Dialogs.Type(form, "emailportBox", "2525");
            Dialogs.Type(form, "sslBox", "SSL/TLS");
            Dialogs.Type(form, "emailpwdBox", "harbor-s3cret");
        }

        [Fact]
        public void FirstRunSaveWritesTheControlFileThatTheNextStartReads()
        {
            var form = FirstRunForm();
            // No onForm is given, so any other modal form is closed and each message box gets OK.
            Dialogs.Run(() => Dialogs.Click(form, "savebutton"));

            Assert.True(MainMenu.newco);
            // The password must not appear as plain text in the file, yet the read below must give
            // it back.
            Assert.DoesNotContain("harbor-s3cret", File.ReadAllText(path.cofilepath));
            // These fields are cleared first, so the asserts can only pass if the values come from
            // the file and not from what the save left in memory.
            cono.coname = cono.ssl = cono.cotelno1 = cono.emailpwd = null;
            cono.emailport = 0;
            PostMaint.ReadCoFile(new string[36], null);
            Assert.Equal("Harbor Post 66", cono.coname);
            Assert.Equal("CA0066", cono.postnum);
            // The phone is typed as "(415) 555-0100" and read back as digits only.
            Assert.Equal("4155550100", cono.cotelno1);
            // The second phone is never typed, and the test expects "NONE" for it.
            Assert.Equal("NONE", cono.cotelno2);
            Assert.Equal(40.00m, cono.curdues);
            Assert.Equal(2525, cono.emailport);
            Assert.Equal("SSL/TLS", cono.ssl);
            Assert.Equal("harbor-s3cret", cono.emailpwd);
        }

        [Fact]
        public void MainWindowIsEnabledAgainAfterThePostControlFileIsSaved()
        {
            var menu = new MainMenu();
            menu.Show();
            var post = (ToolStripMenuItem)menu.MainMenuStrip.Items["postMenu"];
            // The menu item opens the post form as a modal window, and onForm fills and saves it
            // from the message loop.
            Dialogs.Run(() => post.DropDownItems["editPostMenuItem"].PerformClick(), form =>
            {
                FillIn(form);
                Dialogs.Click(form, "savebutton");
            });
            // Enabled is read before Dispose, which would change what the property reports.
            bool enabled = menu.Enabled;
            menu.Dispose();

            Assert.True(enabled);
        }

        [Fact]
        public void SaveIsRefusedWhileARequiredFieldIsEmpty()
        {
            var form = FirstRunForm();
            Dialogs.Type(form, "curFYbox", "");
            Dialogs.Run(() => Dialogs.Click(form, "savebutton"));

            // Single() also requires that exactly one message box was shown.
            Assert.Contains("Current Dues Year", Dialogs.Messages.Single());
            Assert.False(File.Exists(path.cofilepath));
            Assert.False(MainMenu.newco);
            form.Dispose();
        }

        [Fact]
        public void SaveIsRefusedForAPhoneNumberShortOfTenDigits()
        {
            var form = FirstRunForm();
            // Six digits, short of the ten the phone check wants.
            Dialogs.Type(form, "cotelno1", "555012");
            Dialogs.Run(() => Dialogs.Click(form, "savebutton"));

            Assert.Equal("Error in Phone Number", Dialogs.Messages.Single());
            Assert.False(File.Exists(path.cofilepath));
            form.Dispose();
        }

        [Fact]
        public void OfficersButtonListsTheActiveCurrentOfficers()
        {
            // Ben is a current officer but inactive, and Cal has no officer flag, so only Ann is
            // expected in the list.
            Db.Member(1, "Baker", "Ann", "curofficer", true, "officertitle", "Commander", "phone", "4155550101", "email", "ann@post.org");
            Db.Member(2, "Cole", "Ben", "curofficer", true, "inactive", true, "officertitle", "Adjutant");
            Db.Member(3, "Dunn", "Cal");
            PROGFUNC.clearall();
            PROG.edit = true;
            var form = new PostMaint();
            System.Collections.Generic.List<string[]> listed = null;
            Dialogs.Run(() => Dialogs.Click(form, "button1"), officers =>
            {
                listed = Dialogs.Rows(officers, "mbrgridview");
                officers.Close();
            });
            form.Dispose();

            // The stored digits "4155550101" are expected back in the grid in the formatted form.
            Assert.Equal(new[] { "Commander", "Ann Baker", "(415) 555-0101", "ann@post.org" }, listed.Single());
        }
    }
}

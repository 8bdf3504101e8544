/*
 * Shows and edits the post control record that lives in the static cono fields, and keeps it on
 * disk as 36 length-prefixed strings at path.cofilepath. The constructor fills the boxes from cono
 * according to the PROG.add, PROG.edit and PROG.printit flags. Save checks the required boxes in a
 * fixed order, fills defaults for blank optional ones, protects the mail password with Windows
 * data protection and writes the record. ReadCoFile then reloads cono from that file. Keystroke
 * handlers share static flags in NumberTest and MonTest: KeyDown sets a flag and the KeyPress that
 * follows reads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Npgsql;

namespace SelvoNor
{
    public partial class PostMaint : Form
    {
        /// <summary>
        /// Add mode opens a blank record with an editable post number. Every other mode locks the
        /// post number and loads cono into the boxes. Print mode also hides saving.
        /// </summary>
        public PostMaint()
        {
            InitializeComponent();

            if (PROG.edit)
            {
                this.Text = "Edit Post Control File";
            }
            if (PROG.add)
            {
                examplabel.Visible = true;
                var random = new System.Random();
                // Next(99999) returns 0 through 99998 with no padding, so the serial can be as
                // short as "7". Save writes it at index 30 of the file record.
                cono.serialnum = random.Next(99999).ToString();
                postnumbox.Enabled = true;
                postnumbox.Focus();
            }
            if (!PROG.add)
            {
                postnumbox.Enabled = false;
                postnumbox.BackColor = Color.Beige;
                // A null name means no record is loaded yet. Only the name box is seeded, so the
                // other boxes keep their designer defaults such as "NONE" in the mail boxes.
                if (cono.coname == null)
                {
                    conamebox.Text = "GalteNia Post ";
                }
                else
                {
                    conamebox.Text = (cono.coname);
                    coaddr1.Text = (cono.coaddr1);
                    coaddr2.Text = (cono.coaddr2);
                    cocity.Text = (cono.cocity);
                    costate.Text = (cono.costate);
                    cozip.Text = (cono.cozip);
                    // Phone numbers are shown formatted by FmtTelNo.formatnum. Save reverses this
                    // with unformatnum, so the stored form and the shown form differ.
                    cotelno1.Text = FmtTelNo.formatnum(cono.cotelno1);
                    cotelno2.Text = FmtTelNo.formatnum(cono.cotelno2);
                    cofaxno.Text = FmtTelNo.formatnum(cono.cofaxno);
                    coemail.Text = (cono.coemail);
                    coSMTP.Text = (cono.coSMTP);
                    fedtaxidnumbox.Text = (cono.fedtaxidnum);
                    sttaxidnumbox.Text = (cono.sttaxidnum);
                    postnumbox.Text = (cono.postnum);
                    curFYbox.Text = (cono.curFY);
                    // N2 gives two decimals with group separators, e.g. 1234.5 shows as
                    // "1,234.50". decimal.Parse on Save accepts that separator.
                    curduesbox.Text = String.Format("{0:N2}", cono.curdues);
                    percaptaxbox.Text = String.Format("{0:N2}", cono.percaptax);
                    // The goal label carries the loaded post number, e.g. "* Post CA0066
                    // Membership Goal".
                    postgoallbl.Text = String.Format("* Post {0} Membership Goal", cono.postnum);
                    deptgoalbox.Text = cono.deptgoal.ToString();
                    postgoalbox.Text = cono.postgoal.ToString();
                    distnamebox.Text = (cono.distname);
                    deptnamebox.Text = (cono.deptname);
                    cardsxmitbox.Text = (cono.cocards2date);
                    lastxmitbox.Text = (cono.colastxmitalnum);
                    rptmakerbox.Text = (cono.rptmaker);
                    emaillimitBox.Text = (cono.emaillimit);
                    emailportBox.Text = (cono.emailport.ToString());
                    emailuserBox.Text = (cono.emailuser);
                    emailpwdBox.Text = (cono.emailpwd);
                    sslBox.Text = (cono.ssl);
                }
            }
            if (PROG.printit)
            {
                // Hiding and disabling the button leaves the form read-only. Cancel is moved to
                // stay reachable.
                savebutton.Visible = false;
                savebutton.Enabled = false;
                cancelbutton.Location = new Point(41, 400);
            }
        }
        /// <summary>
        /// Set only after the record has been written. The closing handler reads it to decide
        /// whether to warn in edit mode.
        /// </summary>
        private bool COSAVED;
        public static string SETPOSTNUM2;
        public static NpgsqlConnection conn = new NpgsqlConnection();
        private NpgsqlCommand cmd = new NpgsqlCommand();

        // Click Cancel button
        private void cancelbutton_Click(object sender, EventArgs e)
        {
            string WARNinfo;
            string WARNcaution;

            // Application.Exit requests shutdown and returns, so the edit and new-database checks
            // below still run after this warning.
            if (PROG.add)
            {
                WARNinfo = "The Post Control File has not been completed.\r" +
                            "You must complete at least the fields marked with an asterisk (*) before you can access" +
                            "the Member Muster program.\r\r" +
                            "The next time you run Member Muster you will be directed to complete the Post Control File.";
                WARNcaution = "WARNING - Post Control File Incomplete";
                MessageBox.Show(WARNinfo, WARNcaution,
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Application.Exit();
            }
            if (PROG.edit)
            {
                WARNinfo = "The Post Control File has NOT been SAVED.\r\r" +
                            "Any Changes You Made Will Be Lost.";
                WARNcaution = "WARNING - Changes Not Saved";
                MessageBox.Show(WARNinfo, WARNcaution,
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // A new company on a new database has no usable control record, so the program exits
            // instead of returning to the menu.
            if (MainMenu.newco && PROG.newdb)
            {
                Application.Exit();
                return;
            }

            PROGFUNC.clearall();
            Dispose();
            Close();
        }

        // Click SAVE button
        private void savebutton_Click(object sender, EventArgs e)
        {
            // The checks run top to bottom and stop at the first failure. A failure shows a
            // message, focuses the box where there is one, and returns before anything is written.
            // Values copied into cono by earlier checks stay in cono even when a later check
            // fails.
            if (postnumbox.Text == "")
            {
                string info = "You must enter a VALID Post Number. " +
                              "\n(Example for California Post Number 66: \"CA0066\")";
                string caution = "Entry Error";
                MessageBox.Show(info, caution,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                postnumbox.Focus();
                return;

            }
            cono.postnum = postnumbox.Text;

            if (conamebox.Text == "")
            {
                MessageBox.Show("You must set the Post Name before continuing.", "POST NAME ERROR",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                conamebox.Focus();
                return;
            }
            cono.coname = conamebox.Text;

            // Only an empty box or the exact text "0" is refused, so "00" passes this check.
            if (curFYbox.Text == "" || curFYbox.Text == "0")
            {
                MessageBox.Show("You must set the Current Dues Year before continuing.", "Dues YEAR ERROR",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                curFYbox.Focus();
                return;
            }
            cono.curFY = curFYbox.Text;

            if (curduesbox.Text == "" || curduesbox.Text == "0")
            {
                MessageBox.Show("You must set the Current Dues Year Dues amount before continuing.", "Dues YEAR DUES ERROR",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                curduesbox.Focus();
                return;
            }
            // decimal.Parse throws on text that is not a number. The money box relies on its key
            // filter and its Leave handler to have shaped the text first.
            cono.curdues = decimal.Parse(curduesbox.Text);

            if (percaptaxbox.Text == "" || percaptaxbox.Text == "0")
            {
                MessageBox.Show("You must set the Per Capita Tax amount before continuing.", "PER CAPITA TAX ERROR",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                percaptaxbox.Focus();
                return;
            }
            cono.percaptax = Decimal.Parse(percaptaxbox.Text);

            if (deptgoalbox.Text == "" || deptgoalbox.Text == "0")
            {
                MessageBox.Show("You must set the State Department Goal amount before continuing.", "STATE GOAL MISSING",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                deptgoalbox.Focus();
                return;
            }
            // int.Parse throws on non-digits or overflow. MaxLength 5 keeps the value at most
            // 99999.
            cono.deptgoal = int.Parse(deptgoalbox.Text);

            if (postgoalbox.Text == "" || postgoalbox.Text == "0")
            {
                MessageBox.Show("You must set the Post Goal before continuing.", "POST GOAL MISSING",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                postgoalbox.Focus();
                return;
            }
            cono.postgoal = int.Parse(postgoalbox.Text);

            // This check gives no focus because either of the two boxes could be the empty one.
            if (distnamebox.Text == "" || deptnamebox.Text == "")
            {
                MessageBox.Show("You must enter both the District Name and Department Name before continuing.", "NAMES MISSING",
                                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            cono.distname = distnamebox.Text;
            cono.deptname = deptnamebox.Text;
            cono.coaddr1 = coaddr1.Text;
            cono.coaddr2 = coaddr2.Text;
            cono.cocity = cocity.Text;
            cono.costate = costate.Text;
            cono.cozip = cozip.Text;
            
            cono.cotelno1 = cotelno1.Text;

            // An empty box or "NONE" is stored as "NONE". Any other text must pass
            // FmtTelNo.tst4goodnum and is then stored unformatted.
            if (cono.cotelno1 == "" || cono.cotelno1 == "NONE")
            {
                cono.cotelno1 = "NONE";
            }
            else
            {
                bool goodnum = FmtTelNo.tst4goodnum(cono.cotelno1);
                if (!goodnum)
                {
                    MessageBox.Show("Error in Phone Number");
                    cotelno1.Focus();
                    return;
                }
                cono.cotelno1 = FmtTelNo.unformatnum(cono.cotelno1);
            }

            cono.cotelno2 = FmtTelNo.unformatnum(cotelno2.Text);
            cono.cotelno2 = cotelno2.Text;

            // Follows the same rule as the main number: "NONE" for blank, otherwise validated and
            // then unformatted.
            if (cono.cotelno2 == "" || cono.cotelno2 == "NONE")
            {
                cono.cotelno2 = "NONE";
            }
            else
            {
                bool goodnum = FmtTelNo.tst4goodnum(cono.cotelno2);
                if (!goodnum)
                {
                    MessageBox.Show("Error in Phone Number");
                    cotelno2.Focus();
                    return;
                }
                cono.cotelno2 = FmtTelNo.unformatnum(cono.cotelno2);
            }

            cono.cofaxno = FmtTelNo.unformatnum(cofaxno.Text);
            cono.cofaxno = cofaxno.Text;

            // Fax follows the same blank-to-"NONE" and validate-then-unformat rule as the phone
            // numbers.
            if (cono.cofaxno == "" || cono.cofaxno == "NONE")
            {
                cono.cofaxno = "NONE";
            }
            else
            {
                bool goodnum = FmtTelNo.tst4goodnum(cono.cofaxno);
                if (!goodnum)
                {
                    MessageBox.Show("Error in Phone Number");
                    cofaxno.Focus();
                    return;
                }
                cono.cofaxno = FmtTelNo.unformatnum(cono.cofaxno);
            }

            cono.coemail = coemail.Text;
            cono.coSMTP = coSMTP.Text;
            cono.fedtaxidnum = fedtaxidnumbox.Text;
            cono.sttaxidnum = sttaxidnumbox.Text;
            cono.cocards2date = cardsxmitbox.Text;
            // Blank counters are stored as "0", so the file never holds an empty string at these
            // positions.
            if (cardsxmitbox.Text == "")
            {
                cono.cocards2date = "0";
            }
            cono.colastxmitalnum = lastxmitbox.Text;
            if (lastxmitbox.Text == "")
            {
                cono.colastxmitalnum = "0";
            }
            cono.rptmaker = rptmakerbox.Text;
            
            cono.emaillimit = emaillimitBox.Text;
            // Only a truly empty box becomes "0". The box's Leave handler normally turns empty
            // into "NONE", and that text is stored as is.
            if (emaillimitBox.Text == "")
            {
                cono.emaillimit = "0";
            }

            // An empty port becomes 25. Anything else must parse as Int32, otherwise Parse throws.
            if (emailportBox.Text == "")
            {
                cono.emailport = 25;
            }
            else
            {
                cono.emailport = Int32.Parse(emailportBox.Text);
            }

            cono.emailuser = emailuserBox.Text;
            if (emailuserBox.Text == "")
            {
                cono.emailuser = "NONE";
            }

            cono.emailpwd = emailpwdBox.Text;
            if (emailpwdBox.Text == "")
            {
                cono.emailpwd = "NONE";
            }

            cono.ssl = sslBox.Text;
            // Any text other than the exact item "SSL/TLS", including typed variants, is stored as
            // "NONE".
            if (sslBox.Text != "SSL/TLS")
            {
                cono.ssl = "NONE";
            }

            // The array order is the file layout, and ReadCoFile reads back by the same indexes 0
            // to 35. Adding a field means changing both lists and both loop counts of 36. Indexes
            // 23 to 28 are not edited on this form and pass through from cono. Index 34 holds the
            // protected password.
            string[] coinfo = new string[] {cono.coname, cono.coaddr1, cono.coaddr2, cono.cocity, cono.costate,
                                            cono.cozip, cono.cotelno1, cono.cotelno2, cono.cofaxno, cono.coemail, cono.coSMTP,
                                            cono.curFY, cono.curdues.ToString(), 
                                            cono.percaptax.ToString(), cono.deptgoal.ToString(),
                                            cono.postgoal.ToString(), cono.fedtaxidnum, cono.sttaxidnum, cono.distname,
                                            cono.deptname, cono.postnum, cono.cocards2date, cono.colastxmitalnum,
                                            cono.deptadj, cono.deptal, cono.deptstrt, cono.deptcity, 
                                            cono.deptstate, cono.deptzip, cono.rptmaker, cono.serialnum,
                                            cono.emaillimit, cono.emailport.ToString(), cono.emailuser, ProtectPwd(cono.emailpwd), cono.ssl}; 
            // OpenOrCreate opens an existing file or creates a new one, and writing starts at the
            // file's beginning.
            FileStream fs = new FileStream(path.cofilepath,FileMode.OpenOrCreate);
            BinaryWriter bw = new BinaryWriter(fs);
            int ctr;
            // BinaryWriter.Write(string) throws on null, so null entries become a single space.
            // Each string is written as a 7-bit encoded length followed by its UTF-8 bytes.
            for (ctr = 0; ctr < 36; ctr++)
            {
                if (coinfo[ctr] == null)
                {
                    coinfo[ctr] = " ";
                }
                bw.Write(coinfo[ctr]);
            }
            bw.Close();
            fs.Close();

            string info2 = "Changes to the Post Control File, if any, Have Been Saved.";
            string caution2 = "Post File Update";
            MessageBoxButtons buttons2 = MessageBoxButtons.OK;
            MessageBoxIcon icon2 = MessageBoxIcon.Asterisk;
            MessageBox.Show(info2, caution2, buttons2, icon2);

            // Marks the session as saved before the form closes, so the closing handler skips its
            // unsaved warning.
            COSAVED = true;

            // Retrieve Control Information
            fs = ReadCoFile(coinfo, fs);

            // The cancel and closing handlers read this flag together with PROG.newdb.
            MainMenu.newco = true;
            PROGFUNC.clearall();
            Dispose();
            Close();

        }

        /// <summary>
        /// Reads exactly 36 strings in write order into the caller's array, overwriting it, and
        /// copies them into cono. The incoming stream argument is replaced, and the stream returned
        /// is already closed. A file with fewer strings makes BinaryReader throw
        /// EndOfStreamException.
        /// </summary>
        public static FileStream ReadCoFile(string[] coinfo, FileStream fs)
        {

            fs = new FileStream(path.cofilepath, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            for (int ctr = 0; ctr < 36; ctr++)
            {
                coinfo[ctr] = br.ReadString();
            }
            br.Close();
            fs.Close();
            
            // The indexes must match the order of the array built in Save.
            cono.coname = (coinfo[0]);
            cono.coaddr1 = (coinfo[1]);
            cono.coaddr2 = (coinfo[2]);
            cono.cocity = (coinfo[3]);
            cono.costate = (coinfo[4]);
            cono.cozip = (coinfo[5]);
            cono.cotelno1 = (coinfo[6]);
            cono.cotelno2 = (coinfo[7]);
            cono.cofaxno = (coinfo[8]);
            cono.coemail = (coinfo[9]);
            cono.coSMTP = (coinfo[10]);
            cono.curFY = (coinfo[11]);
            // decimal.ToString on write and decimal.Parse here both use the current culture, e.g.
            // 25.00m round-trips as "25.00". A " " placeholder at a numeric index would make Parse
            // throw.
            cono.curdues = decimal.Parse(coinfo[12]);
            cono.percaptax = decimal.Parse(coinfo[13]);
            cono.deptgoal = Int32.Parse(coinfo[14]);
            cono.postgoal = Int32.Parse(coinfo[15]);
            cono.fedtaxidnum = (coinfo[16]);
            cono.sttaxidnum = (coinfo[17]);
            cono.distname = (coinfo[18]);
            cono.deptname = (coinfo[19]);
            cono.postnum = (coinfo[20]);
            cono.cocards2date = (coinfo[21]);
            cono.colastxmitalnum = (coinfo[22]);
            cono.deptadj = (coinfo[23]);
            cono.deptal = (coinfo[24]);
            cono.deptstrt = (coinfo[25]);
            cono.deptcity = (coinfo[26]);
            cono.deptstate = (coinfo[27]);
            cono.deptzip = (coinfo[28]);
            cono.rptmaker = (coinfo[29]);
            cono.serialnum = (coinfo[30]);
            cono.emaillimit = (coinfo[31]);
            // Save always writes a number here, either 25 or the parsed port.
            cono.emailport = Int32.Parse(coinfo[32]);
            cono.emailuser = (coinfo[33]);
            // Turns the stored base64 text back into the password. Older plain entries come back
            // unchanged.
            cono.emailpwd = UnprotectPwd(coinfo[34]);
            cono.ssl = (coinfo[35]);
            return fs;
        }

        /// <summary>
        /// The mail password as the post control file keeps it: protected for this user, never as typed.
        /// </summary>
        private static string ProtectPwd(string pwd)
        {
            // Converts the text to UTF-8 bytes, protects them with DPAPI under the current Windows
            // user, and stores them as base64. Only that user on that machine can reverse it. A
            // "NONE" placeholder is protected like any other value.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(pwd), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// The mail password read back; a file saved before passwords were protected holds it as typed.
        /// </summary>
        private static string UnprotectPwd(string stored)
        {
            // Invalid base64 raises FormatException. Base64 that is not a protected blob, or that
            // was protected for another user, raises CryptographicException. Both cases return the
            // text unchanged. For example, "NONE" is valid base64 for 3 bytes, fails to unprotect,
            // and comes back as "NONE".
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
            }
            catch (FormatException)
            {
                return stored;
            }
            catch (CryptographicException)
            {
                return stored;
            }
        }

        // Handle the form closing
        private void CoMaint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The warning does not cancel the close. It only tells the user that unsaved edits are
            // dropped.
            if (!COSAVED && PROG.edit)
            {
                string WARNinfo = "The Company File has not been SAVED.\r\r" +
                            "Any Changes You Made Will Be Lost.";
                string WARNcaution = "WARNING - Changes Not Saved";
                MessageBoxButtons WARNbutton = MessageBoxButtons.OK;
                MessageBoxIcon WARNicon = MessageBoxIcon.Exclamation;
                MessageBox.Show(WARNinfo, WARNcaution, WARNbutton, WARNicon);
            }
            // Mirrors the cancel button: a new company on a new database ends the program instead
            // of returning to the menu.
            if (MainMenu.newco && PROG.newdb)
            {
                Application.Exit();
                return;
            }
            PROGFUNC.clearall();
            Dispose();
            Close();
        }

        // NUMBER FORMATTING VALIDATION

        // current Fiscal Year
        private void curFYbox_KeyDown(object sender, KeyEventArgs e)
        {
            // NumberTest.Test4Number decides per key whether it is allowed and records the answer
            // in the static nonNumberEntered flag. The KeyPress below reads it, so the two
            // handlers must stay paired.
            NumberTest.Test4Number(e);
        }
        private void curFYbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the press handled stops the character from reaching the text box.
            if (NumberTest.nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }

        // fixed day drop flag
        private void deldaysbox_KeyDown(object sender, KeyEventArgs e)
        {
            NumberTest.Test4Number(e);
        }
        private void deldaysbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (NumberTest.nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }

        // fixed day drop number of days
        private void dropdaysbox_KeyDown(object sender, KeyEventArgs e)
        {
            NumberTest.Test4Number(e);
        }
        private void dropdaysbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (NumberTest.nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }

        // Current Year Dues Amount
        private void curduesbox_KeyDown(object sender, KeyEventArgs e)
        {
            // MonTest.Test4Money receives the box's MaxLength and current text so it can judge the
            // new key against what is already typed.
            MonTest.Test4Money(e, curduesbox.MaxLength, curduesbox.Text);
        }
        private void curduesbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key character 45 is the hyphen-minus. It is suppressed so the amount cannot start
            // negative.
            if (e.KeyChar == 45)
            {
                MessageBox.Show("Negative Payment Amounts Not Allowed.");
                e.Handled = true;
                curduesbox.Focus();

            }
            // The MonTest flag set by the preceding KeyDown decides whether this character is
            // dropped.
            if (MonTest.nonMoneyEntered == true)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Entering the box erases the loaded amount. It also resets the shared MonTest flags so
        /// state from another money box does not block the first key.
        /// </summary>
        private void curduesbox_Enter(object sender, EventArgs e)
        {
            curduesbox.Clear();
            MonTest.nonMoneyEntered = false;
            MonTest.decimalEntered = false;

        }
        private void curduesbox_Leave(object sender, EventArgs e)
        {
            // monboxfinish reshapes the typed text to a final money string within MaxLength. The
            // result is parsed, and focus is pulled back for a negative amount.
            curduesbox.Text = MonTest.monboxfinish(curduesbox.MaxLength, this.curduesbox.Text, this.curduesbox.TextLength);
            string amounttext = curduesbox.Text;
            decimal amount = decimal.Parse(amounttext);
            if (amount < .00m)
            {
                MessageBox.Show("Negative Payment Amount Not Allowed");
                curduesbox.Focus();
            }
        }
        /// <summary>
        /// A mouse click also clears the box and resets the flags, since clicking in an already
        /// focused box does not raise Enter.
        /// </summary>
        private void curduesbox_Click(object sender, EventArgs e)
        {
            curduesbox.Clear();
            MonTest.nonMoneyEntered = false;
            MonTest.decimalEntered = false;
        }

        // Per Cap amount
        private void percaptaxbox_KeyDown(object sender, KeyEventArgs e)
        {
            // Same money filtering as the dues box, with this box's 5-character limit.
            MonTest.Test4Money(e, percaptaxbox.MaxLength, percaptaxbox.Text);
        }
        private void percaptaxbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 45)
            {
                MessageBox.Show("Negative Payment Amounts Not Allowed.");
                e.Handled = true;
                percaptaxbox.Focus();

            }
            if (MonTest.nonMoneyEntered == true)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Clears the amount and the shared MonTest flags, like the dues box.
        /// </summary>
        private void percaptaxbox_Enter(object sender, EventArgs e)
        {
            percaptaxbox.Clear();
            MonTest.nonMoneyEntered = false;
            MonTest.decimalEntered = false;

        }
        private void percaptaxbox_Leave(object sender, EventArgs e)
        {
            // Reshapes the per capita amount on Leave; a negative value returns focus to the box.
            percaptaxbox.Text = MonTest.monboxfinish(percaptaxbox.MaxLength, this.percaptaxbox.Text, this.percaptaxbox.TextLength);
            string amounttext = percaptaxbox.Text;
            decimal amount = decimal.Parse(amounttext);
            if (amount < .00m)
            {
                MessageBox.Show("Negative Payment Amount Not Allowed");
                percaptaxbox.Focus();
            }
        }
        /// <summary>
        /// Resets the box on click for the same reason as the dues box.
        /// </summary>
        private void percaptaxbox_Click(object sender, EventArgs e)
        {
            percaptaxbox.Clear();
            MonTest.nonMoneyEntered = false;
            MonTest.decimalEntered = false;
        }

        //   Cards Transmitted box
        private void cardsxmitbox_KeyDown(object sender, KeyEventArgs e)
        {
            // Digits only, using the shared NumberTest flag.
            NumberTest.Test4Number(e);
        }
        private void cardsxmitbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (NumberTest.nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }
        
        // Last Transmittal
        private void lastxmitbox_KeyDown(object sender, KeyEventArgs e)
        {
            NumberTest.Test4Number(e);
        }
        private void lastxmitbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (NumberTest.nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// A blank count becomes "0" as soon as focus leaves, matching what Save would store.
        /// </summary>
        private void cardsxmitbox_Leave(object sender, EventArgs e)
        {
            if (cardsxmitbox.Text == "")
            {
                cardsxmitbox.Text = "0";
            }
        }
        /// <summary>
        /// A blank transmittal number becomes "0", like the card count.
        /// </summary>
        private void lastxmitbox_Leave(object sender, EventArgs e)
        {
            if (lastxmitbox.Text == "")
            {
                lastxmitbox.Text = "0";
            }
        }

        //   TEL NUMBER TESTS

        // Main Telephone Number
        private void cotelno1_KeyDown(object sender, KeyEventArgs e)
        {
            // Phone boxes accept digits only. MaxLength 10 limits the raw digits.
            NumberTest.Test4Number(e);
        }
        private void cotelno1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (NumberTest.nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }

        //   Alt Telephone Number
        private void cotelno2_KeyDown(object sender, KeyEventArgs e)
        {
            NumberTest.Test4Number(e);
        }
        private void cotelno2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (NumberTest.nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clicking discards the formatted number, so the user retypes raw digits for Save to
        /// validate.
        /// </summary>
        private void cotelno1_MouseClick(object sender, MouseEventArgs e)
        {
            cotelno1.Text = "";
        }

        private void cotelno2_MouseClick(object sender, MouseEventArgs e)
        {
            cotelno2.Text = "";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the officer titles form modally. This form waits until it closes.
            MkOfficerTitles form4 = new MkOfficerTitles();
            form4.ShowDialog();
        }

        /// <summary>
        /// Clears the fax box on click, like the phone boxes.
        /// </summary>
        private void cofaxno_MouseClick(object sender, MouseEventArgs e)
        {
            cofaxno.Text = "";
        }

        // FaxNumber
        private void cofaxno_KeyDown(object sender, KeyEventArgs e)
        {
            // Digits only, like the phone boxes.
            NumberTest.Test4Number(e);
        }
        private void cofaxno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (NumberTest.nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }

        // Email Limit per carrier
        private void emaillimitBox_KeyDown(object sender, KeyEventArgs e)
        {
            NumberTest.Test4Number(e);
        }
        private void emaillimitBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (NumberTest.nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// An empty limit is shown and saved as "NONE" rather than a number.
        /// </summary>
        private void emaillimitBox_Leave(object sender, EventArgs e)
        {
            if (emaillimitBox.Text == "")
            {
                emaillimitBox.Text = "NONE";
            }
        }
        /// <summary>
        /// Entering clears the box, so leaving without typing restores "NONE" through the Leave
        /// handler.
        /// </summary>
        private void emaillimitBox_Enter(object sender, EventArgs e)
        {
            emaillimitBox.Text = "";
        }

        // SMTP Port number
        private void emailportBox_KeyDown(object sender, KeyEventArgs e)
        {
            NumberTest.Test4Number(e);
        }
        private void emailportBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (NumberTest.nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// An empty port is restored to "25", the same default Save uses.
        /// </summary>
        private void emailportBox_Leave(object sender, EventArgs e)
        {
            if (emailportBox.Text == "")
            {
                emailportBox.Text = "25";
            }
        }
        /// <summary>
        /// Entering clears the port, so tabbing through it without typing resets it to 25.
        /// </summary>
        private void emailportBox_Enter(object sender, EventArgs e)
        {
            emailportBox.Text = "";
        }

        /// <summary>
        /// A blank user name is kept as "NONE", matching Save.
        /// </summary>
        private void emailuserBox_Leave(object sender, EventArgs e)
        {
            if (emailuserBox.Text == "")
            {
                emailuserBox.Text = "NONE";
            }
        }

        /// <summary>
        /// A blank password becomes "NONE". Save still protects that placeholder before writing.
        /// </summary>
        private void emailpwdBox_Leave(object sender, EventArgs e)
        {
            if (emailpwdBox.Text == "")
            {
                emailpwdBox.Text = "NONE";
            }
        }

        /// <summary>
        /// Typed text in the drop-down collapses to "NONE" unless it is exactly "SSL/TLS".
        /// </summary>
        private void sslBox_Leave(object sender, EventArgs e)
        {
            if (sslBox.Text != "SSL/TLS")
            {
                sslBox.Text = "NONE";
            }
        }
    }

}

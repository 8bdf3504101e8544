/*
 * Shows active members in a read-only grid and turns the user's row selection into mailing output.
 * The constructor key "CONTACTS" lists members with an empty email, and "DUES" lists members whose
 * dues are unpaid. getmembrs runs once from the constructor and fills mbrarray, the grid and
 * prtmbrarray. MakeTheList copies the selected rows into the static send2addrs table, then passes
 * it either to MailLblsClass for labels or to MailMergeMethod. MailMergeMethod writes a Word data
 * file through CreateMailMergeDataFile, types a letter with merge fields from LetterPrep's static
 * settings, and merges it into a new document. prtrpt prints the loaded list page by page through
 * pd_PrintPage, and each action closes the form when it ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;
using Microsoft.Office.Interop.Word;
using System.Drawing.Printing;
using Npgsql;
using Font = System.Drawing.Font;

namespace SelvoNor
{
    /// <summary>
    /// Several fields are static, so progkey, send2addrs, sentcount and selectedRowCount keep their
    /// values into the next instance of this form until they are reassigned.
    /// </summary>
    public class MkNoEmailAddressList : Form
    {
        private NpgsqlCommand cmd = new NpgsqlCommand();
        /// <summary>
        /// A static initializer copies MainMenu.conn once, so if MainMenu.conn is replaced later,
        /// this class does not see the new connection.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        /// <summary>
        /// Shared reader used only inside getmembrs, and closed there after the read loop.
        /// </summary>
        public static NpgsqlDataReader rdr = null;

        private string cmdstr;
        public int pageno = 1;
        /// <summary>
        /// Set by the constructor before getmembrs runs, since getmembrs chooses its query from it.
        /// </summary>
        public static string progkey;

        private string firstname, lastname, street, city, state, zip,
                phone, duesstatus, addr2, mbridnum, MI, altphone;

        /// <summary>
        /// Indexed [field, member]; only field rows 0 to 11 are filled, in the SELECT column order,
        /// and each column holds one database row.
        /// </summary>
        private string[,] mbrarray;
        private string[] listarray;
        private int mbrs2list;
        private int mbrslisted;
        /// <summary>
        /// Number of rows added to the grid; pd_PrintPage stops printing when MbrCount reaches it.
        /// </summary>
        private int mbrsonlist;
        private string[] prarray;
        int i, ry, lno;
        /// <summary>
        /// Index of the next prtmbrarray entry to print; it keeps advancing from one printed page
        /// to the next.
        /// </summary>
        private int MbrCount = 0;
        /// <summary>
        /// Indexed [grid column, member]; holds the first 11 grid values of each row (count through
        /// member ID) for the printed report.
        /// </summary>
        public string[,] prtmbrarray;
        string pagenumstr;
        private DialogResult reslt;

        public static string fullname;
        public static string addr;
        public static string[] addrline;
        /// <summary>
        /// Indexed [field, selected member]; MakeTheList fills only rows 0 to 3, and their meaning
        /// depends on whether it was called for a merge or for labels.
        /// </summary>
        public static string[,] send2addrs;
        /// <summary>
        /// Number of filled columns in send2addrs; CreateMailMergeDataFile sizes its table from it.
        /// </summary>
        public static int sentcount;
        public static int firstrow;
        public static int maxrows;
        /// <summary>
        /// Drives the SELECT ALL / DESELECT ALL toggle; zero means the next click selects every
        /// row.
        /// </summary>
        public static int selectedRowCount;

        private string outfile;
        /// <summary>
        /// Passed by reference for every optional Word COM parameter that is left at its default.
        /// </summary>
        private object oMissing = System.Reflection.Missing.Value;
        /// <summary>
        /// Boxed false passed by reference where Word expects an object flag, such as SaveChanges
        /// on Close and Pause on Execute.
        /// </summary>
        private object oFalse = false;

        private Microsoft.Office.Interop.Word.Application wrdApp;
        private Microsoft.Office.Interop.Word._Document wrdDoc;

        public Font printFont;
        /// <summary>
        /// Indexed [column, header line]; each column header prints on two lines, so "First" sits
        /// above "Name".
        /// </summary>
        private string[,] colheader = new string[12, 8];
        string[] title = new string[8];


        public MkNoEmailAddressList(string key)
        {
            InitializeComponent();
            progkey = key;

            // In DUES mode the print button is hidden, so only labels, mail merge and copy remain.
            if (progkey == "DUES")
            {
                prtbtn.Visible = false;
            }
            getmembrs();
        }


        private void getmembrs()
        {
            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;

            // The arrays are sized from this count, so getmembrs expects the query to return no
            // more rows than it reports.
            mbrs2list = MyDB.CountMembers("TOT");
            mbrarray = new string[25, mbrs2list + 1];
            prarray = new string[mbrs2list + 1];
            prtmbrarray = new string[12, mbrs2list + 5];

            // Each column comes back through GetString except mbridnum, so these columns must hold
            // text for every row returned.
            if (progkey == "CONTACTS")
            {
                cmdstr = "SELECT firstname, lastname, street, city, state, zip, phone, duesstatus, addr2, " +
                    "mbridnum, MI, altphone FROM membertbl WHERE email = '' AND inactive = FALSE " +
                    "ORDER BY lastname, firstname;";
            }

            // The DUES query also renames the window; the CONTACTS title comes from
            // InitializeComponent.
            if (progkey == "DUES")
            {
                this.Text = "Dues Reminder Regular Mail List";
                cmdstr = "SELECT firstname, lastname, street, city, state, zip, phone, duesstatus, " +
                    "addr2, mbridnum, MI, altphone FROM membertbl WHERE duesstatus = 'UNPAID'  " +
                    "AND inactive = FALSE ORDER BY lastname, firstname;";
            }

            cmd = new NpgsqlCommand(cmdstr, conn);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                mbrarray[0, mbrslisted] = rdr.GetString(0);
                mbrarray[1, mbrslisted] = rdr.GetString(1);
                mbrarray[2, mbrslisted] = rdr.GetString(2);
                mbrarray[3, mbrslisted] = rdr.GetString(3);
                mbrarray[4, mbrslisted] = rdr.GetString(4);
                mbrarray[5, mbrslisted] = rdr.GetString(5);
                mbrarray[6, mbrslisted] = rdr.GetString(6);
                mbrarray[7, mbrslisted] = rdr.GetString(7);
                mbrarray[8, mbrslisted] = rdr.GetString(8);
                // mbridnum is read as an integer and stored as its text.
                mbrarray[9, mbrslisted] = rdr.GetInt32(9).ToString();
                mbrarray[10, mbrslisted] = rdr.GetString(10);
                mbrarray[11, mbrslisted] = rdr.GetString(11);
                mbrslisted++;
            }
            rdr.Close();

            // j numbers the rows from 1 for the grid's Count column.
            int j = 0;
            for (int i = 0; i < mbrslisted; i++)
            {
                firstname = mbrarray[0, i];
                lastname = mbrarray[1, i];
                street = mbrarray[2, i];
                city = mbrarray[3, i];
                state = mbrarray[4, i];
                // In DUES mode the member ID is appended to the zip, for example "12180" and ID 42
                // become "12180\r\n\n(Member ID Number: 42)". That text then flows through the
                // grid into the city line of labels and letters.
                if (progkey == "DUES")
                { zip = mbrarray[5, i]+ "\r\n\n(Member ID Number: " + mbrarray[9, i] + ")"; }
                else { zip = mbrarray[5, i]; }
                phone = mbrarray[6, i];
                duesstatus = mbrarray[7, i];
                addr2 = mbrarray[8, i];
                mbridnum = mbrarray[9, i];
                MI = mbrarray[10, i];
                // The middle initial joins the first name, so "Ann" and "B" give "Ann B"; an empty
                // initial leaves a trailing space.
                firstname = firstname + " " + MI;
                altphone = mbrarray[11, i];
                lno++;
                j++;
                // The order of these 12 values must match the order of the grid's columns.
                // MakeTheList reads cells by these positions: 1 is the first name, 3 and 4 are the
                // addresses, and 5 to 7 are city, state and zip.
                listarray = new string[]
                {
                    j.ToString(), firstname, lastname, street, addr2, city, state, zip, phone,
                    duesstatus, mbridnum, altphone
                };

                memberGridView.Rows.Add(listarray);
                mbrsonlist++;

                if (listarray[0] != "")
                {
                    // Copies values 0 to 10 into column lno - 1, leaving out the alternate phone.
                    for (ry = 0; ry < 12 - 1; ry++)
                    {
                        prtmbrarray[ry, lno - 1] = listarray[ry];
                    }
                }

                // Builds a fixed-width line, for example "Lee,  Ann B" padded to 26 characters,
                // then the phone right-aligned in 14 and the dues status right-aligned in 30.
                prarray[i] = (listarray[2] + ",  " + listarray[1]).PadRight(26) +
                          phone.PadLeft(14) +
                          duesstatus.PadLeft(30);
            }
        }


        /// <summary>
        /// Copies the selected cells as tab-separated text without headers, as set by
        /// ClipboardCopyMode, and shows the copied text to the user.
        /// </summary>
        private void copybtn_Click(object sender, EventArgs e)
        {
            if (memberGridView.SelectedCells.Count > 0)
            {
                try
                {
                    Clipboard.SetDataObject(memberGridView.GetClipboardContent());
                    MessageBox.Show("Data to be Coppied\n\n" + Clipboard.GetText());
                }
                catch (ExternalException) { MessageBox.Show("The Clipboard could not be accessed. Please try again."); }
            }
        }


        /// <summary>
        /// Toggles the selection from the static selectedRowCount rather than from the grid's
        /// current selection, so a selection made by hand does not change what the button does.
        /// </summary>
        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            if (selectedRowCount == 0)
            {
                memberGridView.SelectAll();
                selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
                SelectAllBtn.Text = "DESELECT ALL";
            }
            else
            {
                if (selectedRowCount > 0)
                {
                    memberGridView.ClearSelection();
                    selectedRowCount = 0;
                    SelectAllBtn.Text = "SELECT ALL";
                }
            }
        }


        /// <summary>
        /// Requires at least one selected row, then collects the letter settings through the modal
        /// LetterPrep form before building the merge.
        /// </summary>
        private void MailMrgBtn_Click(object sender, EventArgs e)
        {
            int n = 0;

            n = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (n == 0)
            {
                reslt = System.Windows.Forms.MessageBox.Show("NO NAMES WERE SELECTED." +
                "\nMAKE YOUR SELECTION\nAND TRY AGAIN.", "SELECTION ERROR",
                MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                // Retry only returns, which leaves the form open so the user can select rows;
                // Cancel closes it.
                if (reslt == DialogResult.Cancel) {  this.Close();  }
            }
            else
            {

                LetterPrep letterprepform = new LetterPrep();
                letterprepform.ShowDialog();
                // LetterPrep.CANCEL is static, so it is cleared here or the next merge would also
                // be cancelled.
                if (LetterPrep.CANCEL == true) { this.Close(); LetterPrep.CANCEL = false; return; }
                MakeTheList("MRG", null);
            }
        }


        /// <summary>
        /// Same selection check as the mail merge, but sends the rows to label output.
        /// </summary>
        private void MkListBtn_Click(object sender, EventArgs e)
        {
            int n = 0;
            n = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (n == 0)
            {
                reslt = System.Windows.Forms.MessageBox.Show("NO NAMES WERE SELECTED." +
                    "\nMAKE YOUR SELECTION\nAND TRY AGAIN.", "SELECTION ERROR",
                    MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                if (reslt == DialogResult.Cancel) { this.Close(); }
            }
            else { MakeTheList("LBLS", null); }
        }


        /// <summary>
        /// Copies every selected grid row into send2addrs, in grid order, and then runs the
        /// requested output. prog "MRG" stores first name, last name, combined address and city
        /// line for the merge fields. prog "LBLS" stores full name, address 1, address 2 and city
        /// line. The form closes afterwards.
        /// </summary>
        public void MakeTheList(string prog, EventArgs e)
        {
            outfile = string.Format("C:\\Users\\{0}\\ZALVOLOR\\Reports For ZALVOLOR DB\\DataDoc.doc",
                System.Environment.UserName);
            // FileMode.Append creates the data file path if it is absent; the stream is closed
            // again without writing anything.
            FileStream outFile = new FileStream(outfile, FileMode.Append);

            // SELECT A LIST OF NAMES FROM THE GRIDS TO BE MAILED
            memberGridView.MultiSelect = true;
            memberGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            addrline = new string[memberGridView.RowCount];
            send2addrs = new string[10, memberGridView.RowCount + 1];
            // Scanning starts at the first selected row, so unselected rows above it are skipped
            // without being tested.
            firstrow = memberGridView.Rows.GetFirstRow(System.Windows.Forms.DataGridViewElementStates.Selected);
            // maxrows counts every row, so the scan reaches the last row whatever is
            // selected.
            maxrows = memberGridView.Rows.Count;
            selectedRowCount = memberGridView.Rows.GetRowCount(System.Windows.Forms.DataGridViewElementStates.Selected);
            if (selectedRowCount > 0)
            {
                int j = 0;
                string fname, lname, addr1, adr, cityname, statename, zipcode, cityadr = "";
                // j packs the selected rows into send2addrs from index 0 in grid order. Entries 0
                // through selectedRowCount - 1 are filled, matching sentcount.
                for (int i = firstrow; i < maxrows; i++)
                {
                    if (memberGridView.Rows[i].Selected == true)
                    {
                        adr = "";

                        // Cells are indexed by their position as added, not by display order, so a
                        // user's column reordering does not change which values are read.
                        fname = memberGridView.Rows[i].Cells[1].Value.ToString();
                        lname = memberGridView.Rows[i].Cells[2].Value.ToString();
                        fullname = fname + " " + lname;
                        addr1 = memberGridView.Rows[i].Cells[3].Value.ToString();
                        addr = memberGridView.Rows[i].Cells[4].Value.ToString();
                        // Address 2 goes on its own line only when it is present, for example "1
                        // Main St" and "Apt 2" give "1 Main St\r\nApt 2".
                        if (addr == "") { adr = addr1; }
                        else if (addr != "") { adr = addr1 + "\r\n" + addr; }

                        cityname = memberGridView.Rows[i].Cells[5].Value.ToString();
                        statename = memberGridView.Rows[i].Cells[6].Value.ToString();
                        zipcode = memberGridView.Rows[i].Cells[7].Value.ToString();
                        // For example "Troy", "NY" and "12180" give "Troy, NY 12180".
                        cityadr = cityname + ", " + statename + " " + zipcode;

                        // The merge keeps both address lines in one field because the letter has a
                        // single Address field, while labels receive them separately.
                        if (prog == "MRG")
                        { send2addrs[0, j] = fname; send2addrs[1, j] = lname; 
                          send2addrs[2, j] = adr; send2addrs[3, j] = cityadr; }
                        if (prog == "LBLS")
                        { send2addrs[0, j] = fullname; send2addrs[1, j] = addr1; 
                          send2addrs[2, j] = addr; send2addrs[3, j] = cityadr; }
                        j++;
                    }
                }
            }
            outFile.Close();
            // Taken from the grid's selected count, which equals the number of columns filled by
            // j.
            sentcount = selectedRowCount;
            if (prog == "MRG")
            { MailMergeMethod(); }
            if (prog == "LBLS")
            { MailLblsClass.LabelSetUP(send2addrs, sentcount); }
            this.Close();
        } // END - PUBLIC VOID MAKETHELIST

        /// <summary>
        /// Types LineNum paragraph marks at the Word selection; zero or less types nothing.
        /// </summary>
        private void InsertLines(int LineNum)
        {
            for (int i = 1; i <= LineNum; i++)
            {
                wrdApp.Selection.TypeParagraph();
            }
        }

        /// <summary>
        /// Appends the four values to row Row of the first table in oDoc, one value per column from
        /// 1 to 4.
        /// </summary>
        private void FillRow(_Document oDoc, int Row, string Text1, string Text2,
            string Text3, string Text4)
        {
            // Set the text for the appropriate table cells.
            oDoc.Tables[1].Cell(Row, 1).Range.InsertAfter(Text1);
            oDoc.Tables[1].Cell(Row, 2).Range.InsertAfter(Text2);
            oDoc.Tables[1].Cell(Row, 3).Range.InsertAfter(Text3);
            oDoc.Tables[1].Cell(Row, 4).Range.InsertAfter(Text4);
        }


        /// <summary>
        /// Creates the Word data source at the same path MakeTheList touched, fills one table row
        /// per selected member, then saves and closes the file. It needs wrdApp and wrdDoc from
        /// MailMergeMethod to exist already.
        /// </summary>
        private void CreateMailMergeDataFile()
        {
            Microsoft.Office.Interop.Word._Document mDoc;

            string mailmergedir = string.Format("C:\\Users\\{0}\\ZALVOLOR\\Reports For ZALVOLOR DB\\DataDoc.doc",
                System.Environment.UserName);
            object fileName = mailmergedir;
            // These four names become the table header and must match the field names that
            // MailMergeMethod inserts.
            object headerType = "FirstName, LastName, Address, CityStateZip";

            // Create a data source with the field names to use with the
            // new merge document.
            wrdDoc.MailMerge.CreateDataSource(ref fileName, ref oMissing,
                ref oMissing, ref headerType, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing);

            // Open the newly created data source and add enough rows
            // for the data we need to input.
            Documents oDocs = wrdApp.Documents;
            mDoc = oDocs.Open(ref fileName, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing);

            int i;
            // The code adds sentcount - 1 rows and fills from row 2, so it relies on the new table
            // holding a header in row 1 and one empty data row. For example, sentcount 3 adds two
            // rows, and rows 2, 3 and 4 are filled.
            for (i = 1; i < sentcount; i++)
            {
                mDoc.Tables[1].Rows.Add(ref oMissing);
            }

            // Fill cells in the table with the address data.
            int w, x;
            x = 2;
            for (w = 0; w < sentcount; w++)
            {
                FillRow(mDoc, x, send2addrs[0, w], send2addrs[1, w], send2addrs[2, w], send2addrs[3, w]);
                x++;
            }

            // Save and close the document. Note that the data file cannot be saved while it is
            // attached to an open merge document, so this document must be closed.
            mDoc.Save();
            // Closed after the explicit Save, so the data file is no longer open as its own
            // document when the merge runs.
            mDoc.Close(ref oFalse, ref oMissing, ref oMissing);
        }


        /// <summary>
        /// Starts a visible Word instance, builds the letter template in a new document, merges it
        /// into a new document, closes the template without saving, and deletes the data file. The
        /// merged result stays open in Word for the user. The order of steps matters: the data
        /// source is attached before any fields are inserted.
        /// </summary>
        private void MailMergeMethod()
        {
            string maintitle, hdr, mysubject = "";

            wrdApp = new Microsoft.Office.Interop.Word.Application();
            wrdApp.Visible = true;
            wrdDoc = wrdApp.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            wrdDoc.Select();
            Selection oSel = wrdApp.Selection;
            MailMerge oMM = wrdDoc.MailMerge;
            MailMergeFields oFields;

            // Create data source for mail merge.
            CreateMailMergeDataFile();

            ///////////////////////////// THE LETTER
            oSel.ParagraphFormat.SpaceAfter =0.0f;
            // LetterPrep.SPACES 1.0 selects one-and-a-half spacing and 2.0 selects double; any
            // other value keeps single spacing.
            oSel.ParagraphFormat.LineSpacingRule = Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceSingle;
            if (LetterPrep.SPACES == 1.0)
            {
                oSel.ParagraphFormat.LineSpacingRule = Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpace1pt5;
            }
            else if (LetterPrep.SPACES == 2.0)
            {
                oSel.ParagraphFormat.LineSpacingRule = Microsoft.Office.Interop.Word.WdLineSpacing.wdLineSpaceDouble;
            }

            // Leaves blank space for preprinted letterhead. 8 lines at 1.5 spacing, 6 at double
            // and 12 at single each take about twelve single lines.
            if (LetterPrep.LETTERHEAD == true)
            {
                if (LetterPrep.SPACES == 1.0)
                {
                    InsertLines(8);
                }
                else if (LetterPrep.SPACES == 2.0)
                {
                    InsertLines(6);
                }
                else
                {
                    InsertLines(12);
                }
                // The flag is static, so it is cleared and the next letter gets the typed heading
                // unless LetterPrep sets the flag again.
                LetterPrep.LETTERHEAD = false;
            }
            else
            {
                // A second company address line that is empty or a single space is left out of the
                // centered heading.
                if (cono.coaddr2 == "" || cono.coaddr2 == " ")
                {
                    maintitle = cono.coname + " \r\nPost " + cono.postnum + "\r\n" + 
                         cono.coaddr1 + "\r\n" + cono.cocity + ", " + cono.costate + " " +
                         cono.cozip + "\r\nTel: " + FmtTelNo.formatnum(cono.cotelno1);
                }
                else
                {
                    maintitle = cono.coname + " \r\nPost " + cono.postnum + "\r\n" +
                        cono.coaddr1 + "\r\n" + cono.coaddr2 + "\r\n" + cono.cocity + 
                        ", " + cono.costate + " " + cono.cozip + "\r\nTel: " + 
                        FmtTelNo.formatnum(cono.cotelno1);
                }
                oSel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
                oSel.TypeText(maintitle);
                // Again scaled so the gap is about three single lines, followed by two more blank
                // paragraphs.
                if (LetterPrep.SPACES == 1.0) { InsertLines(2); }
                else if (LetterPrep.SPACES == 2.0) { InsertLines(1); }
                else { InsertLines(3); }
                InsertLines(2);
            }

            //PRINT THE ATTENTION LINE
            oSel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            oFields = oMM.Fields;
            // Merge fields for the recipient block; their names match the headers written by
            // CreateMailMergeDataFile.
            oFields.Add(oSel.Range, hdr = "FirstName");
            oSel.TypeText(" ");
            oFields.Add(oSel.Range, hdr = "LastName");
            oSel.TypeParagraph();
            oFields.Add(oSel.Range, hdr = "Address");
            oSel.TypeParagraph();
            oFields.Add(oSel.Range, hdr = "CityStateZip");
            if (LetterPrep.SPACES == 1.0) { InsertLines(1); }
            else if (LetterPrep.SPACES == 2.0) { InsertLines(1); }
            else { InsertLines(2); }

            // DATE
            oSel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            // The date is inserted as plain text in this format, for example "Monday, March 04,
            // 2024", not as a field; oFalse is the InsertAsField flag.
            object dateFormat = "dddd, MMMM dd, yyyy";
            oSel.InsertDateTime(ref dateFormat, ref oFalse, ref oMissing,
                ref oMissing, ref oMissing);
            if (LetterPrep.SPACES == 1.0) { InsertLines(1); }
            else if (LetterPrep.SPACES == 2.0) { InsertLines(1); }
            else { InsertLines(1); }

            //SUBJECT LINE
            oSel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // The subject line is written only when LetterPrep supplied one.
            if (LetterPrep.subject != "") 
            { InsertLines(1); mysubject = LetterPrep.subject; 
              hdr = "Subject:  " + mysubject; oSel.TypeText(hdr);
                if (LetterPrep.SPACES == 1.0) { InsertLines(1); }
                else if (LetterPrep.SPACES == 2.0) { InsertLines(1); }
                else { InsertLines(1); }
            }

            // GREETING
            if (LetterPrep.SPACES == 1.0) { InsertLines(1); }
            else if (LetterPrep.SPACES == 2.0) { InsertLines(1); }
            else { InsertLines(2); }
            oSel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphJustify;
            // The greeting ends with the recipient's first name field and a comma.
            oSel.TypeText(LetterPrep.greeting + " ");
            oFields.Add(oSel.Range, hdr = "FirstName");
            oSel.TypeText(",");

            // BODY OF THE MESSAGE
            if (LetterPrep.SPACES == 1.0) { InsertLines(1); }
            else if (LetterPrep.SPACES == 2.0) { InsertLines(1); }
            else { InsertLines(2); }
            hdr = LetterPrep.my_msg;
            oSel.TypeText(hdr);

            // CLOSING
            if (LetterPrep.SPACES == 1.0) { InsertLines(1); }
            else if (LetterPrep.SPACES == 2.0) { InsertLines(1); }
            else    { InsertLines(2); }
            oSel.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphLeft;
            // The four line breaks after the closing leave three blank lines for a signature above
            // the signer's name and title.
            hdr = LetterPrep.closing + ",\r\n\r\n\r\n\r\n" + LetterPrep.signer + "\r\n" + LetterPrep.title;
            oSel.TypeText(hdr);
            if (LetterPrep.encl != "")
            {  if (LetterPrep.SPACES == 1.0) {InsertLines(1); }
               else if (LetterPrep.SPACES == 2.0) { InsertLines(1); }
               else { InsertLines(2); }
               hdr = "Encl: " + LetterPrep.encl; oSel.TypeText(hdr);
            }

            // Send to new Word document when executing the mail merge.
            oMM.Destination = Microsoft.Office.Interop.Word.WdMailMergeDestination.wdSendToNewDocument;
            // Each data row produces one letter in a new document; oFalse tells Word not to pause
            // on merge errors.
            oMM.Execute(ref oFalse);
            // Marked as saved so the template closes without a save prompt.
            wrdDoc.Saved = true;
            wrdDoc.Close(ref oFalse, ref oMissing, ref oMissing);

            // Release references
            oSel = null;
            oMM = null;
            oFields = null;
            wrdDoc = null;
            wrdApp = null;
            // The data file is deleted once the template is closed; the merged letters no longer
            // need it.
            File.Delete(string.Format("C:\\Users\\{0}\\ZALVOLOR\\Reports For ZALVOLOR DB\\DataDoc.doc",
                System.Environment.UserName));
        }


        private void prtbtn_Click(object sender, EventArgs e)
        {
            // Prints the whole loaded list, not only the selected rows.
            prtrpt(prtmbrarray, mbrs2list);
        }


        /// <summary>
        /// Sets the titles and two-line column headers that pd_PrintPage reads, asks the user for a
        /// printer, and prints in landscape. The form closes whether the user prints or cancels.
        /// pd_PrintPage uses fields, not the parameters passed here.
        /// </summary>
        private void prtrpt(string[,] prtmemarray, int totrooms)
        {
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            title[0] = (cono.coname);
            title[1] = "Members Without Email Contact List";
            colheader[0, 1] = "Count";
            colheader[1, 0] = "First";
            colheader[1, 1] = "Name";
            colheader[2, 0] = "Last";
            colheader[2, 1] = "Name";
            colheader[3, 1] = "Address 1";
            colheader[4, 1] = "Address 2";
            colheader[5, 1] = "City";
            colheader[6, 1] = "St.";
            colheader[7, 1] = "Zip";
            colheader[8, 1] = "Phone";

            firstname = mbrarray[0, i];
            lastname = mbrarray[1, i];
            street = mbrarray[2, i];
            city = mbrarray[3, i];
            state = mbrarray[4, i];
            zip = mbrarray[5, i];
            phone = mbrarray[6, i];
            duesstatus = mbrarray[7, i];
            addr2 = mbrarray[8, i];

            PrintDocument pd = new PrintDocument();
            PrintDialog pdi = new PrintDialog();
            pdi.AllowPrintToFile = false;
            DialogResult dr = pdi.ShowDialog();
            // Only the printer name and copy count are taken from the dialog.
            if (dr == DialogResult.OK)
            {
                pd.DefaultPageSettings.Landscape = true;
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                pd.PrinterSettings.Copies = pdi.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = pdi.PrinterSettings.PrinterName;
                pd.Print();
            }
            else if (dr == DialogResult.Cancel)
            {
                Close();
            }
            pdi.Reset();
            Close();
        }


        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPosint = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            string line = null;

            // Set up the string formats to be used.

            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            centerFormat.LineAlignment = StringAlignment.Center;

            StringFormat leftFormat = new StringFormat();
            leftFormat.Alignment = StringAlignment.Near;
            leftFormat.LineAlignment = StringAlignment.Near;

            StringFormat rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;
            rightFormat.LineAlignment = StringAlignment.Far;


            // Calculate the lines per page on the basis of the height of the margin bounds.

            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

            // Print the title lines.
            for (int i = 0; i < 2; i++)
            {
                // The title font is switched to bold 12 point after this line's y position has
                // been computed from the previous font.
                yPosint = topMargin + (count * printFont.GetHeight(ev.Graphics));
                line = "" + title[i];
                printFont = new Font(printFont.Name, 12, FontStyle.Bold);

                float fontHeight = printFont.GetHeight(ev.Graphics);
                RectangleF txtname = new RectangleF(50, yPosint, 750, fontHeight);
                ev.Graphics.DrawString(line, printFont, Brushes.Black, txtname, centerFormat);
                count++;
            }

            // The page number is right-aligned in a box starting 770 units from the left, with the
            // same x positions on every page.
            printFont = new Font("Times New Roman", 11, FontStyle.Regular);

            count++;
            pagenumstr = "Page Number -" + pageno.ToString() + "-";
            yPosint = topMargin + (count * printFont.GetHeight(ev.Graphics));
            float fontheight = printFont.GetHeight(ev.Graphics);
            RectangleF txtpgno = new RectangleF(770, yPosint, 150, fontheight);
            ev.Graphics.DrawString(pagenumstr, printFont, Brushes.Black, txtpgno, rightFormat);
            count++;
            count++;

            printFont = new Font("Times New Roman", 11, FontStyle.Regular);

            for (int i = 0; i < 2; i++)
            {
                yPosint = topMargin + (count * printFont.GetHeight(ev.Graphics));
                string colhdr1 = colheader[0, i];
                string colhdr2 = colheader[1, i];
                string colhdr3 = colheader[2, i];
                string colhdr4 = colheader[3, i];
                string colhdr5 = colheader[4, i];
                string colhdr6 = colheader[5, i];
                string colhdr7 = colheader[6, i];
                string colhdr8 = colheader[7, i];
                string colhdr9 = colheader[8, i];

                float fontheight1 = printFont.GetHeight(ev.Graphics);
                RectangleF txtcolhdr1 = new RectangleF(40, yPosint, 46, fontheight);//cnt
                RectangleF txtcolhdr2 = new RectangleF(105, yPosint, 82, fontheight);//first
                RectangleF txtcolhdr3 = new RectangleF(190, yPosint, 100, fontheight);//last
                RectangleF txtcolhdr4 = new RectangleF(300, yPosint, 170, fontheight);//add1
                RectangleF txtcolhdr5 = new RectangleF(475, yPosint, 180, fontheight); //add2
                RectangleF txtcolhdr6 = new RectangleF(655, yPosint, 140, fontheight);//city
                RectangleF txtcolhdr7 = new RectangleF(800, yPosint, 30, fontheight);//st
                RectangleF txtcolhdr8 = new RectangleF(840, yPosint, 51, fontheight);//zip
                RectangleF txtcolhdr9 = new RectangleF(901, yPosint, 95, fontheight);//phn
                
                printFont = new Font(printFont.Name, 11, FontStyle.Regular);

                ev.Graphics.DrawString(colhdr1, printFont, Brushes.Black, txtcolhdr1, centerFormat);
                ev.Graphics.DrawString(colhdr2, printFont, Brushes.Black, txtcolhdr2, centerFormat);
                ev.Graphics.DrawString(colhdr3, printFont, Brushes.Black, txtcolhdr3, centerFormat);
                ev.Graphics.DrawString(colhdr4, printFont, Brushes.Black, txtcolhdr4, centerFormat);
                ev.Graphics.DrawString(colhdr5, printFont, Brushes.Black, txtcolhdr5, centerFormat);
                ev.Graphics.DrawString(colhdr6, printFont, Brushes.Black, txtcolhdr6, centerFormat);
                ev.Graphics.DrawString(colhdr7, printFont, Brushes.Black, txtcolhdr7, centerFormat);
                ev.Graphics.DrawString(colhdr8, printFont, Brushes.Black, txtcolhdr8, centerFormat);
                ev.Graphics.DrawString(colhdr9, printFont, Brushes.Black, txtcolhdr9, centerFormat);

                count++;
            }

            printFont = new Font(printFont.Name, 11, FontStyle.Regular);
            count++;
            printFont = new Font("Times New Roman", 11, FontStyle.Regular);

            while (count < linesPerPage && MbrCount < mbrsonlist)
            {
                yPosint = topMargin + (count * printFont.GetHeight(ev.Graphics));

                float fontHgt = printFont.GetHeight(ev.Graphics);
                RectangleF txtvar1 = new RectangleF(40, yPosint, 46, fontHgt);
                RectangleF txtvar2 = new RectangleF(105, yPosint, 82, fontHgt);
                RectangleF txtvar3 = new RectangleF(190, yPosint, 100, fontHgt);
                RectangleF txtvar4 = new RectangleF(300, yPosint, 170, fontHgt);
                RectangleF txtvar5 = new RectangleF(475, yPosint, 180, fontHgt);
                RectangleF txtvar6 = new RectangleF(655, yPosint, 140, fontHgt);
                RectangleF txtvar7 = new RectangleF(800, yPosint, 30, fontHgt);
                RectangleF txtvar8 = new RectangleF(840, yPosint, 51, fontHgt);
                RectangleF txtvar9 = new RectangleF(901, yPosint, 95, fontHgt);
                
                printFont = new Font(printFont.Name, 11, FontStyle.Regular);

                // The count, zip and phone are drawn right-aligned in their boxes; the name,
                // address, city and state are left-aligned.
                ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont, Brushes.Black, txtvar1, rightFormat);
                ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont, Brushes.Black, txtvar2, leftFormat);
                ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont, Brushes.Black, txtvar3, leftFormat);
                ev.Graphics.DrawString(prtmbrarray[3, MbrCount], printFont, Brushes.Black, txtvar4, leftFormat);
                ev.Graphics.DrawString(prtmbrarray[4, MbrCount], printFont, Brushes.Black, txtvar5, leftFormat);
                ev.Graphics.DrawString(prtmbrarray[5, MbrCount], printFont, Brushes.Black, txtvar6, leftFormat);
                ev.Graphics.DrawString(prtmbrarray[6, MbrCount], printFont, Brushes.Black, txtvar7, leftFormat);
                ev.Graphics.DrawString(prtmbrarray[7, MbrCount], printFont, Brushes.Black, txtvar8, rightFormat);
                ev.Graphics.DrawString(prtmbrarray[8, MbrCount], printFont, Brushes.Black, txtvar9, rightFormat);
                
                count++;
                MbrCount++;
            }
            // Another page is requested while any loaded member remains unprinted.
            if (MbrCount < mbrsonlist)
            {
                ev.HasMorePages = true;
                pageno++;
            }
            else
            {
                ev.HasMorePages = false;
            }
        }

        /// <summary>
        /// Resets the static toggle so the next instance starts with SELECT ALL.
        /// </summary>
        private void clsbtn_Click(object sender, EventArgs e)
        {
            selectedRowCount = 0;
           this.Close();
        }

        /// <summary>
        /// Also resets the toggle when the form closes another way, such as after printing or
        /// output.
        /// </summary>
        private void NoEmailAddressList_FormClosing(object sender, FormClosingEventArgs e)
        {
            selectedRowCount = 0;
        }

        /// <summary>
        /// Disposes the designer component container if one was created, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the read-only grid with 12 columns, added in the same order as getmembrs'
        /// listarray, and the six buttons. The columns are declared in a different order than they
        /// are added, so the AddRange order is the one that matters.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.memberGridView = new DataGridView();
            this.MkListBtn = new Button();
            this.SelectAllBtn = new Button();
            this.MainMrgBtn = new Button();
            this.copybtn = new Button();
            this.prtbtn = new Button();
            this.clsbtn = new Button();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column22 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.memberGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // memberGridView
            // 
            this.memberGridView.AllowUserToAddRows = false;
            this.memberGridView.AllowUserToDeleteRows = false;
            this.memberGridView.AllowUserToOrderColumns = true;
            this.memberGridView.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.memberGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.memberGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.memberGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.Column22,
            this.Column1,
            this.Column2,
            this.Column4,
            this.Column9,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column3,
            this.Column10,
            this.Column11});
            this.memberGridView.Cursor = Cursors.Hand;
            this.memberGridView.Location = new Point(28, 12);
            this.memberGridView.Name = "memberGridView";
            this.memberGridView.ReadOnly = true;
            this.memberGridView.RowHeadersVisible = false;
            this.memberGridView.RowTemplate.ReadOnly = true;
            this.memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.memberGridView.Size = new Size(1033, 608);
            this.memberGridView.TabIndex = 2;
            // 
            // MkListBtn
            // 
            this.MkListBtn.Image = global::SelvoNor.Properties.Resources.Table_32;
            this.MkListBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MkListBtn.Location = new System.Drawing.Point(654, 632);
            this.MkListBtn.Name = "MkListBtn";
            this.MkListBtn.Size = new System.Drawing.Size(135, 30);
            this.MkListBtn.TabIndex = 11;
            this.MkListBtn.Text = "MAILING LABELS";
            this.MkListBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MkListBtn.UseVisualStyleBackColor = true;
            this.MkListBtn.Click += new System.EventHandler(this.MkListBtn_Click);
            // 
            // SelectAllBtn
            // 
            this.SelectAllBtn.Location = new System.Drawing.Point(487, 636);
            this.SelectAllBtn.Name = "SelectAllBtn";
            this.SelectAllBtn.Size = new System.Drawing.Size(95, 23);
            this.SelectAllBtn.TabIndex = 12;
            this.SelectAllBtn.Text = "SELECT ALL";
            this.SelectAllBtn.UseVisualStyleBackColor = true;
            this.SelectAllBtn.Click += new System.EventHandler(this.SelectAllBtn_Click);
            // 
            // MainMrgBtn
            // 
            this.MainMrgBtn.Image = global::SelvoNor.Properties.Resources.PrintEntireDocument;
            this.MainMrgBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MainMrgBtn.Location = new System.Drawing.Point(795, 632);
            this.MainMrgBtn.Name = "MainMrgBtn";
            this.MainMrgBtn.Size = new System.Drawing.Size(114, 30);
            this.MainMrgBtn.TabIndex = 10;
            this.MainMrgBtn.Text = "MAIL MERGE";
            this.MainMrgBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MainMrgBtn.UseVisualStyleBackColor = true;
            this.MainMrgBtn.Click += new System.EventHandler(this.MailMrgBtn_Click);
            // 
            // copybtn
            // 
            this.copybtn.Image = global::SelvoNor.Properties.Resources.CopyHS;
            this.copybtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.copybtn.Location = new System.Drawing.Point(227, 636);
            this.copybtn.Name = "copybtn";
            this.copybtn.Size = new System.Drawing.Size(97, 23);
            this.copybtn.TabIndex = 9;
            this.copybtn.Text = "COPY DATA";
            this.copybtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.copybtn.UseVisualStyleBackColor = true;
            this.copybtn.Click += new System.EventHandler(this.copybtn_Click);
            // 
            // prtbtn
            // 
            this.prtbtn.Image = global::SelvoNor.Properties.Resources.PrintHS;
            this.prtbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prtbtn.Location = new System.Drawing.Point(28, 636);
            this.prtbtn.Name = "prtbtn";
            this.prtbtn.Size = new System.Drawing.Size(154, 23);
            this.prtbtn.TabIndex = 7;
            this.prtbtn.Text = "PRINT COMPLETE LIST";
            this.prtbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prtbtn.UseVisualStyleBackColor = true;
            this.prtbtn.Click += new System.EventHandler(this.prtbtn_Click);
            // 
            // clsbtn
            // 
            this.clsbtn.DialogResult = DialogResult.Cancel;
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.Location = new System.Drawing.Point(986, 636);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.TabIndex = 6;
            this.clsbtn.Text = "CLOSE";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Alt Phone";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Member ID Number";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 80;
            // 
            // Column3
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column3.HeaderText = "Paid Status";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 110;
            // 
            // Column8
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column8.HeaderText = "Phone";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 85;
            // 
            // Column7
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column7.HeaderText = "Zip";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 45;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "St";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 25;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "City";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 90;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Address 2";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 120;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Address 1";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 170;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Last Name";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 80;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "First Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 80;
            // 
            // Column22
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column22.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column22.HeaderText = "Count";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Width = 40;
            // 
            // MkNoEmailAddressList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1084, 671);
            this.Controls.Add(this.SelectAllBtn);
            this.Controls.Add(this.MkListBtn);
            this.Controls.Add(this.MainMrgBtn);
            this.Controls.Add(this.copybtn);
            this.Controls.Add(this.prtbtn);
            this.Controls.Add(this.clsbtn);
            this.Controls.Add(this.memberGridView);
            this.Name = "MkNoEmailAddressList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Members Without Email Contact List";
            this.FormClosing += new FormClosingEventHandler(this.NoEmailAddressList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.memberGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        private DataGridView memberGridView;

        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column10;

        private Button copybtn;
        private Button prtbtn;
        private Button clsbtn;
        private Button MainMrgBtn;
        private Button MkListBtn;
        private DataGridViewTextBoxColumn Column11;
        private Button SelectAllBtn;
    }
}

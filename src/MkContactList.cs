using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Npgsql;
using Microsoft.Office.Interop;
using Word = Microsoft.Office.Interop.Word;


namespace SelvoNor
{
    public partial class MkContactList : System.Windows.Forms.Form
    {
        /// <summary>
        /// A static initializer runs once, so this keeps the MainMenu.conn present when the class
        /// is first used. A later replacement of MainMenu.conn is not seen here.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        public static NpgsqlDataReader rdr = null;
        NpgsqlCommand cmd = new NpgsqlCommand();

        public int pageno = 1;
        private string cmdstr;
        public static string progkey;
        private string firstname, lastname, addr1, city, state, zip, phone, altphone,
        email, addr2, MI; // MI=middle initial
        private string[,] mbrarray;      // 25 cols (potential incl'g census), mbrs2list
        private string[] listarray;
        private int mbrs2list, mbrslisted, mbrsonlist;
        private string[] prarray;
        private int i, ry, lno, MbrCount;
        public string[,] prtmbrarray;        //cols, mbrs2list+4
        private string pagenumstr;
        //------------------------------------------- DataBase Interface stuff
        DialogResult reslt;

        public static string fullname, addr, address;
        public static string[] addrline;
        /// <summary>
        /// These static arrays outlive the form. send2addrs is [field, member], and sentcount gives
        /// the number of filled members.
        /// </summary>
        public static string[,] send2addrs;
        public static int sentcount, firstrow, maxrows, selectedRowCount;

        private string outfile;
        /////////////////////////////// USING MS WORD TO PRODUCE LETTERS/LABELS ETC..
        string[,] colheader = new string[12, 8];
        string[] title = new string[8];
        /// <summary>
        /// Word Interop takes optional arguments by ref, so Missing.Value and false are held in
        /// object fields.
        /// </summary>
        private object oMissing = System.Reflection.Missing.Value;
        private object oFalse = false;

        private Word.Application wrdApp;
        private Word._Document wrdDoc;

        string FILE_NAME;

        public Font printFont;
        //////////////////////// END DOC ///////////////////////

        private Button clsbtn;
        private ToolTip toolTip1;
        private DataGridView memberGridView;
        private Button prtbtn;
        private Button savebtn;
        private Button copybtn;
        private Label label1;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mailMergeToolStripMenuItem;
        private ToolStripMenuItem printCompleteListToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private Button MailMrgBtn;
        private Button SelectAllBtn;
        private Button MkListBtn;

        /*---------------------------------------------MkContactList Constructor  */
        public MkContactList()
        {
            // The constructor queries the database and fills the grid, so a database error is
            // raised while the form is being created.
            InitializeComponent();

            // populate the grid with the member contacts
            getmembrs();

            // Stop Automatic selection in datagridview after populated
            memberGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // Selecting all cells and then clearing leaves no row selected when the form opens.
            // The merge and label buttons then report an empty selection until rows are picked.
            memberGridView.SelectAll();
            memberGridView.ClearSelection();
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
        /*///////////////////////////  Get All Members"MBRS2LIST"  and add counter*/
        private void getmembrs()
        {

            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;

            /*//////////////////////////////////// BUILD THE DEFAULT MBR LIST /////////////////////////////////*/
            mbrs2list = MyDB.CountMembers("TOT");

            // Rows are written at index mbrslisted, so the query must not return more than
            // mbrs2list + 1 members.
            mbrarray = new string[25, (mbrs2list + 1)]; //firstname, lastname, addr1, addr2, 
            //city,state,zip ,phone, email, MI, altphone(rows to add a set of empty values at end)
            prarray = new string[(mbrs2list + 1)];
            // prtmbrarray is [field, member]. Fields 0 to 9, count through email, are filled and
            // printed.
            prtmbrarray = new string[12, (mbrs2list + 5)]; //mailmerge doc array [with 5 more rows]

            // BUILD THE INITIAL ARRAY
            cmdstr = "SELECT firstname, lastname, street, " +
            "city, state, zip, phone, email, addr2, MI, altphone" +
            " FROM membertbl WHERE inactive = FALSE " +
            " ORDER BY lastname, firstname;";
            cmd = new NpgsqlCommand(cmdstr, conn);
            rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                // GetString throws on a NULL column, so every selected field must be non-null for
                // active members. An empty string is fine.
                mbrarray[0, mbrslisted] = rdr.GetString(0);  //firstname  
                mbrarray[1, mbrslisted] = rdr.GetString(1);  //lastname   
                mbrarray[2, mbrslisted] = rdr.GetString(2);  //addr1      
                mbrarray[3, mbrslisted] = rdr.GetString(3);  //city       
                mbrarray[4, mbrslisted] = rdr.GetString(4);  //state      
                mbrarray[5, mbrslisted] = rdr.GetString(5);  //zip        
                mbrarray[6, mbrslisted] = rdr.GetString(6);  //phone      
                mbrarray[7, mbrslisted] = rdr.GetString(7);  //email      
                mbrarray[8, mbrslisted] = rdr.GetString(8);  //Addr2      
                mbrarray[9, mbrslisted] = rdr.GetString(9);  //MI (Middle Initial)
                mbrarray[10, mbrslisted] = rdr.GetString(10); //altphone     

                mbrslisted++;
            }
            // Npgsql allows one open reader per connection, and conn is shared with the main menu.
            // The reader has to be closed before anything else uses the connection.
            rdr.Close();

            /*//////////// complete each mbr, one at a time, and add it to the grid ////////*/
            int kt = 0;
            for (int r = 0; r < mbrslisted; r++)
            {
                firstname = mbrarray[0, r];
                lastname = mbrarray[1, r];
                addr1 = mbrarray[2, r];
                city = mbrarray[3, r];
                state = mbrarray[4, r];
                zip = mbrarray[5, r];
                phone = mbrarray[6, r];
                email = mbrarray[7, r];
                addr2 = mbrarray[8, r];
                MI = mbrarray[9, r];
                altphone = mbrarray[10, r];
                // For example, "John" and "R" give "John R", and an empty MI gives "John ". Merge
                // letters and labels read this combined value back from the grid.
                firstname = firstname + " " + MI; // pkg first name with middle init
                // lno and kt both run from 1 to mbrslisted in step with r, so column lno - 1 of
                // prtmbrarray holds member r.
                lno++;
                kt++;
                // listarray stores a record from [count thru altphone.]  
                listarray = new string[] { kt.ToString(), firstname, lastname, addr1, addr2, city, state, zip, phone, email, altphone };
                // ++++++++++++++list array is now a ready record to display++++++++++

                // THIS CODE ADDS A ROW TO THE DATAGRIDVIEW DISPLAY
                memberGridView.Rows.Add(listarray);

                mbrsonlist++;

                //////// THIS pkg's up ready to use for the printed list /////////
                if (listarray[0] != "")
                {
                    // listarray[0] is the count as text and is never empty, so every member is
                    // copied. Indexes 0 to 9 run from count through email; altphone at index 10 is
                    // left out of the printed list.
                    for (ry = 0; ry < 10; ry++)
                    {
                        prtmbrarray[ry, (lno - 1)] = listarray[ry];
                    }
                }
                //>>> PRINT PACKAGING   >>> (just group certain strings, placed in 1-X col astring array)
                prarray[r] = (listarray[2] + ",  " + listarray[1]).PadRight(26) + phone.PadLeft(14) + email.PadLeft(32);

            } //(end of for r row count)
        }  //(end of getmembrs)

        /// <summary>
        /// The toggle follows the static selectedRowCount, not the grid, so rows picked by hand do
        /// not change it. The count is reset on close, so a new form starts at SELECT ALL.
        /// </summary>
        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            // Toggle "CheckAll" state
            //
            if (selectedRowCount == 0)
            {
                // With an empty grid, SelectAll selects nothing and the count stays 0, so the next
                // click selects again.
                memberGridView.SelectAll();
                // Count the selected rows
                selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
                SelectAllBtn.Text = "DESELECT ALL";
                return;
            }
            //  if "false" do this
            if (selectedRowCount > 0)
            {
                memberGridView.ClearSelection();
                selectedRowCount = 0;
                SelectAllBtn.Text = "SELECT ALL";
            }
        } // click selectall
        /*---------------------------------------------------------*/
        //  Get the array of merge names
        private void MailMrgBtn_Click(object sender, EventArgs e)
        {
            // Check for no rows selected
            int numSelected = 0;
            numSelected = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (numSelected == 0)
            {
                reslt = MessageBox.Show("NO NAMES WERE SELECTED.\n" +
                    "MAKE YOUR SELECTION\nAND TRY AGAIN.",
                    "SELECTION ERROR", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);
                // Retry returns with the form open for a new selection; Cancel closes the form.
                if (reslt == DialogResult.Cancel) { this.Close(); }
                return;
            }

            /// Set the parameters for letter merge from the LetterPrep form
            LetterPrep gmm = new LetterPrep();
            // LetterPrep reports back through static fields. On cancel this form closes, and
            // CANCEL is cleared so the flag does not carry into the next merge.
            gmm.ShowDialog();

            // IF CANCEL, CLOSE THIS FORM AND END
            if (LetterPrep.CANCEL) { this.Close(); LetterPrep.CANCEL = false; return; }

            MakeTheList("MRG", null);
        }   /// end of Mail Merge Button Click

        /// Get the addresses as highlighted, store selected addresses,
        /// and pass them on to make the mailing labels..
        private void MkListBtn_Click(object sender, EventArgs e)
        {
            // Check for no rows selected
            int numSelected = 0;
            numSelected = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (numSelected == 0)
            {
                reslt = MessageBox.Show("NO NAMES WERE SELECTED.\n" +
                    "MAKE YOUR SELECTION\nAND TRY AGAIN.",
                    "SELECTION ERROR", MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand);

                if (reslt == DialogResult.Cancel) { this.Close(); }
                return;
            }
            MakeTheList("LBLS", null);
        } // mklist

        /// <summary>
        /// prog "MRG" builds a Word mail merge and "LBLS" builds labels. Any other value fills
        /// nothing and only closes the form.
        /// </summary>
        public void MakeTheList(string prog, EventArgs e)
        {
            // FileMode.Append creates the file if it is missing, but throws if the folder does not
            // exist.
            outfile = "C:\\Users\\" + Environment.UserName + @"\ZALVOLOR\Reports For ZALVOLOR DB\DataDoc.doc";
            FileStream fileSave = new FileStream(outfile, FileMode.Append);

            string fnm, lnm, cinfo, addr1, addr2, theCity, statename, zipcode, citystatezip;

            memberGridView.MultiSelect = true;
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            addrline = new string[memberGridView.RowCount];
            // Only fields 0 to 3 are filled. The member index never exceeds the number of grid
            // rows.
            send2addrs = new string[10, (memberGridView.RowCount) + 1]; //store the addrs being sent

            //// Get the number of selected rows
            firstrow = memberGridView.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            // maxrows is the total row count.
            // Rows are read in grid order, so sorting the grid changes the order of letters and
            // labels.
            maxrows = memberGridView.Rows.Count;

            selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);

            // Get the cell info of the selected rows
            if (selectedRowCount > 0)
            {
                int j = 0;
                for (int i = firstrow; i < maxrows; i++)
                {
                    if (memberGridView.Rows[i].Selected)
                    {
                        cinfo = "";

                        // Cells are read by column index, which stays fixed when the user drags
                        // columns into a new display order. Cells[1] already holds the first name
                        // with the middle initial.
                        fnm = memberGridView.Rows[i].Cells[1].Value.ToString();
                        lnm = memberGridView.Rows[i].Cells[2].Value.ToString();
                        fullname = fnm + " " + lnm;

                        addr1 = memberGridView.Rows[i].Cells[3].Value.ToString();
                        addr2 = memberGridView.Rows[i].Cells[4].Value.ToString();
                        // An empty addr2 gives a one-line address. Otherwise the two lines are
                        // joined with CRLF so the merge Address field prints both.
                        if (addr2 == "") { cinfo = addr1; }
                        else if (addr2 != "") { cinfo = addr1 + "\r\n" + addr2; }

                        theCity = memberGridView.Rows[i].Cells[5].Value.ToString();
                        statename = memberGridView.Rows[i].Cells[6].Value.ToString();
                        zipcode = memberGridView.Rows[i].Cells[7].Value.ToString();
                        // The city, state and zip line, e.g. "Springfield, IL 62701".
                        citystatezip = theCity + ", " + statename + " " + zipcode;

                        // Merge columns follow the data-source header: FirstName, LastName,
                        // Address, CityStateZip.
                        if (prog == "MRG")
                        {
                            // send this for MailMerge Data Source
                            send2addrs[0, j] = fnm;
                            send2addrs[1, j] = lnm;
                            send2addrs[2, j] = cinfo;
                            send2addrs[3, j] = citystatezip;
                        }
                        // Label columns hold the full name, addr1, addr2 (possibly empty) and the
                        // city line.
                        if (prog == "LBLS")
                        {
                            // put the array together again pkg 1-name 2-addr1 3-addr2 4-cityStateZip
                            send2addrs[0, j] = fullname;
                            send2addrs[1, j] = addr1;
                            send2addrs[2, j] = addr2;
                            send2addrs[3, j] = citystatezip;
                        }
                        j++;
                        citystatezip = null;
                        addr2 = null;
                        addr1 = null;
                        lnm = null;
                        fnm = null;

                    }  // if selected
                }     // for i
            } // if selected rows.
            // The append stream only makes sure DataDoc.doc exists. It must be closed before
            // MailMergeMethod runs, because Word creates its merge data source at this same path
            // and an open stream here would hold the file.
            fileSave.Close();
            // Only selected rows are stored, so j ends equal to selectedRowCount. sentcount tells
            // the consumers how many member columns of send2addrs are filled.
            sentcount = selectedRowCount;

            /// NOW CHECK TO SEE WHICH PROGRAM TO SEND ADDR TO
            //  MAILMERGE PROGRAM TO ADD IN ADDRESSES IN LETTER WITH ADDR + MSG
            if (prog == "MRG") { MailMergeMethod(); }
            //  LABEL MAKER TO PRODUCE FULL PAGE OR AVERY L7163 LABELS.
            else if (prog == "LBLS")
            { MailLblsClass.LabelSetUP(send2addrs, sentcount); }

            this.Close();
        }  //  end of MakeTheList  ->>   returns with send2addrs array of selected members". ( addresses)


        /// /// This routine inserts the given number of new paragraphs./////////
        private void InsertLines(int LineNum)
        {
            // Each TypeParagraph adds one empty paragraph at the selection in the current spacing.
            // A count of zero or less adds none.
            for (int i = 1; i <= LineNum; i++)
            {
                wrdApp.Selection.TypeParagraph();
            }
        }
        /// This subroutine inserts a text string into a table cell. /////////
        private void FillRow(Word._Document oDoc, int Row, string Text1,
            string Text2, string Text3, string Text4)
        {
            // Text is appended to whatever the cell already holds, so each row must be filled only
            // once.
            oDoc.Tables[1].Cell(Row, 1).Range.InsertAfter(Text1);
            oDoc.Tables[1].Cell(Row, 2).Range.InsertAfter(Text2);
            oDoc.Tables[1].Cell(Row, 3).Range.InsertAfter(Text3);
            oDoc.Tables[1].Cell(Row, 4).Range.InsertAfter(Text4);
        } //  fillrow

        /// <summary>This subroutine creates a mail merge data //
        /// source using a Word table.  The header row of the table //
        /// holds the field names--in this case: FirstName, LastName, //
        /// Address, CityStateZip. //
        /// NOTE: BE SURE TO CHECK THE NUMBER OF COLOMNS
        ///  in the wrdDoc data source (word type .doc document).</summary>
        private void CreateMailMergeDataFile()
        {
            Word._Document oWrDoc;
            int m;
            object FileName = string.Format("C:\\Users\\{0}\\ZALVOLOR\\Reports For ZALVOLOR DB\\DataDoc.doc", Environment.UserName);
            object MainDocType = "FirstName, LastName, Address, CityStateZip";

            // The fourth argument is the header record. Its comma-separated names become the
            // header row of the data-source table, and they must match the names passed to
            // Fields.Add in MailMergeMethod exactly.
            wrdDoc.MailMerge.CreateDataSource(ref FileName,
                                              ref oMissing,
                                              ref oMissing, ref MainDocType,
                                              ref oMissing, ref oMissing,
                                              ref oMissing, ref oMissing,
                                              ref oMissing);

            // Open the document.
            oWrDoc = wrdApp.Documents.Open(ref FileName, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing, ref oMissing,
                ref oMissing, ref oMissing);

            // Add rows to the table equal to total # of Data recipients"members".
            for (m = 1; m < sentcount; m++)
            {
                // The new data-source table already holds one empty record row under the header,
                // so only sentcount - 1 rows are added. With 3 members selected, 2 rows are added
                // and table rows 2 to 4 get filled.
                oWrDoc.Tables[1].Rows.Add(ref oMissing);
            }

            /// --this is the row we will start with //
            int j = 2;
            // Table row 1 holds the field names, so record i goes into table row i + 2.
            for (int i = 0; i < sentcount; i++)
            {
                // FillRow is a routine that pkg's the data into the data source doc
                FillRow(oWrDoc, j,                                   /// j = table row number
                        send2addrs[0, i], send2addrs[1, i],          /// fnm,lnm
                        send2addrs[2, i], send2addrs[3, i]);         /// addrs,citystatezip

                j++;
            }

            // Save the document as mail merge data source.
            oWrDoc.Save();
            oWrDoc.Close(ref oFalse, ref oMissing, ref oMissing);
        }  // End CreateMailMergeDataFile


        /// =========This subroutine executes mail merge.==========
        /// =========It opens a new document, lays out the letter=======
        /// and merges it with the created data source.===========
        private void MailMergeMethod()
        {
            // Word is made visible so the merged letters can be reviewed and printed there.
            this.wrdApp = new Word.Application();

            wrdApp.Visible = true;
            wrdDoc = wrdApp.Documents.Add(ref oMissing, ref oMissing, ref oMissing, ref oMissing);
            wrdDoc.Select();

            Word.Selection oSel = wrdApp.Selection;
            // The data source is attached to wrdDoc before any merge field is added.
            Word.MailMerge objMMerge = wrdDoc.MailMerge;

            // Create a data source for the mail merge.
            CreateMailMergeDataFile();


            string msgtxt;

            // LAYOUT THE FORMAT FOR WHAT THE LETTER WILL LOOK LIKE BEFORE IT IS FILLED WITH NAMES ETC..
            oSel.ParagraphFormat.SpaceAfter = 0;

            //// THESE NEXT LINES DETERMINE THE LINE SPACING .. EG. SINGLE OR DOUBLE SPACED
            oSel.ParagraphFormat.LineSpacingRule =
                Word.WdLineSpacing.wdLineSpaceSingle;  //"Single Line Space"
            // SPACES 1 gives 1.5 spacing and 2 gives double; any other value keeps single spacing.
            // The same three-way split sets the blank-line counts below.
            if (LetterPrep.SPACES == 1)
            {
                oSel.ParagraphFormat.LineSpacingRule =
                    Word.WdLineSpacing.wdLineSpace1pt5;  // '"Space-and-a-half"
            }
            else if (LetterPrep.SPACES == 2)
            {
                oSel.ParagraphFormat.LineSpacingRule =
                Word.WdLineSpacing.wdLineSpaceDouble;  //"Double"
            }
            /////// NOW DETERMINE IF WE ARE USING LETTERHEAD OR NOT ///////
            if (LetterPrep.LETTERHEAD)
            {
                // The blank lines leave room for a preprinted letterhead at the same height for
                // any spacing: 8 lines at 1.5 spacing and 6 lines at double spacing both equal 12
                // single lines.
                if (LetterPrep.SPACES == 1)
                {
                    InsertLines(8);
                }
                else if (LetterPrep.SPACES == 2)
                {
                    InsertLines(6);
                }
                else
                {
                    InsertLines(12);
                }
                // LETTERHEAD is static, so it is cleared here. The next merge then types the
                // organisation heading unless LetterPrep sets the flag again.
                LetterPrep.LETTERHEAD = false;
            }
            else
            { // PLACE OUR LETTERHEAD INFO THEN SKIP SOME LINES //
                // The second address line is left out when coaddr2 is empty or coaddr1 is a single
                // space.
                if ((cono.coaddr2 == "") || (cono.coaddr2 == " "))
                {
                    msgtxt = cono.coname
                        + " " + "\r\n"
                        + "Post " + cono.postnum + "\r\n"
                        + cono.coaddr1 + "\r\n"
                        + cono.cocity + ", " + cono.costate + " " + cono.cozip + "\r\n"
                        + "Tel: " + FmtTelNo.formatnum(cono.cotelno1);
                }
                else
                {
                    msgtxt = cono.coname
                        + " " + "\r\n"
                        + "Post " + cono.postnum + "\r\n"
                        + cono.coaddr1 + "\r\n" + cono.coaddr2 + "\r\n"
                        + cono.cocity + ", " + cono.costate + " " + cono.cozip + "\r\n"
                        + "Tel: " + FmtTelNo.formatnum(cono.cotelno1);
                }

                // INSERT THE STREET ADDRESS AND THEN SKIP LINES //
                oSel.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                oSel.TypeText(msgtxt);  /// Now add our street address

                // After the heading come 2 + 2 = 4 blank lines at 1.5 spacing, 1 + 2 = 3 at double
                // and 3 + 2 = 5 at single.
                if (LetterPrep.SPACES == 1)
                {
                    InsertLines(2);
                }
                else if (LetterPrep.SPACES == 2)
                {
                    InsertLines(1);
                }
                else
                {
                    InsertLines(3);
                }

                InsertLines(2);
            }  //// END ELSE

            ////+++++Notice Our field names must match what we placed in the doc as data source
            ////+++++We have 4 addr fields.  FirstName - LastName - Address - CityStateZip

            // Left Justify the Addr then the first and last name fields
            oSel.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;

            // FIRSTNAME 
            objMMerge.Fields.Add(oSel.Range, "FirstName");
            oSel.TypeText(" ");
            //LASTNAME
            objMMerge.Fields.Add(oSel.Range, "LastName");
            oSel.TypeParagraph();
            //STREET ADDRESS
            objMMerge.Fields.Add(oSel.Range, "Address");
            oSel.TypeParagraph();
            //CITY STATE ZIP
            objMMerge.Fields.Add(oSel.Range, "CityStateZip");

            if (LetterPrep.SPACES == 1)
            {
                InsertLines(1);
            }
            else if (LetterPrep.SPACES == 2)
            {
                InsertLines(1);
            }
            else
            {
                InsertLines(2);
            }
            ///// ADD THE DATE OPTION AND THEN TWO LINES OR SQZ 1 IN FOR EACHLINESPC
            oSel.ParagraphFormat.Alignment =
                Word.WdParagraphAlignment.wdAlignParagraphRight;
            object dateFormat = "dddd, MMMM dd, yyyy";
            // oFalse inserts the date as plain text rather than as a date field, so the letters
            // keep the day they were made. The "dd" pattern pads the day to two digits.
            oSel.InsertDateTime(ref dateFormat, ref oFalse,
                ref oMissing, ref oMissing, ref oMissing);

            if (LetterPrep.SPACES == 1)
            {
                InsertLines(1);
            }
            else if (LetterPrep.SPACES == 2)
            {
                InsertLines(1);
            }
            else
            {
                InsertLines(1);
            }

            /// ADD THE SUBJECT STRING 
            oSel.ParagraphFormat.Alignment =
                Word.WdParagraphAlignment.wdAlignParagraphLeft;

            // The subject line is typed only when a subject was entered.
            if (LetterPrep.subject != "")
            {
                InsertLines(1);  // give it a new line
                string subjstr = "Subject:  " + LetterPrep.subject;    //  your subject string goes here
                oSel.TypeText(subjstr);

                if (LetterPrep.SPACES == 1)
                {
                    InsertLines(1);
                }
                else if (LetterPrep.SPACES == 2)
                {
                    InsertLines(1);
                }
                else
                {
                    InsertLines(1);
                }
            }  // end if subj

            // ADD SPACE BEFORE THE GREETING
            if (LetterPrep.SPACES == 1)
            {
                InsertLines(1);
            }
            else if (LetterPrep.SPACES == 2)
            {
                InsertLines(1);
            }
            else
            {
                InsertLines(2);
            }

            // SET LETTER MSG ALIGN, ADD GREETING
            // THEN NAME,  THEN MSG
            oSel.ParagraphFormat.Alignment =
                Word.WdParagraphAlignment.wdAlignParagraphJustify;
            // The FirstName field follows the greeting and includes the middle initial, e.g. "Dear
            // John R,".
            oSel.TypeText(LetterPrep.greeting + " ");

            //FIRSTNAME
            objMMerge.Fields.Add(oSel.Range, "FirstName");
            oSel.TypeText(",");

            if (LetterPrep.SPACES == 1) { InsertLines(1); }
            else if (LetterPrep.SPACES == 2) { InsertLines(1); }
            else { InsertLines(2); }

            // ADD SOME MESSAGE TEXT FOR THE BODY
            msgtxt = LetterPrep.my_msg;
            oSel.TypeText(msgtxt);

            if (LetterPrep.SPACES == 1) { InsertLines(1); }
            else if (LetterPrep.SPACES == 2) { InsertLines(1); }
            else { InsertLines(2); }

            // ADD SIGNATURE INFO (ARMY STYLE)
            oSel.ParagraphFormat.Alignment =  // set alignment to left
                Word.WdParagraphAlignment.wdAlignParagraphLeft;

            // STANDARD LETTER STYLE
            msgtxt = LetterPrep.closing + ",\r\n"
                   + "\r\n"
                   + "\r\n"
                   + "\r\n"
                   + LetterPrep.signer + "\r\n"
                   + LetterPrep.title;
            // The blank lines after the closing leave room for a signature above the signer's
            // name.
            oSel.TypeText(msgtxt);

            // The enclosure line is added only when encl is not empty.
            if (LetterPrep.encl != "")
            {
                if (LetterPrep.SPACES == 1) { InsertLines(1); }
                else if (LetterPrep.SPACES == 2) { InsertLines(1); }
                else { InsertLines(2); }
                msgtxt = "Encl: " + LetterPrep.encl;
                oSel.TypeText(msgtxt);
            }
            //### NOW let's get this over with!
            // Merge to new document.
            objMMerge.Destination = Word.WdMailMergeDestination.wdSendToNewDocument;

            // With Pause set to false the merge runs without stopping on errors, and the result
            // goes to a new document.
            objMMerge.Execute(ref oFalse);

            // Marking the layout document as saved lets Close discard it without a prompt. The
            // merged letters stay open in the visible Word window, which is not quit here.
            wrdDoc.Saved = true;
            // CLOSE THE DOCS AND END
            wrdDoc.Close(ref oFalse, ref oMissing, ref oMissing);

            oSel = null;
            objMMerge = null;
            wrdDoc = null;
            wrdApp = null;

            // The data file is needed only while Execute runs. Deleting it leaves the path free
            // for the next MakeTheList.
            File.Delete(String.Format("C:\\Users\\{0}\\ZALVOLOR\\Reports For ZALVOLOR DB\\DataDoc.doc", Environment.UserName));

        } // end of MailMergeMethod



        /// <summary>
        /// //////////////// PRINT COMPLETE LIST  ///// started 11-7-13  ////////////////////
        /// </summary>
        private void prtbtn_Click(object sender, EventArgs e)
        {  // start prtbtn
            prtrpt(prtmbrarray, mbrs2list);
        }  //  end of prtbtn
        //++++++++++++++++++++++++++ start of prtrpt
        private void prtrpt(string[,] prtmemarray, int totrooms)
        {   //++++++++++++++++++++++++++ start of prtrpt
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            title[0] = cono.coname;
            title[1] = "Full Member Contact List";

            ////////// SET COLUMN HEADER TITLES ////////    
            colheader[0, 1] = "Count";
            colheader[1, 0] = "First";
            colheader[1, 1] = "Name";
            colheader[2, 0] = "Last";
            colheader[2, 1] = "Name";
            colheader[3, 1] = "Address";
            colheader[4, 1] = "City";
            colheader[5, 1] = "St.";
            colheader[6, 1] = "Zip";
            colheader[7, 1] = "Phone";
            colheader[8, 1] = "Email";
            //////////////////////////// End Column Headers

            //Open the print dialog
            PrintDocument pd = new PrintDocument();
            PrintDialog printDialog = new PrintDialog();
            printDialog.AllowPrintToFile = false;

            DialogResult result = printDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The member columns reach x = 1050 (810 + 240) in the printer's hundredths of an
                // inch. That is wider than an 8.5-inch portrait page, so the list is printed in
                // landscape.
                pd.DefaultPageSettings.Landscape = true;
                pd.PrintPage += new PrintPageEventHandler
                            (pd_PrintPage);
                // The dialog is not bound to pd, so the chosen printer and copy count are copied
                // across by hand.
                pd.PrinterSettings.Copies = printDialog.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                pd.Print();
            }
            else if (result == DialogResult.Cancel)
            {
                this.Close();
            }
            // 11-28-13 This forces an individual to
            // click the dialog and cause the prog to end.
            printDialog.Reset();
            // The form closes whether the user prints or cancels.
            this.Close();
        }  // ++++++++++ end of prtrpt

        // + beginning of pd_PrintPage
        void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {   // ++++++++++ beginning of pd_PrintPage
            // Each call prints one page. MbrCount and pageno are fields, so the next call
            // continues from the next member and page number. They begin at 0 and 1 in a new form
            // and are not reset here.
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;

            int p;   //++++ loop controls
            string text;
            float textSize;
            int j;
            //++++ text information ++++
            StringFormat strCenter = new StringFormat();
            strCenter.Alignment = StringAlignment.Center;
            strCenter.LineAlignment = StringAlignment.Center;
            StringFormat strLeft = new StringFormat();
            strLeft.Alignment = StringAlignment.Near;
            strLeft.LineAlignment = StringAlignment.Near;
            StringFormat strRight = new StringFormat();
            strRight.Alignment = StringAlignment.Far;
            strRight.LineAlignment = StringAlignment.Far;
            //++++ layout of printed text ++++
            int Lmarg = ev.MarginBounds.Left;
            // Lines per page are measured with printFont as it stands on entry. On the first page
            // that is the 12 pt font from prtrpt; on later pages it is the 11 pt font left by the
            // previous page.
            int Tmarg = ev.MarginBounds.Top;

            // Calculate the number of lines per page.
            linesPerPage = ev.MarginBounds.Height /
               printFont.GetHeight(ev.Graphics);

            //---> print the two title lines       
            for (p = 0; p < 2; p++)
            {
                yPos = Tmarg + (count * printFont.GetHeight(ev.Graphics));
                text = title[p];
                printFont = new Font("Times New Roman", 12, FontStyle.Bold);

                textSize = printFont.GetHeight(ev.Graphics);
                System.Drawing.RectangleF srt1 = new
                    RectangleF(50, yPos, 750, textSize);
                ev.Graphics.DrawString(text, printFont,
                    Brushes.Black, srt1, strCenter);

                count++;

            } // for p

            //---> print the page number
            printFont = new Font("Times New Roman", 11, FontStyle.Regular);
            pagenumstr = "Page Number -" + pageno.ToString() + "-";

            yPos = Tmarg + (count * printFont.GetHeight(ev.Graphics));
            float lnspc5 = printFont.GetHeight(ev.Graphics);
            RectangleF ur13 = new RectangleF(770, yPos, 150, lnspc5);
            // print pageno at the right margin
            ev.Graphics.DrawString(pagenumstr, printFont, Brushes.Black, ur13, strRight);
            count++;
            //--->NOW PRINT THE COLUMN HEADERS
            printFont = new Font("Times New Roman", 11, FontStyle.Regular);

            for (j = 0; j < 2; j++)
            {
                yPos = Tmarg + count * printFont.GetHeight(ev.Graphics);

                float lnspc1 = printFont.GetHeight(ev.Graphics);

                RectangleF srt1a = new RectangleF(40, yPos, 46, lnspc1);
                RectangleF srt15 = new RectangleF(90, yPos, 83, lnspc1);
                RectangleF srt2 = new RectangleF(175, yPos, 95, lnspc1);
                RectangleF srt3 = new RectangleF(274, yPos, 230, lnspc1);
                RectangleF srt4 = new RectangleF(508, yPos, 116, lnspc1);
                RectangleF srt5 = new RectangleF(628, yPos, 30, lnspc1);
                RectangleF srt6 = new RectangleF(662, yPos, 45, lnspc1);
                RectangleF srt7 = new RectangleF(711, yPos, 95, lnspc1);
                RectangleF srt8 = new RectangleF(810, yPos, 210, lnspc1);
                printFont = new Font(printFont.Name, 11, FontStyle.Regular);
                ev.Graphics.DrawString(colheader[0, j], printFont, Brushes.Black, srt1a, strCenter);
                ev.Graphics.DrawString(colheader[1, j], printFont, Brushes.Black, srt15, strCenter);
                ev.Graphics.DrawString(colheader[2, j], printFont, Brushes.Black, srt2, strCenter);
                ev.Graphics.DrawString(colheader[3, j], printFont, Brushes.Black, srt3, strCenter);
                ev.Graphics.DrawString(colheader[4, j], printFont, Brushes.Black, srt4, strCenter);
                ev.Graphics.DrawString(colheader[5, j], printFont, Brushes.Black, srt5, strCenter);
                ev.Graphics.DrawString(colheader[6, j], printFont, Brushes.Black, srt6, strCenter);
                ev.Graphics.DrawString(colheader[7, j], printFont, Brushes.Black, srt7, strCenter);
                ev.Graphics.DrawString(colheader[8, j], printFont, Brushes.Black, srt8, strCenter);
                count++;

            }   /// for j

            // SET FONTSIZE TO REG AGAIN, ADD A BLANK ROW BEFORE DATA 
            printFont = new Font(printFont.Name, 11, FontStyle.Regular);
            count++;   // leave a blank line "count++"
            //++++++++++++++++++++

            //ADJ FONT REG
            printFont = new Font("Times New Roman", 11, FontStyle.Regular);

            // print one member per line until the page is full
            while (count < linesPerPage && MbrCount < mbrsonlist)
            {            
                // Before the first member, count is already 6: two titles, the page number, two
                // header lines and a blank line. A page therefore holds about linesPerPage - 6
                // members.
                yPos = Tmarg + (count * printFont.GetHeight(ev.Graphics));

                float temp = printFont.GetHeight(ev.Graphics);
                RectangleF arec1 = new RectangleF(40, yPos, 46, temp);
                RectangleF arec15 = new RectangleF(90, yPos, 83, temp);
                RectangleF arec2 = new RectangleF(175, yPos, 95, temp);
                RectangleF arec3 = new RectangleF(274, yPos, 230, temp);
                RectangleF arec4 = new RectangleF(508, yPos, 116, temp);
                RectangleF arec5 = new RectangleF(628, yPos, 30, temp);
                RectangleF arec6 = new RectangleF(662, yPos, 45, temp);
                RectangleF arec7 = new RectangleF(711, yPos, 95, temp);
                RectangleF arec8 = new RectangleF(810, yPos, 240, temp);

                printFont = new Font(printFont.Name, 11, FontStyle.Regular);
                // addr1 and addr2 share the 230-wide address column, joined by three spaces.
                string fulladdr = prtmbrarray[3, MbrCount] + "   " + prtmbrarray[4, MbrCount];
                // Each member gets one line, so text longer than its rectangle is cut off. The
                // count is right-aligned.
                ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont, Brushes.Black, arec1, strRight);
                ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont, Brushes.Black, arec15, strLeft);
                ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont, Brushes.Black, arec2, strLeft);
                ev.Graphics.DrawString(fulladdr,    printFont, Brushes.Black, arec3, strLeft);
                ev.Graphics.DrawString(prtmbrarray[5, MbrCount], printFont, Brushes.Black, arec4, strLeft);
                ev.Graphics.DrawString(prtmbrarray[6, MbrCount], printFont, Brushes.Black, arec5, strLeft);
                ev.Graphics.DrawString(prtmbrarray[7, MbrCount], printFont, Brushes.Black, arec6, strLeft);
                ev.Graphics.DrawString(prtmbrarray[8, MbrCount], printFont, Brushes.Black, arec7, strLeft);
                ev.Graphics.DrawString(prtmbrarray[9, MbrCount], printFont, Brushes.Black, arec8, strLeft);
                count++;
                MbrCount++;
            } /// while count

            if (MbrCount < mbrsonlist)
            {
                ev.HasMorePages = true;
                // Members remain, so the page number is advanced for the next call.
                pageno++;
            }
            else
                ev.HasMorePages = false;

        }   // ++++++++++ end of pd_PrintPage
        /// <summary>
        /// End of Print Complete List
        /// </summary>


        /// <summary>
        /// Start of SaveBtn
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {
            PROG.printit = true;
            FILE_NAME = path.rptdirpath + "\\Short ContactLst.doc";

            string nstr, nstr2;

            int r, q;
            // The StreamWriter replaces any existing file at this path. The content is plain text
            // under a .doc name.
            StreamWriter sw2 = new StreamWriter(FILE_NAME);

            nstr2 = "Member Short Contact List";
            // Centering on 60 columns: the 25-character title gives q = (60 - 25) / 2 = 17, and
            // the leading space plus q - 1 more from the loop makes 17 spaces. A title of 57 or
            // more characters gets one space.
            q = (60 - nstr2.Length) / 2;
            nstr = " ";
            for (r = 1; r < q; r++)
            {
                nstr = (nstr + " ");
            }
            nstr = (nstr + nstr2);
            sw2.WriteLine(nstr);

            // NOW CENTER THE PROGRAM TITLE
            q = (60 - cono.coname.Length) / 2;
            nstr = " ";
            for (r = 1; r < q; r++)
            {
                nstr = (nstr + " ");
            }
            nstr = (nstr + cono.coname);
            sw2.WriteLine(nstr + "\n" + "\n");

            // GENERATE THE SHORT CONTACT LIST
            for (q = 0; q < mbrsonlist; q++)
            {
                nstr = prarray[q];
                sw2.WriteLine(nstr);
                nstr = "";   // nada
            }
            sw2.Close();
            MessageBox.Show("Member Contact List" +
                " SAVED at: \n" + FILE_NAME
                + "\nYou may use Word " +
                "under the FILE menu to access the Report");

            PROG.printit = false;
            this.Close();
        }    // end of SaveBtn click

        private void copybtn_Click(object sender, EventArgs e)
        {
            if (memberGridView.SelectedCells.Count > 0)
            {
                try
                {
                    // GetClipboardContent follows the grid's EnableWithoutHeaderText mode, so only
                    // the selected cells are copied, tab-separated, without headers.
                    // ExternalException is raised when another program holds the clipboard.
                    Clipboard.SetDataObject(
                        memberGridView.GetClipboardContent());
                    MessageBox.Show("Data to be Coppied" + "\n\n"
                        + Clipboard.GetText());
                }
                catch (System.Runtime.InteropServices.ExternalException)
                {
                    MessageBox.Show("The Clipboard " +
                        "could not be accessed. Please try again.");
                }
            }
        } // end of copybtn click

        //PERFORM BUTTON CLICKS ON MAKE CHOICE FROM MENU
        private void mailMergeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // PerformClick goes through the button handlers, so the menu runs the same selection
            // checks.
            MailMrgBtn.PerformClick();
        }

        private void printCompleteListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prtbtn.PerformClick();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            savebtn.PerformClick();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            copybtn.PerformClick();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            MkListBtn.PerformClick();
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            selectedRowCount = 0;
            this.Close();
        }

        private void MkContactList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // selectedRowCount is static and shared by every MkContactList. It is reset on any
            // close, including Escape through CancelButton and the window's close box.
            selectedRowCount = 0;
        }
    }     // partial class
}       // namespace

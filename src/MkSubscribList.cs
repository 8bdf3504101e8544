/*
 * Loads subscriber rows from subscribertbl into a grid and, depending on the mode key given to the
 * constructor, lets the user open one subscriber for editing or deletion by double-clicking, or
 * select rows and pass their email addresses to EmailCreate. The constructor does all the loading:
 * it runs one query, copies the reader into mbrarray, then builds each grid row and a matching
 * column of prtmbrarray. Printing runs from prtbtn_Click through prtrpt, which shows a print
 * dialog and starts the job, and pd_PrintPage then draws prtmbrarray page by page, keeping
 * MbrCount and pageno as state between pages. The static selectedRowCount links the select-all
 * toggle, the send handler and both close paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
    /// <summary>
    /// The rows are read once in the constructor, and the handlers then work from the grid and the
    /// arrays filled there; the list is not reloaded while the form is open.
    /// </summary>
    public class MkSubscribList : Form
    {
        private NpgsqlCommand cmd = new NpgsqlCommand();
        private string cmdstr;
        private int i;
        private int ry;
        /// <summary>
        /// Running row counter that starts at 0 for each new form, so column lno - 1 of prtmbrarray
        /// receives the row being built.
        /// </summary>
        private int lno;
        private int count;
        /// <summary>
        /// Page number drawn on each printed page; it starts at 1 and pd_PrintPage raises it
        /// whenever another page follows.
        /// </summary>
        public int pageno = 1;
        private string pagenumstr;
        private string progkey;
        private string rptkey;
        private string subtype;
        private string coname;
        private string pfx;
        private string firstname;
        private string lastname;
        private string email;
        private string delpref;
        private string comments;
        private string typecode;
        private bool subscribed;
        private string substatus;
        private int subscribnum;
        private string idnum;
        /// <summary>
        /// Rows 0 to 8 hold the nine query columns as strings, with one array column per subscriber
        /// in query order.
        /// </summary>
        private string[,] mbrarray;
        /// <summary>
        /// One column per listed subscriber, holding the ten grid values (count, company, last,
        /// first, type, preference, active, email, id, type code); pd_PrintPage prints rows 0 to 8
        /// of each column.
        /// </summary>
        public string[,] prtmbrarray;
        private string[] gridarray;
        private string[] listarray;
        private int mbrs2list;
        /// <summary>
        /// Number of rows read from the reader, which also bounds the loop that builds the grid.
        /// </summary>
        private int mbrslisted;
        /// <summary>
        /// Number of rows added to the grid; printing stops once MbrCount reaches it.
        /// </summary>
        private int mbrsonlist;
        /// <summary>
        /// Index of the next prtmbrarray column to print; as a field it persists between PrintPage
        /// calls, so each page continues where the previous one stopped.
        /// </summary>
        private int MbrCount;
        private string type;
        private string fulltype;
        /// <summary>
        /// Two heading lines per print column: [column, 0] is the upper line and [column, 1] the
        /// lower.
        /// </summary>
        private string[,] colheader = new string[12, 8];
        private string[] subtitle = new string[8];
        private int sentcount;
        /// <summary>
        /// Static, so it is shared by every instance; zero means the select-all button should
        /// select and non-zero that it should clear, which is why both close paths reset it.
        /// </summary>
        public static int selectedRowCount;
        /// <summary>
        /// Addresses of the rows chosen for sending, handed to EmailCreate; being static, it
        /// outlives the form.
        /// </summary>
        public static string[] emailaddrlist;
        /// <summary>
        /// Taken from MainMenu.conn when the class is first used, so every instance shares that one
        /// connection.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        public static NpgsqlDataReader rdr = null;
        /// <summary>
        /// Subscriber fields returned by MyDB.GetSubData for the double-clicked row, passed on to
        /// SubScribForm.
        /// </summary>
        public static string[] foundsub = new string[70];
        /// <summary>
        /// Reassigned repeatedly while a page is drawn; prtrpt sets the regular 12-point font
        /// before printing starts.
        /// </summary>
        public Font printFont;

        private IContainer components;
        private Button SelectAllBtn;
        private Button sendbtn;
        private Label label1;
        private Button prtbtn;
        private Button clsbtn;
        private DataGridView memberGridView;
        private Label label2;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Company;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column9;

        /// <summary>
        /// EDIT and DELETE list every subscriber whose email is not NONE and respond to
        /// double-clicks; EMAIL lists only subscribers who prefer email and enables selecting and
        /// sending. The second argument is a type code, and an empty one means all types.
        /// </summary>
        public MkSubscribList(string key, string rpt)
        {
            InitializeComponent();
            progkey = key;
            type = rpt;
            rptkey = rpt;
            
            // Turns the code into the stored type name for the query parameter; the loop below
            // reuses this field for each row, so this value matters only until the query runs.
            subtype = SubTypeName(type);

            if(progkey == "EDIT" || progkey == "DELETE")
            {
                SelectAllBtn.Visible = false;
                sendbtn.Visible = false;
                memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                if (progkey == "DELETE")
                {
                    label2.Text = "DOUBLE CLICK ON THE SUBSCRIBER ROW\nTO SELECT SUBSCRIBER TO DELETE.";
                }
                // Moves the hint into the space left by the hidden select-all button at (330,
                // 541).
                label2.Location = new Point(330, 541);
            }
            else if(progkey == "EMAIL")
            {
                SelectAllBtn.Visible = true;
                sendbtn.Visible = true;
                // The hint is hidden because the double-click handler ignores EMAIL mode.
                label2.Visible = false;
            }            
            
            // Clear counters
            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;
            int x = 0;

            // Get count of members
            mbrs2list = MyDB.CountSubscribers("TOT");

            // Define array boundaries based on count
            mbrarray = new string[13, mbrs2list + 1];
            // Four columns wider than mbrarray; only the first mbrslisted columns are filled.
            prtmbrarray = new string[13, mbrs2list + 5];

            DateTime Today = DateTime.Now;
            string date = Today.ToShortDateString();

            // Define form and list title
            this.Text = "External Subscriber List";

            // Select all subscribers for building array to be printed
            if (progkey == "EDIT" || progkey == "DELETE")
            {
                // EDIT and DELETE both see every subscriber whose email is not the literal NONE,
                // whatever the delivery preference, sorted by last name and then first name.
                cmdstr = String.Format("SELECT coname, lastname, firstname, subtype, delpref, subscribed, email, subscribnum, typecode FROM subscribertbl WHERE  email != 'NONE' ORDER BY lastname, firstname;");
            }
            else if (progkey == "EMAIL")
            {
                // An empty type code lists every subscriber who prefers email; otherwise only the
                // mapped type name is matched.
                if (type == "")
                {
                    cmdstr = String.Format("SELECT coname, lastname, firstname, subtype, delpref, subscribed, email, subscribnum, typecode FROM subscribertbl WHERE email != 'NONE' AND delpref = 'email' ORDER BY lastname, firstname;");
                }
                else if (type != "")
                {
                    cmdstr = String.Format("SELECT coname, lastname, firstname, subtype, delpref, subscribed, email, subscribnum, typecode FROM subscribertbl WHERE email != 'NONE' AND delpref = 'email' AND subtype = @subtype ORDER BY lastname, firstname;");
                }
            }
            cmd = new NpgsqlCommand(cmdstr, conn);
            if (progkey == "EMAIL" && type != "")
            {
                // The type name goes in as a parameter rather than as SQL text; an unknown code
                // maps to null and is sent as an empty string, which matches only rows whose
                // subtype is empty.
                cmd.Parameters.AddWithValue("@subtype", subtype ?? "");
            }
            rdr = cmd.ExecuteReader();

            // Manage reader response
            while (rdr.Read())
            {
                // GetString, GetBoolean and GetInt32 throw on a database null, so all nine columns
                // must hold values in every returned row.
                mbrarray[0, mbrslisted] = rdr.GetString(0);
                mbrarray[1, mbrslisted] = rdr.GetString(1);
                mbrarray[2, mbrslisted] = rdr.GetString(2);
                mbrarray[3, mbrslisted] = rdr.GetString(3);
                mbrarray[4, mbrslisted] = rdr.GetString(4);
                // Stored as "True" or "False", which is the text shown in the Active column.
                mbrarray[5, mbrslisted] = rdr.GetBoolean(5).ToString();
                mbrarray[6, mbrslisted] = rdr.GetString(6);
                mbrarray[7, mbrslisted] = rdr.GetInt32(7).ToString();                
                mbrarray[8, mbrslisted] = rdr.GetString(8);
                mbrslisted++;
            }
            
             // Npgsql allows one open reader per connection, so the reader is closed before
             // anything else uses the shared connection.
             rdr.Close();
            // The title shows the number of subscribers this query returns.
            label1.Text = String.Format("List of {0} Subscribers for Post {1} as of {2}.", mbrslisted.ToString(), cono.postnum, date);

            // Define an array to be used for building individual rows in the datagridview              
            gridarray = new string[12];
            listarray = new string[12];
            
            listarray[0] = "";
            int z;
            for (z = 0; z < mbrslisted; z++)
            {
             
                coname = mbrarray[0, z];
                lastname = mbrarray[1, z];
                firstname = mbrarray[2, z];
                subtype = mbrarray[3, z];
                delpref = mbrarray[4, z];
                substatus = mbrarray[5, z];
                email = mbrarray[6, z];
                // A blank address is shown as NONE, the same marker the query excludes and
                // sendbtn_Click checks for.
                if (email == "")
                {
                    email = "NONE";
                }
                idnum = mbrarray[7, z];
                typecode = mbrarray[8, z];
                // lno and x both advance once per row; x is the 1-based value in the Count column,
                // so the third subscriber shows 3 and lands in prtmbrarray column 2.
                lno++; 
                x++;

                // The order must match the grid's column order: index 7 is the email that
                // sendbtn_Click reads, index 8 is the id the double-click handler reads, and index
                // 9 fills the hidden typecode column.
                gridarray = new string[]
                {
                    x.ToString(), coname, lastname, firstname, subtype, delpref, substatus, email, idnum, typecode
                };

                // Build DataGridView row
                memberGridView.Rows.Add(gridarray);

                // Count the records sent to the datagridview
                mbrsonlist++;

                // Save data to mbsarray array            
                if (gridarray[0] != "")
                {
                    // Copies all ten grid values; pd_PrintPage reads rows 0 to 8 back out.
                    for (ry = 0; ry < 10; ry++)
                    {
                        prtmbrarray[ry, lno - 1] = gridarray[ry];
                    }
                }
            }
            // The form still opens, with an empty grid, after this message.
            if (mbrslisted == 0)
            {
                // Let the user know they need to close, redefine the lists, then try again
                MessageBox.Show(("No Subscriber(s) met your search criteria." + "\n" + "\n" + "Close the External Subscriber List window, then check your subscriber list and try again."), "No Contact",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The subscriber type name stored as subtype for a type code; null for an unknown code.
        /// </summary>
        public static string SubTypeName(string type)
        {
            // The comparisons are exact and case-sensitive, so a lower-case code such as "adv"
            // falls through to null.
            if (type == "ADV")
            {
                return "Advertiser";
            }
            else if (type == "LGN")
            {
                return "Legion Organization";
            }
            else if (type == "BUSDONER")
            {
                return "Business Donor/Contributor";
            }
            else if (type == "BUSOTHER")
            {
                return "Business - Other";
            }
            else if (type == "PROSPECT")
            {
                return "Prospective Member";
            }
            else if (type == "POSTREL")
            {
                return "Post Related Individual";
            }
            else if (type == "NOTPOSTREL")
            {
                return "Not Post Related Individual";
            }
            else if (type == "PVTDONER")
            {
                return "Privaate Doner/Contributor";
            }
            else if (type == "PVTOTHER")
            {
                return "Individual - Other";
            }
            return null;
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            // Resetting the static count makes the next list's select-all button start by
            // selecting.
            selectedRowCount = 0;
            Close();
        }

        private void sendbtn_Click(object sender, EventArgs e)
        {
            int count = 0;
            // 'GetRowCount' Determines the rows in the DataGridView that are selected
            count = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            // If nothing is selected, the handler stops here before any address array is built.
            if (count == 0)
            {
                MessageBox.Show("NO NAMES WERE SELECTED." + "\n" + "MAKE SELECTIONS AND TRY AGAIN. ");
                return;
            }
            // Allow multi-row selection in DataGridView
            memberGridView.MultiSelect = true;
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // These are set to get the email address "attached" to the row field
            // Find the first selected row
            int first = memberGridView.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            // Find the total rows in the DataGridView
            int total = memberGridView.Rows.Count;

            // The array has one slot more than the selection count, and the loops below fill at
            // most selectedRowCount slots, so the last slot stays null.
            selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            emailaddrlist = new string[selectedRowCount + 1];

            if (selectedRowCount > 0)
            {
                int j = 0;
                // The first selected row is taken without checking Selected, because GetFirstRow
                // has already found it selected.
                if (memberGridView.Rows[first].Cells[7].Value.ToString() != "")
                {
                    emailaddrlist[j] = memberGridView.Rows[first].Cells[7].Value.ToString();
                    j++;
                }
                
                int rowi;
                // Scans every later row and keeps the selected ones, so addresses come out in grid
                // row order. Example: with rows 2, 5 and 9 selected, first is 2 and the array
                // holds row 2, row 5, row 9 and then null.
                for (rowi = first + 1; rowi < total; rowi++)
                {
                    if (memberGridView.Rows[rowi].Cells[7].Value.ToString() != "")
                    {
                        if (memberGridView.Rows[rowi].Selected == true)
                        {
                            emailaddrlist[j] = memberGridView.Rows[rowi].Cells[7].Value.ToString();
                            j++;
                        }
                    }
                    
                }
            }
            // Pass to email form
            sentcount = selectedRowCount;
           
            // Advise the only selection has no email address
            if (sentcount == 1 && emailaddrlist[0] == "NONE")
            {
                // This check runs only when exactly one row is selected; with more rows, the array
                // goes to EmailCreate as collected.
                MessageBox.Show("The only selection you made has an Email ddress of \"NONE\".\nYou can not send Email to persons with no Email address.");
                return;
            }

            // Opened modally, so this form waits until the email dialog closes.
            EmailCreate email = new EmailCreate(sentcount, emailaddrlist, "");
            email.ShowDialog();
        }

        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            // The static count is the toggle state: zero selects every row and records how many,
            // and any other value clears the selection. A send also sets the count, so after a
            // send the next click clears instead of selecting.
            if(selectedRowCount == 0)
            {
                // Makes sure the datagridview is ready for multi mode.
                memberGridView.SelectAll();
                selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
                SelectAllBtn.Text = "DESELECT ALL";
            }
            else if (selectedRowCount > 0)
            {
                memberGridView.ClearSelection();
                selectedRowCount = 0;
                SelectAllBtn.Text = "SELECT ALL";
            }
        }
    
        private void prtbtn_Click(object sender, EventArgs e)
        {
            // Prints the rows saved in prtmbrarray during construction, not the grid in its
            // current sort order or selection.
            prtrpt(prtmbrarray, mbrs2list);
        }

        //*********************************************************************************
        //
        //                              PRINT SAT
        //
        //*********************************************************************************

        private void prtrpt(string[,] prtmemarray, int totrooms)
        {
            // prtrpt fills the title and heading arrays and lets the user choose a printer; the
            // drawing happens in pd_PrintPage, which Print raises once per page.
            PrintDocument pd = new PrintDocument();
            printFont = new Font("Times New Roman", 12, System.Drawing.FontStyle.Regular);

            subtitle[0] = cono.coname;
            DateTime Today = DateTime.Now;
            string date = Today.ToShortDateString();
            // The count shown is mbrsonlist, the number of rows placed in the grid.
            subtitle[1] = String.Format("Report of {0} Subscribers at in {1} as of {2}.", mbrsonlist.ToString(), cono.postnum, date);

            // Only the lower heading line is filled, except for column 4, which gets a two-line
            // heading.
            colheader[0, 1] = "Count";
            colheader[1, 1] = "Member Name";
            colheader[2, 1] = "Service";
            colheader[3, 1] = "Era";
            colheader[4, 0] = "Years as";
            colheader[4, 1] = "Member";
            colheader[5, 1] = "Email";

            // Define Select printer and printer settings 
            PrintDialog printpgdialog = new PrintDialog();
            printpgdialog.AllowPrintToFile = false;
            DialogResult dlgrslt = printpgdialog.ShowDialog();

            if (dlgrslt == DialogResult.OK)
            {
                // The chosen printer and copy count are copied across because pd and the dialog
                // hold separate printer settings.
                pd.DefaultPageSettings.Landscape = false;
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);

                pd.PrinterSettings.Copies = printpgdialog.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = printpgdialog.PrinterSettings.PrinterName;               
                // Print keeps calling pd_PrintPage until that handler reports no more pages.
                pd.Print();
            }
            else if (dlgrslt == DialogResult.Cancel)
            {
                this.Close();
            }
            printpgdialog.Reset();
            // The form closes after the dialog whether or not anything was printed.
            this.Close();
        }

        // The PrintPage event is raised for each page to be printed.
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Vertical positions are counted in font heights from the top margin, so noprintlns
            // below is the page's capacity in lines.
            float noprintlns = 0;
            float topoffset = 0;
            int pass = 0;
            int lineno = 0;

            Rectangle area = ev.MarginBounds;
            var NavTop = area.Top;

            StringFormat strFormat = new StringFormat();
            // Titles and headings are centred; in data rows the name column is left-aligned and
            // every other column is right-aligned.
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;
            StringFormat freeLeftform = new StringFormat();
            freeLeftform.Alignment = StringAlignment.Near; // Left
            freeLeftform.LineAlignment = StringAlignment.Near; // Left
            StringFormat freeRightform = new StringFormat();
            freeRightform.Alignment = StringAlignment.Far;
            freeRightform.LineAlignment = StringAlignment.Far;

            // Calculate the number of lines per page.
            noprintlns = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

            // *******************************************
            // PRINT THE REPORT TITLES
            // ******************************************
            for (pass = 0; pass < 2; pass++)
            {
                topoffset = NavTop + ((lineno) * printFont.GetHeight(ev.Graphics));
               
                string titleline = subtitle[pass];
                // Titles are bold, and the font is replaced with a regular one before the page
                // number is drawn.
                printFont = new Font("Times New Roman", 12, System.Drawing.FontStyle.Bold);
                float fidH = printFont.GetHeight(ev.Graphics);
                var ColLeft = new RectangleF(50, topoffset, 750, fidH);
                ev.Graphics.DrawString(titleline, printFont, System.Drawing.Brushes.Black, ColLeft, strFormat);
                lineno++;
            }

            // PAGE COUNTER            
            printFont = new Font("Times New Roman", 12, System.Drawing.FontStyle.Regular);
            lineno++;
            // On the second page, for example, this reads "Page Number -2-".
            pagenumstr = "Page Number -" + pageno.ToString() + "-";
            topoffset = NavTop + ((lineno) * printFont.GetHeight(ev.Graphics));
            float pgnumFontheight = printFont.GetHeight(ev.Graphics);
            var ColpgRt = new RectangleF(550, topoffset, 150, pgnumFontheight);
            ev.Graphics.DrawString(pagenumstr, printFont, System.Drawing.Brushes.Black, ColpgRt, freeRightform);
            lineno++; lineno++;

            // COLUMN HEADERS
            // There are two parts to personalize.  If no custom header is wanted the second level
            // head must show with a zero level heading next to it.
            for (pass = 0; pass < 2; pass++)
            {
                topoffset = NavTop + ((lineno) * printFont.GetHeight(ev.Graphics)); 
                
                float fidH = printFont.GetHeight(ev.Graphics);
                var ColCt = new RectangleF(50, topoffset, 55, fidH);
                var ColName = new RectangleF(105, topoffset, 175, fidH);
                var ColSrvc = new RectangleF(275, topoffset, 95, fidH);
                var ColEra = new RectangleF(382, topoffset, 100, fidH);
                var ColMbryrs = new RectangleF(483, topoffset, 75, fidH);
                var ColEmail = new RectangleF(560, topoffset, 180, fidH);
                
                printFont = new Font(printFont.Name, 12, System.Drawing.FontStyle.Regular);
                
                ev.Graphics.DrawString(colheader[0, pass], printFont, System.Drawing.Brushes.Black, ColCt, strFormat);
                ev.Graphics.DrawString(colheader[1, pass], printFont, System.Drawing.Brushes.Black, ColName, strFormat);
                ev.Graphics.DrawString(colheader[2, pass], printFont, System.Drawing.Brushes.Black, ColSrvc, strFormat);
                ev.Graphics.DrawString(colheader[3, pass], printFont, System.Drawing.Brushes.Black, ColEra, strFormat);
                ev.Graphics.DrawString(colheader[4, pass], printFont, System.Drawing.Brushes.Black, ColMbryrs, strFormat);
                ev.Graphics.DrawString(colheader[5, pass], printFont, System.Drawing.Brushes.Black, ColEmail, strFormat);
                
                lineno++; 
            }
            printFont = new Font(printFont.Name, 12, System.Drawing.FontStyle.Regular);            
            lineno++; 

            // DATA ROWS 
            printFont = new Font("Times New Roman", 12, System.Drawing.FontStyle.Regular);
            while (lineno < noprintlns && MbrCount < mbrsonlist)
            {
                topoffset = NavTop + ((lineno) * printFont.GetHeight(ev.Graphics));
                
                float fidH = printFont.GetHeight(ev.Graphics);
                var ColCt = new RectangleF(50, topoffset, 45, fidH);
                var ColName = new RectangleF(105, topoffset, 150, fidH);
                var ColSrvc = new RectangleF(260, topoffset, 95, fidH);
                var ColEra = new RectangleF(365, topoffset, 135, fidH);
                var ColMbryrs = new RectangleF(520, topoffset, 10, fidH);
                var ColEmail = new RectangleF(530, topoffset, 130, fidH);
                var ColCR = new RectangleF(665, topoffset, 20, fidH);
                var ColSP = new RectangleF(690, topoffset, 20, fidH);
                var ColRoom = new RectangleF(715, topoffset, 280, fidH);
                
                printFont = new Font(printFont.Name, 12, System.Drawing.FontStyle.Regular);
                
                // Rows 0 to 8 of the saved column are count, company, last name, first name, type,
                // preference, active flag, email and id.
                ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont, System.Drawing.Brushes.Black, ColCt, freeRightform);
                ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont, System.Drawing.Brushes.Black, ColName, freeLeftform);
                ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont, System.Drawing.Brushes.Black, ColSrvc, freeRightform);
                ev.Graphics.DrawString(prtmbrarray[3, MbrCount], printFont, System.Drawing.Brushes.Black, ColEra, freeRightform);
                ev.Graphics.DrawString(prtmbrarray[4, MbrCount], printFont, System.Drawing.Brushes.Black, ColMbryrs, freeRightform);
                ev.Graphics.DrawString(prtmbrarray[5, MbrCount], printFont, System.Drawing.Brushes.Black, ColEmail, freeRightform);
                ev.Graphics.DrawString(prtmbrarray[6, MbrCount], printFont, System.Drawing.Brushes.Black, ColCR, freeRightform);
                ev.Graphics.DrawString(prtmbrarray[7, MbrCount], printFont, System.Drawing.Brushes.Black, ColSP, freeRightform);
                ev.Graphics.DrawString(prtmbrarray[8, MbrCount], printFont, System.Drawing.Brushes.Black, ColRoom, freeRightform);

                lineno++;
                MbrCount++;
            }
            // Because MbrCount and pageno are fields, the next PrintPage call resumes at the first
            // unprinted row with the next page number.
            if (MbrCount < mbrsonlist)
            {
                ev.HasMorePages = true;
                pageno++; // Increment page counter
            }
            else
            {
                ev.HasMorePages = false;
            }
            // DATA ROW PRINTOUT COMPLETE
        }

        private void MkSubscribList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the title-bar close, so the static selection count
            // does not carry over to another list.
            selectedRowCount = 0;
        }

        private void memberGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks do nothing while PROG.add is true, in EMAIL mode, or on the header
            // row, whose RowIndex is -1.
            if (PROG.add == true || progkey == "EMAIL" || e.RowIndex < 0)
            {
                return;
            }

            string subid = "";
            // Record count and if >0, read idnumber
            int chosencount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (chosencount > 0)
            {
                // Cells[8] is the ID Number column; cell indexes follow the column collection
                // rather than display order, so reordering columns on screen does not change what
                // is read.
                subid = memberGridView.Rows[e.RowIndex].Cells[8].Value.ToString();
            }

            //Format value for SQL query
            subscribnum = Convert.ToInt32(subid);

            // Call DB select procedure
            foundsub = MyDB.GetSubData(subid, "subscribnum", progkey);

            // Pass data to update form            
            if(progkey != "DELETE")
            {
                // Any mode other than DELETE opens the subscriber form for editing.
                progkey = "EDIT";
            }            
            SubScribForm subscribers = new SubScribForm(progkey, "", foundsub);
            subscribers.ShowDialog();

            if (progkey == "DELETE")
            {
                // After a DELETE dialog the list closes instead of showing its loaded rows again.
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the component container when disposing; the base call disposes the controls
        /// added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: buttons along the bottom at y 541, a read-only full-row-select grid
        /// of ten columns whose last column, typecode, is hidden, and a green double-click hint. It
        /// also wires up the click, double-click and closing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle activeCellStyle = new DataGridViewCellStyle();
            this.SelectAllBtn = new Button();
            this.sendbtn = new Button();
            this.label1 = new Label();
            this.prtbtn = new Button();
            this.clsbtn = new Button();
            this.memberGridView = new DataGridView();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Company = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.label2 = new Label();
            ((ISupportInitialize)(this.memberGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // SelectAllBtn
            // 
            this.SelectAllBtn.Location = new Point(330, 541);
            this.SelectAllBtn.Name = "SelectAllBtn";
            this.SelectAllBtn.Size = new Size(95, 23);
            this.SelectAllBtn.TabIndex = 21;
            this.SelectAllBtn.Text = "SELECT ALL";
            this.SelectAllBtn.UseVisualStyleBackColor = true;
            this.SelectAllBtn.Click += new EventHandler(this.SelectAllBtn_Click);
            // 
            // sendbtn
            // 
            this.sendbtn.Image = SelvoNor.Properties.Resources.NavForward;
            this.sendbtn.ImageAlign = ContentAlignment.MiddleRight;
            this.sendbtn.Location = new Point(447, 541);
            this.sendbtn.Name = "sendbtn";
            this.sendbtn.Size = new Size(176, 23);
            this.sendbtn.TabIndex = 20;
            this.sendbtn.Text = "CONTINUE TO SEND EMAIL";
            this.sendbtn.TextAlign = ContentAlignment.MiddleLeft;
            this.sendbtn.UseVisualStyleBackColor = true;
            this.sendbtn.Click += new EventHandler(this.sendbtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(42, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 17);
            this.label1.TabIndex = 19;
            this.label1.Text = "label1";
            // 
            // prtbtn
            // 
            this.prtbtn.Image = SelvoNor.Properties.Resources.PrintHS;
            this.prtbtn.ImageAlign = ContentAlignment.MiddleRight;
            this.prtbtn.Location = new Point(34, 541);
            this.prtbtn.Name = "prtbtn";
            this.prtbtn.Size = new Size(75, 23);
            this.prtbtn.TabIndex = 18;
            this.prtbtn.Text = "PRINT";
            this.prtbtn.TextAlign = ContentAlignment.MiddleLeft;
            this.prtbtn.UseVisualStyleBackColor = true;
            this.prtbtn.Click += new EventHandler(this.prtbtn_Click);
            // 
            // clsbtn
            // 
            this.clsbtn.DialogResult = DialogResult.Cancel;
            this.clsbtn.Image = SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = ContentAlignment.MiddleRight;
            this.clsbtn.Location = new Point(852, 541);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new Size(75, 23);
            this.clsbtn.TabIndex = 17;
            this.clsbtn.Text = "CLOSE";
            this.clsbtn.TextAlign = ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new EventHandler(this.clsbtn_Click);
            // 
            // memberGridView
            // 
            this.memberGridView.AllowUserToAddRows = false;
            this.memberGridView.AllowUserToOrderColumns = true;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.memberGridView.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.memberGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.memberGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.Column7,
                this.Company,
                this.Column8,
                this.Column1,
                this.Column2,
                this.Column3,
                this.Column4,
                this.Column5,
                this.Column6,
                this.Column9});
            this.memberGridView.Cursor = Cursors.Hand;
            this.memberGridView.Location = new Point(34, 62);
            this.memberGridView.Name = "memberGridView";
            this.memberGridView.ReadOnly = true;
            this.memberGridView.RowHeadersVisible = false;
            this.memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.memberGridView.Size = new Size(893, 459);
            this.memberGridView.TabIndex = 16;
            this.memberGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.memberGridView_CellDoubleClick);
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Count";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 50;
            // 
            // Company
            // 
            this.Company.HeaderText = "Company";
            this.Company.Name = "Company";
            this.Company.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Last Name";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 90;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "First Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 90;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Type";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Preference";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            activeCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column4.DefaultCellStyle = activeCellStyle;
            this.Column4.HeaderText = "Active";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 50;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Email Address";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 180;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "ID Number";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "typecode";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Green;
            this.label2.Location = new Point(585, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(329, 34);
            this.label2.TabIndex = 22;
            this.label2.Text = "DOUBLE CLICK ON THE SUBSCRIBER ROW\r\nTO EDIT DETAILS FOR THAT SUBSCRIBER.";
            // 
            // MkSubscribList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(962, 645);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SelectAllBtn);
            this.Controls.Add(this.sendbtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.prtbtn);
            this.Controls.Add(this.clsbtn);
            this.Controls.Add(this.memberGridView);
            this.Name = "MkSubscribList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MkSubscribList";
            this.FormClosing += new FormClosingEventHandler(this.MkSubscribList_FormClosing);
            ((ISupportInitialize)(this.memberGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

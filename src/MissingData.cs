/*
 * Lists the active members in membertbl whose record lacks one chosen field or flag, lets the user
 * open any of them for editing, and prints the list. The constructor stores the key, and GetMbrs
 * picks the query for that key. GetMbrs reads the rows over the shared connection into mbrarray,
 * then copies each row into the grid and into prtmbrarray. A double-click loads the full record
 * through MyDB.GetMbrData, shows MemberMaint modally, then clears and rebuilds the list. Printing
 * goes through prtrpt, which sets titles and headers and runs a PrintDocument; pd_PrintPage then
 * draws pages from prtmbrarray, carrying MbrCount and pageno from one page to the next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
    public partial class MissingData : Form
    {
        #region Variables
        /// <summary>
        /// SQL text chosen by GetMbrs from progkey or oldkey; it is built from fixed strings only.
        /// </summary>
        string cmdstr;
        /// <summary>
        /// Shares the connection already held by MainMenu; this form never opens or closes it.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        NpgsqlCommand cmd = new NpgsqlCommand();
        /// <summary>
        /// Static reader, closed at the end of each read loop in GetMbrs before the grid is filled.
        /// </summary>
        public static NpgsqlDataReader rdr = null;
        /// <summary>
        /// Receives the record returned by MyDB.GetMbrData and is handed to MemberMaint; its 70
        /// slots are replaced by whatever array that call returns.
        /// </summary>
        public static string[] foundmbr = new string[70];
        /// <summary>
        /// Filter key passed to the constructor, such as "PHONE"; it picks the query and appears in
        /// the labels and the report title.
        /// </summary>
        public string progkey = "";
        /// <summary>
        /// Set only when the key is "NEWMEMNUM"; it selects the permanent-ID query and the
        /// NEWMEMNUM edit mode.
        /// </summary>
        public string oldkey = "";
        string mbridnum = "";
        string firstname = "";
        string lastname = "";
        string nick = "";
        string street = "";
        string city = "";
        string state = "";
        string zip = "";
        string phone = "";
        string email = "";
        string spouse = "";
        string DOB = "";
        string mbrsince = "";
        string yrsmbr = "";
        string gender = "";
        string service = "";
        string era = "";
        string comment = "";
        string MI = "";

        /// <summary>
        /// Rows 0 to 4 hold id, last name, first name, phone and middle initial; the second index
        /// is the member's position in the query result.
        /// </summary>
        string[,] mbrarray;
        /// <summary>
        /// Rows 0 to 4 hold the five grid columns as shown (count, id, last name, first name with
        /// initial, phone), read by pd_PrintPage.
        /// </summary>
        public string[,] prtmbrarray;
        string[] listarray;
        /// <summary>
        /// Capacity taken from MyDB.CountMembers("TOT"); the arrays are sized from it.
        /// </summary>
        int mbrs2list = 0;
        int mbrslisted = 0;
        /// <summary>
        /// Number of rows placed in prtmbrarray; pd_PrintPage prints until MbrCount reaches it.
        /// </summary>
        int mbrsonlist = 0;
        int i = 0;
        int ry;
        /// <summary>
        /// Running print-row counter; it sets which prtmbrarray column each row is written to, and
        /// the double-click handler resets it before rebuilding.
        /// </summary>
        int lno = 0;
        /// <summary>
        /// Index of the next prtmbrarray row to print; as a field it keeps its value between
        /// PrintPage calls so each page resumes where the last stopped.
        /// </summary>
        int MbrCount;
        /// <summary>
        /// Page number printed on each page, raised by pd_PrintPage whenever another page follows.
        /// </summary>
        public int pageno = 1;
        string pagenumstr = "";

        /// <summary>
        /// Only entries [0..4, 0] are set, in prtrpt; pd_PrintPage draws rows 0 and 1 of it as the
        /// header.
        /// </summary>
        string[,] colheader = new string[12, 8];
        /// <summary>
        /// Only entries 0 to 2 are set, in prtrpt; pd_PrintPage prints those three as centred bold
        /// lines.
        /// </summary>
        string[] title = new string[8];

        public Font printFont;
        #endregion


        public MissingData(string missing)
        {
            InitializeComponent();
            // Appends the key to the designer text, so "PHONE" gives "Summary of Members with
            // Missing   PHONE".
            label1.Text += missing;       // this sets up the main filter
            progkey = missing;
            // For "NEWMEMNUM" none of the progkey branches in GetMbrs match; oldkey is what
            // selects its query.
            if (progkey == "NEWMEMNUM")
            {
                oldkey = progkey;
            }

            // Runs inside the constructor, so the grid is filled before the form is shown.
            GetMbrs();
        }


        /// <summary>
        /// Runs once at construction and again after each edit. Callers must reset mbrslisted,
        /// mbrsonlist and lno first, and must clear the grid, or rows are appended after the old
        /// ones.
        /// </summary>
        private void GetMbrs()
        {
            // gets list of members
            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;
            int ct = 0;

            // Array sizes come from this count; mbrarray gets one spare column and prtmbrarray
            // gets five.
            mbrs2list = MyDB.CountMembers("TOT");
            mbrarray = new string[10, mbrs2list + 1];
            prtmbrarray = new string[10, mbrs2list + 5];


            // Each branch filters inactive members out and sorts by last name; text fields count
            // as missing when empty or holding a placeholder such as 'NONE' or 'UNKNOWN', and flag
            // keys test a boolean column for FALSE.
            if (progkey == "UNDELIVERABLE")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE (UN = 'Y' OR UN = 'y') AND inactive = FALSE ORDER BY lastname; ";
            }
            if (progkey == "ADDRESS")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE (street = '' OR city = '' OR state = '') AND inactive = FALSE ORDER BY lastname; ";
            }
            if (progkey == "PHONE")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE (phone = '' OR phone = 'NONE' OR phone = ' ') AND inactive = FALSE ORDER BY lastname; ";
            }
            if (progkey == "EMAIL")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE (email = '' OR email = ' ') AND inactive = FALSE ORDER BY lastname; ";
            }
            if (progkey == "DOB")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE DOB = '' AND inactive = FALSE ORDER BY lastname; ";
            }
            if (progkey == "SERVICE")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE (SERVICE = '' OR SERVICE = 'UNKNOWN' OR SERVICE = 'Unknown Branch of Svc') " +
                         " AND inactive = FALSE ORDER BY lastname; ";
            }
            if (progkey == "ERA")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE (ERA = '' OR ERA = 'UNKNOWN' OR ERA = 'Missing War Era') " +
                         " AND inactive = FALSE ORDER BY lastname; ";
            }
            if (progkey == "SPOUSE")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE SPOUSE = '' AND inactive = FALSE ORDER BY lastname; ";
            }
            if (progkey == "MEMBER SINCE")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE MBRSINCE = '' AND inactive = FALSE ORDER BY lastname; ";
            }
            if (progkey == "DD214")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE DD214FILED = FALSE AND inactive = FALSE ORDER BY lastname; ";
            }
            if (progkey == "ID CARD")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE MBRCARDSENT = FALSE AND inactive = FALSE ORDER BY lastname; ";
            }
            if (progkey == "PHOTO")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE PHOTOFILED = FALSE AND inactive = FALSE ORDER BY lastname; ";
            }
            if (progkey == "NEWS LETTER")
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE SUBSCRIBED = FALSE AND inactive = FALSE ORDER BY lastname; ";
            }
            // Tested after the progkey branches, so for "NEWMEMNUM" this query is the one used.
            if (oldkey == "NEWMEMNUM")           // PROCESS EXISTING MEMBERS WITHOUT A PERMANENT ID NUMBER
            {
                cmdstr = "SELECT mbridnum, lastname, firstname, phone, MI FROM membertbl " +
                         "WHERE NEWMBER = TRUE AND mbrDelta = 'NEWMBR' AND hasIDnum = FALSE AND inactive = FALSE ORDER BY lastname; ";
            }


            cmd = new NpgsqlCommand(cmdstr, conn);
            // Execute the statement.  
            rdr = cmd.ExecuteReader();

            // loop thru data table to get member names and phones
            while (rdr.Read())
            {
                // The id column is read as an integer and kept as text; the other four columns are
                // read with GetString.
                mbrarray[0, mbrslisted] = rdr.GetInt32(0).ToString();
                mbrarray[1, mbrslisted] = rdr.GetString(1);
                mbrarray[2, mbrslisted] = rdr.GetString(2);
                mbrarray[3, mbrslisted] = rdr.GetString(3);
                mbrarray[4, mbrslisted] = rdr.GetString(4);
                mbrslisted++;
            }

            // Closed before the grid work so the next command on the shared connection can run.
            rdr.Close();


            listarray = new string[8];
            listarray[0] = "";      // zero out at start of list process

            // finds memebrs
            if (mbrslisted == 0)
            {
                // Placeholder row with "0" in the Count column; the double-click handler checks
                // for that "0" to refuse editing.
                dataGridView1.Rows.Add("0", "", "NO ITEMS FOUND");
            }
            else
            {
                // fill the grid and the print list
                for (int i = 0; i < mbrslisted; i++)
                {
                    mbridnum = mbrarray[0, i];
                    lastname = mbrarray[1, i];
                    firstname = mbrarray[2, i];
                    phone = mbrarray[3, i];
                    MI = mbrarray[4, i];

                    lno++;
                    // ct numbers the rows from 1 and is local, so the Count column restarts at 1
                    // on every rebuild.
                    ct++;


                    // Joins first name and initial, so "John" and "Q" give "John Q"; an empty
                    // initial leaves a trailing space.
                    firstname = firstname + " " + MI;
                    listarray = new string[] { ct.ToString(), mbridnum, lastname, firstname, phone };
                    dataGridView1.Rows.Add(listarray);
                    mbrsonlist++;

                    if (listarray[0] != "")
                    {
                        // Copies all five grid values into print column lno - 1, so the printout
                        // matches the grid row for row.
                        for (ry = 0; ry < 5; ry++)
                            prtmbrarray[ry, lno - 1] = listarray[ry];
                    }
                }
            }

            

            //range label
            if (ct >= 0)
            {
                if (progkey == "UNDELIVERABLE")
                {
                    // Undeliverable gets its own wording; every other key uses the generic text,
                    // e.g. "PHONE" with 3 rows gives "Total Members with Missing PHONE in Member
                    // Database. = 3 ".
                    label2.Text = string.Format("Total Members with UNDELIVERABLE mailing address in Member Database. = {0} ", ct.ToString());
                    label1.Text = string.Format("Members with UNDELIVERABLE mailing address. ");
                }
                else
                    label2.Text = string.Format("Total Members with Missing {0} in Member Database. = {1} ", progkey, ct.ToString());
            }

            if (oldkey == "NEWMEMNUM")               // PROCESS EXISTING MEMBERS WITHOUT A PERMANENT ID NUMBER
            {
                label1.Text = "                 Members WITHOUT Permanent ID Numbers";
                // Hides the Count column for the permanent-ID list; the values stay in the cells,
                // so the "0" check still works.
                dataGridView1.Columns[0].Visible = false;
                label2.Text = string.Format("Total Members WITHOUT permanent ID Number is {0}.", ct.ToString());
            }
        }


        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {


            // Does nothing while PROG.add is set.
            if (PROG.add)
                return;

            string nid = "";
            string nfname = "";
            string nlname = "";
            // RowIndex is -1 for the header row, which has no member data.
            if (e.RowIndex > -1)
            {
                // these cells have no list to display
                if (dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() == "0")
                {
                    MessageBox.Show("NO ITEMS FOUND.");
                    return;
                }

                // Cells 1, 3 and 2 hold id, first name (with the initial added) and last name.
                nid = dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString();
                nfname = dataGridView1.Rows[e.RowIndex].Cells[3].Value.ToString();
                nlname = dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
            }


            if (e.RowIndex < 0)
            {
                return;
            }

            mbridnum = nid;
            firstname = nfname;
            lastname = nlname;

            string mode = "LISTFIND";
           
            string searchval = nid;
            string searchcol = "mbridnum";
            // Fetches the full record by id in LISTFIND mode before the edit form opens.
            foundmbr = MyDB.GetMbrData(searchval, searchcol, mode);

            // The permanent-ID list opens MemberMaint in NEWMEMNUM mode; every other list opens it
            // in EDIT mode.
            if (oldkey == "NEWMEMNUM")
                mode = "NEWMEMNUM";
            else
            mode = "EDIT";
            MemberMaint mbr = new MemberMaint(mode, foundmbr);
            // Modal, so the rebuild below starts only after the edit form closes.
            mbr.ShowDialog();
            mbrslisted = 0;
            mbrsonlist = 0;
            lno = 0;
            // The list is read again, so the grid and the printout show the member as saved.
            dataGridView1.Rows.Clear();
            GetMbrs();


        }


        /// <summary>
        /// Sends the current print list; its contents reflect the last GetMbrs run.
        /// </summary>
        private void prtbtn_Click(object sender, EventArgs e)
        {
            prtrpt(prtmbrarray, mbrs2list);
        }






        private void prtrpt(string[,] prtmemarray, int totrooms)
        {
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            // Three centred title lines: the company name from cono, the report name with the key,
            // and today's date in long form.
            title[0] = cono.coname;
            title[1] = string.Format("Report of Members with Missing {0}.", progkey);
            title[2] = "Report As Of " + DateTime.Now.Date.ToLongDateString();

            // Header text sits in row 0 of each column entry; the row index is the header line and
            // the first index is the print column.
            colheader[0, 0] = "Count";
            colheader[1, 0] = "ID Number";
            colheader[2, 0] = "Last Name";
            colheader[3, 0] = "First Name";
            colheader[4, 0] = "Phone";

            PrintDocument pd = new PrintDocument();



                PrintDialog printDlg = new PrintDialog();
                printDlg.AllowPrintToFile = false;
                DialogResult printdlgres = printDlg.ShowDialog();
               

                if (printdlgres == DialogResult.OK)
                {
                    pd.DefaultPageSettings.Landscape = false;
                    // Page layout and paging are left to pd_PrintPage, which Print calls once for
                    // each page.
                    pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                    // Copies the count and printer chosen in the dialog, since pd has its own
                    // PrinterSettings.
                    pd.PrinterSettings.Copies = printDlg.PrinterSettings.Copies;
                    pd.PrinterSettings.PrinterName = printDlg.PrinterSettings.PrinterName;
                    pd.Print();
                }
                else if (printdlgres == DialogResult.Cancel)
                {
                    Close();
                }

                printDlg.Reset();
                // The form closes whichever button ends the print dialog.
                Close();
        }


        /// <summary>
        /// Draws one page. Rows are counted in font heights from the top margin: titles on rows 0
        /// to 2, page number on row 4, headers on rows 6 and 7, members from row 8 on.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {

            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            string line = null;

            // Printing Members
            StringFormat format = new StringFormat();
            // format centres titles and headers; format1 sets text to the top left (names);
            // format2 sets it to the bottom right (count, id, phone, page number).
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            StringFormat format1 = new StringFormat();
            format1.Alignment = StringAlignment.Near;
            format1.LineAlignment = StringAlignment.Near;

            StringFormat format2 = new StringFormat();
            format2.Alignment = StringAlignment.Far;
            format2.LineAlignment = StringAlignment.Far;

            // Calculate the number of lines per page.
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

            // Start at the top margin of the report
            for (int i = 0; i < 3; i++)
            {
                // The first title row takes its height from the font left by the last page or by
                // prtrpt; later rows use the bold font set below.
                yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                line = title[i];
                printFont = new Font("Times New Roman", 12, FontStyle.Bold);
                float fontHeight = printFont.GetHeight(ev.Graphics);
                RectangleF rect = new RectangleF(50, yPos, 750, fontHeight);
                ev.Graphics.DrawString(line, printFont, Brushes.Black, rect, format);
                count++;
            }


            // will leave a row blank and print the page number on the next row
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            count++;
            // Print page number 
            pagenumstr = "Page Number -" + pageno.ToString() + "-";
            yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
            float pgfontHeight = printFont.GetHeight(ev.Graphics);
            RectangleF pagerect = new RectangleF(550, yPos, 150, pgfontHeight);
            ev.Graphics.DrawString(pagenumstr, printFont, Brushes.Black, pagerect, format2);

            count++;

           // placing additional blank space before starting the column names
            count++;

            for (int i = 0; i < 2; i++)
            {
                yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));

                float fontHeight = printFont.GetHeight(ev.Graphics);
                RectangleF rect0 = new RectangleF(55, yPos, 55, fontHeight);
                RectangleF rect1 = new RectangleF(125, yPos, 110, fontHeight);
                RectangleF rect2 = new RectangleF(240, yPos, 110, fontHeight);
                RectangleF rect3 = new RectangleF(360, yPos, 100, fontHeight);
                RectangleF rect5 = new RectangleF(470, yPos, 100, fontHeight);

                printFont = new Font(printFont.Name, 12, FontStyle.Regular);

                ev.Graphics.DrawString(colheader[0, i], printFont, Brushes.Black, rect0, format);
                ev.Graphics.DrawString(colheader[1, i], printFont, Brushes.Black, rect1, format);
                ev.Graphics.DrawString(colheader[2, i], printFont, Brushes.Black, rect2, format);
                ev.Graphics.DrawString(colheader[3, i], printFont, Brushes.Black, rect3, format);
                ev.Graphics.DrawString(colheader[4, i], printFont, Brushes.Black, rect5, format);

                count++;
            }


            printFont = new Font(printFont.Name, 12, FontStyle.Regular);

            // Print mbr list as long as there is one
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            // Stops at the page's line limit or at the end of the list, whichever comes first.
            while (count < linesPerPage && (MbrCount < mbrsonlist))
            {
                yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));

                float fontHeight = printFont.GetHeight(ev.Graphics);
                // Data rectangles are offset a few units from the header rectangles and are drawn
                // with mixed alignment, so names sit on the left and numbers on the right.
                RectangleF rect0 = new RectangleF(55, yPos, 55, fontHeight);
                RectangleF rect1 = new RectangleF(120, yPos, 110, fontHeight);
                RectangleF rect2 = new RectangleF(245, yPos, 110, fontHeight);
                RectangleF rect3 = new RectangleF(365, yPos, 100, fontHeight);
                RectangleF rect5 = new RectangleF(475, yPos, 125, fontHeight);

                printFont = new Font(printFont.Name, 12, FontStyle.Regular);

                ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont, Brushes.Black, rect0, format2);
                ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont, Brushes.Black, rect1, format2);
                ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont, Brushes.Black, rect2, format1);
                ev.Graphics.DrawString(prtmbrarray[3, MbrCount], printFont, Brushes.Black, rect3, format1);
                ev.Graphics.DrawString(prtmbrarray[4, MbrCount], printFont, Brushes.Black, rect5, format2);
                count++;
                MbrCount++;
            }



            //If more lines exist, print another page.
            if (MbrCount < mbrsonlist)
            {
                ev.HasMorePages = true;
                pageno++;
            }
            else
                ev.HasMorePages = false;
        }
    


 


    /// <summary>
    /// Wired to the CLOSE button, which the designer also sets as the form's CancelButton, so Esc
    /// lands here too.
    /// </summary>
    private void clsbtn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Lists members who have an email address in a selectable grid and passes the chosen addresses to
 * an email form. The constructor's key picks one of three queries on membertbl: active members
 * (CONTACTS), active unpaid members (DUES), or inactive members (INACTIVE). getmembrs reads the
 * query into mbrarray, then builds the grid rows and a parallel print table, prtmbrarray.
 * sendbtn_Click collects the email cells of the selected rows into the static emailaddrlist and
 * opens EmailCreate with them. Printing runs through prtrpt and pd_PrintPage, which page through
 * prtmbrarray using fields that persist between page events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.Common;
using Npgsql;
using System.Drawing.Printing;

namespace SelvoNor
{
    public partial class MkEmailList : Form
    {
        /// <summary>
        /// The key must be set before getmembrs runs, because getmembrs picks its query and window
        /// title from progkey; the grid is filled before the form is shown.
        /// </summary>
        public MkEmailList(string key)
        {
            InitializeComponent();
            progkey = key;
            
            getmembrs();
        }

        /// <summary>
        /// Shares the connection object held by MainMenu rather than opening its own, so the
        /// connection must already be open when this form is constructed.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        public static NpgsqlDataReader rdr = null;
        NpgsqlCommand cmd = new NpgsqlCommand();
        private string cmdstr;

        private string progkey;
        private string item;
        private string firstname;
        private string lastname;
        private string phone;
        private string email;
        private string duesstatus;
        private string mbridnum;
        private string MI;
        private string altphone;
        /// <summary>
        /// Column-major table: the first index is the field (0 first name through 7 alt phone) and
        /// the second is the row in query order.
        /// </summary>
        private string[,] mbrarray;
        private string[] listarray;

        /// <summary>
        /// mbrs2list is the total member count used for sizing; mbrslisted counts rows read from
        /// the reader; mbrsonlist counts rows added to the grid and bounds printing.
        /// </summary>
        private int mbrs2list;
        private int mbrslisted;
        private int mbrsonlist;

        private string[] prarray;
        public string[,] prtmbrarray;

        private int i;
        private int ry;
        private int lno;
        /// <summary>
        /// Index of the next prtmbrarray row to print; it is a field so it carries over from one
        /// PrintPage event to the next.
        /// </summary>
        private int MbrCount;

        public int pageno = 1;
        private string pagenumstr;
        public Font printFont;

        private int sentcount;
        private string[,] colheader = new string[12,8];
        private string[] title = new string[8];
        /// <summary>
        /// Static fields outlive any single instance of this form, which is why selectedRowCount is
        /// reset whenever the form closes.
        /// </summary>
        public static string[] foundmbr = new string[70];

        public static int selectedRowCount;
        public static string send2addrs;
        /// <summary>
        /// Filled by sendbtn_Click in grid row order, one email per selected row, and handed to
        /// EmailCreate.
        /// </summary>
        public static string[] emailaddrlist;

        private void getmembrs()
        {
            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;

            // All three queries require a non-blank email, so the returned rows never outnumber
            // this count.
            mbrs2list = MyDB.CountMembers("ALL");

            // The reader loop writes one column per returned row; every list reads active or
            // inactive members, so the arrays are sized from all members.
            mbrarray = new string[25,mbrs2list+1];
            prarray = new string[mbrs2list+1];
            // Only fields 0 to 6 of each row are written here, and pd_PrintPage reads fields 0 to
            // 5.
            prtmbrarray = new string[10, mbrs2list+5];

            // The three keys are checked independently and each sets the full SQL text; results
            // are sorted by last name, then first name.
            if(progkey == "CONTACTS")
            {
                cmdstr = "SELECT firstname, lastname, email, phone, duesstatus, mbridnum, MI, altphone "
                          + "FROM membertbl WHERE email != '' AND email != ' ' AND inactive = FALSE "
                          + " ORDER BY lastname, firstname;";
            }

            if (progkey == "DUES")
            {
                this.Text = "Email Dues Reminder List";
                cmdstr = "SELECT firstname, lastname, email, phone, duesstatus, mbridnum, MI, altphone "
                          + "FROM membertbl WHERE email != '' AND email != ' ' "
                          + " AND duesstatus = 'UNPAID' AND inactive = FALSE "
                          + " ORDER BY lastname, firstname;";
            }

            if (progkey == "INACTIVE")
            {
                cmdstr = "SELECT firstname, lastname, email, phone, duesstatus, mbridnum, MI, altphone "
                          + "FROM membertbl WHERE email != '' AND email != ' ' AND inactive = TRUE "
                          + " ORDER BY lastname, firstname;";
            }

            cmd = new NpgsqlCommand(cmdstr, conn);
            rdr = cmd.ExecuteReader();

         
            while (rdr.Read())
            {
                mbrarray[0, mbrslisted] = rdr.GetString(0); // "FIRST"
                mbrarray[1, mbrslisted] = rdr.GetString(1); //"LAST"
                mbrarray[2, mbrslisted] = rdr.GetString(2); //"EMAIL";
                mbrarray[3, mbrslisted] = rdr.GetString(3); //"PHONE";
                mbrarray[4, mbrslisted] = rdr.GetString(4);  // "DUES"
                // mbridnum is read as an integer and stored as text so every cell in mbrarray is a
                // string.
                mbrarray[5, mbrslisted] = rdr.GetInt32(5).ToString();  //"MBRID"
                mbrarray[6, mbrslisted] = rdr.GetString(6); // middle initial    
                mbrarray[7, mbrslisted] = rdr.GetString(7); // altphone               

                mbrslisted++;
            }

            // The reader is closed before the grid is built so the shared connection is free for
            // later commands.
            rdr.Close();

            int w = 0;
            
            int x;
            for (x = 0; x < mbrslisted; x++)
            {

                firstname = mbrarray[0, x];
                lastname = mbrarray[1, x];
                email = mbrarray[2, x];
                phone = mbrarray[3, x];
                // The phone is passed through FmtTelNo twice, stripping its formatting and then
                // reapplying it, so every phone reaches the grid in one display format.
                phone = FmtTelNo.unformatnum(phone);
                phone = FmtTelNo.formatnum(phone);
                duesstatus = mbrarray[4, x];
                mbridnum = mbrarray[5, x];
                MI = mbrarray[6, x];
                // The middle initial is appended to the first name with a space, so a member with
                // no initial gets a trailing space.
                firstname = firstname + " " + MI;
                altphone = mbrarray[7, x];
              
                lno++;
              
                // w is the 1-based running number shown in the unlabeled first column, e.g. the
                // third member read gets "3".
                w++;

                // The order here must match the designer's column order: number, first, last,
                // email, phone, paid status, member ID, alt phone.
                listarray = new string[] { w.ToString(), firstname, lastname, email, phone, duesstatus, mbridnum, altphone };
                memberGridView.Rows.Add(listarray);

                mbrsonlist++;

                // Copies the first seven grid values into print row lno - 1; lno counts up with
                // each added member.
                if (listarray[0] != "")
                {
                    ry = 0;
                    while (ry < 7)
                    {
                        prtmbrarray[ry, (lno - 1)] = listarray[ry];
                        ry++;
                    }
                }


            } // end of for loop

        }


        private void sendbtn_Click(object sender, EventArgs e)
        {
            int mbrseltd = 0;
            

            // Counts the rows the user selected; with none selected nothing is sent.
            mbrseltd = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);

            if (mbrseltd == 0)
            {
                System.Windows.Forms.MessageBox.Show("NO NAMES WERE SELECTED.\nMAKE SELECTIONS AND TRY AGAIN. ");
                return;
            }

            memberGridView.MultiSelect = true;
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            int firstrow = 0;
            // The scan starts at the first selected row and is then continued through every later
            // row.
            firstrow = memberGridView.Rows.GetFirstRow(DataGridViewElementStates.Selected);

            int totalrows = 0;

            // totalrows counts every row.
            totalrows = memberGridView.Rows.Count;

            selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);

            // Sized to the selected count, so j can never run past the end as long as only
            // selected rows are stored.
            emailaddrlist = new string[selectedRowCount];

            int j = 0;

            if (selectedRowCount > 0)
            {
                if (j == 0)
                {

                    // Cells[3] is the Email column, the fourth column in the grid.
                    emailaddrlist[j] = memberGridView.Rows[firstrow].Cells[3].Value.ToString();
                    j = j + 1;
                }

                int c = 0;
                // Rows after the first selected one are checked one by one, so addresses come out
                // in display order, not in the order they were clicked.
                for (c = (firstrow + 1); c < totalrows; c++)
                {

                    if (memberGridView.Rows[c].Selected == true)
                    {

                        emailaddrlist[j] = memberGridView.Rows[c].Cells[3].Value.ToString();
                        j = j + 1;
                    }
                }

            }
            sentcount = selectedRowCount;

            // The "NONE" check applies only when exactly one row is selected; with several
            // selections every address, including "NONE", is passed on.
            if(sentcount == 1 && emailaddrlist[0] == "NONE")
            {
                MessageBox.Show("The only selection you made has an Email ddress of \"NONE\".\nYou can not send Email to persons with no Email address.");
                return;
            }



            // The email form is shown modally; once it is dismissed this list form closes too.
            EmailCreate emailform = new EmailCreate(sentcount, emailaddrlist, "");
            emailform.ShowDialog();
            this.Close();
        }

        private void prtbtn_Click(object sender, EventArgs e)
        {
            // Passes the whole print table and the member count; prtrpt itself does not use either
            // argument, and pd_PrintPage reads the fields directly.
            prtrpt(prtmbrarray, mbrs2list);
        } //  end of print button


        private void prtrpt(string[,] prtmemarray, int totrooms)
        {
            printFont = new Font("Times New Roman", 12);

            title[0] = cono.coname;
            title[1] = "Member Email Contact List";


            // Only header row 0 is filled; pd_PrintPage prints six columns, leaving member ID and
            // alt phone off the report.
            colheader[0, 0] = "Count";
            colheader[1, 0] = "First Name";
            colheader[2, 0] = "Last Name";
            colheader[3, 0] = "EMail";
            colheader[4, 0] = "Phone";
            colheader[5, 0] = "Dues Status";


            PrintDocument pd = new PrintDocument();

            PrintDialog prtdg = new PrintDialog();

            prtdg.AllowPrintToFile = false;

            // Printing starts only if the dialog returns OK, and pd.Print raises PrintPage once
            // per page until HasMorePages is false.
            DialogResult result = prtdg.ShowDialog();

            if (result == DialogResult.OK)
            {
                pd.DefaultPageSettings.Landscape = false;
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                pd.PrinterSettings.Copies = prtdg.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = prtdg.PrinterSettings.PrinterName;

                pd.Print();
            }
            else if (result == DialogResult.Cancel)
            {
                this.Close();
            }
            prtdg.Reset();
            // Whatever the dialog result, the form closes once the dialog and any printing are
            // done.
            this.Close();

        } // end of print report subroutine

        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            int lastitem = 0;
            float topofpg;


            topofpg = ev.MarginBounds.Top;

            // centerFormat is used for titles and headers. rightFormat right-aligns the count,
            // phone and dues columns.
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            centerFormat.LineAlignment = StringAlignment.Center;

            StringFormat leftFormat = new StringFormat();
            leftFormat.Alignment = StringAlignment.Near;
            leftFormat.LineAlignment = StringAlignment.Near;

            StringFormat rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;
            rightFormat.LineAlignment = StringAlignment.Far;

            // Sets how many text lines fit between the margins; with a 900-unit margin height and
            // an 18.5-unit line this is about 48.6, so data rows stop when lastitem reaches 49.
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

            int ip;
            for (ip = 0; ip < 2; ip++)
            {
                yPos = topofpg + (lastitem * printFont.GetHeight(ev.Graphics));
                string titleline = title[ip];

                printFont = new Font("Times New Roman", 12, FontStyle.Bold);
                float fheight = printFont.GetHeight(ev.Graphics);

                RectangleF SEQ1ln = new RectangleF(50, yPos, 750, fheight);
                ev.Graphics.DrawString(titleline, printFont, Brushes.Black, SEQ1ln, centerFormat);
                lastitem++;
            }

            printFont = new Font("Times New Roman", 12);
            lastitem++;
            pagenumstr = "Page Number -" + pageno.ToString() + "-";
            yPos = topofpg + (lastitem * printFont.GetHeight(ev.Graphics));
            float fht = printFont.GetHeight(ev.Graphics);
            RectangleF pagerect = new RectangleF(550, yPos, 150, fht);
            ev.Graphics.DrawString(pagenumstr, printFont, Brushes.Black, pagerect, rightFormat);

            lastitem++;
            lastitem++;

            int l;
            for (l = 0; l < 2; l++)
            {
                yPos = topofpg + (lastitem * printFont.GetHeight(ev.Graphics));

                string item0 = colheader[0, l];  // item number Column Header
                string item1 = colheader[1, l]; // member first name Column Header
                string item2 = colheader[2, l]; // member last name Column Header
                string item3 = colheader[3, l];  // EMail column Headler
                string item4 = colheader[4, l];  // Phone TITLE
                string item5 = colheader[5, l];  // duesstatus column Header

                float fheight = printFont.GetHeight(ev.Graphics);

                // Header boxes share their x positions with the data boxes below, apart from
                // column 0, so headings sit over their columns.
                RectangleF rfcol0 = new RectangleF(50, yPos, 50, fheight);
                RectangleF rfcol1 = new RectangleF(105, yPos, 100, fheight);
                RectangleF rfcol2 = new RectangleF(215, yPos, 115, fheight);
                RectangleF rfcol3 = new RectangleF(340, yPos, 220, fheight);
                RectangleF rfcol4 = new RectangleF(570, yPos, 100, fheight);
                RectangleF rfcol5 = new RectangleF(680, yPos, 100, fheight);

                printFont = new Font(printFont.Name, 12, FontStyle.Regular);

                ev.Graphics.DrawString(item0, printFont, Brushes.Black, rfcol0, centerFormat);
                ev.Graphics.DrawString(item1, printFont, Brushes.Black, rfcol1, centerFormat);
                ev.Graphics.DrawString(item2, printFont, Brushes.Black, rfcol2, centerFormat);
                ev.Graphics.DrawString(item3, printFont, Brushes.Black, rfcol3, centerFormat);
                ev.Graphics.DrawString(item4, printFont, Brushes.Black, rfcol4, centerFormat);
                ev.Graphics.DrawString(item5, printFont, Brushes.Black, rfcol5, centerFormat);

                lastitem++;
            }

            printFont = new Font(printFont.Name, 12, FontStyle.Regular);

            printFont = new Font("Times New Roman", 12);

            // Draws members until the page is full or all mbrsonlist rows are printed; MbrCount
            // keeps its value, so the next page resumes at the first unprinted row.
            while (lastitem < linesPerPage && MbrCount < mbrsonlist)
            {
                yPos = topofpg + (lastitem * printFont.GetHeight(ev.Graphics));

                float fheight = printFont.GetHeight(ev.Graphics);

                // Column 0 starts at x = 45 with width 45 here, against 50 and 50 in the header,
                // and is right-aligned so the counts line up on their last digit.
                RectangleF rfcol0 = new RectangleF(45, yPos, 45, fheight);
                RectangleF rfcol1 = new RectangleF(105, yPos, 100, fheight);
                RectangleF rfcol2 = new RectangleF(215, yPos, 115, fheight);
                RectangleF rfcol3 = new RectangleF(340, yPos, 220, fheight);
                RectangleF rfcol4 = new RectangleF(570, yPos, 100, fheight);
                RectangleF rfcol5 = new RectangleF(680, yPos, 100, fheight);

                printFont = new Font(printFont.Name, 12, FontStyle.Regular);

                ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont, Brushes.Black, rfcol0, rightFormat);
                ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont, Brushes.Black, rfcol1, leftFormat);
                ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont, Brushes.Black, rfcol2, leftFormat);
                ev.Graphics.DrawString(prtmbrarray[3, MbrCount], printFont, Brushes.Black, rfcol3, leftFormat);
                ev.Graphics.DrawString(prtmbrarray[4, MbrCount], printFont, Brushes.Black, rfcol4, rightFormat);
                ev.Graphics.DrawString(prtmbrarray[5, MbrCount], printFont, Brushes.Black, rfcol5, rightFormat);

                lastitem++;
                MbrCount++;
            }

            // Asking for another page makes the printing system call this handler again, and
            // pageno is raised first so the next page shows the next number.
            if (MbrCount < mbrsonlist)
            {
                ev.HasMorePages = true;
                pageno++;
            }
            else
            {
                ev.HasMorePages = false;
            }


        } // end of print page subroutine

        private void clsbtn_Click(object sender, EventArgs e)
        {
            // Resets the static count so a later instance of this form starts with the SELECT ALL
            // toggle in its initial state.
            selectedRowCount = 0;
            this.Close();
        }

        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            // The toggle is driven by the static selectedRowCount rather than by the grid's
            // current selection, so rows clicked by hand do not change what this button does next.
            if(selectedRowCount == 0)
            {
                memberGridView.SelectAll();
                selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
                SelectAllBtn.Text = "DESELECT ALL";
                return;
            }

            if(selectedRowCount > 0)
            {
                memberGridView.ClearSelection();
                selectedRowCount = 0;
                SelectAllBtn.Text = "SELECT ALL";
                return;
            }

        }

        private void MkEmailList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also reached when the form closes by other means, such as after sending or printing,
            // so the static count never carries over to the next list.
            selectedRowCount = 0;
        }
    }


} // end of namespace

/*
 * Shows active members picked by a report key (PUFL, HLM, active duty, age, or a birthday month)
 * in a grid. From there the user can print the list, copy selected cells, or pass the selected
 * email addresses to EmailCreate. The constructor sets the captions and then calls Getmembrs.
 * Getmembrs queries membertbl over the shared Npgsql connection, buffers the rows in mbrarray,
 * works out a display date and an age, and adds each kept row both to memberGridView and to
 * prtmbrarray. Printing reads only prtmbrarray and mbrsonlist, resuming across pages through the
 * MbrCount cursor. The static selectedRowCount links the select-all toggle, the send handler and
 * form closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;


namespace SelvoNor
{
    public class MkBdayList : Form
    {
        /// <summary>
        /// The key mo is compared exactly, case included, with "PUFL", "HLM", "ADTY" and "AGE". Any
        /// other value is treated as a month name and later matched against calmonth.calmo, so a
        /// key that matches neither gives an empty birthday list. The query runs from the
        /// constructor, so the grid is already filled before the form is shown.
        /// </summary>
        public MkBdayList(string mo)
        {
            InitializeComponent();
            srchkey = mo;

            if (srchkey == "PUFL")
            {
                this.Text = "PUFL List";
                label1.Text = "PUFL and PUFL/HLM MEMBERS REPORT\n(Includes PUFL/HLM)";
            }                
            else if(srchkey == "HLM")
            {
                this.Text = "HLM List";
                label1.Text = "HLM MEMBERS REPORT";
            }
            else if( srchkey == "ADTY" )
            {
                this.Text = "Active Duty List";
                label1.Text = "ACTIVE DUTY MEMBERS";
            }
            else if (srchkey == "AGE")
            {
                this.Text = "Age List";
                label1.Text = "AGE OF MEMBERS REPORT";
            }           
            else
            {
                label1.Text = ("Birthdays during the month of " + srchkey + ".");
            }

            // ADTY and month keys keep the designer caption "SEND EMAIL GREETING"; only these
            // three keys switch the button to the wider "CONTINUE TO SEND EMAIL" caption.
            if (srchkey == "PUFL" || srchkey == "HLM" || srchkey == "AGE")
            {
                sendbtn.Text = "   CONTINUE TO SEND EMAIL";
                sendbtn.Width = 190;
            }

            Getmembrs();
        }
        #region System Variables

        /// <summary>
        /// Holds the SQL chosen by Getmembrs for the current key.
        /// </summary>
        string cmdstr;

        private NpgsqlCommand cmd = new NpgsqlCommand();
        /// <summary>
        /// A static field initializer, so it copies MainMenu.conn once, when the type is first
        /// initialized. Getmembrs calls ExecuteReader on it, which needs the connection to be open
        /// by then.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        public static NpgsqlDataReader rdr = null;

        /// <summary>
        /// Kept as the comment says; Getmembrs uses the local a as its visible count.
        /// </summary>
        int i;                      //Row counter

        int ry;                     // Array limit counter

        //Line Number for record counting
        int lno;

        //Birthday Month
        int bmonth;
        int thismonth;

        //Birthday Year
        int byr;
        /// <summary>
        /// Age is computed from the year and the month only. Example: for a birth date of
        /// 03/15/1950, in May 2024 thismonth 5 &gt;= bmonth 3 gives 74, while in February 2024 2
        /// &lt; 3 gives 73.
        /// </summary>
        int thisyr;
        int yrsold;

        public int pageno = 1;
        private string[,] colheader = new string[12, 8];
        /// <summary>
        /// Only entries 0 to 2 are set and printed: the company name, the report name and the as-of
        /// date.
        /// </summary>
        private string[] title = new string[8];
        string pagenumstr;

        string fullname;
        string service;
        string era;
        string yrsmbr;
        string spouse;
        string age;
        string DOB;
        string mbridnum;
        string email;
        string status;
        string MI;

        /// <summary>
        /// Indexed [field, row]: fields 0 to 8 hold the first nine reader columns in query order.
        /// It is sized from MyDB.CountMembers("TOT") plus one.
        /// </summary>
        string[,] mbrarray;
        /// <summary>
        /// Indexed [field, row], with the same ten fields in the same order as a grid row.
        /// pd_PrintPage reads rows 0 to mbrsonlist - 1.
        /// </summary>
        public string[,] prtmbrarray;
        string srchkey;

        string[] listarray = new string[8];

        /// <summary>
        /// mbrs2list is the count used to size the arrays, mbrslisted counts rows read from the
        /// query, and mbrsonlist counts rows actually put on the list.
        /// </summary>
        int mbrs2list;
        int mbrslisted;
        int mbrsonlist;
        /// <summary>
        /// The next prtmbrarray row to print. It starts at 0 and carries over between PrintPage
        /// calls, so each page resumes where the last one stopped.
        /// </summary>
        int MbrCount;

        int sentcount;

        /// <summary>
        /// Static, so the value is shared by every open MkBdayList and survives a closed form
        /// unless clsbtn or FormClosing zeroes it.
        /// </summary>
        public static int selectedRowCount;
        public static string[] emailaddrlist;

        public Font printFont;
        #endregion        

        #region Initializations
        
        /// <summary>
        /// Runs once from the constructor. It reads the whole query result first and closes the
        /// reader, then walks the buffered rows to filter them and build grid and print rows.
        /// </summary>
        private void Getmembrs()
        {
            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;
            int a = 0;

            mbrs2list = MyDB.CountMembers("TOT");

            // The extra columns in prtmbrarray are beyond what the loop below indexes; a row is
            // written at lno - 1, which is below mbrsonlist.
            mbrarray = new string[10, (mbrs2list + 1)];
            prtmbrarray = new string[10, (mbrs2list + 5)];

            // Every query drops inactive members. All except ADTY also drop rows whose DOB is an
            // empty string, so ADTY can return empty birth dates, which the loop handles.
            if(srchkey == "PUFL")
            {
                //Select Statement for PUFL and HLM PUFL
                cmdstr = String.Format("SELECT fullname, service, era, DOB, spouse, yrsmbr, mbridnum, email, duesstatus, lastname, firstname, mbridnum, MI " +
                "FROM membertbl " +
                " WHERE inactive = FALSE AND (PFL = TRUE OR duesstatus = 'PUFL/HLM') AND DOB != '' order by lastname, firstname;", srchkey);
            }
            else if (srchkey == "HLM")
            {
                //Select Statement for HLM ONLY
                cmdstr = String.Format("SELECT fullname, service, era, DOB, spouse, yrsmbr, mbridnum, email, duesstatus, lastname, firstname, mbridnum, MI " +
                "FROM membertbl " +
                " WHERE inactive = FALSE AND HLM = TRUE AND PFL = FALSE AND DOB != '' order by lastname, firstname;", srchkey);
            }
            else if (srchkey == "ADTY")
            {
                //Select Statement for Active Duty
                cmdstr = String.Format("SELECT fullname, service, era, DOB, spouse, yrsmbr, mbridnum, email, duesstatus, lastname, firstname, mbridnum, actduty, MI " +
                "FROM membertbl " +
                " WHERE inactive = FALSE AND actduty = TRUE order by lastname, firstname;", srchkey);
            }
            else if (srchkey == "AGE")
            {
                //Select statement for AGE of Members
                cmdstr = String.Format("SELECT fullname, service, era, DOB, spouse, yrsmbr, mbridnum, email, duesstatus, MI " +
                "FROM membertbl " +
                " WHERE inactive = FALSE AND DOB != '' order by CAST(DOB as date);");
            }
            else
            {
                //Select Statement for Everything else
                cmdstr = String.Format("SELECT fullname, service, era, DOB, spouse, yrsmbr, mbridnum, email, duesstatus, lastname, firstname, MI " +
                "FROM membertbl " +
                " WHERE inactive = FALSE AND DOB != '' order by dob, lastname, firstname;");
            }
            
            // Columns past index 8 in the select lists are not read below, so lastname, firstname
            // and similar columns serve only the SQL ordering or are ignored.
            cmd = new NpgsqlCommand(cmdstr, conn);
            rdr = cmd.ExecuteReader();

            // A database NULL in any of the nine columns read here makes the Get call throw.
            // mbridnum must be an integer column because GetInt32 is used for index 6.
            while (rdr.Read())
            {
                mbrarray[0, mbrslisted] = rdr.GetString(0);
                mbrarray[1, mbrslisted] = rdr.GetString(1);
                mbrarray[2, mbrslisted] = rdr.GetString(2);
                mbrarray[3, mbrslisted] = rdr.GetString(3);
                mbrarray[4, mbrslisted] = rdr.GetString(4);
                mbrarray[5, mbrslisted] = rdr.GetString(5);
                mbrarray[6, mbrslisted] = rdr.GetInt32(6).ToString();
                mbrarray[7, mbrslisted] = rdr.GetString(7);
                mbrarray[8, mbrslisted] = rdr.GetString(8);
                mbrslisted++;
            }
            // The reader must be closed before anything else uses this connection. Npgsql allows
            // one open reader per connection.
            rdr.Close();

            listarray[0] = "";

            thisyr = DateTime.Now.Year;

            a = 0;

            string mo;

            for (int n = 0; n < mbrslisted; n++)
            {
                fullname = mbrarray[0, n];
                service = mbrarray[1, n];
                era = mbrarray[2, n];
                DOB = mbrarray[3, n];
                if (DOB != "")
                {
                    // Normalizes the stored date to MM/dd/yyyy using the invariant culture; for
                    // example "1950-03-15" becomes "03/15/1950". Text that cannot be parsed throws
                    // a FormatException, which ends the load.
                    DOB = DateTime.Parse(DOB, CultureInfo.InvariantCulture).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                }
                spouse = mbrarray[4, n];
                yrsmbr = mbrarray[5, n];
                mbridnum = mbrarray[6, n];
                email = mbrarray[7, n];
                // An empty address is shown as "NONE". sendbtn_Click therefore sees a non-empty
                // email cell for every row and relies on this marker to spot members without an
                // address.
                if (email == "")
                {
                    email = "NONE";
                }
                status = mbrarray[8, n];
                
                if (DOB != "")
                {
                    DateTime bdays = DateTime.Parse(DOB, CultureInfo.InvariantCulture);
                    // calmo is indexed by month minus one, so a March birth date reads calmo[2].
                    // That entry is compared with srchkey in the last branch below.
                    mo = calmonth.calmo[(bdays.Month - 1)];
                    byr = bdays.Year;
                    bmonth = bdays.Month;

                    thismonth = DateTime.Now.Month;

                    if (thismonth < bmonth)
                    {
                        yrsold = thisyr - byr - 1;
                    }
                    else if (thismonth >= bmonth)
                    {
                        yrsold = thisyr - byr;
                    }

                    age = yrsold.ToString();
                }
                else
                {
                    // An empty birth date gives no month name, so such a row never matches a
                    // birthday-month search, and no age.
                    mo = "";
                    age = "";
                }

                // The PUFL, HLM, ADTY and AGE branches build identical rows, because their SQL
                // already did the filtering. Only the month branch filters here, by comparing mo
                // with srchkey.
                if (srchkey == "PUFL" || srchkey == "HLM" ||  srchkey == "ADTY")
                {
                    lno++;
                    a++;

                    // The element order must match the grid's column order set in
                    // InitializeComponent: Count, Member Name, Service, Era, Age, Birth Date,
                    // Spouse, Years Member, Email, Dues Status. Grid index 8 is therefore the
                    // email that sendbtn_Click reads.
                    listarray = new String[10]
                    {
                        a.ToString(),
                        fullname,
                        service,
                        era,
                        age,
                        DOB,
                        spouse,
                        yrsmbr,
                        email,
                        status
                    };

                    memberGridView.Rows.Add(listarray);

                    mbrsonlist++;

                    if (listarray[0] != "")
                    {
                        ry = 0;
                        while (ry < 10)
                        {
                            // Copies all ten fields into the print row. The printer later uses
                            // fields 0 to 6 and field 9, skipping years member and email.
                            prtmbrarray[ry, (lno - 1)] = listarray[ry];
                            ry++;
                        }
                    }

                }
                else if (srchkey == "AGE")
                {
                    lno++;
                    a++;

                    listarray = new String[10]
                    {
                        a.ToString(),
                        fullname,
                        service,
                        era,
                        age,
                        DOB,
                        spouse,
                        yrsmbr,
                        email,
                        status
                    };

                    memberGridView.Rows.Add(listarray);

                    mbrsonlist++;

                    if (listarray[0] != "")
                    {
                        ry = 0;
                        while (ry < 10)
                        {
                            prtmbrarray[ry, (lno - 1)] = listarray[ry];
                            ry++;
                        }
                    }               

                }
                else if (mo == srchkey)
                {
                    lno++;
                    a++;

                    listarray = new String[10]
                    {
                        a.ToString(),
                        fullname,
                        service,
                        era,
                        age,
                        DOB,
                        spouse,
                        yrsmbr,
                        email,
                        status
                    };

                    memberGridView.Rows.Add(listarray);

                    mbrsonlist++;

                    if (listarray[0] != "")
                    {
                        ry = 0;
                        while (ry < 10)
                        {
                            prtmbrarray[ry, (lno - 1)] = listarray[ry];
                            ry++;
                        }
                    }

                    // Sorts the grid on the Birth Date column after each added row. The cells are
                    // MM/dd/yyyy text, so within one month rows order by day and then year. The
                    // sort reorders only the grid; prtmbrarray and the printout keep the query
                    // order and their original counts.
                    memberGridView.Sort(Column5, ListSortDirection.Ascending);
                }
            }

            // With no rows, label2 keeps its designer text.
            if (a > 0)
            {
                if (srchkey == "PUFL")
                    label2.Text = ("Total PUFL and PUFL/HLM Members on Report = " + a.ToString());
                else if (srchkey == "HLM")
                    label2.Text = ("Total HLM Members on Report = " + a.ToString());
                else if (srchkey == "ADTY")
                    label2.Text = ("Total Active Duty Members on Report = " + a.ToString());
                else if (srchkey == "AGE")
                    label2.Text = ("Total Members on Report = " + a.ToString());
                else
                    label2.Text = ("Total Birthdays on Report = " + a.ToString());
            }            
        }
        #endregion        

        #region Button Clicks

        /// <summary>
        /// Collects the email cells of the selected rows and opens EmailCreate with them. An empty
        /// selection stops early with a message.
        /// </summary>
        private void sendbtn_Click(object sender, EventArgs e)
        {
            int numSelected;
            numSelected = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (numSelected == 0)
            {
                MessageBox.Show("NO NAMES WERE SELECTED.\nMAKE SELECTIONS AND TRY AGAIN. ");
                return;
            }

            // These settings take effect only for selections made after this point; the rows
            // already selected are read as they are.
            memberGridView.MultiSelect = true;
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                       
            int k;
            int firstrow;
            int maxrows;
            int ry;

            //            
            //PROCESS TO DETERMINE HOW MANY ROWS YOU HAVE ON THE MEMBER TABLE
            //
            firstrow = memberGridView.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            // maxrows is the total row count, so the scan
            // ends at the last row.
            maxrows = memberGridView.Rows.Count;

            selectedRowCount = memberGridView.Rows.GetRowCount (DataGridViewElementStates.Selected);
            // The list has one slot per selected row and is filled in grid order. Slot 0 takes the
            // first selected row, and later slots take each further selected row below it.
            emailaddrlist = new string[selectedRowCount];
            
            k = 0;
            if (selectedRowCount > 0)
            {
                //Check First Line of Selected Rows
                if (memberGridView.Rows[firstrow].Cells[8].Value.ToString() != "" && k == 0)
                {
                    emailaddrlist[0] = memberGridView.Rows[firstrow].Cells[8].Value.ToString();
                    k++;
                }

                //Check remaining Selected Rows
                if (k > 0)
                {
                    for (ry = firstrow + 1; ry < maxrows; ry++)
                    {
                        if (memberGridView.Rows[ry].Cells[8].Value.ToString() != "" &&
                         memberGridView.Rows[ry].Selected == true)
                        {
                          emailaddrlist[k] = memberGridView.Rows[ry].Cells[8].Value.ToString();
                          k++;
                        }
                    }
                }
            }
            
            sentcount = selectedRowCount;

            // "NONE" entries pass through when several rows are selected. Only a single selection
            // whose address is "NONE" is refused here.
            if (sentcount == 1 && emailaddrlist[0] == "NONE")
            {
                MessageBox.Show("The only selection you made has an Email ddress of \"NONE\".\nYou can not send Email to persons with no Email address.");
                return;                
            }

            // The count handed over is the number of selected rows. After the email dialog closes,
            // this form closes too.
            EmailCreate emailform = new EmailCreate(sentcount, emailaddrlist, "");
            emailform.ShowDialog();
            this.Close();            
        }

        /// <summary>
        /// Toggles between select-all and clear by reading the static selectedRowCount, not the
        /// grid's live selection. Selecting rows by hand leaves the count unchanged, so the next
        /// click still selects all.
        /// </summary>
        private void SelectAllBtn_Click(object sender, EventArgs e)
        {

            if (selectedRowCount == 0)
            {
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
      
         /// <summary>
         /// Zeroes the shared count so the next MkBdayList starts with the select-all behaviour;
         /// FormClosing does the same for other ways of closing.
         /// </summary>
         private void clsbtn_Click(object sender, EventArgs e)
        {
            selectedRowCount = 0;
            this.Close();
        }

        #endregion        

        #region Print Regiment

        private void prtbtn_Click(object sender, EventArgs e)
        {
            prtrpt(prtmbrarray, mbrs2list );

        }
        /// <summary>
        /// Fills the titles and the first header line, shows a print dialog and prints landscape to
        /// the chosen printer with the chosen copy count. pd.Print raises pd_PrintPage once per
        /// page until HasMorePages is false. The form closes afterwards whether the user printed or
        /// cancelled.
        /// </summary>
        private void prtrpt(string[,] prtmemarray, int totrooms)
        {
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            title[0] = cono.coname;

            if (srchkey == "PUFL")
                title[1] = "PUFL and PUFL/HLM MEMBERS REPORT";
            else if (srchkey == "HLM")
                title[1] = "HLM MEMBERS REPORT";
            else if (srchkey == "ADTY")
                title[1] = "ACTIVE DUTY MEMBERS REPORT";
            else if (srchkey == "AGE")
                title[1] = "AGE OF MEMBERS REPORT";
            else
                title[1] = ("BirthdayList for the month of " + srchkey + ".");

            title[2] = "Report As Of " + DateTime.Now.Date.ToLongDateString();

            colheader[0, 0] = "Count";
            colheader[1, 0] = "Member Name";
            colheader[2, 0] = "Service";
            colheader[3, 0] = "Era";
            colheader[4, 0] = "Age";
            colheader[5, 0] = "Birth Date";
            colheader[6, 0] = "Spouse";
            colheader[7, 0] = "Status";
           
            PrintDocument pd = new PrintDocument();

            PrintDialog pdg = new PrintDialog();
            pdg.AllowPrintToFile = false;

            DialogResult result = pdg.ShowDialog();

            if (result == DialogResult.OK)
            {
                pd.DefaultPageSettings.Landscape = true;
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                pd.PrinterSettings.Copies = pdg.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = pdg.PrinterSettings.PrinterName;
                pd.Print();
            }
            else if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                Close();
            }

            pdg.Reset();
            this.Close();
        }

        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos1 = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;

            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);
            float yp = topMargin;
            
            
            StringFormat format2 = new StringFormat();
            format2.Alignment = StringAlignment.Center;
            format2.LineAlignment = StringAlignment.Center;

            StringFormat strfmt = new StringFormat();
            strfmt.Alignment = StringAlignment.Near;
            strfmt.LineAlignment = StringAlignment.Near;

            StringFormat format3 = new StringFormat();
            format3.Alignment = StringAlignment.Far;
            format3.LineAlignment = StringAlignment.Far;

            // Print each title
            for (int c = 0; c < 3; c++)
            {
                // Each title is drawn centred in a band 750 wide starting at x 50.
                yPos1 = yp + (count * printFont.GetHeight(ev.Graphics));
                String line = title[c];
                printFont = new Font("Times New Roman", 12, FontStyle.Bold);
                float fheight1 = printFont.GetHeight(ev.Graphics);
                RectangleF rect1 = new RectangleF(50, yPos1, 750, fheight1);
                ev.Graphics.DrawString(line, printFont, Brushes.Black, rect1, format2);
                count++;
            }
            
            // Print the page number
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            count++;
            pagenumstr = "Page Number - " + this.pageno + " -";
            yPos1 = yp + (count * printFont.GetHeight(ev.Graphics));
            float fheight3 = printFont.GetHeight(ev.Graphics);
            RectangleF rect3 = new RectangleF(550, yPos1, 150, fheight3);
            // format3 aligns far on both axes, so the page number sits at the right and bottom of
            // its 150-wide box.
            ev.Graphics.DrawString(pagenumstr, printFont, Brushes.Black, rect3, format3);
            count++;
            count++;
                        
            // Print column headers

            for (int c = 0; c < 2; c++)
            {
                yPos1 = yp + (count * printFont.GetHeight(ev.Graphics));

                String h1 = colheader[0, c];
                String h2 = colheader[1, c];
                String h3 = colheader[2, c];
                String h4 = colheader[3, c];
                String h5 = colheader[4, c];
                String h6 = colheader[5, c];
                String h7 = colheader[6, c];
                String h8 = colheader[7, c];
                 
                float fheight4 = printFont.GetHeight(ev.Graphics);
                RectangleF rect10 = new RectangleF(55, yPos1, 55, fheight4);                //COUNT
                RectangleF rect11 = new RectangleF(105, yPos1, 210, fheight4);              //MEMBER NAME
                RectangleF rect12 = new RectangleF(327, yPos1, 102, fheight4);              //SERVICE
                RectangleF rect13 = new RectangleF(445, yPos1, 100, fheight4);              //ERA
                RectangleF rect14 = new RectangleF(560, yPos1, 90, fheight4);               //AGE
                RectangleF rect15 = new RectangleF(660, yPos1, 100, fheight4);              //BIRTH DATE
                RectangleF rect16 = new RectangleF(770, yPos1, 100, fheight4);              //SPOUSE
                RectangleF rect17 = new RectangleF(875, yPos1, 100, fheight4);              //STATUS
               
                printFont = new Font(printFont.Name, 12, FontStyle.Regular);
                ev.Graphics.DrawString(h1, printFont, Brushes.Black, rect10, format2);     //COUNT
                ev.Graphics.DrawString(h2, printFont, Brushes.Black, rect11, format2);     //MEMBER NAME
                ev.Graphics.DrawString(h3, printFont, Brushes.Black, rect12, format2);    //SERVICE
                ev.Graphics.DrawString(h4, printFont, Brushes.Black, rect13, format2);    //ERA
                ev.Graphics.DrawString(h5, printFont, Brushes.Black, rect14, format2);    //AGE
                ev.Graphics.DrawString(h6, printFont, Brushes.Black, rect15, format2);    //BIRTH DATE
                ev.Graphics.DrawString(h7, printFont, Brushes.Black, rect16, format2);    //SPOUSE
                ev.Graphics.DrawString(h8, printFont, Brushes.Black, rect17, format2);    //STATUS
                
                count++;
            }
            
            printFont = new Font(printFont.Name, 12, FontStyle.Regular);

            //            
            //START OF PRINTING DETAIL LINES           
            //                     
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            // Stops when the page runs out of lines or when every listed member has been printed.
            // MbrCount is what lets the next PrintPage call continue from the right row.
            while (count < linesPerPage && MbrCount < mbrsonlist)
            {
                yPos1 = yp + (count * printFont.GetHeight(ev.Graphics));
                // Field 9 of a print row is the dues status, drawn in the STATUS column.
                String pc10 = prtmbrarray[9, MbrCount];

                String pc1 = prtmbrarray[0, MbrCount];
                String pc2 = prtmbrarray[1, MbrCount];
                String pc3 = prtmbrarray[2, MbrCount];
                String pc4 = prtmbrarray[3, MbrCount];
                String pc5 = prtmbrarray[4, MbrCount];
                String pc6 = prtmbrarray[5, MbrCount];
                String pc7 = prtmbrarray[6, MbrCount];
                

                float fheight7 = printFont.GetHeight(ev.Graphics);
                RectangleF rect20 = new RectangleF(55, yPos1, 30, fheight7);               //COUNT
                RectangleF rect21 = new RectangleF(105, yPos1, 210, fheight7);             //MEMBER NAME
                RectangleF rect22 = new RectangleF(327, yPos1, 102, fheight7);             //SERVICE
                RectangleF rect23 = new RectangleF(445, yPos1, 100, fheight7);             //ERA
                RectangleF rect24 = new RectangleF(525, yPos1, 100, fheight7);             //AGE
                RectangleF rect25 = new RectangleF(660, yPos1, 100, fheight7);             //BIRTH DATE
                RectangleF rect26 = new RectangleF(780, yPos1, 100, fheight7);             //SPOUSE
                RectangleF rect27 = new RectangleF(890, yPos1, 100, fheight7);             //STATUS

                printFont = new Font(printFont.Name, 12, FontStyle.Regular);
                ev.Graphics.DrawString(pc1, printFont, Brushes.Black, rect20, format3);     //COUNT
                ev.Graphics.DrawString(pc2, printFont, Brushes.Black, rect21, strfmt);     //MEMBER NAME
                ev.Graphics.DrawString(pc3, printFont, Brushes.Black, rect22, format3);    //SERVICE
                ev.Graphics.DrawString(pc4, printFont, Brushes.Black, rect23, format3);    //ERA
                ev.Graphics.DrawString(pc5, printFont, Brushes.Black, rect24, format3);    //AGE
                ev.Graphics.DrawString(pc6, printFont, Brushes.Black, rect25, format3);    //BIRTH DATE
                ev.Graphics.DrawString(pc7, printFont, Brushes.Black, rect26, strfmt);     //SPOUSE
                ev.Graphics.DrawString(pc10, printFont, Brushes.Black, rect27, strfmt);    //STATUS
               
                count++;
                MbrCount++;
            }
            //
            // END OF DETAIL LINES PRINTING
            //

            if (MbrCount < mbrsonlist)
            {
                ev.HasMorePages = true;
                pageno++;
            }
            else
                ev.HasMorePages = false;
        }
        #endregion

        /// <summary>
        /// Copies the selected cells to the clipboard without header text, as set by
        /// ClipboardCopyMode in InitializeComponent, and shows the copied text. An
        /// ExternalException is raised when the clipboard cannot be opened.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.memberGridView.SelectedCells.Count > 0)
            {
                try
                {
                    // Add the selection to the clipboard.
                    Clipboard.SetDataObject(
                        this.memberGridView.GetClipboardContent());

                    // Show the clipboard text.
                    MessageBox.Show("Data to be Coppied\n\n" + Clipboard.GetText());
                }
                catch (System.Runtime.InteropServices.ExternalException)
                {
                    MessageBox.Show("The Clipboard could not be accessed. Please try again.");
                }
            }
        }

        /// <summary>
        /// Resets the shared selection count whenever the form closes, including after a send or a
        /// print closes it.
        /// </summary>
        private void MkBdayList_FormClosing(object sender, FormClosingEventArgs e)
        {
            selectedRowCount = 0;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView memberGridView;
        private System.Windows.Forms.Button prtbtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button clsbtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button SelectAllBtn;
        private System.Windows.Forms.Button sendbtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;

        /// <summary>
        /// Disposes the designer's component container, if one exists, before the base form
        /// disposes its controls.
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
        /// Builds the controls and adds the grid columns in the order Column7, Column1 to Column5,
        /// Column8, Column6, Column9, Column10. This order gives the grid indexes that Getmembrs'
        /// row arrays and sendbtn_Click's Cells[8] depend on, and Column5 is the one Getmembrs
        /// sorts by.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MkBdayList));
            this.memberGridView = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.prtbtn = new System.Windows.Forms.Button();
            this.clsbtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SelectAllBtn = new System.Windows.Forms.Button();
            this.sendbtn = new System.Windows.Forms.Button();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.memberGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // memberGridView
            // 
            this.memberGridView.AllowUserToAddRows = false;
            this.memberGridView.AllowUserToDeleteRows = false;
            this.memberGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.memberGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.memberGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.memberGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column8,
            this.Column6,
            this.Column9,
            this.Column10});
            this.memberGridView.Location = new System.Drawing.Point(10, 53);
            this.memberGridView.Name = "memberGridView";
            this.memberGridView.ReadOnly = true;
            this.memberGridView.RowHeadersVisible = false;
            this.memberGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.memberGridView.Size = new System.Drawing.Size(965, 409);
            this.memberGridView.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 17);
            this.label1.TabIndex = 12;
            this.label1.Text = "label1";
            // 
            // prtbtn
            // 
            this.prtbtn.Image = global::SelvoNor.Properties.Resources.PrintHS;
            this.prtbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prtbtn.Location = new System.Drawing.Point(10, 510);
            this.prtbtn.Name = "prtbtn";
            this.prtbtn.Size = new System.Drawing.Size(75, 23);
            this.prtbtn.TabIndex = 14;
            this.prtbtn.Text = "PRINT";
            this.prtbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prtbtn.UseVisualStyleBackColor = true;
            this.prtbtn.Click += new System.EventHandler(this.prtbtn_Click);
            // 
            // clsbtn
            // 
            this.clsbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.Location = new System.Drawing.Point(899, 510);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.TabIndex = 11;
            this.clsbtn.Text = "CLOSE";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(98, 476);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 17);
            this.label2.TabIndex = 16;
            this.label2.Text = "label2";
            // 
            // button1
            // 
            this.button1.Image = global::SelvoNor.Properties.Resources.CopyHS;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(146, 510);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 23);
            this.button1.TabIndex = 17;
            this.button1.Text = "COPY DATA";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SelectAllBtn
            // 
            this.SelectAllBtn.Location = new System.Drawing.Point(391, 510);
            this.SelectAllBtn.Name = "SelectAllBtn";
            this.SelectAllBtn.Size = new System.Drawing.Size(95, 23);
            this.SelectAllBtn.TabIndex = 19;
            this.SelectAllBtn.Text = "SELECT ALL";
            this.SelectAllBtn.UseVisualStyleBackColor = true;
            this.SelectAllBtn.Click += new System.EventHandler(this.SelectAllBtn_Click);
            // 
            // sendbtn
            // 
            this.sendbtn.Image = global::SelvoNor.Properties.Resources.NavForward;
            this.sendbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sendbtn.Location = new System.Drawing.Point(492, 510);
            this.sendbtn.Name = "sendbtn";
            this.sendbtn.Size = new System.Drawing.Size(159, 23);
            this.sendbtn.TabIndex = 18;
            this.sendbtn.Text = "SEND EMAIL GREETING";
            this.sendbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sendbtn.UseVisualStyleBackColor = true;
            this.sendbtn.Click += new System.EventHandler(this.sendbtn_Click);
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Count";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 50;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Member Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 220;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Service";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 80;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Era";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column4.HeaderText = "Age";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 50;
            // 
            // Column5
            // 
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column5.HeaderText = "Birth Date";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Spouse";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Years Member";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 50;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Email";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Dues Status";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // MkBdayList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 554);
            this.Controls.Add(this.SelectAllBtn);
            this.Controls.Add(this.sendbtn);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.memberGridView);
            this.Controls.Add(this.prtbtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clsbtn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MkBdayList";
            this.Text = "Post Birthday List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MkBdayList_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.memberGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

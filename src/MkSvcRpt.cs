/*
 * Lists active members whose service branch or service era matches a key, and lets the user email
 * or print a chosen subset. The constructor queries membertbl through the shared connection, loads
 * each row into mbrarray, and then copies it into both the grid and prtmbrarray, the store the
 * print code reads. The send button collects the email cells of the selected grid rows into the
 * static emailaddrlist and hands it to EmailCreate. Printing runs through prtrpt, which fills the
 * titles and column headers and starts a PrintDocument whose PrintPage handler draws pages from
 * prtmbrarray, carrying MbrCount and pageno from page to page. The static selectedRowCount is
 * reset to 0 whenever the form closes, so the next instance starts cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Npgsql;
using System.Drawing.Printing;

namespace SelvoNor
{
    public partial class MkSvcRpt : Form
    {
        /// <summary>
        /// Static, so it holds whatever MainMenu.conn referred to when this class was first
        /// initialized, and every instance shares it.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        
        public static NpgsqlDataReader rdr = null;
        /// <summary>
        /// Replaced in the constructor by a command bound to conn and the chosen query.
        /// </summary>
        NpgsqlCommand cmd = new NpgsqlCommand();
        string cmdstr;               //command for datagridview
        int i;
        int ry;                        //row index
        int lno;                       //listed number
        int count;
        public int pageno = 1;
        string pagenumstr;

        string lastname;
        string firstname;
        string fullname;
        string service;
        string era;
        string yrsmbr;
        string mbridnum;
        /// <summary>
        /// Set from the constructor parameters: rptkey picks the branch-of-service or era query,
        /// and progkey is the value matched in its WHERE clause and shown in the titles.
        /// </summary>
        string progkey, rptkey;     //program key and report key
        string email;
        string MI;

        /// <summary>
        /// Indexed [field, member]: fields 0 to 7 hold lastname, service, era, yrsmbr, email,
        /// firstname, mbridnum and MI in the query's column order, so slots 8 and 9 stay empty.
        /// </summary>
        string[,] mbrarray;
        /// <summary>
        /// Same [field, member] layout, but holding the seven listarray fields; pd_PrintPage reads
        /// fields 0 to 5 of each member.
        /// </summary>
        public string[,] prtmbrarray;
        string[] gridarray;
        string[] listarray;

        /// <summary>
        /// Total from MyDB.CountMembers("TOT"), used to size both arrays and passed along by
        /// prtbtn_Click.
        /// </summary>
        int mbrs2list;
        /// <summary>
        /// Rows read from the reader, and also the next free member slot in mbrarray.
        /// </summary>
        int mbrslisted;
        /// <summary>
        /// Rows added to the grid; pd_PrintPage keeps printing until MbrCount reaches this.
        /// </summary>
        int mbrsonlist;
        /// <summary>
        /// Next member to print; it is a field so that each PrintPage call resumes where the
        /// previous page stopped, and it is never reset.
        /// </summary>
        int MbrCount;
        int sentcount;

        /// <summary>
        /// Static, so it outlives the form; SelectAllBtn_Click uses it as its toggle state, and
        /// every close path resets it to 0.
        /// </summary>
        public static int selectedRowCount;
        public static string[] emailaddrlist;   //used by EmailCreate.cs

        string[,] colheader = new string[12, 8];
        /// <summary>
        /// Only entries 0 and 1 are filled and printed.
        /// </summary>
        string[] title = new string[8];

        public Font printFont;

        public MkSvcRpt(String rpt, String key)
        {
            InitializeComponent();

            progkey = key;
            rptkey = rpt;

            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;

            int cx = 0;                 //count for each row inserted by grid and array

            // mbrarray gets mbrs2list + 1 member slots, which bounds how many query rows it can
            // hold.
            mbrs2list = MyDB.CountMembers("TOT");
            mbrarray = new string[10, mbrs2list + 1];
            prtmbrarray = new string[10, mbrs2list + 5];

            DateTime d1 = DateTime.Now;
            string td = d1.ToShortDateString();

            if (rptkey == "svcrpt")
            {
                label1.Text =
                  String.Format("Report of {0} Service Members in Post {1} as of {2}.",
                  progkey,cono.postnum, td);
                cmdstr =
                  "SELECT lastname, service, era, yrsmbr, email, firstname, mbridnum, MI " +
                  "FROM membertbl  WHERE service = @key AND inactive = FALSE " +
                  "ORDER BY lastname, firstname;";
            }
            else if (rptkey == "erarpt")
            {
                this.Text = "Era of Service List";
                label1.Text =
                  String.Format("Report of {0} Era Members in Post {1} as of {2}.",
                  progkey, cono.postnum, td);
                cmdstr = "SELECT lastname, service, era, yrsmbr, email, firstname, mbridnum, MI " +
                         "FROM membertbl  WHERE era = @key AND inactive = FALSE " +
                         "ORDER BY lastname, firstname;";
            }

            cmd = new NpgsqlCommand(cmdstr, conn);
            // Both queries use @key, bound here to progkey, so the value travels as a parameter
            // instead of being spliced into the SQL text.
            cmd.Parameters.AddWithValue("key", progkey);

            // The reader sits in the static rdr and is closed once every row has been copied,
            // before the grid is filled.
            rdr = cmd.ExecuteReader();

            //Insert into 2d with each member record as a row
            //Row is made up of 8 columns (formerly fields) in Npgsqlreader
            while (rdr.Read())
            {
                mbrarray[0, mbrslisted] = rdr.GetString(0);
                mbrarray[1, mbrslisted] = rdr.GetString(1);
                mbrarray[2, mbrslisted] = rdr.GetString(2);
                mbrarray[3, mbrslisted] = rdr.GetString(3);
                mbrarray[4, mbrslisted] = rdr.GetString(4);
                mbrarray[5, mbrslisted] = rdr.GetString(5);
                // mbridnum is read as an integer and stored as text so the whole row fits the
                // string array.
                mbrarray[6, mbrslisted] = rdr.GetInt32(6).ToString();
                mbrarray[7, mbrslisted] = rdr.GetString(7);             //MI

                mbrslisted++;
            }  //endwhile

            rdr.Close();
            gridarray = new string[9];
            listarray = new string[8];

            listarray[0] = "";

            for (int r = 0; r < mbrslisted; r++)
            {
                MI = mbrarray[7, r];
                lastname = mbrarray[0, r];
                // Example: lastname "Doe", firstname "Ann" and MI "B" give "Ann B" for the grid
                // and fullname "Doe, Ann B" for printing.
                firstname = mbrarray[5, r] + " " + MI;
                fullname = mbrarray[0, r] + ", " + mbrarray[5, r] + " " + MI;
                service = mbrarray[1, r];
                era = mbrarray[2, r];
                yrsmbr = mbrarray[3, r];
                email = mbrarray[4, r];
                // An empty email shows as "NONE" in both the grid and the print copy;
                // sendbtn_Click later collects these values like any other address.
                if (email == "")
                {
                    email = "NONE";
                }
                mbridnum = mbrarray[6, r];
                
                // lno starts at 0 in each new form and rises with r, so lno - 1 equals r and each
                // member lands in the prtmbrarray slot that matches its row.
                lno = lno + 1;
                cx++;           //Count of rows in array

                // Eight values in grid column order: Count, Last Name, First Name, Service, Era,
                // Years Member, Email and the hidden MbrIDNum; sendbtn_Click reads the email as
                // cell 6.
                gridarray = new string[] { Convert.ToString(cx), lastname, firstname, service, era, yrsmbr, email, mbridnum };
                // Seven values for printing, with the name merged into one field, so each later
                // field sits one position left of its grid column.
                listarray = new string[] { Convert.ToString(cx), fullname, service, era, yrsmbr, email, mbridnum };

               memberGridView.Rows.Add(gridarray);
               mbrsonlist++;

                if (listarray[0] != "")
                {
                    for (ry = 0; ry < 7; ry++)
                    {
                        // Example: for the third member (cx = 3, lno = 3), prtmbrarray[0, 2] = "3"
                        // and prtmbrarray[1, 2] holds the full name.
                        prtmbrarray[ry, lno - 1] = listarray[ry];
                    }  //endfor by row r
                }  //endif
                
            }  //endfor
            
        }  //End of MkSvcRpt() constructor method

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel.
        /// </summary>
        private void clsbtn_Click(object sender, EventArgs e)
        {
            selectedRowCount = 0;   //Needed for EmailCreate.vs pgm logicstack
            Close();
        }


        /// <summary>
        /// Addresses are gathered in grid row order: the first selected row, then every later
        /// selected row.
        /// </summary>
        private void sendbtn_Click(object sender, EventArgs e)
        {
        //Extract to the list in select order using counters i (orginal list) and emailcht emaillist index
            int k = 0;      //selected row counter           

            // With nothing selected there is nothing to send, so the form stays open for another
            // try.
            k = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (k == 0)
            {
                MessageBox.Show("NO NAMES WERE SELECTED.\nMAKE SELECTIONS AND TRY AGAIN. ");
                return;
            }


            memberGridView.MultiSelect = true;
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            //Loop through selected rows
            int first_ndx, last_ndx;
            int emailcht;   //Email count
            int i;

            // Example: with rows 0 to 4 and rows 1 and 3 selected, first_ndx = 1 and last_ndx = 5;
            // emailaddrlist gets 2 slots, row 1 fills slot 0, and the scan over rows 2 to 4 adds
            // row 3 as slot 1.
            first_ndx = memberGridView.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            // This counts every row, so last_ndx is the exclusive end of the scan.
            last_ndx = memberGridView.Rows.Count;

            selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);

            emailaddrlist = new string[selectedRowCount];

            emailcht = 0;

            if (selectedRowCount > 0)
            {
                // The first selected row seeds slot 0, and the scan below starts after it so that
                // row is not added twice.
                if (memberGridView.Rows[first_ndx].Cells[6].Value.ToString() != ""
                     && emailcht == 0)
                {
                    emailaddrlist[0] = memberGridView.Rows[first_ndx].Cells[6].Value.ToString();
                    emailcht++;
                }
                if (emailcht > 0)
                {
                    for (i = ((first_ndx) + 1); i < (last_ndx); i++)
                    {
                        // No row before first_ndx is selected, so starting the scan there skips
                        // nothing.
                        if (memberGridView.Rows[i].Cells[6].Value.ToString() != ""
                         && (memberGridView.Rows[i].Selected))
                        {
                            emailaddrlist[emailcht] = memberGridView.Rows[i].Cells[6].Value.ToString();
                            emailcht++;

                        }  // if i th cell 6 not = "" && memberGridView.Rows[i].Selected)
                    }  //for
                }  //end if emailcht > 0
            }   //end if selectedRowCount > 0


            // This is the selected-row count, so rows showing "NONE" are counted too.
            sentcount = selectedRowCount;

            // Only a lone "NONE" selection is refused; with several rows selected, "NONE" entries
            // stay in the list passed on.
            if (sentcount == 1 && emailaddrlist[0] == "NONE")
            {
                MessageBox.Show("The only selection you made has an Email ddress of \"NONE\".\n" +
                                "You can not send Email to persons with no Email address.");
                return;
            }

            // The email dialog is modal, so this form closes only after that dialog returns.
            EmailCreate ec = new EmailCreate(sentcount, emailaddrlist, "");

            ec.ShowDialog();

            Close();

        }     //End sendbtn_Click

        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            // The toggle follows selectedRowCount rather than the grid's actual selection, so rows
            // the user picks by hand do not change which way the button acts.
            if (selectedRowCount == 0)
            {
                // The grid uses FullRowSelect, so this selects every row.
                memberGridView.SelectAll();
                selectedRowCount =
                memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
                SelectAllBtn.Text = "DESELECT ALL";
            }
            else if (selectedRowCount > 0)
            {
                memberGridView.ClearSelection();
                selectedRowCount = 0;

                SelectAllBtn.Text = "SELECT ALL";
            }

        }  //End SelectAllBtn_Click()

        /// <summary>
        /// prtrpt closes the form afterwards, whether the dialog was confirmed or cancelled.
        /// </summary>
        private void prtbtn_Click(object sender, EventArgs e)
        {
            //Print prtmbrarray contents
            prtrpt(prtmbrarray, mbrs2list);

        }  //End prtbtn_Click()

        /// <summary>
        /// Fills title and colheader, then prints through pd_PrintPage once the user confirms the
        /// print dialog.
        /// </summary>
        private void prtrpt(string[,] prtmemarray, int totrooms)
        {
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            //Add report number cononame etc  

            title[0] = cono.coname;
            DateTime d1 = DateTime.Now;
            string td = d1.ToShortDateString();

            if (rptkey == "svcrpt")
                title[1] = String.Format("Report of {0} Service Members in Post {1} as of {2}.", progkey, cono.postnum, td);
            else if (rptkey == "erarpt")
                title[1] = String.Format("Report of {0} Service Era in Post {1} as of {2}.", progkey, cono.postnum, td);

            colheader[0, 1] = "Count";
            colheader[1, 1] = "Member Name";
            colheader[2, 1] = "Service";
            colheader[3, 1] = "Era";
            colheader[4, 0] = "Years as";
            colheader[4, 1] = "Member";
            colheader[5, 1] = "Email";


            PrintDocument pd = new PrintDocument();
            PrintDialog pDialog = new PrintDialog();
            pDialog.AllowPrintToFile = false;

            DialogResult result = pDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                pd.DefaultPageSettings.Landscape = false;
                //New value for PrintPage
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                // Only the copy count and the printer name are carried over from the dialog to pd.
                pd.PrinterSettings.Copies = pDialog.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = pDialog.PrinterSettings.PrinterName;

                // Print raises PrintPage once per page until the handler sets HasMorePages to
                // false.
                pd.Print();
            }

            else if (result == DialogResult.Cancel)
                this.Close();        //On "cancel" close report form - no message

            pDialog.Reset();      //Clears PD object

            // The form closes after printing or cancelling, so MbrCount and pageno, which are
            // never reset, serve a single print run.
            this.Close();

        }  //End prtrpt()

        //New method pd_PrintPage()
        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            //Describe program
            float linesPerPage = 0f;
            float topMargin = 0f;
            int count = 0;
            int titlecount = 0;
            string strbuild;       //Build string accessed by string[] title

            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

            StringFormat strFormatC = new StringFormat();
            strFormatC.Alignment = StringAlignment.Center;
            strFormatC.LineAlignment = StringAlignment.Center;

            StringFormat strFormatL = new StringFormat();
            strFormatL.Alignment = StringAlignment.Near;
            strFormatL.LineAlignment = StringAlignment.Near;

            StringFormat strFormatR = new StringFormat();
            strFormatR.Alignment = StringAlignment.Far;
            // Far in both directions: text is right-aligned and sits at the bottom of its
            // rectangle.
            strFormatR.LineAlignment = StringAlignment.Far;

            float ypos = 0;
            float tlen;     //Used to hold variable length of text in strings.

            // Each line's y position is topMargin plus count line heights; count restarts on every
            // page, while MbrCount carries across pages.
            topMargin = ev.MarginBounds.Top;

            //Add headers to the page
            for (titlecount = 0; titlecount < 2; titlecount++)
            {
                ypos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                strbuild = title[titlecount];
                printFont = new Font("Times New Roman", 12, FontStyle.Bold);
                tlen = printFont.GetHeight(ev.Graphics);
                RectangleF tHdrText = new RectangleF(50, ypos, 750, tlen);
                ev.Graphics.DrawString(strbuild, printFont, Brushes.Black, tHdrText, strFormatC);
                count += 1;
            }  //endfor

            printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            count += 1;   //skip a line


            //Add Page Number top right of page
            pagenumstr = "Page Number -" + Convert.ToString(pageno) + "-";
            ypos = topMargin + (count * printFont.GetHeight(ev.Graphics));
            tlen = printFont.GetHeight(ev.Graphics);
            RectangleF PageNumOfRpt = new RectangleF(550, ypos, 150, tlen);
            ev.Graphics.DrawString(pagenumstr, printFont, Brushes.Black, PageNumOfRpt, strFormatR);

            count += 1;     //skip a line

            count += 1;     //Skip 2 lines to get to 2 column headers

            int totcolcount = 0;
            for (totcolcount = 0; totcolcount < 2; totcolcount++)
            {
               ypos = topMargin + (count * printFont.GetHeight(ev.Graphics));
               string colhdrcount = colheader[0, totcolcount];
               string colhdrname = colheader[1, totcolcount];
               string colhdrsvc = colheader[2, totcolcount];
               string colhdrera = colheader[3, totcolcount];
               string colhdryrs = colheader[4, totcolcount];
               string colhdremail = colheader[5, totcolcount];

               tlen = printFont.GetHeight(ev.Graphics);

               RectangleF ColCt = new RectangleF(50, ypos, 55, tlen);
               RectangleF ColName = new RectangleF(105, ypos, 175, tlen);
               RectangleF ColSrvc = new RectangleF(275, ypos, 95, tlen);
               RectangleF ColEra = new RectangleF(382, ypos, 100, tlen);
               RectangleF ColMbryrs = new RectangleF(483, ypos, 75, tlen);
               RectangleF ColEmail = new RectangleF(560, ypos, 180, tlen);

               printFont = new Font(printFont.Name, 12, FontStyle.Regular);

               ev.Graphics.DrawString(colhdrcount, printFont, Brushes.Black, ColCt, strFormatC);
               ev.Graphics.DrawString(colhdrname, printFont, Brushes.Black, ColName, strFormatC);
               ev.Graphics.DrawString(colhdrsvc, printFont, Brushes.Black, ColSrvc, strFormatC);
               ev.Graphics.DrawString(colhdrera, printFont, Brushes.Black, ColEra, strFormatC);
               ev.Graphics.DrawString(colhdryrs, printFont, Brushes.Black, ColMbryrs, strFormatC);
               ev.Graphics.DrawString(colhdremail, printFont, Brushes.Black, ColEmail, strFormatC);

               count ++;  //skip a line

            }  //endfor

            printFont = new Font(printFont.Name, 12, FontStyle.Regular);

            count += 1;  //skip another and print at 14th

            printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            // Drawing stops at the bottom margin or when every member has been printed, whichever
            // comes first.
            while (count < linesPerPage && MbrCount < mbrsonlist)
            {
                ypos = topMargin + (count * printFont.GetHeight(ev.Graphics));

                // The indices follow listarray order: 1 full name, 2 service, 3 era, 4 years as
                // member, 5 email. Index 6, the member id, is not printed.
                string catcount = prtmbrarray[0, MbrCount];
                string catname = prtmbrarray[1, MbrCount];
                string catsvc = prtmbrarray[2, MbrCount];
                string catera = prtmbrarray[3, MbrCount];
                string catyrs = prtmbrarray[4, MbrCount];
                string catemail = prtmbrarray[5, MbrCount];

                tlen = printFont.GetHeight(ev.Graphics);
                RectangleF ColCt = new RectangleF(50, ypos, 45, tlen);
                RectangleF ColName = new RectangleF(105, ypos, 150, tlen);
                RectangleF ColSrvc = new RectangleF(260, ypos, 95, tlen);
                RectangleF ColEra = new RectangleF(365, ypos, 135, tlen);
                RectangleF ColMbryrs = new RectangleF(520, ypos, 10, tlen);
                RectangleF ColEmail = new RectangleF(530, ypos, 280, tlen);

                printFont = new Font(printFont.Name, 12, FontStyle.Regular);

                // The count is right-aligned, the name left-aligned, and the remaining fields
                // right-aligned to their column's right edge.
                ev.Graphics.DrawString(catcount, printFont, Brushes.Black, ColCt, strFormatR);
                ev.Graphics.DrawString(catname, printFont, Brushes.Black, ColName, strFormatL);
                ev.Graphics.DrawString(catsvc, printFont, Brushes.Black, ColSrvc, strFormatR);
                ev.Graphics.DrawString(catera, printFont, Brushes.Black, ColEra, strFormatR);
                ev.Graphics.DrawString(catyrs, printFont, Brushes.Black, ColMbryrs, strFormatR);
                ev.Graphics.DrawString(catemail, printFont, Brushes.Black, ColEmail, strFormatR);

                count ++;

              MbrCount++;

            }  //Endwhile	

         // If members remain, another page is requested and pageno advances; the next call redraws
         // the titles and headers and resumes at MbrCount.
         if (MbrCount < mbrsonlist)
         {
            ev.HasMorePages = true;
            pageno++;
         }
         else
            ev.HasMorePages = false;

        }  //End pd_PrintPage()

        private void MkSvcRpt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also runs when sendbtn_Click or prtrpt closes the form, so the static count is
            // cleared however the form is left.
            selectedRowCount = 0;
        }
    }  //End partial class MkSvcRpt
}  //End namespace

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Npgsql;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Text;
using System.IO;

namespace SelvoNor
{
    public partial class MkDropedMbrsList : Form
    {
        Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand();
        /// <summary>
        /// This static field copies MainMenu.conn once, when the class is first used, so a
        /// connection MainMenu assigns later is not seen here.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        /// <summary>
        /// Being static, the reader is shared by every instance of the form.
        /// </summary>
        public static NpgsqlDataReader rdr = null;

        /* 
         * The Npgsql data reader and query string global variable allow the database query to be
         * used by the entire class.
         */


        /// <summary>
        /// Global variables are defined.  These variables are often not used within this function
        /// but may be used by another member function, especially with print page source code.
        /// </summary>

        string cmdstr;
        int i;                                                                  // General programming variables(for,else)
        int ry;                                                                 // Used for iterating threw members.
        int lno = 0;                                                            // Has line number.
        int startmo;
        int endmo;

        /// <summary>
        /// The page number starts at 1 and is only ever increased.
        /// </summary>
        public int pageno = 1;

        string pagenumstr;                                                      // Current page number.
        string count;                                                           // Stores row number for each member printed.

        /*  
         *  These seven data elements store the data obtained for one member 
         *  on a data fetch from the load database. 
         */

        string mbrid;
        string lastname;
        string firstname;
        string mbrdelta;
        string deltadate;
        string deathdate;
        string MI;

        /* Holds the Title and Column Headings for printed report.
         */

        string[,] colheader = new string[12, 8];
        string[] title = new string[8];

        /* The following two two dimensional arrays (member arrays) hold the member data
         * obtained by a data base fetch.  The second array is used to pass a subset of
         * members through the printing procedure.
         */
        string[,] mbrarray;                                                     // Members data base fetch.
        public string[,] prtmbrarray;                                           // Subset printing procedure.

        /* The array holds the data fetched from the member arrays on a line-by-line
         * basis for addition to the grid widget.
         */
        string[] listarray;

        int mbrs2list;                                                          // Count of members available for processing.
        int mbrslisted;                                                         // Count of members fetched and processed.
        int mbrsonlist;                                                         // Count of members added the grid widget.
        /// <summary>
        /// This starts at 0 and only moves forward across pages.
        /// </summary>
        int MbrCount;                                                           // Loop control for print procedure.

        string datestr;

        string progkey;                                                         // Passed UDT establishing list function while .e users title.
        public Font printFont;

        DialogResult rslt;
        int n;
        int k;
        string[] idnumarray;
        string msg;
        /// <summary>
        /// Being static, this value is shared by every instance of the form.
        /// </summary>
        public static int selectedRowCount = 0;

        /*     Upon loading this form, the input UDT is possed, the form title
         * established and the report header established. The input UDT is also tested
         * to determine tat member sub-set to be fetched.  The fetched members are stored
         * in the Mbrarray data table.
         * 
         */
        public MkDropedMbrsList(string KEY)
        {
            // This must run before the key checks, because they change grid headers and buttons
            // that it creates.
            InitializeComponent();
            progkey = KEY;

            // The key picks both the query and the mode. RESIGN and DECEASED are print modes.
            // PRGDEAD and PRGDROPS are removal modes that hide Print and show DELETE and the
            // selection instructions. Any other key keeps the designer title and loads no rows.
            if ( progkey == "RESIGN")                                   // If Resigned selected.
            {
                this.Text = "Resigned and Dropped Members";
                mbrgridview.Columns[5].HeaderText = "Date Dropped";
            }
            else if (progkey == "DECEASED")                             // If Deceased selected.
            {
                this.Text = "Members Transferred to  Post Everlasting";
                mbrgridview.Columns[5].HeaderText = "Date of Death";
            }
            else if (progkey == "PRGDEAD")                              // If Remove Deceased selected.
            {
                this.Text = "Remove Deceased Members";
                mbrgridview.Columns[5].HeaderText = "Date of Death";
                prtbtn.Visible = false;                              // Hide print, make selection instructions visible.
                label1.Visible = true;
                execbtn.Visible = true;
            }
            else if (progkey == "PRGDROPS")                            // If Remove Inactive selected.
            {
                this.Text = "Remove Inactive Members";
                mbrgridview.Columns[5].HeaderText = "Date Dropped";
                prtbtn.Visible = false;                              // Hide print, make selection instructions visible.
                label1.Visible = true;
                execbtn.Visible = true;
            }
            // The date is taken once at load and appears in the printed title.
            datestr = DateTime.Now.ToShortDateString();

            // The list is built after the headers and mode are set, so the rows load into the grid
            // as configured.
            makelist();
        }

        private void makelist()         // Create the list of members by fetching records from the database table.
        {
            mbrs2list = 0;
            mbrslisted = 0;
            mbrsonlist = 0;
            int a = 0;
            mbrs2list = MyDB.CountMembers("ALL");
            // Both arrays are indexed [field, row], so mbrarray[1, 3] is the last name of the
            // fourth member read. The row bound is the count of all members plus five, and every
            // inactive row fetched below must fit inside it.
            mbrarray = new string[10, mbrs2list + 5];
            prtmbrarray = new string[10, mbrs2list + 5];
            if (progkey == "RESIGN" || progkey == "PRGDROPS")                                                        // Create table of members Droped and Resigned.
            {

                
                cmdstr = String.Format("SELECT mbridnum, lastname, firstname, mbrdelta, deltadate, deathdate, MI "
                +"FROM membertbl WHERE mbrdelta != 'DECEASED' AND inactive = TRUE ORDER BY lastname;");
                cmd = new NpgsqlCommand(cmdstr, conn);
                // The reader must be closed before any other command runs on the shared
                // connection, which is why rdr.Close follows the read loop.
                rdr = cmd.ExecuteReader();                                  // Execute query to fetch all records.
                while (rdr.Read())                                          // Read load the member arrays with the data.
                {
                    // GetInt32 and GetString throw on a NULL column, so all seven selected columns
                    // must hold values for the fetch to finish.
                    mbrarray[0, mbrslisted] = rdr.GetInt32(0).ToString();                        
                    mbrarray[1, mbrslisted] = rdr.GetString(1);
                    mbrarray[2, mbrslisted] = rdr.GetString(2);
                    mbrarray[3, mbrslisted] = rdr.GetString(3);
                    mbrarray[4, mbrslisted] = rdr.GetString(4);
                    mbrarray[5, mbrslisted] = rdr.GetString(5);
                    mbrarray[6, mbrslisted] = rdr.GetString(6);

                    mbrslisted = mbrslisted + 1;
                }
                rdr.Close();                                                // Close the SQL database input datastream.
                listarray = new string[8];                                  // Load menber arrays into the grid widget .
                listarray[0] = "";
                for ( int j = 0; j < mbrslisted; j++)                       // load members into the array. 
                {
                    mbrid = mbrarray[0, j];
                    lastname = mbrarray[1, j];
                    firstname = mbrarray[2, j];
                    mbrdelta = mbrarray[3, j];
                    deltadate = mbrarray[4, j];
                    deathdate = mbrarray[5, j];
                    MI = mbrarray[6, j];

                    // The middle initial follows a space, so "John" and "Q" give "John Q". An
                    // empty initial leaves a trailing space.
                    firstname = firstname + " " + MI;                           // Combine first name with middle initial.

                    // lno keeps counting across the loop and is not reset in makelist. Since it
                    // starts at 0, member j lands in print-array column lno - 1 = j.
                    lno = lno + 1;                                            // Count the line numbers to be printed.
                    // a feeds the 1-based Count column, so the first member shows "1".
                    a = a + 1;

                    listarray[0] = a.ToString();                                // Combine data elements into list array for loading into widget.
                    listarray[1] = mbrid;
                    listarray[2] = lastname;
                    listarray[3] = firstname;
                    listarray[4] = mbrdelta;
                    listarray[5] = deltadate;
                    listarray[6] = deathdate;

                    // Only the grid's own columns are added: Mono refuses a row longer than the grid.
                    mbrgridview.Rows.Add(listarray.Take(mbrgridview.ColumnCount).ToArray());

                    mbrsonlist = mbrsonlist + 1;                                        // Count the data objects sent to the widget.

                    if (listarray[0] != "")                                     // Load element values into the print array.
                    {
                        // Fields 0 to 6 of the grid row are copied into the print array column for
                        // this member.
                        ry = 0;
                        while (ry < 7)
                        {
                            prtmbrarray[ry, lno - 1] = listarray[ry];
                            ry = ry + 1;
                        }
                    }

                }
            }


            // The two branches share mbrslisted, lno and a. Only one branch runs for a given key,
            // so each starts counting from zero.
            if (progkey == "DECEASED" || progkey == "PRGDEAD")                          // Create list of members Deceased
            {
                cmdstr = String.Format("SELECT mbridnum, lastname, firstname, mbrdelta, deltadate, deathdate, MI "
+"FROM membertbl  WHERE mbrdelta = 'DECEASED' AND inactive = TRUE ORDER BY lastname;");

                cmd = new NpgsqlCommand(cmdstr, conn);
                rdr = cmd.ExecuteReader();                               // Execute query to fetch all records.

                while (rdr.Read())                                    // Read load the member arrays with the data.
                {
                    mbrarray[0, mbrslisted] = rdr.GetInt32(0).ToString();
                    mbrarray[1, mbrslisted] = rdr.GetString(1);
                    mbrarray[2, mbrslisted] = rdr.GetString(2);
                    mbrarray[3, mbrslisted] = rdr.GetString(3);
                    mbrarray[4, mbrslisted] = rdr.GetString(4);
                    mbrarray[5, mbrslisted] = rdr.GetString(5);
                    mbrarray[6, mbrslisted] = rdr.GetString(6);
                    mbrslisted = mbrslisted + 1;
                }

                rdr.Close();                                                    // Close the SQL database input datastream.

                listarray = new string[8];                                      // Load menber arrays into the grid widget .
                listarray[0] = "";

                for (int j = 0; j < mbrslisted; j++)             // load members into the array. 
                {
                    mbrid = mbrarray[0, j];
                    lastname = mbrarray[1, j];
                    firstname = mbrarray[2, j];
                    mbrdelta = mbrarray[3, j];
                    deltadate = mbrarray[4, j];
                    deathdate = mbrarray[5, j];
                    MI = mbrarray[6, j];

                    firstname = firstname + " " + MI;                           // Combine first name with middle initial.

                    lno = lno + 1;                                            // Count the line numbers to be printed.

                    a = a + 1;

                    listarray[0] = a.ToString();
                    listarray[1] = mbrid;                                       // Combine data elements into list array for loading into widget.
                    listarray[2] = lastname;
                    listarray[3] = firstname;
                    listarray[4] = mbrdelta;
                    // In this branch column 5 holds the date of death, to match the Date of Death
                    // header set in the constructor.
                    listarray[5] = deathdate;
                    listarray[6] = deathdate;

                    // Only the grid's own columns are added: Mono refuses a row longer than the grid.
                    mbrgridview.Rows.Add(listarray.Take(mbrgridview.ColumnCount).ToArray());

                    mbrsonlist = mbrsonlist + 1;                                         // Count the data objects sent to the widget.

                    if (listarray[0] != "")                                     // Load element values into the print array.
                    {
                        ry = 0;
                        while (ry < 7)
                        {
                            prtmbrarray[ry, lno - 1] = listarray[ry];
                            ry = ry + 1;
                        }
                    }

                }
            }
        }
        /* 
         * Close the form if CANCEL is selected.
         */

        private void clsbtn_Click(object sender, EventArgs e)           // Close the form.
        {
            selectedRowCount = 0;
            this.Close();
        }

        /* 
         * Print the current member list if the print button is selected.
         */
        private void prtbtn_Click(object sender, EventArgs e)                               // Print the list of inactive members
        {
            // Paging is driven by mbrsonlist and MbrCount in pd_PrintPage, not by the count passed
            // here.
            prtrpt(prtmbrarray, mbrs2list);
        }

        private void prtrpt(string[,] prtmemarray, int totrooms)
        {
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);                 // Set printing parameters.
            // The title has two lines. Only RESIGN and DECEASED set the second line, and only
            // those modes show the Print button.
            title[0] = cono.coname;                                                         // Load title array.
            if (progkey == "RESIGN")
            {
                title[1] = String.Format("List of Dropped Members as of {0}.", datestr);    // Load second title element.
            }
            else if (progkey == "DECEASED")
            {
                title[1] = String.Format("Transfers to Post Everlasting as of {0}.", datestr);  // Load second title element.
            }

            // Only header row 0 is filled here. pd_PrintPage also draws row 1, which nothing here
            // fills.
            if (progkey == "RESIGN")                                                        // Load first element of line header.
            {
                colheader[0, 0] = "Count";
                colheader[1, 0] = "ID Number";
                colheader[2, 0] = "Last Name";
                colheader[3, 0] = "First Name";
                colheader[4, 0] = "Action";
                colheader[5, 0] = "Action Date";
            }
            else if (progkey == "DECEASED")
            {
                colheader[0, 0] = "Count";
                colheader[1, 0] = "ID Number";
                colheader[2, 0] = "Last Name";
                colheader[3, 0] = "First Name";
                colheader[4, 0] = "Action";
                colheader[5, 0] = "Date of Death";
            }
            // ***** STARTING PAGE PROCESS ***** 
            PrintDocument pd = new PrintDocument();
            PrintDialog dlgSettings = new PrintDialog();
            dlgSettings.AllowPrintToFile = false;

            rslt = dlgSettings.ShowDialog();
            if (rslt == DialogResult.OK)
            {
                pd.DefaultPageSettings.Landscape = false;
                pd.PrintPage += new PrintPageEventHandler(this.pd_PrintPage);
                pd.PrinterSettings.Copies = dlgSettings.PrinterSettings.Copies;
                pd.PrinterSettings.PrinterName = dlgSettings.PrinterSettings.PrinterName;
                // Print raises PrintPage once per page until HasMorePages comes back false.
                pd.Print();
            }
            else if (rslt == DialogResult.Cancel)
            {
                this.Close();
            }
            dlgSettings.Reset();
            // The form closes after the print dialog whatever the answer. MbrCount and pageno are
            // never reset, so this close keeps each opening to a single pass through the list.
            this.Close();
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;                    // Set margins for object.

            float topMargin = ev.MarginBounds.Top;

            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;


            StringFormat strFormat2 = new StringFormat();
            strFormat2.Alignment = StringAlignment.Near;
            strFormat2.LineAlignment = StringAlignment.Near;

            StringFormat strFormat3 = new StringFormat();
            strFormat3.Alignment = StringAlignment.Far;
            strFormat3.LineAlignment = StringAlignment.Far;

            // Lines per page are counted in font heights. For example, a 900-unit margin height
            // with a font about 19 units high gives about 47 lines. Seven of these go to titles,
            // page number, blanks and headers, which leaves about 40 members on the first page.
            linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

            // Print Title and report title.

            for (int p = 0; p < 2; p++)
            {
                // Line k starts k font heights below the top margin. The horizontal positions
                // below are fixed page coordinates in hundredths of an inch, so only the vertical
                // position follows the margin.
                yPos = topMargin + (count *
                   printFont.GetHeight(ev.Graphics));
                string titleline=title[p];
                // Titles are drawn bold, and the font goes back to regular before the page number
                // and the data.
                printFont = new Font("Times New Roman", 12, FontStyle.Bold);
                float titleheight = printFont.GetHeight(ev.Graphics);

                RectangleF titleRect = new RectangleF(50,
           yPos, 750, titleheight);

                ev.Graphics.DrawString(titleline, printFont, Brushes.Black,
              titleRect, strFormat);

                count++;
            }

            printFont = new Font("Times New Roman", 12, FontStyle.Regular);

            // The extra step leaves a blank line under the titles.
            count++;

            // Print Page number.

            pagenumstr = "Page Number -" + pageno.ToString() + "-";

            yPos = topMargin + (count *
                printFont.GetHeight(ev.Graphics));

            float pagenumheight = printFont.GetHeight(ev.Graphics);
            RectangleF pagenumRect = new RectangleF(550, yPos, 150,
        pagenumheight);

            ev.Graphics.DrawString(pagenumstr, printFont, Brushes.Black,
          pagenumRect, strFormat3);

            // The two steps leave a blank line under the page number before the column headers.
            count++;
            count++;

            // Print 2 lines of column headers.

            for (int p = 0; p < 2; p++)
            {
                yPos = topMargin + (count *
                    printFont.GetHeight(ev.Graphics));
                string colheader0 = colheader[0, p];
                string colheader1 = colheader [1,p];
                string colheader2 = colheader[2, p];
                string colheader3 = colheader[3, p];
                string colheader4 = colheader[4, p];
                string colheader5 = colheader[5, p];
                float linefillheight = printFont.GetHeight(ev.Graphics);

                RectangleF headRect0 = new RectangleF(50,
            yPos, 60, linefillheight);
                RectangleF headRect1 = new RectangleF(110,
           yPos, 100, linefillheight);
                RectangleF headRect2 = new RectangleF(230,
                yPos, 110, linefillheight);
                RectangleF headRect3 = new RectangleF(350,
                yPos, 110, linefillheight);
                RectangleF headRect4 = new RectangleF(460,
                yPos, 100, linefillheight);
                RectangleF headRect5 = new RectangleF(580,
            yPos, 120, linefillheight);
             printFont = new Font(printFont.Name, 12,
FontStyle.Regular);
               ev.Graphics.DrawString(colheader0, printFont, Brushes.Black,
              headRect0, strFormat);               
                ev.Graphics.DrawString(colheader1, printFont, Brushes.Black, headRect1, strFormat);
                ev.Graphics.DrawString(colheader2, printFont, Brushes.Black, headRect2, strFormat);
                ev.Graphics.DrawString(colheader3, printFont, Brushes.Black, headRect3, strFormat);
                ev.Graphics.DrawString(colheader4, printFont, Brushes.Black, headRect4, strFormat);
                ev.Graphics.DrawString(colheader5, printFont, Brushes.Black, headRect5, strFormat);

                count++;
            }

            printFont = new Font(printFont.Name, 12, FontStyle.Regular);
            printFont = new Font("Times New Roman", 12, FontStyle.Regular);
            
            // MbrCount is a field, so it survives between PrintPage calls and the next page
            // resumes at the member after the last one drawn.
            while (count < linesPerPage && MbrCount < mbrsonlist)
            {
                yPos = topMargin + (count *
                printFont.GetHeight(ev.Graphics));               // Print one line of member data.

                float lneheight = printFont.GetHeight(ev.Graphics);

                RectangleF linefillRect0 = new RectangleF(50,
                    yPos, 45, lneheight);
                RectangleF linefillRect1 = new RectangleF(110,
           yPos, 100, lneheight);
                RectangleF linefillRect2 = new RectangleF(230,
                yPos, 110, lneheight);
                RectangleF linefillRect3 = new RectangleF(350,
                yPos, 110, lneheight);
                RectangleF linefillRect4 = new RectangleF(460,
                yPos, 100, lneheight);
                RectangleF linefillRect5 = new RectangleF(570,
            yPos, 120, lneheight);

                 printFont = new Font(printFont.Name, 12,
FontStyle.Regular);
                // Count, ID, action and date are aligned to the far edge of their boxes, while the
                // two name columns are aligned to the near edge.
                ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont, Brushes.Black,
              linefillRect0, strFormat3);
                ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont, Brushes.Black,
linefillRect1, strFormat3);
                ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont, Brushes.Black,
linefillRect2, strFormat2);
                ev.Graphics.DrawString(prtmbrarray[3, MbrCount], printFont, Brushes.Black,
linefillRect3, strFormat2);
                ev.Graphics.DrawString(prtmbrarray[4, MbrCount], printFont, Brushes.Black,
linefillRect4, strFormat3);
                ev.Graphics.DrawString(prtmbrarray[5, MbrCount], printFont, Brushes.Black,
linefillRect5, strFormat3);

                count++;
                MbrCount++;
            }
            // pageno advances only when another page follows, so the first page prints as 1.
            if (MbrCount < mbrsonlist)
            {
                ev.HasMorePages = true;
                pageno++;
                
            }
            else
                ev.HasMorePages = false;
        }

        /* The function executes the Delete Records process.  It uses
         * row selection to select entries for elimination.  The
         * idnumarray is used to collect the IDnumbers of the user selected
         * records for deletion.  The "n" indexes through the selected
         * records during the deletion.
         ******************************************************************************/

        private void execbtn_Click(object sender, EventArgs e)      // Selecton widget delete process.
        {
            StringBuilder mystr = new StringBuilder();

            // Multi-select is turned on before the selection is read. The selection itself must
            // already exist from the user's clicks.
            mbrgridview.MultiSelect = true;
            mbrgridview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            mbrgridview.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            // totalRow is the full row count, not just the rows in some state.
            int totalRow = mbrgridview.Rows.Count;
            selectedRowCount = mbrgridview.Rows.GetRowCount(DataGridViewElementStates.Selected);

            idnumarray = new string[selectedRowCount];
            n = 0;
            // With no rows selected, the prompt still appears and reports 0. Answering Yes then
            // deletes nothing but still shows the deleted message.
            if (selectedRowCount > 0)
            {
                for (k = 0; k < totalRow; k++)
                {
                    if (mbrgridview.Rows[k].Selected == true)
                    {
                        // Cells[1] is the ID Number column. Its text is parsed back to an int for
                        // the DELETE parameter, so it must hold digits only.
                        idnumarray[n] = mbrgridview.Rows[k].Cells[1].Value.ToString();                    
                        n = n + 1;
                    }
                }               
            }
            if (progkey == "DECEASED" || progkey == "PRGDEAD")
            {
                msg = String.Format("Do you want to Delete these {0} Deceased Members from the Member Database?", selectedRowCount.ToString());
            }
            else if (progkey == "PRGDROPS" || progkey == "RESIGN")
            {
                msg = String.Format("Do you want to Delete these {0} Inactive Members from the Member Database?", selectedRowCount.ToString());
            }
            rslt = MessageBox.Show(msg, "Delete Inactive Members", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rslt == DialogResult.Yes)
            {
                n = 0;
                // Each ID is deleted by its own command. If one of them throws, the members
                // already handled stay deleted and the rest stay in place.
                while (n < selectedRowCount)
                {
                    cmdstr = "DELETE FROM membertbl WHERE mbridnum = @mbrid;";
                    cmd = new NpgsqlCommand(cmdstr, conn);
                    // The ID is passed as an integer parameter and never pasted into the SQL text.
                    cmd.Parameters.AddWithValue("@mbrid", Convert.ToInt32(idnumarray[n]));
                    cmd.ExecuteNonQuery();                          // Execute the SQL instruction.

                    // A photo is stored as <ID>.jpg under path.photopath. It is removed only if it
                    // exists, so a member with no photo is still deleted without error.
                    if (File.Exists(path.photopath + "\\" + idnumarray[n] + ".jpg") == true)
                    {
                        File.Delete(path.photopath + "\\" + idnumarray[n] + ".jpg");
                    }
                    n = n + 1;
                }
                if(progkey == "DECEASED" || progkey == "PRGDEAD")
                {
                    MessageBox.Show(String.Format("The {0} Deceased Members were DELETED from the Member Database.",selectedRowCount ));
                }
                if (progkey == "PRGDROPS" || progkey == "RESIGN")
                {
                    MessageBox.Show(String.Format("The {0} Inactive Members  were DELETED from the Member Database.",selectedRowCount ));
                }
                
            }
            else
            {
                MessageBox.Show(String.Format("The {0} Names were NOT deleted from the Inactive Member Database.",selectedRowCount));
            }
            // The form closes after either answer, so the grid never goes on showing rows that
            // were deleted.
            Close();
        }
        /* Selects all members in the member list
         * If none are selected, selects all members
         * Replaces button caption with "DESELECT ALL"
         * If members already selected, clears the selection
         * user clicks "SELECT ALL" button.
         */
        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            // selectedRowCount is the toggle state. Zero means the next click selects every row,
            // and anything above zero means it clears the selection.
            if (selectedRowCount == 0)
            {
                mbrgridview.SelectAll();
                selectedRowCount = mbrgridview.Rows.GetRowCount(DataGridViewElementStates.Selected);
                SelectAllBtn.Text = "DESELECT ALL";


            }
            else if (selectedRowCount > 0)
            {
                mbrgridview.ClearSelection();
                selectedRowCount = 0;
                SelectAllBtn.Text = "SELECT ALL";

            }
        }
        private void MkDropedMbrsList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The field is static and outlives the form, so it is zeroed here so the next opening
            // starts in SELECT ALL mode.
            selectedRowCount = 0;
        }
    }
}

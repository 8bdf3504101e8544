/*
 * Exports member records from the PostgreSQL table membertbl into a new, visible Excel workbook.
 * setupXL stores the date range and its display strings, then calls dump2xl. dump2xl picks a query
 * by program key and reads the result rows into mbrarray. It then filters them for the NEW and
 * EMAIL keys and packs the qualifying members into the static prtmbrarray, with addr2 moved next
 * to street. dump2xl ends by calling the static DisplayInExcel, which draws its title, header row
 * and data rows from the static fields, so those must be set first. The key picks the sheet
 * layout: NEW writes 21 columns, EMAIL six, and any other key all 42.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Npgsql;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop;

namespace SelvoNor
{
   public class Export2XL
   {
    string cmdstr;
    /// <summary>
    /// lno counts the members that have qualified so far, and lno - 1 is the prtmbrarray slot the
    /// current one goes into; ry is only the loop index for that copy.
    /// </summary>
    int ry, lno;
    NpgsqlCommand cmd = new NpgsqlCommand();
    /// <summary>
    /// The static initializer copies MainMenu.conn's reference when this class is first used, so a
    /// connection assigned to MainMenu.conn later is not seen here.
    /// </summary>
    public static NpgsqlConnection conn = MainMenu.conn;
    public static NpgsqlDataReader rdr = null;
    /// <summary>
    /// These per-member strings hold one record at a time during the second pass, so that it can be
    /// rebuilt in export order.
    /// </summary>
    string progkey, mbridnum, firstname, lastname, nickname, street, city, state, zip, phone, email, spouse, DOB;
    string PFL, HLM, PdStatus, PdDate, mbrsince, Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent;
    string subscribed, photofiled, DD214filed, fullname, comments, service, era, gender, dayslate, datejoined, NEWMBER, priorduesdate, mbrDelta;
    string DeltaDate, inactive, addr2, recruiter, actduty, emergcontact;
    /// <summary>
    /// Indexed [field, member]: the first index follows the SELECT column order and the second is
    /// the order in which rows were read.
    /// </summary>
    public  string[,] mbrarray;
    /// <summary>
    /// Same shape as mbrarray, but holding only the qualifying members, packed from slot 0. Fields
    /// follow the listarray order, where addr2 sits at 5 and street through emergcontact shift to
    /// make room.
    /// </summary>
    public static string[,] prtmbrarray;
    /// <summary>
    /// One member's 42 values in export order; element 0 being empty means no member has qualified
    /// yet.
    /// </summary>
    private string[] listarray;
    /// <summary>
    /// mbrs2list is the count used to size the arrays; mbrslisted is both the number of rows read
    /// and the member index for the next row.
    /// </summary>
    private int mbrs2list, mbrslisted;
    public static int mbrsonlist;

    public static string rangeline;
    /// <summary>
    /// joindate is the parsed join date of the current member; Xstart and Xend bound the NEW
    /// listing, and both ends are inclusive.
    /// </summary>
    DateTime joindate, Xstart, Xend;
    /// <summary>
    /// Static so that the static DisplayInExcel can put them in the NEW heading.
    /// </summary>
    public static string rangedays, startdate, enddate;
	
		/// <summary>
		/// Must run before DisplayInExcel whenever the NEW heading needs the range, because only
		/// this method sets rangedays, startdate and enddate.
		/// </summary>
		public void  setupXL(string prog, DateTime startdt, DateTime enddt, TimeSpan rngdays)
		{
			progkey = prog;
			
			// Days keeps whole days only, so a span of 29 days and 23 hours is shown as 29.
			rangedays = rngdays.Days.ToString();
			
			Xstart = startdt;   Xend = enddt;
			// In a .NET custom format the slash is the culture's date separator, so under a
			// culture that uses dots the text comes out with dots.
			startdate = Xstart.Date.ToString("MM/dd/yyyy");
			enddate = Xend.Date.ToString("MM/dd/yyyy");

			cmdstr = "";
			dump2xl(prog);
		}

        /// <summary>
        /// Reads the rows, filters them into prtmbrarray and then opens the sheet; the key must be
        /// ACTIVE, EMAIL, NEW or empty for a query to be chosen.
        /// </summary>
        public void dump2xl(string prog) {
            progkey = prog;
            if (progkey =="ACTIVE" || progkey == "EMAIL")
            {
                // EMAIL reads the same active members as ACTIVE; its email filter is applied later
                // in the loop, not in SQL.
                mbrs2list = MyDB.CountMembers("TOT");
                cmdstr = ("SELECT mbridnum, firstname, lastname, nickname, street, city, state, zip, phone, email, spouse, DOB, PFL, HLM, PdStatus, " +
                           "PdDate, mbrsince,Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled, DD214filed, fullname, comments, service, " +
                           "era, gender, dayslate, datejoined, NEWMBER, priorduesdate, mbrDelta, DeltaDate, inactive, addr2, recruiter, actduty, emergcontact from membertbl WHERE inactive = FALSE ORDER BY lastname; ");
            }
            else if (progkey == "NEW")
             {
                 // NEW reads every active member, sorted by mbrDelta first; the join date range is
                 // checked in code further down.
                 mbrs2list = MyDB.CountMembers("NEW");
                 cmdstr = ("SELECT mbridnum, firstname, lastname, nickname, street, city, state, zip, phone, email, spouse, DOB, PFL, HLM, PdStatus, " +
                            "PdDate, mbrsince,Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled, DD214filed, fullname, comments, service, " +
                            "era, gender, dayslate, datejoined, NEWMBER, priorduesdate, mbrDelta, DeltaDate, inactive, addr2, recruiter, actduty, emergcontact " +
                            "from membertbl WHERE inactive = FALSE ORDER BY mbrDelta, datejoined, lastname; ");
             }
             else if (progkey == "")
             {
                 // The empty key is the only branch without the inactive filter, so it lists
                 // active and inactive members.
                 mbrs2list = MyDB.CountMembers("ALL");
                 cmdstr = ("SELECT mbridnum, firstname, lastname, nickname, street, city, state, zip, phone, email, spouse, DOB, PFL, HLM, PdStatus, " +
                 "PdDate, mbrsince,Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled, DD214filed, fullname, comments, service, " +
                 "era, gender, dayslate, datejoined, NEWMBER, priorduesdate, mbrDelta, DeltaDate, inactive, addr2, recruiter, actduty, emergcontact " +
                 "from membertbl ORDER BY lastname; ");
             }
             cmd = new NpgsqlCommand(cmdstr, conn);            
             // Npgsql allows one open reader per connection, so the Close after the loop has to
             // run before this connection can take another command.
             rdr = cmd.ExecuteReader();
             // The second dimension is the member index, sized to the count plus ten spare slots,
             // so the query must return no more than mbrs2list + 10 rows. Only 42 of the 50 field
             // rows are used.
             mbrarray = new string[50, mbrs2list + 10];
             prtmbrarray = new string[50,mbrs2list + 10];
             while (rdr.Read())
             {
                // Each Get call must match its column's database type. The boolean columns become
                // "True" or "False" through bool.ToString.
                mbrarray[0 , mbrslisted] = rdr.GetInt32(0).ToString();
                mbrarray[1 , mbrslisted] = rdr.GetString(1);
                mbrarray[2 , mbrslisted] = rdr.GetString(2);
                mbrarray[3 , mbrslisted] = rdr.GetString(3);
                mbrarray[4 , mbrslisted] = rdr.GetString(4);
                mbrarray[5 , mbrslisted] = rdr.GetString(5);
                mbrarray[6 , mbrslisted] = rdr.GetString(6);
                mbrarray[7 , mbrslisted] = rdr.GetString(7);
                mbrarray[8 , mbrslisted] = rdr.GetString(8);
                mbrarray[9 , mbrslisted] = rdr.GetString(9);
                mbrarray[10, mbrslisted] = rdr.GetString(10);
                mbrarray[11, mbrslisted] = rdr.GetString(11);
                mbrarray[12, mbrslisted] = rdr.GetBoolean(12).ToString();   
                mbrarray[13, mbrslisted] = rdr.GetBoolean(13).ToString();   
                mbrarray[14, mbrslisted] = rdr.GetBoolean(14).ToString();   
                mbrarray[15, mbrslisted] = rdr.GetString(15);
                mbrarray[16, mbrslisted] = rdr.GetString(16);
                mbrarray[17, mbrslisted] = rdr.GetString(17);
                mbrarray[18, mbrslisted] = rdr.GetString(18);
                mbrarray[19, mbrslisted] = rdr.GetString(19);
                mbrarray[20, mbrslisted] = rdr.GetString(20);
                mbrarray[21, mbrslisted] = rdr.GetBoolean(21).ToString();   
                mbrarray[22, mbrslisted] = rdr.GetBoolean(22).ToString();   
                mbrarray[23, mbrslisted] = rdr.GetBoolean(23).ToString();   
                mbrarray[24, mbrslisted] = rdr.GetBoolean(24).ToString();   
                mbrarray[25, mbrslisted] = rdr.GetBoolean(25).ToString();   
                mbrarray[26, mbrslisted] = rdr.GetString(26);
                mbrarray[27, mbrslisted] = rdr.GetString(27);
                mbrarray[28, mbrslisted] = rdr.GetString(28);
                mbrarray[29, mbrslisted] = rdr.GetString(29);
                mbrarray[30, mbrslisted] = rdr.GetString(30);
                mbrarray[31, mbrslisted] = rdr.GetString(31);
                mbrarray[32, mbrslisted] = rdr.GetString(32);
                mbrarray[33, mbrslisted] = rdr.GetBoolean(33).ToString();
                mbrarray[34, mbrslisted] = rdr.GetString(34);
                mbrarray[35, mbrslisted] = rdr.GetString(35);
                mbrarray[36, mbrslisted] = rdr.GetString(36);
                mbrarray[37, mbrslisted] = rdr.GetBoolean(37).ToString();
                mbrarray[38, mbrslisted] = rdr.GetString(38);
                mbrarray[39, mbrslisted] = rdr.GetString(39);
                mbrarray[40, mbrslisted] = rdr.GetBoolean(40).ToString();
                mbrarray[41, mbrslisted] = rdr.GetString(41);

                mbrslisted += 1;
             }
             rdr.Close();


             // The empty first element is the sentinel checked before copying, so nothing reaches
             // prtmbrarray until a member qualifies.
             listarray = new string[42]; listarray[0] = "";

             int m = 0;
             // Second pass over the rows already in memory; for the NEW and EMAIL keys, members
             // are moved only if they pass the filter.
             while (m < mbrslisted)
             {
                 mbridnum        = mbrarray[0, m];
                 firstname       = mbrarray[1, m];
                 lastname        = mbrarray[2, m];
                 nickname        = mbrarray[3, m];
                 street          = mbrarray[4, m];
                 city            = mbrarray[5, m];
                 state           = mbrarray[6, m];
                 zip             = mbrarray[7, m];
                 phone           = mbrarray[8, m];
                 email           = mbrarray[9, m];
                 spouse          = mbrarray[10, m];
                 DOB             = mbrarray[11, m];
                 PFL             = mbrarray[12, m];
                 HLM             = mbrarray[13, m];
                 PdStatus        = mbrarray[14, m];
                 PdDate          = mbrarray[15, m];
                 mbrsince        = mbrarray[16, m];
                 Yrsmbr          = mbrarray[17, m];
                 committee       = mbrarray[18, m];
                 altphone        = mbrarray[19, m];
                 duesstatus      = mbrarray[20, m];
                 curofficer      = mbrarray[21, m];
                 mbrcardsent     = mbrarray[22, m];
                 subscribed      = mbrarray[23, m];
                 photofiled      = mbrarray[24, m];
                 DD214filed      = mbrarray[25, m];
                 fullname        = mbrarray[26, m];
                 comments        = mbrarray[27, m];
                 service         = mbrarray[28, m];
                 era             = mbrarray[29, m];
                 gender          = mbrarray[30, m];
                 dayslate        = mbrarray[31, m];
                 datejoined      = mbrarray[32, m];
                 NEWMBER         = mbrarray[33, m];
                 priorduesdate   = mbrarray[34, m];
                 mbrDelta        = mbrarray[35, m];
                 DeltaDate       = mbrarray[36, m];
                 inactive        = mbrarray[37, m];
                 addr2           = mbrarray[38, m];
                 recruiter       = mbrarray[39, m];
                 actduty         = mbrarray[40, m];
                 emergcontact    = mbrarray[41, m];
                 

                if (progkey == "NEW")
                {
                    // Members whose join date is "N/A" or empty are skipped without parsing.
                    if (datejoined != "N/A" && datejoined != "")
                    {
                        // With the invariant culture the text is read month first; text that does
                        // not parse throws FormatException and ends the export.
                        joindate = Convert.ToDateTime(datejoined, CultureInfo.InvariantCulture);
                        // joindate is truncated to midnight but Xstart is not. If Xstart carries a
                        // time after midnight, a member who joined on the start day compares below
                        // it and is left out, while a member who joined on the end day still
                        // passes the upper check.
                        if (joindate.Date.CompareTo(Xstart) >= 0)
                        {
                            if (joindate.Date.CompareTo(Xend) <= 0)
                            {
                                lno += 1;
                                listarray = new string[42] { mbridnum, firstname, lastname, nickname, street, addr2, city, state, zip, phone, email, spouse, DOB, PFL, HLM, PdStatus,
                    PdDate, mbrsince, Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled, DD214filed, fullname, comments, service,
                    era, gender, dayslate, datejoined, NEWMBER, priorduesdate, mbrDelta, DeltaDate, inactive, recruiter, actduty, emergcontact }; 
                            }
                        }
                    }
                }
                else if (progkey == "EMAIL")
                 {
                     // Only members with a non-empty email are counted.
                     if (email != "")
                     {
                         lno += 1;
                         listarray = new string[42] { mbridnum, firstname, lastname, nickname, street, addr2, city, state, zip, phone, email, spouse, DOB, PFL, HLM, PdStatus,
                        PdDate, mbrsince, Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled, DD214filed, fullname, comments, service,
                        era, gender, dayslate, datejoined, NEWMBER, priorduesdate, mbrDelta, DeltaDate, inactive, recruiter, actduty, emergcontact }; 
                     }
                 }
                 else
                 {
                 // ACTIVE, the empty key and any other key take every row.
                 lno += 1;
                     listarray = new string[42] { mbridnum, firstname, lastname, nickname, street, addr2, city, state, zip, phone, email, spouse, DOB, PFL, HLM, PdStatus,
                    PdDate, mbrsince, Yrsmbr, committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled, DD214filed, fullname, comments, service,
                    era, gender, dayslate, datejoined, NEWMBER, priorduesdate, mbrDelta, DeltaDate, inactive, recruiter, actduty, emergcontact }; 
                 }
                // For a member that did not qualify, listarray still holds the last qualifying
                // member and lno is unchanged. The copy therefore rewrites slot lno - 1 with the
                // same values and adds nothing.
                if (listarray[0] != "")
                {
                    for (ry=0; ry<42; ry++)
                    {
                        prtmbrarray[ry, lno - 1] = listarray[ry];
                    }
                }

                 m += 1;
             } //end of while m
            
             // mbrsonlist tells DisplayInExcel how many prtmbrarray rows to write: the rows that
             // qualified.
             mbrsonlist = lno;  
             // Excel is opened only after every row has been copied, and it reads the static
             // prtmbrarray and mbrsonlist set just above.
             DisplayInExcel(progkey); 
         
        }

        /// <summary>
        /// Static and reads only static state, so a caller must have filled prtmbrarray, mbrsonlist
        /// and, for NEW, the range strings before calling it.
        /// </summary>
        public static void DisplayInExcel(string progkey)
        {
            // Starts Excel through COM and shows it, so the user sees the workbook as the cells
            // are filled.
            var excelApp = new Excel.Application();
            excelApp.Visible = true;
            excelApp.Workbooks.Add();

            Excel._Worksheet workSheet = excelApp.ActiveSheet;

            // Parts are joined with underscores and not zero-padded, which keeps out the slash
            // that Excel rejects in sheet names. The longest name, "Member Email List, " plus a
            // ten-character date, is 29 characters, under Excel's 31-character limit.
            string datestr = (DateTime.Now.Month.ToString() + "_" + DateTime.Now.Day.ToString() + "_" + DateTime.Now.Year.ToString());
           
            if (progkey == "NEW") { workSheet.Name = string.Format("New Member List, {0}", datestr); }
            else if (progkey == "EMAIL") { workSheet.Name = string.Format("Member Email List, {0}", datestr); }
            else { workSheet.Name = string.Format("Exported Backup, {0}", datestr); }

            workSheet.EnableSelection = Excel.XlEnableSelection.xlNoRestrictions;
            // Text format makes Excel keep the values written into these columns later as strings
            // instead of converting them to numbers or dates.
            workSheet.Columns["C", Type.Missing].NumberFormat = "@";
            workSheet.Columns["H", Type.Missing].NumberFormat = "@";

            int ri = 1;
            if (progkey == "NEW")
            {
                // The row 1 title spans the first ten columns.
                workSheet.Range["A1:J1"].Merge(true);
                // rangedays, startdate and enddate come from setupXL; if dump2xl was called
                // without it, they hold earlier values or null, and string.Format prints null as
                // empty.
                string heading4 = string.Format("New Members Listing For {0} days, From {1} Through {2}.", rangedays, startdate, enddate);
                workSheet.Cells[ri, "A"] = heading4;
                ri += 1;

                workSheet.Cells[ri, "A"] = "ID Number";       workSheet.Cells[ri, "B"] = "First Name";      workSheet.Cells[ri, "C"] = "Last Name";     workSheet.Cells[ri, "D"] = "Nickname";
                workSheet.Cells[ri, "E"] = "Address 1";       workSheet.Cells[ri, "F"] = "Address 2";       workSheet.Cells[ri, "G"] = "City";          workSheet.Cells[ri, "H"] = "State";        workSheet.Cells[ri, "I"] = "Zip";
                workSheet.Cells[ri, "J"] = "Phone";           workSheet.Cells[ri, "K"] = "Email";           workSheet.Cells[ri, "L"] = "Alt Phone";     workSheet.Cells[ri, "M"] = "Full Name";    workSheet.Cells[ri, "N"] = "Service";
                workSheet.Cells[ri, "O"] = "Era";             workSheet.Cells[ri, "P"] = "Gender";          workSheet.Cells[ri, "Q"] = "Date Joined";   workSheet.Cells[ri, "R"] = "Mbr Delta";     workSheet.Cells[ri, "S"] = "Recruiter";
                workSheet.Cells[ri, "T"] = "Active Duty";     workSheet.Cells[ri, "U"] = "Emerg Contact";
                workSheet.Columns["C", Type.Missing].NumberFormat = "@";
               
                // Row 2 holds the headers and the loop increments before writing, so the first
                // member lands on row 3.
                ri = 2;
                int n = 0;
                while (n < mbrsonlist)
                {
                    ri += 1;
                    workSheet.Cells[ri, "A"] = prtmbrarray[0, n];
                    workSheet.Cells[ri, "B"] = prtmbrarray[1, n];
                    workSheet.Cells[ri, "C"] = prtmbrarray[2, n];
                    workSheet.Cells[ri, "D"] = prtmbrarray[3, n];
                    workSheet.Cells[ri, "E"] = prtmbrarray[4, n];
                    workSheet.Cells[ri, "F"] = prtmbrarray[5, n];
                    workSheet.Cells[ri, "G"] = prtmbrarray[6, n];
                    workSheet.Cells[ri, "H"] = prtmbrarray[7, n];
                    workSheet.Cells[ri, "I"] = prtmbrarray[8, n];
                    workSheet.Cells[ri, "J"] = prtmbrarray[9, n];
                    workSheet.Cells[ri, "K"] = prtmbrarray[10, n];
                    // Indexes follow the listarray order, so 20 is altphone and 27 is fullname,
                    // not the SELECT positions.
                    workSheet.Cells[ri, "L"] = prtmbrarray[20, n];
                    workSheet.Cells[ri, "M"] = prtmbrarray[27, n];
                    workSheet.Cells[ri, "N"] = prtmbrarray[29, n];
                    workSheet.Cells[ri, "O"] = prtmbrarray[30, n];
                    workSheet.Cells[ri, "P"] = prtmbrarray[31, n];
                    workSheet.Cells[ri, "Q"] = prtmbrarray[33, n];
                    // The mbrDelta codes are changed to readable labels in prtmbrarray itself
                    // before being written; any other value is written as it is.
                    if (prtmbrarray[36, n] == "NEWMBR") { prtmbrarray[36, n] = "JOINED NEW"; } else if (prtmbrarray[36, n] == "XFERIN") { prtmbrarray[36, n] = "TRANSFER IN"; }
                    workSheet.Cells[ri, "R"] = prtmbrarray[36, n];
                    workSheet.Cells[ri, "S"] = prtmbrarray[39, n];
                    workSheet.Cells[ri, "T"] = prtmbrarray[40, n];
                    workSheet.Cells[ri, "U"] = prtmbrarray[41, n];
                    n += 1;
                }
            
            }
            else if (progkey == "EMAIL")
            {
                workSheet.Range["A1:J1"].Merge(true);
                workSheet.Cells[ri, "A"] = string.Format("Complete Email Listing of All Active Members at {0}", DateTime.Now.ToLongDateString());
                ri += 1;
                workSheet.Cells[ri, "A"] = "First Name";       workSheet.Cells[ri, "B"] = "Last Name";    workSheet.Cells[ri, "C"] = "Nickname";
                workSheet.Cells[ri, "D"] = "Email";            workSheet.Cells[ri, "E"] = "Phone";        workSheet.Cells[ri, "F"] = "Full Name";

                // Rows 1 and 2 are the title and headers, so data starts on row 3.
                ri = 2;
                int n = 0;
                while (n < mbrsonlist)
                {
                    ri += 1;
                    workSheet.Cells[ri, "A"] = prtmbrarray[1, n];
                    workSheet.Cells[ri, "B"] = prtmbrarray[2, n];
                    workSheet.Cells[ri, "C"] = prtmbrarray[3, n];
                    // Email is index 10 and phone 9 because addr2 sits at 5 in the listarray
                    // order.
                    workSheet.Cells[ri, "D"] = prtmbrarray[10, n];
                    workSheet.Cells[ri, "E"] = prtmbrarray[9, n];
                    workSheet.Cells[ri, "F"] = prtmbrarray[27, n];
                    n += 1;
                }
            }
            else
            {
                workSheet.Range["A1:J1"].Merge(true);
                // Only ACTIVE gets the active-members title; the empty key and any other key get
                // the all-members wording.
                if (progkey == "ACTIVE") { workSheet.Cells[ri, "A"] = string.Format("Complete Listing of All Active Members at {0}", DateTime.Now.ToLongDateString()); }
                else { workSheet.Cells[ri, "A"] = string.Format("Complete Listing of All Active and Inactive Members at {0}", DateTime.Now.ToLongDateString()); }
                ri += 1;

                workSheet.Cells[ri, "A"] = "ID Number";       workSheet.Cells[ri, "B"] = "First Name";      workSheet.Cells[ri, "C"] = "Last Name";     workSheet.Cells[ri, "D"] = "Nickname";
                workSheet.Cells[ri, "E"] = "Address 1";       workSheet.Cells[ri, "F"] = "Address 2";       workSheet.Cells[ri, "G"] = "City";          workSheet.Cells[ri, "H"] = "State";        workSheet.Cells[ri, "I"] = "Zip";
                workSheet.Cells[ri, "J"] = "Phone";           workSheet.Cells[ri, "K"] = "Email";           workSheet.Cells[ri, "L"] = "Spouse";        workSheet.Cells[ri, "M"] = "DOB";          workSheet.Cells[ri, "N"] = "PFL";
                workSheet.Cells[ri, "O"] = "HLM";             workSheet.Cells[ri, "P"] = "Paid Status";     workSheet.Cells[ri, "Q"] = "Paid Date";     workSheet.Cells[ri, "R"] = "Member Since"; workSheet.Cells[ri, "S"] = "Years Member";
                workSheet.Cells[ri, "T"] = "Committee";       workSheet.Cells[ri, "U"] = "Alt Phone";       workSheet.Cells[ri, "V"] = "Dues Status";   workSheet.Cells[ri, "W"] = "Current Officer";
                workSheet.Cells[ri, "X"] = "Mbr Card Sent";   workSheet.Cells[ri, "Y"] = "Subscribed";      workSheet.Cells[ri, "Z"] = "Photo Filed";   workSheet.Cells[ri, "AA"] = "DD214 Filed";
                workSheet.Cells[ri, "AB"] = "Full Name";      workSheet.Cells[ri, "AC"] = "Comments";       workSheet.Cells[ri, "AD"] = "Service";      workSheet.Cells[ri, "AE"] = "Era";         workSheet.Cells[ri, "AF"] = "Gender";
                workSheet.Cells[ri, "AG"] = "Days Late";      workSheet.Cells[ri, "AH"] = "Date Joined";    workSheet.Cells[ri, "AI"] = "New Member";   workSheet.Cells[ri, "AJ"] = "Last Dues Date";  
                workSheet.Cells[ri, "AK"] = "Mbr Delta";      workSheet.Cells[ri, "AL"] = "Delta Date";     workSheet.Cells[ri, "AM"] = "Not Active";   workSheet.Cells[ri, "AN"] = "Recruiter";
                workSheet.Cells[ri, "AO"] = "Active Duty";    workSheet.Cells[ri, "AP"] = "Emerg Contact";
                workSheet.Columns["C", Type.Missing].NumberFormat = "@";
               
                // ri becomes 3 here and the loop increments before writing, so data starts on row
                // 4 and row 3 stays blank, unlike the two layouts above, which start on row 3.
                ri += 1;
                int n = 0;
                while (n < mbrsonlist)
                {
                    ri += 1;
                    workSheet.Cells[ri, "A"] = prtmbrarray[0, n];
                    workSheet.Cells[ri, "B"] = prtmbrarray[1, n];
                    workSheet.Cells[ri, "C"] = prtmbrarray[2, n];
                    workSheet.Cells[ri, "D"] = prtmbrarray[3, n];
                    workSheet.Cells[ri, "E"] = prtmbrarray[4, n];
                    workSheet.Cells[ri, "F"] = prtmbrarray[5, n];
                    workSheet.Cells[ri, "G"] = prtmbrarray[6, n];
                    workSheet.Cells[ri, "H"] = prtmbrarray[7, n];
                    workSheet.Cells[ri, "I"] = prtmbrarray[8, n];
                    workSheet.Cells[ri, "J"] = prtmbrarray[9, n];
                    workSheet.Cells[ri, "K"] = prtmbrarray[10, n];
                    workSheet.Cells[ri, "L"] = prtmbrarray[11, n];
                    workSheet.Cells[ri, "M"] = prtmbrarray[12, n];
                    workSheet.Cells[ri, "N"] = prtmbrarray[13, n];
                    workSheet.Cells[ri, "O"] = prtmbrarray[14, n];
                    workSheet.Cells[ri, "P"] = prtmbrarray[15, n];
                    workSheet.Cells[ri, "Q"] = prtmbrarray[16, n];
                    workSheet.Cells[ri, "R"] = prtmbrarray[17, n];
                    workSheet.Cells[ri, "S"] = prtmbrarray[18, n];
                    workSheet.Cells[ri, "T"] = prtmbrarray[19, n];
                    workSheet.Cells[ri, "U"] = prtmbrarray[20, n];
                    workSheet.Cells[ri, "V"] = prtmbrarray[21, n];
                    workSheet.Cells[ri, "W"] = prtmbrarray[22, n];
                    workSheet.Cells[ri, "X"] = prtmbrarray[23, n];
                    workSheet.Cells[ri, "Y"] = prtmbrarray[24, n];
                    workSheet.Cells[ri, "Z"] = prtmbrarray[25, n];
                    workSheet.Cells[ri,"AA"] = prtmbrarray[26, n];
                    workSheet.Cells[ri,"AB"] = prtmbrarray[27, n];
                    workSheet.Cells[ri,"AC"] = prtmbrarray[28, n];
                    workSheet.Cells[ri,"AD"] = prtmbrarray[29, n];
                    workSheet.Cells[ri,"AE"] = prtmbrarray[30, n];
                    workSheet.Cells[ri,"AF"] = prtmbrarray[31, n];
                    workSheet.Cells[ri,"AG"] = prtmbrarray[32, n];
                    workSheet.Cells[ri,"AH"] = prtmbrarray[33, n];
                    workSheet.Cells[ri,"AI"] = prtmbrarray[34, n];
                    workSheet.Cells[ri,"AJ"] = prtmbrarray[35, n];
                    workSheet.Cells[ri,"AK"] = prtmbrarray[36, n];
                    workSheet.Cells[ri,"AL"] = prtmbrarray[37, n];
                    workSheet.Cells[ri,"AM"] = prtmbrarray[38, n];
                    workSheet.Cells[ri,"AN"] = prtmbrarray[39, n];
                    workSheet.Cells[ri,"AO"] = prtmbrarray[40, n];
                    workSheet.Cells[ri,"AP"] = prtmbrarray[41, n];
                    n += 1;
                }
            }
            // Styles row 1 across all 42 columns that the full layout uses, whatever the layout.
            workSheet.Range["A1", "AP1"].AutoFormat(Excel.XlRangeAutoFormat.xlRangeAutoFormatClassic2);
            // Runs after all cells are written so that the widths fit the data.
            workSheet.Columns.AutoFit();     
            if (progkey != "NEW" && progkey !="EMAIL"){ workSheet.Columns["C", Type.Missing].Replace("TRUE", "True"); }
                       
        }        
      
    }
}

/*
 * Runs PostgreSQL queries through Npgsql on the connection held by MainMenu. It counts subscribers
 * and members by keyword, finds member rows by a chosen column, and finds a subscriber by number.
 * Every method shares the static cmd and rdr fields, so each call replaces the command and reader
 * left by the last call, and a reader must be closed before another query runs on the same
 * connection. The member lookup first normalizes the search value and checks the column name. It
 * then builds the SQL, copies each row into a string array and, for most callers, asks the user to
 * confirm a row.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Npgsql;



namespace SelvoNor
{
    class MyDB
    {

        /// <summary>
        /// Shared by all methods; a query method replaces it only when its input selects a query.
        /// </summary>
        public static NpgsqlCommand cmd = new NpgsqlCommand();
        /// <summary>
        /// Holds the reader from the latest ExecuteReader; the lookup methods close it before they
        /// return a result, because Npgsql allows only one open reader per connection.
        /// </summary>
        public static NpgsqlDataReader rdr = null;
        public static string cmdstr;
        /// <summary>
        /// Copied from MainMenu.conn when the class is first used, so a later reassignment of
        /// MainMenu.conn does not reach this field; the count methods read MainMenu.conn directly,
        /// while the lookups use this copy.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        /// <summary>
        /// Starts as the zero value, DialogResult.None, and keeps the last answer given in
        /// GetMbrData's confirmation dialog, which that method checks after its read loop.
        /// </summary>
        public static DialogResult result = new DialogResult();
        /// <summary>
        /// Both arrays are replaced with fresh ones on each lookup, so an array a caller kept from
        /// an earlier call is not overwritten by the next one.
        /// </summary>
        public static string[] foundmbr = new string[1];
        public static string[] foundsub = new string[1];


        /// <summary>
        /// Only "TOT" builds a query here; the count comes back from ExecuteScalar and is converted
        /// to Int32, and a null scalar leaves the result at 0.
        /// </summary>
        public static Int32 CountSubscribers(String KeyWord)
        {
            Int32 count = 0;
            if (KeyWord == "TOT")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(subscribnum)  FROM subscribertbl ", MainMenu.conn);
            }

            object count1 = cmd.ExecuteScalar();
            if (count1 != null)
            {
                count = Convert.ToInt32(count1);
            }
            return count;
        }

        /// <summary>
        /// Maps each keyword to a WHERE clause on membertbl. Most clauses add inactive = FALSE, but
        /// ALL, OTHER and INACT do not. NEW and TOT run the same query. The flag filters are
        /// exclusive: a member with PFL and HLM both true is counted only under PFLHLM, not under
        /// PFL or HLM.
        /// </summary>
        public static Int32 CountMembers(String KeyWord)
        {
            Int32 count = 0;
            if (KeyWord == "TOT")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE inactive = FALSE", MainMenu.conn);
			}

            else if (KeyWord == "NEW")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE inactive = FALSE ", MainMenu.conn);
            }

            else if (KeyWord == "ALL")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl", MainMenu.conn);
            }

            else if (KeyWord == "PFL")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE PFL = TRUE AND HLM = FALSE AND inactive = FALSE ", MainMenu.conn);
            }

            else if (KeyWord == "HLM")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE  HLM = TRUE AND PFL = FALSE AND inactive = FALSE ", MainMenu.conn);
            }

            else if (KeyWord == "PFLHLM")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE  HLM = TRUE AND PFL = TRUE AND inactive = FALSE   ", MainMenu.conn);
            }

            else if (KeyWord == "CURRENT")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE duesstatus = 'CURRENT' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "UNPAID")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE duesstatus = 'UNPAID' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "ARMY")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'Army' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "AF")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'Air Force' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "NAVY")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'Navy' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "MC")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'Marines' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "CG")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'Coast Guard' AND inactive = FALSE  ", MainMenu.conn);
            }
            
            else if (KeyWord == "OTHER")
            {
                // No inactive filter here, so inactive members whose service is Other are counted
                // too.
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'Other'   ", MainMenu.conn);
			}

            else if (KeyWord == "UNKNOWN")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE service = 'UNKNOWN' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "WWII")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'WWII' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "KOR")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'Korea' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "VIET")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'Vietnam' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "GREN")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'Lebanon/Grenada' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "PAN")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'Panama' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "GULF")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'Persian Gulf' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "UNKNOWNERA")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE era = 'UNKNOWN' AND inactive = FALSE  ", MainMenu.conn);
            }

            else if (KeyWord == "MALE")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE gender = 'Male' AND inactive = FALSE ", MainMenu.conn);
            }

            else if (KeyWord == "FEMALE")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE gender = 'Female' AND inactive = FALSE ", MainMenu.conn);
            }
            else if (KeyWord == "NONUM")
            {
                // Counts active rows whose ID is below 1, such as a member stored with ID 0.
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE mbridnum < 1 AND inactive = FALSE ", MainMenu.conn);
            }
            else if (KeyWord == "INACT")
            {
                cmd = new NpgsqlCommand("SELECT  COUNT(mbridnum)  FROM membertbl WHERE inactive = TRUE ", MainMenu.conn);
            }



            // Convert.ToInt32 raises OverflowException if the count is above Int32.MaxValue.
            object count1 = cmd.ExecuteScalar();
            if (count1 != null)
            {
                count = Convert.ToInt32(count1);
            }
            return count;
        }




        // GET MEMBER DATA TO DISPLAY ON TABLE
        public static string[] GetMbrData(string mbr2find, string field2srch, string progkey)
        {
            // Looks up members whose field2srch column equals mbr2find, as text. It returns a
            // 60-slot array holding the accepted row, or null when there is no match, the user
            // declines, or the NEWMEMNUM check fails. Only indices 0 to 51 are filled; the rest
            // stay null.
            int FoundCount = 0;
            foundmbr = new string[60];
            // The column order sets the array indices used below and in the dialog text, and the
            // list also serves as the set of allowed search columns; altphone appears twice, at
            // positions 9 and 20.
            string fieldNames = "mbridnum,  firstname, lastname, nickname, street, city, state, zip, phone, altphone, email, spouse, DOB,  PFL, HLM, PDstatus, PdDate, mbrsince, Yrsmbr,   committee, altphone, duesstatus, curofficer, mbrcardsent, subscribed, photofiled, DD214filed,  comments, service, era,  gender, dayslate, fullname, NEWMBER, datejoined, priorduesdate, mbrDelta, deltaDate,frompost, recruiter, inactive, officertitle, hasidnum, onlinepay, rptseqnum, addr2, MI, pfx, sfx, actduty, emergcontact, esubscrib ";

            // Uppercases only the first character and keeps the rest, so "smith" becomes "Smith"
            // and "mcDONALD" becomes "McDONALD"; an empty or null value throws here because
            // character 0 is read.
            if (field2srch == "lastname")
            {
                string temp = "";
                string temp1 = "";
                char c = mbr2find[0];
                temp = c.ToString();
                for (int i = 1; i < mbr2find.Length; i++)
                {
                    temp1 = temp1 + mbr2find[i];
                }
                temp = temp.ToUpper();
                mbr2find = temp + temp1;
            }

            if (field2srch == "phone")
            {
                // The phone value is reformatted by FmtTelNo.formatnum before the exact-match
                // comparison.
                mbr2find = FmtTelNo.formatnum(mbr2find);
            }

            // The column name is spliced into the SQL text while the search value travels as a
            // parameter, so the name must match a listed column, ignoring case, or an
            // ArgumentException is thrown before any query runs.
            if (!IsListedColumn(field2srch, fieldNames))
            {
                throw new ArgumentException("Unknown search field: " + field2srch, "field2srch");
            }

            // REACTIVATE searches inactive rows; any other key, including NEWMEMNUM, searches
            // active rows. The ::text cast lets numeric and boolean columns compare with the text
            // parameter, so mbridnum 42 matches "42".
            if (progkey == "REACTIVATE")
            {
                cmdstr = string.Format("SELECT {1} FROM membertbl WHERE  {0}::text  = @mbr2find AND inactive = true ORDER BY lastname, firstname ;", field2srch, fieldNames);
            }
            else if (progkey == "LISTFIND" || progkey == "ADDNEWMEM")
            {
                cmdstr = string.Format("SELECT {1} FROM membertbl WHERE  {0}::text  = @mbr2find AND inactive = false ORDER BY lastname, firstname ;", field2srch, fieldNames);
            }
            else
            {
                cmdstr = string.Format("SELECT {1} FROM membertbl WHERE  {0}::text  = @mbr2find AND inactive = false ORDER BY lastname, firstname ;", field2srch, fieldNames);
            }

            cmd = new NpgsqlCommand(cmdstr, conn);
            // A null search value is sent as an empty string.
            cmd.Parameters.AddWithValue("@mbr2find", mbr2find ?? "");
            rdr = cmd.ExecuteReader();

            if (rdr.HasRows == false)
            {
                rdr.Close();
                return null;
            }
            else
            {
                // Each row is copied into the same array, overwriting the previous row's values.
                while (rdr.Read())
                {

                    // Text columns use GetString, which throws InvalidCastException on a database
                    // NULL; boolean columns read through GetValue become "True" or "False".
                    foundmbr[0] = rdr.GetInt32(0).ToString();  //int //           
                    foundmbr[1] = rdr.GetString(1);
                    foundmbr[2] = rdr.GetString(2);
                    foundmbr[3] = rdr.GetString(3);
                    foundmbr[4] = rdr.GetString(4);
                    foundmbr[5] = rdr.GetString(5);
                    foundmbr[6] = rdr.GetString(6);
                    foundmbr[7] = rdr.GetString(7);
                    foundmbr[8] = rdr.GetString(8);
                    foundmbr[9] = rdr.GetString(9);
                    foundmbr[10] = rdr.GetString(10);
                    foundmbr[11] = rdr.GetString(11);
                    foundmbr[12] = rdr.GetString(12);
                    foundmbr[13] = rdr.GetValue(13).ToString();  //bool //
                    foundmbr[14] = rdr.GetValue(14).ToString();  //bool //
                    foundmbr[15] = rdr.GetValue(15).ToString();  //bool //
                    foundmbr[16] = rdr.GetString(16);
                    foundmbr[17] = rdr.GetString(17);
                    foundmbr[18] = rdr.GetString(18);
                    foundmbr[19] = rdr.GetString(19);
                    foundmbr[20] = rdr.GetString(20);
                    foundmbr[21] = rdr.GetString(21);
                    foundmbr[22] = rdr.GetValue(22).ToString();  //bool //
                    foundmbr[23] = rdr.GetValue(23).ToString();  //bool//
                    foundmbr[24] = rdr.GetValue(24).ToString();  //bool //
                    foundmbr[25] = rdr.GetValue(25).ToString();  //bool //
                    foundmbr[26] = rdr.GetValue(26).ToString();   //bool//
                    foundmbr[27] = rdr.GetString(27);
                    foundmbr[28] = rdr.GetString(28);
                    foundmbr[29] = rdr.GetString(29);
                    foundmbr[30] = rdr.GetString(30);
                    foundmbr[31] = rdr.GetString(31);
                    foundmbr[32] = rdr.GetString(32);
                    foundmbr[33] = rdr.GetValue(33).ToString();   //bool //
                    // For NEWMEMNUM, the first row whose NEWMBER flag is not "True" shows a
                    // message and returns null before the remaining columns are read.
                    if ((progkey == "NEWMEMNUM") && (foundmbr[33] != "True"))
                    {
                        MessageBox.Show("NOT A NEW MEMBER");
                        rdr.Close();
                        return null;
                    }
                    foundmbr[34] = rdr.GetString(34);
                    foundmbr[35] = rdr.GetString(35);
                    foundmbr[36] = rdr.GetString(36);
                    foundmbr[37] = rdr.GetString(37);
                    foundmbr[38] = rdr.GetString(38);
                    foundmbr[39] = rdr.GetString(39);
                    foundmbr[40] = rdr.GetBoolean(40).ToString();  //bool
                    foundmbr[41] = rdr.GetString(41);
                    foundmbr[42] = rdr.GetBoolean(42).ToString();  //bool
                    foundmbr[43] = rdr.GetBoolean(43).ToString();  //bool
                    foundmbr[44] = rdr.GetString(44);
                    foundmbr[45] = rdr.GetString(45);
                    foundmbr[46] = rdr.GetString(46);
                    foundmbr[47] = rdr.GetString(47);
                    foundmbr[48] = rdr.GetString(48);
                    foundmbr[49] = rdr.GetBoolean(49).ToString();  //bool
                    foundmbr[50] = rdr.GetString(50);
                    foundmbr[51] = rdr.GetBoolean(51).ToString();  //bool

                    // The placeholders do not follow array order: {4} is the phone at index 8, {5}
                    // the DOB at 12, {6} the gender at 30, {7} the dues status at 21, and {8} the
                    // zip at 7.
                    string msg = string.Format("Found Member ID: {0} \n\nName: {1} \nStreet: {2} \nCity: {3} \nZip: {8} \nPhone: {4}, \nDOB: {5} \nGender: {6} \nDues Status: {7}", foundmbr[0], foundmbr[32], foundmbr[4], foundmbr[5], foundmbr[8], foundmbr[12], foundmbr[30], foundmbr[21], foundmbr[7]);


                    // These keys take the first row without asking the user.
                    if ((progkey == "LISTFIND") || (progkey == "ADDNEWMEM"))
                    {
                        rdr.Close();
                        return foundmbr;
                    }


                    // Yes keeps the current row and stops, Cancel returns null, and No moves on to
                    // the next row. With two matching Smiths, answering No then Yes returns the
                    // second row.
                    result = MessageBox.Show(msg + "\n\n        Is this the correct result?", "Find Member Result", MessageBoxButtons.YesNoCancel);

                    if (result == DialogResult.Yes)
                    {
                        rdr.Close();
                        break;
                    }
                    if (result == DialogResult.Cancel)
                    {
                        rdr.Close();
                        return null;
                    }
                    FoundCount++;
                }
                rdr.Close();
                // Reached with No only when the user rejected every row, so nothing is returned.
                if (result == DialogResult.No)
                {
                    rdr.Close();
                    return null;
                }

            }
            // The array still holds the row the user accepted.
            rdr.Close();
            return foundmbr;
        }

        /// <summary>
        /// Finds one subscriber by subscribnum whatever field2srch is passed, because the argument
        /// is overwritten. The search text is cast to integer in SQL, so a non-numeric value makes
        /// PostgreSQL raise an error. Returns a 24-slot array with indices 0 to 18 filled, or null
        /// when no row matches.
        /// </summary>
        public static string[] GetSubData(string mbr2find, string field2srch, string progkey)
        {


            foundsub = new string[24];
            string fieldNames = "subscribnum, subtype, startdate, coname, pfx, firstname, lastname, addr1, addr2, city, state, zip, phone, altphone, email, subscribed, delpref, comments, typecode ";
            field2srch = "subscribnum";
            cmdstr = string.Format("SELECT {0} FROM subscribertbl WHERE subscribnum = CAST(@mbr2find AS integer)", fieldNames);

            cmd = new NpgsqlCommand(cmdstr, conn);
            cmd.Parameters.AddWithValue("@mbr2find", mbr2find ?? "");
            rdr = cmd.ExecuteReader();

            if (rdr.HasRows == false)
            {
                rdr.Close();
                return null;
            }
            else
            {
                while (rdr.Read())
                {
                    // Only column 0 (integer) and column 15 (boolean) are not read as strings; a
                    // database NULL in any GetString column throws.
                    foundsub[0] = rdr.GetInt32(0).ToString();  //int 0        
                    foundsub[1] = rdr.GetString(1);
                    foundsub[2] = rdr.GetString(2);
                    foundsub[3] = rdr.GetString(3);
                    foundsub[4] = rdr.GetString(4);
                    foundsub[5] = rdr.GetString(5);
                    foundsub[6] = rdr.GetString(6);
                    foundsub[7] = rdr.GetString(7);
                    foundsub[8] = rdr.GetString(8);
                    foundsub[9] = rdr.GetString(9);
                    foundsub[10] = rdr.GetString(10);
                    foundsub[11] = rdr.GetString(11);
                    foundsub[12] = rdr.GetString(12);
                    foundsub[13] = rdr.GetString(13);
                    foundsub[14] = rdr.GetString(14);
                    foundsub[15] = rdr.GetBoolean(15).ToString();  //bool 15
                    foundsub[16] = rdr.GetString(16);
                    foundsub[17] = rdr.GetString(17);
                    foundsub[18] = rdr.GetString(18);
                    // The loop ends after the first row, so at most one subscriber is returned.
                    break;
                }
            }
            rdr.Close();
            return foundsub;
        }

        /// <summary>
        /// Splits the list on commas, trims each entry and compares it with the name, ignoring
        /// case. With the member list, "LastName" matches, and the final entry matches despite its
        /// trailing space.
        /// </summary>
        private static bool IsListedColumn(string name, string columnList)
        {
            foreach (string col in columnList.Split(','))
            {
                if (string.Equals(col.Trim(), name, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }




    }
}

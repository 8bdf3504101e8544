/*
 * Runs a newsletter-distribution dialog: the user picks one delivery group with radio buttons, may
 * choose files to attach, and presses SEND. sendbtn_Click hands off to an email routine or a label
 * routine. An email routine reads addresses from membertbl and/or subscribertbl and opens an
 * EmailCreate dialog with them. A label routine builds name, street, second-line and
 * city-state-zip columns and passes them to MailLblsClass.LabelSetUP. Attachments chosen in
 * selectbtn_Click are kept in static arrays and signalled through
 * EmailSentSummary.gotSendNewsLetterAttchments; the email routines here do not pass them on. Most
 * state lives in static fields and the shared MainMenu.conn connection, so it persists across
 * instances of the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Npgsql;
 
namespace SelvoNor
{
    public partial class SendNewsLetter : Form
    {
                       
        /// <summary>
        /// Static, so it counts every attachment file selected across all instances of this form;
        /// nothing here resets it.
        /// </summary>
        public static int msgscnt = 0;
        public static Npgsql.NpgsqlCommand cmd = new NpgsqlCommand();
        public static NpgsqlDataReader rdr = null; 
        /// <summary>
        /// Holds the reference MainMenu.conn had when this class was first initialized;
        /// ExecuteReader needs that connection to be open.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        public static OpenFileDialog openFileDialog2 = new OpenFileDialog();
        /// <summary>
        /// Parallel arrays of display names and full paths, indexed by the instance counter k, with
        /// room for 100 entries.
        /// </summary>
        public static string[] pubname = new string[100];
        public static string[] publink = new string[100];
        public static string[] attchmts;
        public static string attachmt;
        public static string filenames;
        public static string sendlist;
        public static String cmdstr;
        public static string[,] subsend2addrs;
        public static string[,] mbrsend2addrs;
        public static string[,] send2AllAddrs;
        public static string sendto;
        public static string[] filenamestr;
        /// <summary>
        /// k indexes pubname and publink and is never reset by selectbtn_Click, so repeated
        /// selections append; rowcnt counts rows read by the email queries.
        /// </summary>
        Int32 k;
        Int32 rowcnt;
        public static Int32 selectedRowCount;
        public static string[] subemailaddrlist;
        public static string[] mbremailaddrlist;
        public static string[] allemailaddrlist;
        private int all2list;
        /// <summary>
        /// These counts are read once, when the form is built, and they size the address arrays, so
        /// each query must return no more rows than its count.
        /// </summary>
        int subs2list = MyDB.CountSubscribers("TOT");
        int mbrs2list = MyDB.CountMembers("TOT");       
        

        private string firstname;
            private string lastname;
            private string address;
            private string addr1;
            private string address1;
            private string addr2;
            private string address2;
            private string city;
            private string state;
            private string zip;
            private string citystatezip;
            private string fullname;
            public static string[] foundsub = new string[1];
            private string[,] subarray;
            private string[,] mbrarray;
            private int mbrslisted;
            private int extlisted;
            private int mbrsonlist;
            private int extsonlist;
            private int allonlist;

        
        public SendNewsLetter()
        {
            // Clears the shared attachment flag so a new form reports no attachments until
            // selectbtn_Click sets it.
            InitializeComponent();
            attchmts = new string[300];
            EmailSentSummary.gotSendNewsLetterAttchments = false;
        }

        private void selectbtn_Click(object sender, EventArgs e)
        {
            attchmts = new string[300];
            attachmt = "";
            sendlist = "";
            sendto = "";
            
            Int32 j = 0;
            string pathname;
           
            // The dialog starts in a per-user newsletters folder built from the Windows account
            // name.
            pathname = string.Format(@"C:\Users\{0}\ZALVOLOR\News Letters", Environment.UserName);
            openFileDialog2.FileName = null;

            openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog2.Filter = "All files (*.*)|*.*|Word files (*.doc, *.docx)|*.doc?|" +
                                        "PDF files (*.pdf)|*.pdf|Text files (*.txt)|*.txt|" +
                                        "Excel files (*.xls, *.xlsx)|*.xls?";
            openFileDialog2.InitialDirectory = pathname;
            openFileDialog2.Multiselect = true;
            // The dialog result is not checked; on cancel FileNames is empty, so the flag below
            // becomes false and the loop adds nothing.
            openFileDialog2.ShowDialog();
            attachmt = openFileDialog2.FileName;
            // SafeFileNames lists names without folders in the same order as FileNames, so index j
            // pairs each full path with its display name.
            filenamestr = openFileDialog2.SafeFileNames;
            EmailSentSummary.gotSendNewsLetterAttchments = openFileDialog2.FileNames.Length > 0;

            // Example: picking two files when k is 3 fills attchmts[0] and [1] and
            // pubname/publink[3] and [4], adds two lines to attachbox, and leaves k at 5 and
            // msgscnt two higher.
            foreach (String fname in openFileDialog2.FileNames)
            {
                attchmts[j] = fname;
                publink[k] = fname;
                attachbox.Text += filenamestr[j] + "\n";
                pubname[k] = filenamestr[j];
                msgscnt++;
                j++;
                k++;
            }
            // attchmts was just reallocated, so slot 0 is set only if this click picked a file;
            // the frame starts disabled in the designer.
            if (attchmts[0] != null)
            {
                attachframe.Visible = true;
                attachframe.Enabled = true;
            }
            
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sendbtn_Click(object sender, EventArgs e)
        {
            // The extra slot is room for the combined label list; allonlist is zeroed here because
            // DoMbrLbls and DoExtLbls share it when sending to all.
            all2list = subs2list + mbrs2list + 1;
            send2AllAddrs = new string[10, all2list];
            allonlist = 0;
            
            // The radio buttons share one group box, so at most one is checked and one branch runs
            // per click; with none checked, nothing happens.
            if (AllEmailbtn.Checked == true)
            {  
                DoAllEmails(); 
            }
            
            if (MbrEmailbtn.Checked == true)
            {
                DoMbrEmails();
            }

            if (ExternEmailbtn.Checked == true)
            {
                DoExtEmails();
            }

            if (ExternPostalbtn.Checked == true)
            {
                DoExtLbls();
            }

            if (MbrPostalbtn.Checked == true)
            {
                DoMbrLbls();
            }
            if (AllPostalbtn.Checked == true)
            {
                // Order matters: DoMbrLbls only appends members to send2AllAddrs, while DoExtLbls
                // appends subscribers and then makes the single LabelSetUP call for the combined
                // list; sendto is cleared afterward so later single-group runs use their own
                // arrays.
                sendto = "SENDALL";
                DoMbrLbls();
                DoExtLbls();
                sendto = "";
            }
        } //end of method sendbtn_Click
         
        private void DoMbrEmails()
        {
            // The array is sized by the member total; the query keeps members marked both
            // subscribed and esubscrib with a non-empty email, sorted by address.
            mbremailaddrlist = new string[mbrs2list];
            rowcnt = 0;

            cmdstr = String.Format("SELECT email FROM membertbl WHERE subscribed = true and esubscrib = true" +
                   " and email != '' ORDER BY email");

            cmd = new NpgsqlCommand(cmdstr, conn);
            rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                mbremailaddrlist[rowcnt++] = rdr.GetString(0);
            }
            rdr.Close();

            // Only the first rowcnt entries are filled; that count goes with the array and the
            // NEWSLTR tag to the modal EmailCreate dialog.
            EmailCreate theMessage = new EmailCreate(rowcnt, mbremailaddrlist, "NEWSLTR");
            theMessage.ShowDialog();
        }

        private void DoExtEmails()
        {

            subemailaddrlist = new string[subs2list];
            rowcnt = 0;

            // External subscribers qualify when subscribed, with delivery preference email and an
            // address that is not the literal NONE.
            cmdstr = String.Format("SELECT email FROM subscribertbl WHERE subscribed = true and delpref = 'email'" +
                   " and email != 'NONE' ORDER BY email");

            cmd = new NpgsqlCommand(cmdstr, conn);
            rdr = cmd.ExecuteReader();
            
            while (rdr.Read())
            {
                subemailaddrlist[rowcnt++] = rdr.GetString(0);
            }
            rdr.Close();

            // An empty result only shows a notice; the EmailCreate dialog still opens with a count
            // of zero.
            if (rowcnt == 0)
            {
                MessageBox.Show("There are no External Subscribers with a valid email address" +
                    " who are requesting email delivery.");
            }

            EmailCreate theMessage = new EmailCreate(rowcnt, subemailaddrlist, "NEWSLTR");
            theMessage.ShowDialog();
        }

        private void DoAllEmails()
        {
           
                // Sized for members plus subscribers plus one, since both result sets go into this
                // one array.
                allemailaddrlist = new string[all2list];
                rowcnt = 0;
            
                cmdstr = String.Format("SELECT email FROM membertbl WHERE subscribed = true and esubscrib = true" +
                    " and email != '' ORDER BY email");

                cmd = new NpgsqlCommand(cmdstr, conn);
                rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    allemailaddrlist[rowcnt++] = rdr.GetString(0);
                }
                rdr.Close();


                // rowcnt is not reset, so subscriber addresses follow member addresses; each half
                // is sorted on its own, and an address found in both tables appears twice.
                cmdstr = String.Format("SELECT email FROM subscribertbl WHERE subscribed = true and delpref = 'email'" +
                       " and email != 'NONE' ORDER BY email");

                cmd = new NpgsqlCommand(cmdstr, conn);
                rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    allemailaddrlist[rowcnt++] = rdr.GetString(0);
                }
                rdr.Close();

                EmailCreate theMessage = new EmailCreate(rowcnt, allemailaddrlist, "NEWSLTR");
                theMessage.ShowDialog();

        } //end of method DoAllEmails

        private void DoMbrLbls()
        {
            // Rows 0 to 6 hold first name, last name, street, city, state, zip and addr2, one
            // column per member in last-name order; GetString throws if any of these columns is
            // NULL.
            mbrarray = new string[25, mbrs2list + 1];
            mbrsend2addrs = new string[10, mbrs2list + 1];

            mbrslisted = 0;
            mbrsonlist = 0;

            // esubscrib = false selects subscribed members who take postal delivery.
            cmdstr = "SELECT firstname, lastname, street, city, state, zip, addr2 from membertbl " +
                "WHERE subscribed = true and esubscrib = false ORDER BY lastname;";

            cmd = new NpgsqlCommand(cmdstr, MainMenu.conn);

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

                mbrslisted++;
            }

            rdr.Close();

            for (int j = 0; j < mbrslisted; j++)
            {
                firstname = mbrarray[0, j];
                lastname = mbrarray[1, j];
                fullname = firstname + " " + lastname;
                address1 = mbrarray[2, j];
                city = mbrarray[3, j];
                state = mbrarray[4, j];
                zip = mbrarray[5, j];
                address2 = mbrarray[6, j];

                if (address2 == "")
                {
                    address = address1;
                }
                else if (address2 != "")
                {
                    address = address1 + "\r\n" + address2;
                }
                // Example: city Springfield, state IL and zip 62701 give "Springfield, IL 62701".
                citystatezip = city + ", " + state + " " + zip;

                //use mailing class to set for generation of labels - build arrays

                if (sendto == "SENDALL")
                {
                    // In send-to-all mode rows go to the shared array at allonlist, after any rows
                    // already added; otherwise the member array is filled at the loop index j.
                    send2AllAddrs[0, allonlist] = fullname;
                    send2AllAddrs[1, allonlist] = address1;
                    send2AllAddrs[2, allonlist] = address2;
                    send2AllAddrs[3, allonlist] = citystatezip;
                    allonlist++;
                } else {
                    mbrsend2addrs[0, j] = fullname;
                    mbrsend2addrs[1, j] = address1;
                    mbrsend2addrs[2, j] = address2;
                    mbrsend2addrs[3, j] = citystatezip;
                }

                // Counted in both modes, but only the single-group path passes this count to
                // LabelSetUP.
                mbrsonlist++;

                // Clears the per-row fields so values from one member do not carry into the next.
                firstname = lastname = address1 = address2 = citystatezip = null;
            }  //end of for
             

            //call label maker here
            if (sendto != "SENDALL")
            {
                // In send-to-all mode no labels are made here; DoExtLbls makes the combined call.
                MailLblsClass.LabelSetUP(mbrsend2addrs, mbrsonlist);
            }

        } //end of method DoMbrLbls

        public void DoExtLbls()
        {
            // Same layout as mbrarray, with addr1 in row 2 and sizing from the subscriber total.
            subarray = new string[25, subs2list + 1];
            subsend2addrs = new string[10, subs2list + 1];

            extlisted = 0;
            extsonlist = 0;

            // delpref 'surface' picks external subscribers who want postal delivery.
            cmdstr = "SELECT firstname, lastname, addr1, city, state, zip, addr2 from subscribertbl " +
                "WHERE subscribed = true and delpref = 'surface' ORDER BY lastname;";

            cmd = new NpgsqlCommand(cmdstr, conn);

            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                subarray[0, extlisted] = rdr.GetString(0);
                subarray[1, extlisted] = rdr.GetString(1);
                subarray[2, extlisted] = rdr.GetString(2);
                subarray[3, extlisted] = rdr.GetString(3);
                subarray[4, extlisted] = rdr.GetString(4);
                subarray[5, extlisted] = rdr.GetString(5);
                subarray[6, extlisted] = rdr.GetString(6);

                extlisted++;
            }

            rdr.Close();

            for (int j = 0; j < extlisted; j++)
            {
                firstname = subarray[0, j];
                lastname = subarray[1, j];
                fullname = firstname + " " + lastname;
                address1 = subarray[2, j];
                city = subarray[3, j];
                state = subarray[4, j];
                zip = subarray[5, j];
                address2 = subarray[6, j];
                
                if (address2 == "")
                {
                    address = address1;
                }
                else if (address2 != "")
                {
                    address = address1 + "\r\n" + address2;
                }
                citystatezip = city + ", " + state + " " + zip;


                //use mailing class to set for generation of labels - build arrays
                if (sendto == "SENDALL")
                {
                    send2AllAddrs[0, allonlist] = fullname;
                    send2AllAddrs[1, allonlist] = address1;
                    send2AllAddrs[2, allonlist] = address2;
                    send2AllAddrs[3, allonlist] = citystatezip;
                    allonlist++;
                } else {
                    subsend2addrs[0, j] = fullname;
                    subsend2addrs[1, j] = address1;
                    subsend2addrs[2, j] = address2;
                    subsend2addrs[3, j] = citystatezip;
                    // Unlike mbrsonlist, this count grows only in the single-group path, so it
                    // matches the rows written to subsend2addrs.
                    extsonlist++;
                }
                
                firstname = lastname = address1 = address2 = citystatezip = null;
            }  //end of for
             
            //call label maker here
            if (sendto != "SENDALL")
            {
                MailLblsClass.LabelSetUP(subsend2addrs, extsonlist);
            }

            if (sendto == "SENDALL")
            {
                // The combined list now holds members first and then subscribers; unchecking the
                // radio button means another SEND press does not rebuild these labels.
                MailLblsClass.LabelSetUP(send2AllAddrs, allonlist);
                AllPostalbtn.Checked = false;
            }

        }  //end of method DoExtLbls():void
    }
}

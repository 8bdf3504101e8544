/*
 * Shows the inactive members from membertbl in a read-only grid and turns the user's row selection
 * into mail-merge letters, mailing labels, emails, a printed landscape list or a short text list.
 * The constructor calls getmembrs, which reads the rows once and fills the grid along with two
 * arrays: prtmbrarray for printing and prarray for the short list. Letters and labels first go
 * through MakeTheList, which copies the selected grid rows into the static send2addrs and
 * sentcount and then calls MailMergeMethod or the label class. Most actions close the form when
 * they finish, and closing resets the static selectedRowCount.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;
using Word = Microsoft.Office.Interop.Word;



namespace SelvoNor
{
    public partial class InactiveContacts : Form
    {
        NpgsqlCommand cmd = new NpgsqlCommand();

        string cmdstr;

		/// <summary>
		/// Shared connection owned by MainMenu. It must be open before this form is built, because
		/// the constructor queries it at once.
		/// </summary>
		public static NpgsqlConnection conn = MainMenu.conn;
		public static NpgsqlDataReader rdr = null;
		public static string progkey;
		string firstname;
		string lastname;
		string addr1;
		string city;
		string state;
		string zip;
		string phone;
		string altphone;
		string email;
		string addr2;
		string MI;
		/// <summary>
		/// Raw query buffer indexed [column, member]. Slots 0–10 follow the SELECT column order.
		/// </summary>
		string[,] mbrarray;
		string[] listarray;
		/// <summary>
		/// mbrs2list is the inactive count from MyDB and sizes the arrays. mbrslisted counts rows
		/// read. mbrsonlist counts rows added to the grid, and pd_PrintPage and savebtn_Click use
		/// it as their limit.
		/// </summary>
		int mbrs2list;
		int mbrslisted;
		int mbrsonlist;
		string[] prarray;
		int i;
		int ry;
		/// <summary>
		/// lno is the next row in prtmbrarray. MbrCount is the print cursor, and it carries over
		/// from one printed page to the next.
		/// </summary>
		int lno;
		int MbrCount;
		/// <summary>
		/// Print copy of each grid row, indexed [grid column, member]. Only grid columns 0–9 are
		/// copied, so the alternate phone is not printed.
		/// </summary>
		public string[,] prtmbrarray;

		string pagenumstr;

		DialogResult reslt;
		public static string fullname;
		public static string addr;
		public static string address;
		public static string[] addrline;
		/// <summary>
		/// Output rows for letters or labels, indexed [field, selected member]. Fields 0–3 are
		/// filled by MakeTheList, and their meaning depends on the mode.
		/// </summary>
		public static string[,] send2addrs;
		public static int sentcount;
		public static int firstrow;
		public static int maxrows;
		/// <summary>
		/// Static, so it is shared by every instance of this form. SelectAllBtn_Click uses it as
		/// its toggle state, and clsbtn_Click and FormClosing reset it to 0.
		/// </summary>
		public static int selectedRowCount;
		public int pageno = 1;
		string outfile;
		Word.Application wrdApp;
		Word._Document wrdDoc;
		string FILE_NAME;
        object oMissing = System.Reflection.Missing.Value;
        object oFalse = false;

		public Font printFont;

		public InactiveContacts()
		{
			InitializeComponent();
			this.Text = "Inactive Members Solicitation List";

			// Loads and shows the members before any selection handling below.
			getmembrs();

            // Switching to cell mode, selecting everything, clearing, then returning to full-row
            // mode leaves the grid with no selected rows. The selection counts used by the buttons
            // therefore start at zero.
            memberGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            memberGridView.SelectAll();
            memberGridView.ClearSelection();
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		}

		private void getmembrs()
		{
			mbrs2list = 0;
			mbrslisted = 0;
			mbrsonlist = 0;

			// The count only sizes the arrays. Rows are still added for every record the reader
			// returns.
			mbrs2list = MyDB.CountMembers("INACT");
			// Arrays are indexed [field, member] and sized from the inactive member count.
			mbrarray = new string[25, mbrs2list + 1];
			prarray = new string[mbrs2list + 1];
			prtmbrarray = new string[12, mbrs2list + 5];

            // Sorted by last name and then first name, so the Count column numbers members
            // alphabetically.
            cmdstr = "SELECT firstname, lastname, street, city, state, zip, phone, email, addr2, MI, altphone " +
            		"FROM membertbl WHERE inactive = TRUE " +
            			" ORDER BY lastname, firstname;";
            cmd = new NpgsqlCommand(cmdstr, conn);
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
				mbrarray[7, mbrslisted] = rdr.GetString(7);
				mbrarray[8, mbrslisted] = rdr.GetString(8);
				mbrarray[9, mbrslisted] = rdr.GetString(9);
				mbrarray[10, mbrslisted] =  rdr.GetString(10);
				mbrslisted++;
			}

			rdr.Close();
			i = 0;
			for (int a = 0; a < mbrslisted; a++)
			{
				firstname = mbrarray[0, a];
				lastname = mbrarray[1, a];
				addr1 = mbrarray[2, a];
				city = mbrarray[3, a];
				state = mbrarray[4, a];
				zip = mbrarray[5, a];
				phone = mbrarray[6, a];
				email = mbrarray[7, a];
				addr2 = mbrarray[8, a];
				MI = mbrarray[9, a];
				altphone =  mbrarray[10, a];
				// The middle initial is appended to the first name with a space. For example,
				// "Ann" + "B" gives "Ann B", and MakeTheList later reads that combined value back
				// out of the grid.
				firstname = firstname + " " + MI;

				lno++;
				i++;
				// Row layout: 0 count, 1 first name, 2 last name, 3 address 1, 4 address 2, 5
				// city, 6 state, 7 zip, 8 phone, 9 email, 10 alt phone. MakeTheList,
				// EmailBtn_Click and the print code use these indexes.
				listarray = new string[11] { i.ToString(), firstname, lastname,
                                             addr1,addr2,city,state,zip,phone,email,
                                             altphone };

                memberGridView.Rows.Add(listarray);
				mbrsonlist++;
				if (listarray[0] != "")
				{
					ry = 0;
					while (ry < 10)
					{
						// Copies fields 0–9 into column lno−1 of the print array. Member 1 lands
						// in slot 0, member 2 in slot 1, and so on.
						prtmbrarray[ry, lno - 1] = listarray[ry];
						ry++;
					}
				}
				// Builds one fixed-width short-list line. The name is padded right to 26
				// characters, the phone is padded left to 14, and the email is padded left to 32.
				// For example, "Smith,  Ann B" is followed by 13 spaces. Longer values are not cut
				// off, so later columns shift.
				prarray[a] = (listarray[2] + ",  " + listarray[1]).PadRight(26)
							+ phone.PadLeft(14) + email.PadLeft(32);
			}

		}

		private void SelectAllBtn_Click(object sender, EventArgs e)
		{
			// Acts as a toggle. At 0 it selects every row and stores how many are now selected.
			// Any other value clears the selection and resets the count.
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

		private void MailMrgBtn_Click(object sender, EventArgs e)
		{
			int numSelected = 0;
            numSelected = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
			// On Retry the method just returns and the form stays open for a new selection. On
			// Cancel the form closes.
			if (numSelected == 0)
			{
				reslt = MessageBox.Show("NO NAMES WERE SELECTED.\nMAKE YOUR SELECTION" +
									"\nAND TRY AGAIN.", "SELECTION ERROR", MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop);
				if(reslt == DialogResult.Cancel){Close();}
				return;
			}

			// LetterPrep is modal and passes its choices back through static fields: CANCEL,
			// SPACES, LETTERHEAD, subject, greeting, my_msg, closing, signer, title and encl.
			LetterPrep frm = new LetterPrep();
			frm.ShowDialog();
			if(LetterPrep.CANCEL)
			{
				Close();
				// CANCEL is static, so it is cleared here. Otherwise the next letter session would
				// cancel immediately.
				LetterPrep.CANCEL = false;
				return;
			}

			MakeTheList("MRG", null);
		}

		private void MkListBtn_Click(object sender, EventArgs e)
		{
			int numSelected = 0;
            numSelected = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
			if (numSelected == 0)
			{
				reslt = MessageBox.Show("NO NAMES WERE SELECTED.\nMAKE YOUR SELECTION" +
									"\nAND TRY AGAIN.", "SELECTION ERROR", MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop);
				if(reslt == DialogResult.Cancel){Close();}
				return;
			}

			MakeTheList("LBLS", null);
		}

		/// <summary>
		/// prog selects the output: "MRG" builds four merge fields per member, and "LBLS" builds
		/// four label lines. Any other value collects nothing and only closes the form. The e
		/// argument is not read.
		/// </summary>
		public void MakeTheList(string prog, System.EventArgs e)
		{
            string username = Environment.UserName;

			outfile = "C:\\Users\\" + username + "\\ZALVOLOR\\Reports For ZALVOLOR DB\\" +
							"DataDoc.doc";

            // Opening with Append creates the data file if it does not exist and leaves any
            // existing content alone. The stream is closed straight away, so only the file's
            // existence matters here.
            FileStream stm = new FileStream(outfile, FileMode.Append);
			stm.Close();
			stm.Dispose();

            memberGridView.MultiSelect = true;
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Sized to the whole grid rather than to the selection, so there is room for every
            // row.
            addrline = new string[memberGridView.RowCount];
			send2addrs = new string[10, memberGridView.RowCount + 1];
            firstrow = memberGridView.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            maxrows  = memberGridView.Rows.Count;
            selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);

			if (selectedRowCount > 0)
			{
                int a = 0;
                // Scanning from the first selected row keeps members in grid order. maxrows counts
                // every row.
                for (int i = firstrow; i < maxrows; i++)
				{
                    if (memberGridView.Rows[i].Selected)
					{
						string firstname;
						string lastname;
						string fulladdr;
						string addl1;
						string addl2;
						string cityname;
						string statename;
						string zip;
						string csz;
						firstname = "";
						lastname = "";
						fulladdr = "";

						// Cell 1 already holds "First MI", so fullname becomes, for example, "Ann
						// B Smith". With an empty initial it becomes "Ann  Smith", with two
						// spaces.
						firstname = memberGridView.Rows[i].Cells[1].Value.ToString();
						lastname = memberGridView.Rows[i].Cells[2].Value.ToString();
						fullname = firstname + " " + lastname;
						addl1 = memberGridView.Rows[i].Cells[3].Value.ToString();
						addl2 = memberGridView.Rows[i].Cells[4].Value.ToString();
						// Merge mode puts a second address line into the same field after a CRLF,
						// so one merge field can span two lines. For example, "12 Oak St" and "Apt
						// 4" become "12 Oak St\r\nApt 4".
						if (addl2 == "")
						{
							fulladdr = addl1;
						}
						else if (addl2 != "")
						{
							fulladdr = addl1 + "\r\n" + addl2;
						}
						cityname = memberGridView.Rows[i].Cells[5].Value.ToString();
						statename = memberGridView.Rows[i].Cells[6].Value.ToString();
						zip = memberGridView.Rows[i].Cells[7].Value.ToString();
						// For example, "Springfield", "IL" and "62701" give "Springfield, IL
						// 62701".
						csz = cityname + ", " + statename + " " + zip;

						// Merge fields follow the header order set in CreateMailMergeDataFile:
						// FirstName, LastName, Address, CityStateZip. Label lines are full name,
						// address 1, address 2, and city/state/zip.
						if (prog == "MRG")
						{
							send2addrs[0, a] = firstname;
							send2addrs[1, a] = lastname;
							send2addrs[2, a] = fulladdr;
							send2addrs[3, a] = csz;
						}
						else if (prog == "LBLS")
						{
							send2addrs[0, a] = fullname;
							send2addrs[1, a] = addl1;
							send2addrs[2, a] = addl2;
							send2addrs[3, a] = csz;
						}
						a++;
						csz = null;
						addl2 = null;
						addl1 = null;
						lastname = null;
						firstname = null;
					}
				}
			}
			// Consumers read send2addrs columns 0 to sentcount−1, which matches the a counter when
			// every selected row is at or after firstrow.
			sentcount = selectedRowCount;

			if (prog == "MRG")
			{
				MailMergeMethod();
			}
			else if (prog == "LBLS")
			{
				MailLblsClass.LabelSetUP(send2addrs, sentcount);
			}
			// Closes the form after either output, so the grid and arrays are rebuilt the next
			// time the form is opened.
			this.Close();
		}

		/// <summary>
		/// Adds LineNum empty paragraphs at the Word selection. A count of 0 or less adds nothing.
		/// </summary>
		private void InsertLines(int LineNum)
		{
			for (int i = 1; i <= LineNum; i++)
			{
				wrdApp.Selection.TypeParagraph();
			}
		}

		/// <summary>
		/// Appends four strings to cells 1–4 of the given row in the document's first table. Rows
		/// are 1-based, as in Word.
		/// </summary>
		private void FillRow(Word._Document oDoc, int Row
		                     , string Text1, string Text2, string Text3, string Text4)
		{
			oDoc.Tables[1].Cell(Row, 1).Range.InsertAfter(Text1);
			oDoc.Tables[1].Cell(Row, 2).Range.InsertAfter(Text2);
			oDoc.Tables[1].Cell(Row, 3).Range.InsertAfter(Text3);
			oDoc.Tables[1].Cell(Row, 4).Range.InsertAfter(Text4);
		}

		private void CreateMailMergeDataFile()
		{
			string username = Environment.UserName;
			// The same path that MakeTheList pre-creates and MailMergeMethod deletes, so all three
			// paths must stay in step.
			object FileName = "C:\\Users\\" + username + "\\ZALVOLOR\\Reports For ZALVOLOR DB\\" +
							"DataDoc.doc";
			Word._Document oDoc;
			// These four names are the field names used by the oMergeFields.Add calls in
			// MailMergeMethod. Renaming one here means renaming it there too.
			object Header = "FirstName, LastName, Address, CityStateZip";

            // Attaches a new data source file to the letter document wrdDoc, so wrdDoc must
            // already exist. The file is then reopened below to fill its table.
            wrdDoc.MailMerge.CreateDataSource(ref FileName, ref oMissing, ref oMissing, ref Header,
				                              ref oMissing, ref oMissing, ref oMissing, ref oMissing,
				                              ref oMissing);

			oDoc = wrdApp.Documents.Open(ref FileName, ref oMissing, ref oMissing,ref oMissing,
				                          ref oMissing, ref oMissing, ref oMissing,ref oMissing,
				                          ref oMissing, ref oMissing, ref oMissing,ref oMissing,
				                          ref oMissing, ref oMissing, ref oMissing, oMissing);

			// Adds sentcount − 1 rows. For example, 3 selected members add 2 rows.
			for (int i = 1; i < sentcount; i++)
			{
				oDoc.Tables[1].Rows.Add(ref oMissing);
			}

			// Row 1 of the table holds the header fields, so data starts at row 2. With sentcount
			// 3, rows 2, 3 and 4 are filled from send2addrs columns 0, 1 and 2.
			int Row = 2;

			for (int i = 0; i < sentcount; i++)
			{
				FillRow(oDoc, Row, send2addrs[0,i],
				        send2addrs[1,i],
				        send2addrs[2,i],
				        send2addrs[3,i]);
				Row++;
			}

			oDoc.Save();
			// Closed with SaveChanges false right after the explicit Save, so the data is written
			// once and Word does not prompt.
			oDoc.Close(ref oFalse, ref oMissing, ref oMissing);
		}

		private void MailMergeMethod()
		{
			// Create a new word document.
			wrdApp = new Word.Application();
			// Word stays visible, so the merged document is left open for the user after the
			// template is closed.
			wrdApp.Visible = true;
			wrdDoc = wrdApp.Documents.Add(ref oMissing, ref oMissing,
										   ref oMissing, ref oMissing);
			wrdDoc.Select();

            Word.Selection myselectn = wrdApp.Selection;
			Word.MailMerge oMailMerge = wrdDoc.MailMerge;

			// Must run before any merge field is added, because the fields refer to the data
			// source attached here.
			CreateMailMergeDataFile();



			myselectn.ParagraphFormat.SpaceAfter = 0;
			myselectn.ParagraphFormat.LineSpacingRule = Word.WdLineSpacing.wdLineSpaceSingle;
			// SPACES 1 gives 1.5 line spacing, 2 gives double, and anything else keeps single. The
			// blank-line counts further down also shrink as the spacing grows.
			if (LetterPrep.SPACES == 1)
			{
				myselectn.ParagraphFormat.LineSpacingRule = Word.WdLineSpacing.wdLineSpace1pt5;
			}
			else if (LetterPrep.SPACES == 2)
			{
				myselectn.ParagraphFormat.LineSpacingRule = Word.WdLineSpacing.wdLineSpaceDouble;
			}


            Word.MailMergeFields oMergeFields = null;
			string text;
			// With letterhead, blank paragraphs leave room at the top: 8 for 1.5 spacing, 6 for
			// double and 12 for single. The flag is then cleared so the next letter starts without
			// it.
			if (LetterPrep.LETTERHEAD)
			{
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
				LetterPrep.LETTERHEAD = false;
			}
			else
			{
				// Add Header Unique To Each Post //
                if (cono.coaddr2 == "" || cono.coaddr2 == " ")
				{
					text = cono.coname + " \r\nPost " + cono.postnum + "\r\n" +
                        cono.coaddr1 + 
						"\r\n" + cono.cocity + ", " + cono.costate + " " + 
                        cono.cozip + "\r\n" +
						"Tel: " + FmtTelNo.formatnum(cono.cotelno1); 
				}
				else
				{
					text = cono.coname + " \r\nPost " + cono.postnum + "\r\n" +
                        cono.coaddr1 + 
						"\r\n" + cono.coaddr2 + "\r\n" + cono.cocity + 
                        ", " + cono.costate + " " + cono.cozip + "\r\n" +
						"Tel: " + FmtTelNo.formatnum(cono.cotelno1);
				}

				myselectn.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
				myselectn.TypeText(text);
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
				// Always adds two more blank paragraphs after the spacing-dependent ones. With
				// single spacing that makes 5 lines between the header and the address block.
				InsertLines(2);
			}
			myselectn.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			// Add merge fields
			oMergeFields = oMailMerge.Fields;
			// Address block: "FirstName LastName", then Address (which may hold two lines), then
			// CityStateZip, each placed at the current selection.
			oMergeFields.Add(myselectn.Range, "FirstName");
			myselectn.TypeText(" ");
			oMergeFields.Add(myselectn.Range, "LastName");
			myselectn.TypeParagraph();
			oMergeFields.Add(myselectn.Range, "Address");
			myselectn.TypeParagraph();
			oMergeFields.Add(myselectn.Range, "CityStateZip");

			// Add the date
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
			myselectn.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;
			// Word date picture: weekday name, month name, two-digit day, four-digit year. With
			// InsertAsField false the date is typed as fixed text, not as an updating field.
			object dateFormat = "dddd, MMMM dd, yyyy";
			myselectn.InsertDateTime(ref dateFormat, ref oFalse, ref oMissing,
									  ref oMissing, ref oMissing);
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

			myselectn.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			// The subject line is written only when LetterPrep supplied non-empty text.
			if (LetterPrep.subject != "")
			{
				InsertLines(1);
				string text3 = "Subject:  " + LetterPrep.subject;
				myselectn.TypeText(text3);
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
			}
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
			myselectn.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphJustify;
			myselectn.TypeText(LetterPrep.greeting + " ");
			// The salutation reuses the FirstName field, so each letter reads the greeting, then
			// that member's first name and middle initial, then a comma.
			oMergeFields.Add(myselectn.Range, "FirstName");
			myselectn.TypeText(",");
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
			myselectn.TypeText(LetterPrep.my_msg);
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


			// Closing
			myselectn.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
			// Three blank lines are left between the closing and the signer's name, then the title
			// goes on the next line.
			text = LetterPrep.closing + ",\r\n\r\n\r\n\r\n" + LetterPrep.signer + "\r\n" +
				LetterPrep.title;
			myselectn.TypeText(text);

			if (LetterPrep.encl != "")
			{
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
				text = "Encl: " + LetterPrep.encl;
				myselectn.TypeText(text);
			}

			// Merge into a new document.
			oMailMerge.Destination = Word.WdMailMergeDestination.wdSendToNewDocument;
			// Execute(false) merges without pausing on errors, creating one letter per data row in
			// a new document.
			oMailMerge.Execute(ref oFalse);
			// Marking the template as saved and closing it with SaveChanges false discards the
			// template without a prompt.
			wrdDoc.Saved = true;


			wrdDoc.Close(ref oFalse, ref oMissing, ref oMissing);
			myselectn = null;
			oMailMerge = null;
			oMergeFields = null;
			wrdDoc = null;
			wrdApp = null;

			string username = Environment.UserName;

			// The data file is deleted only after the template that uses it as a data source has
			// been closed.
			File.Delete("C:\\Users\\" + username + "\\ZALVOLOR\\Reports For ZALVOLOR DB\\" +
							"DataDoc.doc");
		}

		private void prtbtn_Click(object sender, EventArgs e)
		{
			prtrpt(prtmbrarray, mbrs2list);
		}

		private string[] title = new string[8];
		/// <summary>
		/// Two header rows per print column, indexed [column, row]. Row 0 only fills "First" and
		/// "Last" above "Name", and row 1 holds the main labels.
		/// </summary>
		private string[,] colheader = new string [12,8];

		private void prtrpt(string[,] prtmemarray, int totrooms)
		{
			// Also sets the font that the first page uses to work out how many lines fit.
			printFont = new Font("Times New Roman", 12);

			title[0] = cono.coname;
			title[1] = "Full Member Contact List";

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

			System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
			System.Windows.Forms.PrintDialog pdi = new System.Windows.Forms.PrintDialog();
			pdi.AllowPrintToFile = false;
			DialogResult result = pdi.ShowDialog();
			// Landscape printing on the printer and copy count chosen in the dialog. The form
			// closes whether the user prints or cancels.
			if (result == DialogResult.OK)
			{
				pd.DefaultPageSettings.Landscape = true;
				pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
				pd.PrinterSettings.Copies = pdi.PrinterSettings.Copies;
				pd.PrinterSettings.PrinterName = pdi.PrinterSettings.PrinterName;
				pd.Print();
			}
			else if (result == DialogResult.Cancel)
            {
				Close();
			}
			pdi.Reset();
			Close();
		}

		/// <summary>
		/// Called once per page. Each page draws two centered bold titles, a right-aligned page
		/// number, two column-header rows and one blank line (6 lines in total), then member rows
		/// until the page is full. MbrCount keeps its value between calls, so the next page
		/// continues where this one stopped.
		/// </summary>
		private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			float linesPerPage = 0;
			float yPos = 0;
			int count = 0;
			float leftMargin = ev.MarginBounds.Left;
			float topMargin = ev.MarginBounds.Top;
			float lineheight;

			StringFormat sfc = new StringFormat();
			sfc.Alignment = StringAlignment.Center;
			sfc.LineAlignment = StringAlignment.Center;
			StringFormat sfl = new StringFormat();
			sfl.Alignment = StringAlignment.Near;
			sfl.LineAlignment = StringAlignment.Near;
			StringFormat sfr = new StringFormat();
			sfr.Alignment = StringAlignment.Far;
			sfr.LineAlignment = StringAlignment.Far;

			// Based on the font current at this point. If this works out to 34 lines, the 6 header
			// lines leave room for 28 members on the page.
			linesPerPage = ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics);

			for (int t = 0; t < 2; t++)
			{
				yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
				string theline = title[t];
				printFont = new Font("Times New Roman", 12, FontStyle.Bold);
				lineheight = printFont.GetHeight(ev.Graphics);
				RectangleF rectf0 = new RectangleF(50, yPos, 750, lineheight);
				ev.Graphics.DrawString(theline, printFont,
				                       Brushes.Black, rectf0, sfc);
				count++;
			}
			printFont = new Font("Times New Roman", 11, FontStyle.Regular);
			pagenumstr = "Page Number -" + pageno + "-";
			yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
			lineheight = printFont.GetHeight(ev.Graphics);
			RectangleF rectf1 = new RectangleF(770, yPos, 150, lineheight);
			ev.Graphics.DrawString(pagenumstr, printFont,
			                       Brushes.Black, rectf1, sfr);
			count++;

			printFont = new Font("Times New Roman", 11, FontStyle.Regular);

			for (int i = 0; i < 2; i++)
			{
				yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
				string thisline = colheader[0, i];
				string thisline1 = colheader[1, i];
				string thisline2 = colheader[2, i];
				string thisline3 = colheader[3, i];
				string thisline4 = colheader[4, i];
				string thisline5 = colheader[5, i];
				string thisline6 = colheader[6, i];
				string thisline7 = colheader[7, i];
				string thisline8 = colheader[8, i];

				lineheight = printFont.GetHeight(ev.Graphics);
				RectangleF rectf = new RectangleF(40, yPos, 46, lineheight);
				RectangleF rectf2 = new RectangleF(90, yPos, 83, lineheight);
				RectangleF rectf3 = new RectangleF(175, yPos, 95, lineheight);
				RectangleF rectf4 = new RectangleF(274, yPos, 230, lineheight);
				RectangleF rectf5 = new RectangleF(508, yPos, 116, lineheight);
				RectangleF rectf6 = new RectangleF(628, yPos, 30, lineheight);
				RectangleF rectf7 = new RectangleF(662, yPos, 45, lineheight);
				RectangleF rectf8 = new RectangleF(711, yPos, 95, lineheight);
				RectangleF rectf9 = new RectangleF(810, yPos, 210, lineheight);
				printFont = new Font(printFont.Name, 11);
				ev.Graphics.DrawString(thisline, printFont, Brushes.Black, rectf, sfc);
				ev.Graphics.DrawString(thisline1, printFont, Brushes.Black, rectf2, sfc);
				ev.Graphics.DrawString(thisline2, printFont, Brushes.Black, rectf3, sfc);
				ev.Graphics.DrawString(thisline3, printFont, Brushes.Black, rectf4, sfc);
				ev.Graphics.DrawString(thisline4, printFont, Brushes.Black, rectf5, sfc);
				ev.Graphics.DrawString(thisline5, printFont, Brushes.Black, rectf6, sfc);
				ev.Graphics.DrawString(thisline6, printFont, Brushes.Black, rectf7, sfc);
				ev.Graphics.DrawString(thisline7, printFont, Brushes.Black, rectf8, sfc);
				ev.Graphics.DrawString(thisline8, printFont, Brushes.Black, rectf9, sfc);
				count++;
			}
			printFont = new Font(printFont.Name, 11);
			count++;

			printFont = new Font("Times New Roman", 11, FontStyle.Regular);
			while (count < linesPerPage && MbrCount < mbrsonlist)
			{
				yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
				lineheight = printFont.GetHeight(ev.Graphics);
				RectangleF rectf10 = new RectangleF(40, yPos, 46, lineheight);
				RectangleF rectf11 = new RectangleF(90, yPos, 83, lineheight);
				RectangleF rectf12 = new RectangleF(175, yPos, 95, lineheight);
				RectangleF rectf13 = new RectangleF(274, yPos, 230, lineheight);
				RectangleF rectf14 = new RectangleF(508, yPos, 116, lineheight);
				RectangleF rectf15 = new RectangleF(628, yPos, 30, lineheight);
				RectangleF rectf16 = new RectangleF(662, yPos, 45, lineheight);
				RectangleF rectf17 = new RectangleF(711, yPos, 95, lineheight);
				RectangleF rectf18 = new RectangleF(810, yPos, 240, lineheight);
				printFont = new Font(printFont.Name, 11);

				// Address 1 and address 2 share the address column, separated by three spaces.
				string addrline = prtmbrarray[3,MbrCount] + "   " + prtmbrarray[4,MbrCount];
				// The count column is right-aligned. Names, address, city, state, zip, phone and
				// email are left-aligned in their rectangles.
				ev.Graphics.DrawString(prtmbrarray[0, MbrCount], printFont,
									   Brushes.Black, rectf10, sfr);
				ev.Graphics.DrawString(prtmbrarray[1, MbrCount], printFont,
                                        Brushes.Black, rectf11, sfl);
				ev.Graphics.DrawString(prtmbrarray[2, MbrCount], printFont,
									  Brushes.Black, rectf12, sfl);
				ev.Graphics.DrawString(addrline, printFont,
									  Brushes.Black, rectf13, sfl);
                ev.Graphics.DrawString(prtmbrarray[5, MbrCount], printFont,
									  Brushes.Black, rectf14, sfl);
				ev.Graphics.DrawString(prtmbrarray[6, MbrCount], printFont,
									  Brushes.Black, rectf15, sfl);
				ev.Graphics.DrawString(prtmbrarray[7, MbrCount], printFont,
									  Brushes.Black, rectf16, sfl);
				ev.Graphics.DrawString(prtmbrarray[8, MbrCount], printFont,
									  Brushes.Black, rectf17, sfl);
				ev.Graphics.DrawString(prtmbrarray[9, MbrCount], printFont,
									  Brushes.Black, rectf18, sfl);

				count++;
				MbrCount++;
			}

			// Asks the print system for another page while members remain. pageno is raised for
			// the next page header.
			if (MbrCount < mbrsonlist)
			{
				ev.HasMorePages = true;
				pageno++;
			}
			else
			{
				ev.HasMorePages = false;
			}
		}

		private void savebtn_Click(object sender, EventArgs e)
		{
			PROG.printit = true;
			// Plain text is written with a .doc name so a word processor can open it. An existing
			// file is overwritten.
			FILE_NAME = path.rptdirpath + @"\Short ContactLst.doc";
			StreamWriter stm = new StreamWriter(FILE_NAME);

			string theLine;
			string title = "Member Short Contact List";
			// Centers within 60 characters. "Member Short Contact List" is 25 characters, so
			// centered = (60 − 25) / 2 = 17: one leading space plus 16 from the loop.
			int centered = (60 - title.Length) / 2;
			theLine = " ";
			for (int i = 1; i < centered; i++)
			{
			   theLine += " ";
			}
			theLine += title;
			stm.WriteLine(theLine);
			centered = (60 - cono.coname.Length) / 2;
			theLine = " ";
			for (int i = 1; i < centered; i++)
			{
			   theLine += " ";
			}
			theLine += cono.coname;
			stm.WriteLine(theLine + "\n\n");
			// Writes one prarray line per grid row, in the same alphabetical order as the grid.
			for (int a = 0; a < mbrsonlist; a++)
			{
				theLine = prarray[a];
				stm.WriteLine(theLine);
				theLine = "";
			}
			stm.Close();
			MessageBox.Show("Member Contact List SAVED at: \n" + FILE_NAME +
							"\nYou may use Word under the FILE menu to access the Report");
			PROG.printit = false;
			Close();
		}

        /// <summary>
        /// These menu handlers reuse the button handlers through PerformClick. The menu strip
        /// itself is hidden in the designer.
        /// </summary>
        private void mailMergeToolStripMenuItem_Click(object sender, EventArgs e)
        {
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

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            MkListBtn.PerformClick();
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            selectedRowCount = 0;
            Close();
        }

        private void InactiveContacts_FormClosing(object sender, FormClosingEventArgs e)
        {
            selectedRowCount = 0;
        }

        public static string[] emailaddrlist;
        /// <summary>
        /// Gathers the email column (cell 9) of the selected rows into the static emailaddrlist and
        /// passes them to EmailCreate with the "INACTIVE" tag. The form closes after that dialog
        /// returns.
        /// </summary>
        private void EmailBtn_Click(object sender, EventArgs e)
        {
            int numSelected = 0;
            numSelected = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (numSelected == 0)
            {
                MessageBox.Show("NO NAMES WERE SELECTED.\nMAKE SELECTIONS AND TRY AGAIN. ");
                return;
            }

            memberGridView.MultiSelect = true;
            memberGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            int firstrow = 0;
            int maxrows = 0;

            firstrow = memberGridView.Rows.GetFirstRow(DataGridViewElementStates.Selected);
            maxrows = memberGridView.Rows.Count;
            selectedRowCount = memberGridView.Rows.GetRowCount(DataGridViewElementStates.Selected);
            emailaddrlist = new string[selectedRowCount];

            int a = 0;
            if (selectedRowCount > 0)
            {
                if (a == 0)
                {
                    // The first selected row is stored first, then the scan starts one row after
                    // it. This gives one entry per selected row, in grid order, when all
                    // selections are at or after firstrow.
                    emailaddrlist[a] = memberGridView.Rows[firstrow].Cells[9].Value.ToString();
                    a++;
                }
                for (int i = firstrow + 1; i < maxrows; i++)
                {
                    if (memberGridView.Rows[i].Selected)
                    {
                        emailaddrlist[a] = memberGridView.Rows[i].Cells[9].Value.ToString();
                        a++;
                    }
                }
            }
            sentcount = selectedRowCount;

            // Only a single selection whose email is "NONE" is refused. In a larger selection,
            // "NONE" entries are passed on in the list.
            if (sentcount == 1 && emailaddrlist[0] == "NONE")
            {
                MessageBox.Show("The only selection you made has an Email ddress of \"NONE\".\n" +
                                "You can not send Email to persons with no Email address.");
                return;
            }

            EmailCreate frm = new EmailCreate(sentcount, emailaddrlist,"INACTIVE");
            frm.ShowDialog();
            this.Close();
        }
	}
}

/*
 * Adds, changes or removes one row of subscribertbl through the connection shared from MainMenu.
 * The constructor fills the fields from defaults or from the found array, then adjusts the window
 * to the mode. SAVE builds an INSERT or an UPDATE keyed by found[0], and DELETE asks before
 * removing that row. Phone numbers are shown through FmtTelNo.formatnum and stored through
 * FmtTelNo.unformatnum.
 */
using System;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
    /// <summary>
    /// One outside subscriber. Mode "ADD" starts empty with the type picked in SubScribType; "EDIT"
    /// shows found (in MyDB.GetSubData's order) and SAVE updates it; "DELETE" shows found read only
    /// and DELETE removes it.
    /// </summary>
    public partial class SubScribForm : Form
    {
        public static NpgsqlConnection conn = MainMenu.conn;
        NpgsqlCommand cmd = new NpgsqlCommand();
        /// <summary>
        /// This holds the mode string. It is compared against "ADD", "EDIT" and "DELETE".
        /// </summary>
        string progkey;
        string subtype;
        string typecode;
        string startdate;
        /// <summary>
        /// This holds the row being edited or deleted. Index 0 is subscribnum, the key used by
        /// UPDATE and DELETE, and index 18 is typecode.
        /// </summary>
        string[] found;

        public SubScribForm(string mode, string code, string[] found)
        {
            InitializeComponent();
            progkey = mode;
            this.found = found;

            // On the ADD path found is never read, here or in savebtn_Click, so it may be null.
            if (progkey == "ADD")
            {
                typecode = code;
                subtype = MkSubscribList.SubTypeName(code);
                startdate = DateTime.Now.ToString("MM/dd/yyyy");
                subscribedbox.Checked = true;
                // Assigning Text on the DropDownList combo selects its matching item, "email".
                delprefbox.Text = "email";
            }
            else
            {
                // found needs at least 19 entries, indexes 0 to 18. Index 0 is not read here; it
                // is read later when saving or deleting.
                subtype = found[1];
                startdate = found[2];
                conamebox.Text = found[3];
                pfxbox.Text = found[4];
                firstnamebox.Text = found[5];
                lastnamebox.Text = found[6];
                addr1box.Text = found[7];
                addr2box.Text = found[8];
                citybox.Text = found[9];
                statebox.Text = found[10];
                zipbox.Text = found[11];
                phonebox.Text = FmtTelNo.formatnum(found[12]);
                altphonebox.Text = FmtTelNo.formatnum(found[13]);
                emailbox.Text = found[14];
                // Only the exact text "True", which is what bool.ToString gives, checks the box.
                // "true" or "t" leave it unchecked.
                subscribedbox.Checked = found[15] == "True";
                delprefbox.Text = found[16];
                commentsbox.Text = found[17];
                typecode = found[18];
            }
            typelabel.Text = string.Format("{0}    Subscriber since {1}", subtype, startdate);

            if (progkey == "DELETE")
            {
                this.Text = "Delete Subscriber";
                // Only direct children of the form are visited, which covers every input here.
                // Labels and buttons stay enabled, so DELETE and CANCEL still work.
                foreach (Control field in Controls)
                {
                    if (field is TextBox || field is CheckBox || field is ComboBox)
                    {
                        field.Enabled = false;
                    }
                }
                // delbtn shares savebtn's location, so swapping their visibility puts DELETE in
                // SAVE's place.
                savebtn.Visible = false;
                delbtn.Visible = true;
            }
            else if (progkey == "EDIT")
            {
                this.Text = "Edit Subscriber";
            }
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // Every mode other than ADD takes the UPDATE branch. That branch needs found[0] to
            // parse as an int.
            if (progkey == "ADD")
            {
                cmd = new NpgsqlCommand("INSERT INTO subscribertbl (subtype, startdate, coname, pfx, firstname, lastname, addr1, addr2, city, state, zip, "
                    + "phone, altphone, email, subscribed, delpref, comments, typecode) VALUES (@subtype, @startdate, @coname, @pfx, @firstname, "
                    + "@lastname, @addr1, @addr2, @city, @state, @zip, @phone, @altphone, @email, @subscribed, @delpref, @comments, @typecode);", conn);
            }
            else
            {
                cmd = new NpgsqlCommand("UPDATE subscribertbl SET subtype = @subtype, startdate = @startdate, coname = @coname, pfx = @pfx, "
                    + "firstname = @firstname, lastname = @lastname, addr1 = @addr1, addr2 = @addr2, city = @city, state = @state, zip = @zip, "
                    + "phone = @phone, altphone = @altphone, email = @email, subscribed = @subscribed, delpref = @delpref, comments = @comments, "
                    + "typecode = @typecode WHERE subscribnum = @subscribnum;", conn);
                cmd.Parameters.AddWithValue("@subscribnum", Convert.ToInt32(found[0]));
            }
            // A null subtype, as from SubTypeName or from found, is stored as an empty string. The
            // same holds for typecode.
            cmd.Parameters.AddWithValue("@subtype", subtype ?? "");
            cmd.Parameters.AddWithValue("@startdate", startdate);
            cmd.Parameters.AddWithValue("@coname", conamebox.Text);
            cmd.Parameters.AddWithValue("@pfx", pfxbox.Text);
            cmd.Parameters.AddWithValue("@firstname", firstnamebox.Text);
            cmd.Parameters.AddWithValue("@lastname", lastnamebox.Text);
            cmd.Parameters.AddWithValue("@addr1", addr1box.Text);
            cmd.Parameters.AddWithValue("@addr2", addr2box.Text);
            cmd.Parameters.AddWithValue("@city", citybox.Text);
            cmd.Parameters.AddWithValue("@state", statebox.Text);
            cmd.Parameters.AddWithValue("@zip", zipbox.Text);
            cmd.Parameters.AddWithValue("@phone", FmtTelNo.unformatnum(phonebox.Text));
            cmd.Parameters.AddWithValue("@altphone", FmtTelNo.unformatnum(altphonebox.Text));
            // The lists take "NONE" for a subscriber without e-mail.
            cmd.Parameters.AddWithValue("@email", emailbox.Text.Trim() == "" ? "NONE" : emailbox.Text.Trim());
            cmd.Parameters.AddWithValue("@subscribed", subscribedbox.Checked);
            cmd.Parameters.AddWithValue("@delpref", delprefbox.Text);
            cmd.Parameters.AddWithValue("@comments", commentsbox.Text);
            cmd.Parameters.AddWithValue("@typecode", typecode ?? "");
            // If the database throws here, the message and Close are skipped and the form stays
            // open with its edits.
            cmd.ExecuteNonQuery();

            MessageBox.Show("The subscriber has been saved.", "Subscriber");
            this.Close();
        }

        private void delbtn_Click(object sender, EventArgs e)
        {
            // First, last and company names are joined, then trimmed at the ends only. For
            // example, "", "Smith" and "Acme" give "Smith Acme", and a company alone, "Acme",
            // gives "Acme".
            string name = (firstnamebox.Text + " " + lastnamebox.Text + " " + conamebox.Text).Trim();
            if (MessageBox.Show(string.Format("Do you want to delete the subscriber {0}?", name), "Delete Subscriber",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                cmd = new NpgsqlCommand("DELETE FROM subscribertbl WHERE subscribnum = @subscribnum;", conn);
                cmd.Parameters.AddWithValue("@subscribnum", Convert.ToInt32(found[0]));
                cmd.ExecuteNonQuery();
                MessageBox.Show(string.Format("The subscriber {0} was deleted.", name), "Delete Subscriber");
            }
            // The form closes whether the answer was Yes or No, so No leaves the row untouched.
            this.Close();
        }

        /// <summary>
        /// clsbtn is also the form's CancelButton, so pressing Esc runs this handler too.
        /// </summary>
        private void clsbtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

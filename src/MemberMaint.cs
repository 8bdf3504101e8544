/*
 * Loads one member's fields from a string array into the edit form and reads the undeliverable
 * flag straight from membertbl. On SAVE, every field goes back in one parameterized UPDATE, keyed
 * by the member's current ID. In NEWMEMNUM mode the same UPDATE also replaces that ID with the
 * number typed into the permanent-ID box, which a KeyDown/KeyPress pair filters. All database work
 * runs on the connection shared from MainMenu.
 */
using System;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
    /// <summary>
    /// Shows one member, found in MyDB.GetMbrData's order, and SAVE writes the changes to
    /// membertbl. Mode "EDIT" as such; mode "NEWMEMNUM" takes the member's permanent ID number.
    /// </summary>
    public partial class MemberMaint : Form
    {
        /// <summary>
        /// Shared with MainMenu rather than opened here; the constructor already queries through
        /// it, so it must be open before this form is created.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        NpgsqlCommand cmd = new NpgsqlCommand();
        string progkey;
        string[] found;

        /// <summary>
        /// Any mode other than "NEWMEMNUM" gives the plain edit form. found[0] must parse as an
        /// int, or Convert.ToInt32 throws before the form appears.
        /// </summary>
        public MemberMaint(string mode, string[] found)
        {
            InitializeComponent();
            progkey = mode;
            this.found = found;

            idlabel.Text = string.Format("Member ID Number: {0}", found[0]);
            firstnamebox.Text = found[1];
            lastnamebox.Text = found[2];
            streetbox.Text = found[4];
            citybox.Text = found[5];
            statebox.Text = found[6];
            zipbox.Text = found[7];
            phonebox.Text = found[8];
            emailbox.Text = found[10];
            spousebox.Text = found[11];
            DOBbox.Text = found[12];
            mbrsincebox.Text = found[17];
            // Only the exact text "True" ticks a box, so "true", an empty string or any other
            // value leaves it clear.
            mbrcardsentbox.Checked = found[23] == "True";
            subscribedbox.Checked = found[24] == "True";
            photofiledbox.Checked = found[25] == "True";
            DD214filedbox.Checked = found[26] == "True";
            servicebox.Text = found[28];
            erabox.Text = found[29];
            inactivebox.Checked = found[40] == "True";
            addr2box.Text = found[45];
            MIbox.Text = found[46];

            // GetMbrData does not read the undeliverable mark, so it is read here.
            cmd = new NpgsqlCommand("SELECT UN FROM membertbl WHERE mbridnum = @mbridnum;", conn);
            cmd.Parameters.AddWithValue("@mbridnum", Convert.ToInt32(found[0]));
            // A NULL column or a missing row converts to an empty string and leaves the box clear.
            // Only "Y" or "y" ticks it.
            UNbox.Checked = Convert.ToString(cmd.ExecuteScalar()).ToUpper() == "Y";

            // The permanent-ID label and box are hidden by default and are revealed only in this
            // mode.
            if (progkey == "NEWMEMNUM")
            {
                this.Text = "Assign a Permanent Member ID Number";
                newidlabel.Visible = true;
                newidbox.Visible = true;
            }
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            string sql = "UPDATE membertbl SET firstname = @firstname, MI = @MI, lastname = @lastname, street = @street, addr2 = @addr2, "
                + "city = @city, state = @state, zip = @zip, phone = @phone, email = @email, spouse = @spouse, DOB = @DOB, "
                + "mbrsince = @mbrsince, service = @service, era = @era, UN = @UN, DD214filed = @DD214filed, mbrcardsent = @mbrcardsent, "
                + "photofiled = @photofiled, subscribed = @subscribed, inactive = @inactive";
            if (progkey == "NEWMEMNUM")
            {
                // An empty box stops the save before any SQL is built or run, and puts the cursor
                // back in the box.
                if (newidbox.Text == "")
                {
                    MessageBox.Show("Enter the member's permanent ID number.", "Member ID Number");
                    newidbox.Focus();
                    return;
                }
                // The WHERE clause still matches the old number from found[0]. For example, a row
                // with mbridnum 9001 and 1234 typed in the box ends up as mbridnum 1234 with
                // hasidnum TRUE.
                sql += ", mbridnum = @newid, hasidnum = TRUE";
            }
            cmd = new NpgsqlCommand(sql + " WHERE mbridnum = @mbridnum;", conn);
            cmd.Parameters.AddWithValue("@mbridnum", Convert.ToInt32(found[0]));
            cmd.Parameters.AddWithValue("@firstname", firstnamebox.Text);
            cmd.Parameters.AddWithValue("@MI", MIbox.Text);
            cmd.Parameters.AddWithValue("@lastname", lastnamebox.Text);
            cmd.Parameters.AddWithValue("@street", streetbox.Text);
            cmd.Parameters.AddWithValue("@addr2", addr2box.Text);
            cmd.Parameters.AddWithValue("@city", citybox.Text);
            cmd.Parameters.AddWithValue("@state", statebox.Text);
            cmd.Parameters.AddWithValue("@zip", zipbox.Text);
            // Phones are kept as "(123) 456-7890", the form that Find Member looks for.
            cmd.Parameters.AddWithValue("@phone", FmtTelNo.formatnum(phonebox.Text));
            cmd.Parameters.AddWithValue("@email", emailbox.Text);
            cmd.Parameters.AddWithValue("@spouse", spousebox.Text);
            cmd.Parameters.AddWithValue("@DOB", DOBbox.Text);
            cmd.Parameters.AddWithValue("@mbrsince", mbrsincebox.Text);
            cmd.Parameters.AddWithValue("@service", servicebox.Text);
            cmd.Parameters.AddWithValue("@era", erabox.Text);
            // Written back as "Y" or an empty string, the same values the constructor's check
            // reads.
            cmd.Parameters.AddWithValue("@UN", UNbox.Checked ? "Y" : "");
            cmd.Parameters.AddWithValue("@DD214filed", DD214filedbox.Checked);
            cmd.Parameters.AddWithValue("@mbrcardsent", mbrcardsentbox.Checked);
            cmd.Parameters.AddWithValue("@photofiled", photofiledbox.Checked);
            cmd.Parameters.AddWithValue("@subscribed", subscribedbox.Checked);
            cmd.Parameters.AddWithValue("@inactive", inactivebox.Checked);
            if (progkey == "NEWMEMNUM")
            {
                // int.Parse throws on text outside the int range before the update runs.
                cmd.Parameters.AddWithValue("@newid", int.Parse(newidbox.Text));
            }
            // Only PostgresException is caught here. The form then stays open with the user's
            // entries intact so they can be corrected and saved again.
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (PostgresException ex)
            {
                MessageBox.Show("The member was not saved:\n\n" + ex.MessageText, "Member Not Saved");
                return;
            }
            MessageBox.Show(string.Format("The changes to {0} {1} have been saved.", firstnamebox.Text, lastnamebox.Text), "Member Saved");
            // Closes only after the success message, so a failed save never closes the form.
            this.Close();
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            // Also fires on Esc, because the designer sets this button as the form's CancelButton.
            this.Close();
        }

        // The permanent ID number takes digits alone.
        private void newidbox_KeyDown(object sender, KeyEventArgs e)
        {
            // Windows Forms raises KeyDown before KeyPress for the same keystroke, so this call
            // runs before the handler below reads NumberTest.nonNumberEntered.
            NumberTest.Test4Number(e);
        }
        private void newidbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the character before it reaches the box.
            if (NumberTest.nonNumberEntered == true)
            {
                e.Handled = true;
            }
        }
    }
}

/*
 * Reads the officers once, from the constructor, into a read-only grid, using the connection
 * shared from MainMenu. Rows arrive sorted by title, then last name, and the CLOSE button only
 * closes the form.
 */
using System;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
    /// <summary>
    /// Lists the post's current officers (curofficer TRUE, inactive FALSE) with officer title,
    /// name, phone and e-mail.
    /// </summary>
    public partial class MkOfficerTitles : Form
    {
        /// <summary>
        /// The value is taken from MainMenu.conn when this class is first used, and it must be open
        /// before the form is built, since makelist runs in the constructor.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        public static NpgsqlDataReader rdr = null;
        NpgsqlCommand cmd = new NpgsqlCommand();
        string cmdstr;

        public MkOfficerTitles()
        {
            InitializeComponent();
            // This runs after InitializeComponent because it adds rows to mbrgridview, which does
            // not exist before then.
            makelist();
        }

        private void makelist()
        {
            cmdstr = "SELECT officertitle, firstname, MI, lastname, phone, email "
                   + "FROM membertbl WHERE curofficer = TRUE AND inactive = FALSE ORDER BY officertitle, lastname;";
            cmd = new NpgsqlCommand(cmdstr, conn);
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                // The middle initial is trimmed together with the first name, so "Ann" + "" gives
                // "Ann Smith", while "Ann" + "B" gives "Ann B Smith".
                string name = (rdr.GetString(1) + " " + rdr.GetString(2)).Trim() + " " + rdr.GetString(3);
                mbrgridview.Rows.Add(rdr.GetString(0), name, FmtTelNo.formatnum(rdr.GetString(4)), rdr.GetString(5));
            }
            // The reader is closed so the shared connection can run a later command.
            rdr.Close();
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

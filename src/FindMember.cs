using System;
using System.Windows.Forms;

namespace SelvoNor
{
    /// <summary>
    /// Finds a member by last name, phone or ID number with MyDB.GetMbrData, which asks about each
    /// match, and opens the one the user takes in MemberMaint. "Inactive member" searches the
    /// inactive members, to reactivate one.
    /// </summary>
    public partial class FindMember : Form
    {
        public FindMember()
        {
            InitializeComponent();
        }

        private void findbtn_Click(object sender, EventArgs e)
        {
            // GetMbrData cannot take an empty value.
            if (valuebox.Text.Trim() == "")
            {
                MessageBox.Show("Type the value to search for.", "Find Member");
                valuebox.Focus();
                return;
            }
            string field = lastnamebtn.Checked ? "lastname" : phonebtn.Checked ? "phone" : "mbridnum";
            string[] found = MyDB.GetMbrData(valuebox.Text.Trim(), field, reactivatebox.Checked ? "REACTIVATE" : "");
            if (found != null)
            {
                new MemberMaint("EDIT", found).ShowDialog();
            }
        }

        private void clsbtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

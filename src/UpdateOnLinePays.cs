/*
 * Lists the rows of OnLinePayments in a read-only grid with the days late for each, then marks the
 * matching members paid in membertbl when RECORD PAYMENTS is pressed. The constructor fills the
 * grid at once, so the shared connection must already be open. ShowPayments reads rows into
 * mbrarray and copies each grid row into prtmbrarray. submitbtn_Click reads only prtmbrarray,
 * never the grid.
 */
namespace SelvoNor
{
    using Npgsql;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Data;

    public class UpdateOnLinePays : Form
    {
        private IContainer components;
        private Button button1;
        private DataGridView dataGridView1;
        private Label label1;
        private Label label2;
        private Button submitbtn;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private NpgsqlCommand cmd = new NpgsqlCommand();
        private string cmdstr;
        public int pageno = 1;
        private int i;
        private int ry;
        private int lno;
        private string pagenumstr;
        private string mbridnum;
        private string firstname;
        private string lastname;
        private string amtdue;
        private string pddate;
        private string dayslate;
        private string[,] mbrarray;
        private string[,] payarray;
        public string[,] prtmbrarray;
        private string[] listarray;
        private int mbrs2list;
        private int mbrslisted;
        private int mbrsonlist;
        /// <summary>
        /// The static initializer copies MainMenu.conn once, when this class is first used, so a
        /// later change to MainMenu.conn is not seen here.
        /// </summary>
        public static NpgsqlConnection conn = MainMenu.conn;
        public static NpgsqlDataReader rdr;

        public UpdateOnLinePays()
        {
            this.InitializeComponent();
            this.ShowPayments();
        }

        private void ShowPayments()
        {
            this.mbrs2list = 0;
            this.mbrslisted = 0;
            this.mbrsonlist = 0;
            // Arrays are indexed [field, row] and sized from the payment rows, which may outnumber
            // the active members when dropped members renew online.
            this.mbrs2list = Convert.ToInt32(new NpgsqlCommand("SELECT COUNT(*) FROM OnLinePayments;", conn).ExecuteScalar());
            // The payment count sets the second dimension. With 3 payments, mbrarray is [10,4] and
            // prtmbrarray is [10,8], filled from index 0.
            this.mbrarray = new string[10, this.mbrs2list + 1];
            this.prtmbrarray = new string[10, this.mbrs2list + 5];
            this.payarray = new string[10, this.mbrs2list];
            this.pddate = DateTime.Now.ToString("MM/dd/yyyy");
            this.amtdue = cono.curdues.ToString();
            this.cmdstr = string.Format("SELECT mbridnum, lastname, firstname, PdDate " + " FROM OnLinePayments" + " ORDER BY lastname, firstname;");
            this.cmd = new NpgsqlCommand(this.cmdstr, conn);
            rdr = this.cmd.ExecuteReader();
            while (rdr.Read())
            {
                // All four columns must be non-null, because GetInt32 and GetString throw on
                // DBNull.
                this.mbrarray[0, this.mbrslisted] = rdr.GetInt32(0).ToString();
                this.mbrarray[1, this.mbrslisted] = rdr.GetString(1);
                this.mbrarray[2, this.mbrslisted] = rdr.GetString(2);
                this.mbrarray[3, this.mbrslisted] = rdr.GetString(3);
                this.mbrslisted++;
            }
            // Closed before any further command, since the shared connection allows only one open
            // reader at a time.
            rdr.Close();
            for (this.i = 0; this.i < this.mbrslisted; this.i++)
            {
                this.mbridnum = this.mbrarray[0, this.i];
                this.lastname = this.mbrarray[1, this.i];
                this.firstname = this.mbrarray[2, this.i];
                this.pddate = this.mbrarray[3, this.i];
                this.dayslate = CalcLatePay.CalcDaysLate(this.pddate, cono.curFY);
                // lno starts at 0 and is not reset, so in this single call lno - 1 equals i. The
                // third row has i = 2 and lno = 3, and it lands in column 2.
                this.lno++;
                this.listarray = new string[] { this.mbridnum, this.lastname, this.firstname, this.pddate, this.dayslate };
                this.dataGridView1.Rows.Add(this.listarray);
                this.mbrsonlist++;
                // Each grid row is copied into prtmbrarray, for RECORD PAYMENTS.
                for (this.ry = 0; this.ry < 5; this.ry++)
                {
                    // Rows 0 to 4 hold ID, last name, first name, payment date and days late, in
                    // grid column order.
                    this.prtmbrarray[this.ry, this.lno - 1] = this.listarray[this.ry];
                }
            }
        }

        /// <summary>
        /// Closes without writing anything to membertbl.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void submitbtn_Click(object sender, EventArgs e)
        {
            // Each listed payment is recorded on its member for the current dues year.
            int recorded = 0;
            // Each update commits on its own, so if one throws, the earlier members stay updated.
            // recorded sums the affected rows, and an ID missing from membertbl adds 0: five
            // listed with one missing reports 4.
            for (int row = 0; row < this.mbrsonlist; row++)
            {
                this.cmd = new NpgsqlCommand("UPDATE membertbl SET PDstatus = TRUE, PdDate = @pddate, dayslate = @dayslate, "
                    + "duesstatus = 'CURRENT', onlinepay = TRUE WHERE mbridnum = @mbridnum;", conn);
                // The date and days late are sent as the strings shown in the grid. The ID text
                // came from GetInt32, so it converts back to an int.
                this.cmd.Parameters.AddWithValue("@pddate", this.prtmbrarray[3, row]);
                this.cmd.Parameters.AddWithValue("@dayslate", this.prtmbrarray[4, row]);
                this.cmd.Parameters.AddWithValue("@mbridnum", Convert.ToInt32(this.prtmbrarray[0, row]));
                recorded += this.cmd.ExecuteNonQuery();
            }
            MessageBox.Show(string.Format("{0} online payments were recorded.", recorded), "Online Payments");
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Because the grid is ReadOnly and AllowUserToAddRows is false, its rows come only from
        /// ShowPayments. The text of label1 is loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateOnLinePays));
            this.button1 = new Button();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.label2 = new Label();
            this.submitbtn = new Button();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.button1.Image = Properties.Resources.Stop;
            this.button1.ImageAlign = ContentAlignment.MiddleRight;
            this.button1.Location = new Point(12, 547);
            this.button1.Name = "button1";
            this.button1.Size = new Size(81, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "CANCEL";
            this.button1.TextAlign = ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("Microsoft Sans Serif", 8.25f);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = style;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column5, this.Column6 });
            this.dataGridView1.Cursor = Cursors.Hand;
            this.dataGridView1.Location = new Point(12, 163);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(472, 358);
            this.dataGridView1.TabIndex = 1;
            style2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column1.DefaultCellStyle = style2;
            this.Column1.HeaderText = "ID Number";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 85;
            this.Column2.HeaderText = "Last Name";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 150;
            this.Column3.HeaderText = "First Name";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 120;
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style3.NullValue = null;
            this.Column5.DefaultCellStyle = style3;
            this.Column5.HeaderText = "Payment Date";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 70;
            style4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column6.DefaultCellStyle = style4;
            this.Column6.HeaderText = "Days Late";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 30;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.5f);
            this.label1.Location = new Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(485, 96);
            this.label1.TabIndex = 3;
            this.label1.Text = resources.GetString("label1.Text");
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            this.label2.ForeColor = Color.Green;
            this.label2.Location = new Point(138, 131);
            this.label2.Name = "label2";
            this.label2.Size = new Size(249, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "LIST OF MEMBERS PAID ONLINE";
            this.submitbtn.Image = Properties.Resources.saveHS;
            this.submitbtn.ImageAlign = ContentAlignment.MiddleRight;
            this.submitbtn.Location = new Point(336, 541);
            this.submitbtn.Name = "submitbtn";
            this.submitbtn.Size = new Size(148, 34);
            this.submitbtn.TabIndex = 8;
            this.submitbtn.Text = "RECORD PAYMENTS";
            this.submitbtn.TextAlign = ContentAlignment.MiddleLeft;
            this.submitbtn.UseVisualStyleBackColor = true;
            this.submitbtn.Click += new EventHandler(this.submitbtn_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(502, 583);
            base.Controls.Add(this.submitbtn);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.button1);
            base.Name = "UpdateOnLinePays";
            this.Text = "UpdateOnLinePays";
            ((ISupportInitialize) this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

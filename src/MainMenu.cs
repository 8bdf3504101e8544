using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Npgsql;

namespace SelvoNor
{
    /// <summary>
    /// The program's main window: the menu of jobs and the membership figures.
    /// </summary>
    public partial class MainMenu : Form
    {
        /// <summary>
        /// The member database named by the "MemberMuster" connection string of the program's
        /// .config file. Main opens it before any form class is touched, since each form copies it
        /// in a static initializer.
        /// </summary>
        public static NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["MemberMuster"].ConnectionString);

        /// <summary>
        /// Set by PostMaint when the post control file has been saved.
        /// </summary>
        public static bool newco;

        /// <summary>
        /// Each keyword that MyDB.CountMembers counts, with the line it is shown under.
        /// </summary>
        public static readonly string[,] figures = new string[,] {
            {"TOT", "Active members"}, {"NEW", "New members"}, {"ALL", "All members, active and inactive"},
            {"PFL", "Paid up for life"}, {"HLM", "Honorary life members"}, {"PFLHLM", "Paid up for life and honorary life"},
            {"CURRENT", "Dues current"}, {"UNPAID", "Dues unpaid"},
            {"ARMY", "Army"}, {"AF", "Air Force"}, {"NAVY", "Navy"}, {"MC", "Marines"}, {"CG", "Coast Guard"},
            {"OTHER", "Other service"}, {"UNKNOWN", "Service unknown"},
            {"WWII", "WWII"}, {"KOR", "Korea"}, {"VIET", "Vietnam"}, {"GREN", "Lebanon/Grenada"}, {"PAN", "Panama"},
            {"GULF", "Persian Gulf"}, {"UNKNOWNERA", "Era unknown"},
            {"MALE", "Male"}, {"FEMALE", "Female"}, {"NONUM", "Without a permanent ID number"}, {"INACT", "Inactive members"}};

        public MainMenu()
        {
            InitializeComponent();
            AddItems(missingMenu, new string[] { "UNDELIVERABLE", "ADDRESS", "PHONE", "EMAIL", "DOB", "SERVICE", "ERA", "SPOUSE",
                "MEMBER SINCE", "DD214", "ID CARD", "PHOTO", "NEWS LETTER", "NEWMEMNUM" }, missingMenuItem_Click);
            AddItems(bdayMenu, calmonth.calmo, bdayMenuItem_Click);
            AddItems(svcMenu, new string[] { "Army", "Air Force", "Navy", "Marines", "Coast Guard", "Other", "UNKNOWN" }, svcMenuItem_Click);
            AddItems(eraMenu, new string[] { "WWII", "Korea", "Vietnam", "Lebanon/Grenada", "Panama", "Persian Gulf", "UNKNOWN" }, eraMenuItem_Click);
            ShowFigures();
        }

        /// <summary>
        /// One menu item for each key, with the key as its text and Tag.
        /// </summary>
        private static void AddItems(ToolStripMenuItem menu, string[] keys, EventHandler click)
        {
            foreach (string key in keys)
            {
                ToolStripItem item = menu.DropDownItems.Add(key, null, click);
                item.Tag = key;
            }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            conn.Open();
            MakeFolders();

            // Like the folders, the file is looked for under this machine's separator.
            if (!File.Exists(path.cofilepath.Replace('\\', Path.DirectorySeparatorChar)))
            {
                // First run: the post control file must be made before the program can be used.
                PROG.add = true;
                PROG.newdb = true;
                new PostMaint().ShowDialog();
                if (!newco)
                {
                    return;
                }
            }
            else
            {
                PostMaint.ReadCoFile(new string[36], null);
            }
            Application.Run(new MainMenu());
        }

        /// <summary>
        /// Makes the program's folders where they are missing.
        /// </summary>
        public static void MakeFolders()
        {
            foreach (string folder in new string[] { path.rptdirpath, path.photopath, path.codirpath })
            {
                // The folders are named with '\'; this machine's separator stands in for it.
                Directory.CreateDirectory(folder.Replace('\\', Path.DirectorySeparatorChar));
            }
        }

        /// <summary>
        /// Shows one line for each membership figure and the subscriber total.
        /// </summary>
        public void ShowFigures()
        {
            figureslist.Items.Clear();
            for (int i = 0; i < figures.GetLength(0); i++)
            {
                figureslist.Items.Add(string.Format("{0,-40}{1,6}", figures[i, 1], MyDB.CountMembers(figures[i, 0])));
            }
            figureslist.Items.Add(string.Format("{0,-40}{1,6}", "Outside subscribers", MyDB.CountSubscribers("TOT")));
            this.Text = string.Format("Member Muster - {0}", cono.coname);
        }

        /// <summary>
        /// Opens a job's form and shows the figures again when it closes.
        /// A form that disposes itself while it closes leaves this window disabled under Mono.
        /// </summary>
        private void Open(Form job)
        {
            if (!job.IsDisposed)
            {
                job.ShowDialog();
                Enabled = true;
            }
            ShowFigures();
        }

        private void editPostMenuItem_Click(object sender, EventArgs e)
        {
            PROGFUNC.clearall();
            PROG.edit = true;
            Open(new PostMaint());
        }

        private void viewPostMenuItem_Click(object sender, EventArgs e)
        {
            PROGFUNC.clearall();
            PROG.printit = true;
            Open(new PostMaint());
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void backupMenuItem_Click(object sender, EventArgs e)
        {
            MkCSV_Backup.MkBackup("");
        }

        private void fyeBackupMenuItem_Click(object sender, EventArgs e)
        {
            MkCSV_Backup.MkBackup("FYE");
        }

        /// <summary>
        /// The dropped and deceased lists; the menu item's Tag is the MkDropedMbrsList key.
        /// </summary>
        private void droppedMenuItem_Click(object sender, EventArgs e)
        {
            Open(new MkDropedMbrsList((string)((ToolStripItem)sender).Tag));
        }

        /// <summary>
        /// The Excel rosters; the menu item's Tag is the Export2XL key.
        /// </summary>
        private void excelMenuItem_Click(object sender, EventArgs e)
        {
            new Export2XL().dump2xl((string)((ToolStripItem)sender).Tag);
        }

        private void newMbrsXLMenuItem_Click(object sender, EventArgs e)
        {
            DateRange range = new DateRange("New Members Joined");
            if (range.ShowDialog() == DialogResult.OK)
            {
                DateTime from = range.fromPicker.Value.Date, to = range.toPicker.Value.Date;
                new Export2XL().setupXL("NEW", from, to, to - from);
            }
        }

        private void findMbrMenuItem_Click(object sender, EventArgs e)
        {
            Open(new FindMember());
        }

        /// <summary>
        /// The lists of members who lack one detail; the menu item's Tag is the MissingData key.
        /// </summary>
        private void missingMenuItem_Click(object sender, EventArgs e)
        {
            Open(new MissingData((string)((ToolStripItem)sender).Tag));
        }

        private void contactListMenuItem_Click(object sender, EventArgs e)
        {
            Open(new MkContactList());
        }

        private void inactiveMenuItem_Click(object sender, EventArgs e)
        {
            Open(new InactiveContacts());
        }

        private void noEmailMenuItem_Click(object sender, EventArgs e)
        {
            Open(new MkNoEmailAddressList((string)((ToolStripItem)sender).Tag));
        }

        /// <summary>
        /// The birthday month lists and the PUFL, HLM, active duty and age lists.
        /// </summary>
        private void bdayMenuItem_Click(object sender, EventArgs e)
        {
            Open(new MkBdayList((string)((ToolStripItem)sender).Tag));
        }

        private void svcMenuItem_Click(object sender, EventArgs e)
        {
            Open(new MkSvcRpt("svcrpt", (string)((ToolStripItem)sender).Tag));
        }

        private void eraMenuItem_Click(object sender, EventArgs e)
        {
            Open(new MkSvcRpt("erarpt", (string)((ToolStripItem)sender).Tag));
        }

        private void emailListMenuItem_Click(object sender, EventArgs e)
        {
            Open(new MkEmailList((string)((ToolStripItem)sender).Tag));
        }

        private void newsletterMenuItem_Click(object sender, EventArgs e)
        {
            Open(new SendNewsLetter());
        }

        /// <summary>
        /// Add a subscriber ("ADD") or e-mail one subscriber type ("TYPE").
        /// </summary>
        private void subTypeMenuItem_Click(object sender, EventArgs e)
        {
            Open(new SubScribType((string)((ToolStripItem)sender).Tag));
        }

        /// <summary>
        /// Edit, delete or e-mail all subscribers.
        /// </summary>
        private void subListMenuItem_Click(object sender, EventArgs e)
        {
            Open(new MkSubscribList((string)((ToolStripItem)sender).Tag, ""));
        }

        private void onlinePayMenuItem_Click(object sender, EventArgs e)
        {
            Open(new UpdateOnLinePays());
        }
    }
}

namespace SelvoNor
{
    partial class MainMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.postMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.editPostMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewPostMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.membersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.onlinePayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.resignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deceasedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.backupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fyeBackupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prgDropsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prgDeadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excelMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.activeXLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emailXLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allXLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newXLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.figureslabel = new System.Windows.Forms.Label();
            this.figureslist = new System.Windows.Forms.ListBox();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.postMenu,
            this.membersMenu,
            this.listsMenu,
            this.excelMenu,
            this.databaseMenu});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(520, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // postMenu
            // 
            this.postMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editPostMenuItem,
            this.viewPostMenuItem,
            this.exitMenuItem});
            this.postMenu.Name = "postMenu";
            this.postMenu.Text = "Post";
            // 
            // editPostMenuItem
            // 
            this.editPostMenuItem.Name = "editPostMenuItem";
            this.editPostMenuItem.Text = "Edit Post Control File";
            this.editPostMenuItem.Click += new System.EventHandler(this.editPostMenuItem_Click);
            // 
            // viewPostMenuItem
            // 
            this.viewPostMenuItem.Name = "viewPostMenuItem";
            this.viewPostMenuItem.Text = "View Post Control File";
            this.viewPostMenuItem.Click += new System.EventHandler(this.viewPostMenuItem_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "Exit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // membersMenu
            // 
            this.membersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlinePayMenuItem});
            this.membersMenu.Name = "membersMenu";
            this.membersMenu.Text = "Members";
            // 
            // onlinePayMenuItem
            // 
            this.onlinePayMenuItem.Name = "onlinePayMenuItem";
            this.onlinePayMenuItem.Text = "Online Payments";
            this.onlinePayMenuItem.Click += new System.EventHandler(this.onlinePayMenuItem_Click);
            // 
            // listsMenu
            // 
            this.listsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resignMenuItem,
            this.deceasedMenuItem});
            this.listsMenu.Name = "listsMenu";
            this.listsMenu.Text = "Lists";
            // 
            // resignMenuItem
            // 
            this.resignMenuItem.Name = "resignMenuItem";
            this.resignMenuItem.Tag = "RESIGN";
            this.resignMenuItem.Text = "Resigned and Dropped Members";
            this.resignMenuItem.Click += new System.EventHandler(this.droppedMenuItem_Click);
            // 
            // deceasedMenuItem
            // 
            this.deceasedMenuItem.Name = "deceasedMenuItem";
            this.deceasedMenuItem.Tag = "DECEASED";
            this.deceasedMenuItem.Text = "Deceased Members";
            this.deceasedMenuItem.Click += new System.EventHandler(this.droppedMenuItem_Click);
            // 
            // excelMenu
            // 
            this.excelMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activeXLMenuItem,
            this.emailXLMenuItem,
            this.allXLMenuItem,
            this.newXLMenuItem});
            this.excelMenu.Name = "excelMenu";
            this.excelMenu.Text = "Excel";
            // 
            // activeXLMenuItem
            // 
            this.activeXLMenuItem.Name = "activeXLMenuItem";
            this.activeXLMenuItem.Tag = "ACTIVE";
            this.activeXLMenuItem.Text = "Roster of Active Members";
            this.activeXLMenuItem.Click += new System.EventHandler(this.excelMenuItem_Click);
            // 
            // emailXLMenuItem
            // 
            this.emailXLMenuItem.Name = "emailXLMenuItem";
            this.emailXLMenuItem.Tag = "EMAIL";
            this.emailXLMenuItem.Text = "Member E-mail List";
            this.emailXLMenuItem.Click += new System.EventHandler(this.excelMenuItem_Click);
            // 
            // allXLMenuItem
            // 
            this.allXLMenuItem.Name = "allXLMenuItem";
            this.allXLMenuItem.Tag = "";
            this.allXLMenuItem.Text = "All Members, Active and Inactive";
            this.allXLMenuItem.Click += new System.EventHandler(this.excelMenuItem_Click);
            // 
            // newXLMenuItem
            // 
            this.newXLMenuItem.Name = "newXLMenuItem";
            this.newXLMenuItem.Text = "New Members Between Two Dates";
            this.newXLMenuItem.Click += new System.EventHandler(this.newMbrsXLMenuItem_Click);
            // 
            // databaseMenu
            // 
            this.databaseMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupMenuItem,
            this.fyeBackupMenuItem,
            this.prgDropsMenuItem,
            this.prgDeadMenuItem});
            this.databaseMenu.Name = "databaseMenu";
            this.databaseMenu.Text = "Database";
            // 
            // backupMenuItem
            // 
            this.backupMenuItem.Name = "backupMenuItem";
            this.backupMenuItem.Text = "Backup Member Database";
            this.backupMenuItem.Click += new System.EventHandler(this.backupMenuItem_Click);
            // 
            // fyeBackupMenuItem
            // 
            this.fyeBackupMenuItem.Name = "fyeBackupMenuItem";
            this.fyeBackupMenuItem.Text = "Dues-Year-End Backup";
            this.fyeBackupMenuItem.Click += new System.EventHandler(this.fyeBackupMenuItem_Click);
            // 
            // prgDropsMenuItem
            // 
            this.prgDropsMenuItem.Name = "prgDropsMenuItem";
            this.prgDropsMenuItem.Tag = "PRGDROPS";
            this.prgDropsMenuItem.Text = "Remove Inactive Members";
            this.prgDropsMenuItem.Click += new System.EventHandler(this.droppedMenuItem_Click);
            // 
            // prgDeadMenuItem
            // 
            this.prgDeadMenuItem.Name = "prgDeadMenuItem";
            this.prgDeadMenuItem.Tag = "PRGDEAD";
            this.prgDeadMenuItem.Text = "Remove Deceased Members";
            this.prgDeadMenuItem.Click += new System.EventHandler(this.droppedMenuItem_Click);
            // 
            // figureslabel
            // 
            this.figureslabel.AutoSize = true;
            this.figureslabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.figureslabel.Location = new System.Drawing.Point(12, 34);
            this.figureslabel.Name = "figureslabel";
            this.figureslabel.Text = "MEMBERSHIP FIGURES";
            // 
            // figureslist
            // 
            this.figureslist.Font = new System.Drawing.Font("Courier New", 9F);
            this.figureslist.Location = new System.Drawing.Point(12, 58);
            this.figureslist.Name = "figureslist";
            this.figureslist.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.figureslist.Size = new System.Drawing.Size(496, 420);
            this.figureslist.TabIndex = 1;
            // 
            // MainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 490);
            this.Controls.Add(this.figureslist);
            this.Controls.Add(this.figureslabel);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Member Muster";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem postMenu;
        private System.Windows.Forms.ToolStripMenuItem editPostMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewPostMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem membersMenu;
        private System.Windows.Forms.ToolStripMenuItem onlinePayMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listsMenu;
        private System.Windows.Forms.ToolStripMenuItem resignMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deceasedMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseMenu;
        private System.Windows.Forms.ToolStripMenuItem backupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fyeBackupMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prgDropsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prgDeadMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excelMenu;
        private System.Windows.Forms.ToolStripMenuItem activeXLMenuItem;
        private System.Windows.Forms.ToolStripMenuItem emailXLMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allXLMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newXLMenuItem;
        private System.Windows.Forms.Label figureslabel;
        private System.Windows.Forms.ListBox figureslist;
    }
}

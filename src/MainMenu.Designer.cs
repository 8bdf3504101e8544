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
            this.contactListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inactiveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noEmailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duesLetterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bdayMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.puflMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hlmMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adtyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.svcMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.eraMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.emailMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contactsEmailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duesEmailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inactiveEmailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newsletterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subscribersMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.subAddMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subTypeEmailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subDeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subEmailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findMbrMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.missingMenu = new System.Windows.Forms.ToolStripMenuItem();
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
            this.emailMenu,
            this.subscribersMenu,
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
            this.findMbrMenuItem,
            this.contactListMenuItem,
            this.inactiveMenuItem,
            this.noEmailMenuItem,
            this.duesLetterMenuItem,
            this.missingMenu,
            this.onlinePayMenuItem});
            this.membersMenu.Name = "membersMenu";
            this.membersMenu.Text = "Members";
            // 
            // findMbrMenuItem
            // 
            this.findMbrMenuItem.Name = "findMbrMenuItem";
            this.findMbrMenuItem.Text = "Find Member";
            this.findMbrMenuItem.Click += new System.EventHandler(this.findMbrMenuItem_Click);
            // 
            // missingMenu
            // 
            this.missingMenu.Name = "missingMenu";
            this.missingMenu.Text = "Missing Data";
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
            this.bdayMenu,
            this.puflMenuItem,
            this.hlmMenuItem,
            this.adtyMenuItem,
            this.ageMenuItem,
            this.svcMenu,
            this.eraMenu,
            this.resignMenuItem,
            this.deceasedMenuItem});
            this.listsMenu.Name = "listsMenu";
            this.listsMenu.Text = "Lists";
            // 
            // contactListMenuItem
            // 
            this.contactListMenuItem.Name = "contactListMenuItem";
            this.contactListMenuItem.Text = "Contact List";
            this.contactListMenuItem.Click += new System.EventHandler(this.contactListMenuItem_Click);
            // 
            // inactiveMenuItem
            // 
            this.inactiveMenuItem.Name = "inactiveMenuItem";
            this.inactiveMenuItem.Text = "Inactive Members";
            this.inactiveMenuItem.Click += new System.EventHandler(this.inactiveMenuItem_Click);
            // 
            // noEmailMenuItem
            // 
            this.noEmailMenuItem.Name = "noEmailMenuItem";
            this.noEmailMenuItem.Tag = "CONTACTS";
            this.noEmailMenuItem.Text = "Members Without E-mail";
            this.noEmailMenuItem.Click += new System.EventHandler(this.noEmailMenuItem_Click);
            // 
            // duesLetterMenuItem
            // 
            this.duesLetterMenuItem.Name = "duesLetterMenuItem";
            this.duesLetterMenuItem.Tag = "DUES";
            this.duesLetterMenuItem.Text = "Dues Reminders by Mail";
            this.duesLetterMenuItem.Click += new System.EventHandler(this.noEmailMenuItem_Click);
            // 
            // bdayMenu
            // 
            this.bdayMenu.Name = "bdayMenu";
            this.bdayMenu.Text = "Birthdays";
            // 
            // puflMenuItem
            // 
            this.puflMenuItem.Name = "puflMenuItem";
            this.puflMenuItem.Tag = "PUFL";
            this.puflMenuItem.Text = "PUFL Members";
            this.puflMenuItem.Click += new System.EventHandler(this.bdayMenuItem_Click);
            // 
            // hlmMenuItem
            // 
            this.hlmMenuItem.Name = "hlmMenuItem";
            this.hlmMenuItem.Tag = "HLM";
            this.hlmMenuItem.Text = "HLM Members";
            this.hlmMenuItem.Click += new System.EventHandler(this.bdayMenuItem_Click);
            // 
            // adtyMenuItem
            // 
            this.adtyMenuItem.Name = "adtyMenuItem";
            this.adtyMenuItem.Tag = "ADTY";
            this.adtyMenuItem.Text = "Active Duty Members";
            this.adtyMenuItem.Click += new System.EventHandler(this.bdayMenuItem_Click);
            // 
            // ageMenuItem
            // 
            this.ageMenuItem.Name = "ageMenuItem";
            this.ageMenuItem.Tag = "AGE";
            this.ageMenuItem.Text = "Ages of Members";
            this.ageMenuItem.Click += new System.EventHandler(this.bdayMenuItem_Click);
            // 
            // svcMenu
            // 
            this.svcMenu.Name = "svcMenu";
            this.svcMenu.Text = "Service Reports";
            // 
            // eraMenu
            // 
            this.eraMenu.Name = "eraMenu";
            this.eraMenu.Text = "Era Reports";
            // 
            // emailMenu
            // 
            this.emailMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contactsEmailMenuItem,
            this.duesEmailMenuItem,
            this.inactiveEmailMenuItem,
            this.newsletterMenuItem});
            this.emailMenu.Name = "emailMenu";
            this.emailMenu.Text = "E-mail";
            // 
            // contactsEmailMenuItem
            // 
            this.contactsEmailMenuItem.Name = "contactsEmailMenuItem";
            this.contactsEmailMenuItem.Tag = "CONTACTS";
            this.contactsEmailMenuItem.Text = "Member E-mail List";
            this.contactsEmailMenuItem.Click += new System.EventHandler(this.emailListMenuItem_Click);
            // 
            // duesEmailMenuItem
            // 
            this.duesEmailMenuItem.Name = "duesEmailMenuItem";
            this.duesEmailMenuItem.Tag = "DUES";
            this.duesEmailMenuItem.Text = "Dues Reminders by E-mail";
            this.duesEmailMenuItem.Click += new System.EventHandler(this.emailListMenuItem_Click);
            // 
            // inactiveEmailMenuItem
            // 
            this.inactiveEmailMenuItem.Name = "inactiveEmailMenuItem";
            this.inactiveEmailMenuItem.Tag = "INACTIVE";
            this.inactiveEmailMenuItem.Text = "Inactive Member E-mail List";
            this.inactiveEmailMenuItem.Click += new System.EventHandler(this.emailListMenuItem_Click);
            // 
            // newsletterMenuItem
            // 
            this.newsletterMenuItem.Name = "newsletterMenuItem";
            this.newsletterMenuItem.Text = "Send the Newsletter";
            this.newsletterMenuItem.Click += new System.EventHandler(this.newsletterMenuItem_Click);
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
            // subscribersMenu
            // 
            this.subscribersMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.subAddMenuItem,
            this.subTypeEmailMenuItem,
            this.subEditMenuItem,
            this.subDeleteMenuItem,
            this.subEmailMenuItem});
            this.subscribersMenu.Name = "subscribersMenu";
            this.subscribersMenu.Text = "Subscribers";
            // 
            // subAddMenuItem
            // 
            this.subAddMenuItem.Name = "subAddMenuItem";
            this.subAddMenuItem.Tag = "ADD";
            this.subAddMenuItem.Text = "Add a Subscriber";
            this.subAddMenuItem.Click += new System.EventHandler(this.subTypeMenuItem_Click);
            // 
            // subTypeEmailMenuItem
            // 
            this.subTypeEmailMenuItem.Name = "subTypeEmailMenuItem";
            this.subTypeEmailMenuItem.Tag = "TYPE";
            this.subTypeEmailMenuItem.Text = "E-mail One Subscriber Type";
            this.subTypeEmailMenuItem.Click += new System.EventHandler(this.subTypeMenuItem_Click);
            // 
            // subEditMenuItem
            // 
            this.subEditMenuItem.Name = "subEditMenuItem";
            this.subEditMenuItem.Tag = "EDIT";
            this.subEditMenuItem.Text = "Edit Subscribers";
            this.subEditMenuItem.Click += new System.EventHandler(this.subListMenuItem_Click);
            // 
            // subDeleteMenuItem
            // 
            this.subDeleteMenuItem.Name = "subDeleteMenuItem";
            this.subDeleteMenuItem.Tag = "DELETE";
            this.subDeleteMenuItem.Text = "Delete Subscribers";
            this.subDeleteMenuItem.Click += new System.EventHandler(this.subListMenuItem_Click);
            // 
            // subEmailMenuItem
            // 
            this.subEmailMenuItem.Name = "subEmailMenuItem";
            this.subEmailMenuItem.Tag = "EMAIL";
            this.subEmailMenuItem.Text = "E-mail All Subscribers";
            this.subEmailMenuItem.Click += new System.EventHandler(this.subListMenuItem_Click);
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
        private System.Windows.Forms.ToolStripMenuItem contactListMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inactiveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noEmailMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duesLetterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bdayMenu;
        private System.Windows.Forms.ToolStripMenuItem puflMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hlmMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adtyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem svcMenu;
        private System.Windows.Forms.ToolStripMenuItem eraMenu;
        private System.Windows.Forms.ToolStripMenuItem emailMenu;
        private System.Windows.Forms.ToolStripMenuItem contactsEmailMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duesEmailMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inactiveEmailMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newsletterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subscribersMenu;
        private System.Windows.Forms.ToolStripMenuItem subAddMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subTypeEmailMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subEditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subDeleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subEmailMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findMbrMenuItem;
        private System.Windows.Forms.ToolStripMenuItem missingMenu;
        private System.Windows.Forms.Label figureslabel;
        private System.Windows.Forms.ListBox figureslist;
    }
}

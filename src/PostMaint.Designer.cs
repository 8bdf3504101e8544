namespace SelvoNor
{
    partial class PostMaint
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostMaint));
            this.PostToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.fedtaxidnumbox = new System.Windows.Forms.TextBox();
            this.sttaxidnumbox = new System.Windows.Forms.TextBox();
            this.coSMTP = new System.Windows.Forms.TextBox();
            this.coemail = new System.Windows.Forms.TextBox();
            this.conamebox = new System.Windows.Forms.TextBox();
            this.postnumbox = new System.Windows.Forms.TextBox();
            this.percaptaxbox = new System.Windows.Forms.TextBox();
            this.deptnamebox = new System.Windows.Forms.TextBox();
            this.distnamebox = new System.Windows.Forms.TextBox();
            this.curFYbox = new System.Windows.Forms.TextBox();
            this.cardsxmitbox = new System.Windows.Forms.TextBox();
            this.lastxmitbox = new System.Windows.Forms.TextBox();
            this.deptgoalbox = new System.Windows.Forms.TextBox();
            this.postgoalbox = new System.Windows.Forms.TextBox();
            this.curduesbox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.rptmakerbox = new System.Windows.Forms.TextBox();
            this.cancelbutton = new System.Windows.Forms.Button();
            this.savebutton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.emaillimitBox = new System.Windows.Forms.TextBox();
            this.emailportBox = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.sslBox = new System.Windows.Forms.ComboBox();
            this.emailpwdBox = new System.Windows.Forms.TextBox();
            this.emailuserBox = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cofaxno = new System.Windows.Forms.TextBox();
            this.cotelno1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cozip = new System.Windows.Forms.TextBox();
            this.costate = new System.Windows.Forms.TextBox();
            this.cocity = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.coaddr2 = new System.Windows.Forms.TextBox();
            this.coaddr1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cotelno2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.postgoallbl = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.examplabel = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // PostToolTip
            // 
            this.PostToolTip.AutomaticDelay = 50;
            this.PostToolTip.AutoPopDelay = 10000;
            this.PostToolTip.InitialDelay = 50;
            this.PostToolTip.ReshowDelay = 10;
            this.PostToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.PostToolTip.ToolTipTitle = "Post Maintenance Tips";
            // 
            // fedtaxidnumbox
            // 
            this.fedtaxidnumbox.Location = new System.Drawing.Point(134, 19);
            this.fedtaxidnumbox.Name = "fedtaxidnumbox";
            this.fedtaxidnumbox.Size = new System.Drawing.Size(103, 20);
            this.fedtaxidnumbox.TabIndex = 21;
            this.PostToolTip.SetToolTip(this.fedtaxidnumbox, "Use this box to store the Federal Tax\r\nIdentification Number.");
            // 
            // sttaxidnumbox
            // 
            this.sttaxidnumbox.Location = new System.Drawing.Point(422, 19);
            this.sttaxidnumbox.Name = "sttaxidnumbox";
            this.sttaxidnumbox.Size = new System.Drawing.Size(103, 20);
            this.sttaxidnumbox.TabIndex = 22;
            this.PostToolTip.SetToolTip(this.sttaxidnumbox, "Use this box to store your State Tax\r\nIdentification Number (if any).");
            // 
            // coSMTP
            // 
            this.coSMTP.Location = new System.Drawing.Point(403, 13);
            this.coSMTP.MaxLength = 150;
            this.coSMTP.Name = "coSMTP";
            this.coSMTP.Size = new System.Drawing.Size(147, 20);
            this.coSMTP.TabIndex = 11;
            this.PostToolTip.SetToolTip(this.coSMTP, resources.GetString("coSMTP.ToolTip"));
            // 
            // coemail
            // 
            this.coemail.Location = new System.Drawing.Point(109, 13);
            this.coemail.MaxLength = 150;
            this.coemail.Name = "coemail";
            this.coemail.Size = new System.Drawing.Size(156, 20);
            this.coemail.TabIndex = 10;
            this.PostToolTip.SetToolTip(this.coemail, "This is your Post\'s email address.  It is required only\r\nif you want to send email from your data base reports.\r\n");
            // 
            // conamebox
            // 
            this.conamebox.Location = new System.Drawing.Point(93, 64);
            this.conamebox.MaxLength = 100;
            this.conamebox.Name = "conamebox";
            this.conamebox.Size = new System.Drawing.Size(211, 20);
            this.conamebox.TabIndex = 1;
            this.PostToolTip.SetToolTip(this.conamebox, "Enter the Post Name to be used on the Department Record\r\nTransmittal Report and all other reports.");
            // 
            // postnumbox
            // 
            this.postnumbox.BackColor = System.Drawing.SystemColors.Window;
            this.postnumbox.Enabled = false;
            this.postnumbox.Location = new System.Drawing.Point(93, 35);
            this.postnumbox.Name = "postnumbox";
            this.postnumbox.Size = new System.Drawing.Size(56, 20);
            this.postnumbox.TabIndex = 0;
            this.PostToolTip.SetToolTip(this.postnumbox, resources.GetString("postnumbox.ToolTip"));
            // 
            // percaptaxbox
            // 
            this.percaptaxbox.Location = new System.Drawing.Point(488, 22);
            this.percaptaxbox.MaxLength = 5;
            this.percaptaxbox.Name = "percaptaxbox";
            this.percaptaxbox.Size = new System.Drawing.Size(48, 20);
            this.percaptaxbox.TabIndex = 26;
            this.percaptaxbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PostToolTip.SetToolTip(this.percaptaxbox, "Enter the Per Capita tax amount to be used in calculating\r\nthe Department Transmittal Report.");
            this.percaptaxbox.Click += new System.EventHandler(this.percaptaxbox_Click);
            this.percaptaxbox.Enter += new System.EventHandler(this.percaptaxbox_Enter);
            this.percaptaxbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.percaptaxbox_KeyDown);
            this.percaptaxbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.percaptaxbox_KeyPress);
            this.percaptaxbox.Leave += new System.EventHandler(this.percaptaxbox_Leave);
            // 
            // deptnamebox
            // 
            this.deptnamebox.Location = new System.Drawing.Point(369, 19);
            this.deptnamebox.Name = "deptnamebox";
            this.deptnamebox.Size = new System.Drawing.Size(174, 20);
            this.deptnamebox.TabIndex = 16;
            this.PostToolTip.SetToolTip(this.deptnamebox, "Enter the Department name to be used in the \r\nDepartment Transmittal Report.");
            // 
            // distnamebox
            // 
            this.distnamebox.Location = new System.Drawing.Point(145, 19);
            this.distnamebox.Name = "distnamebox";
            this.distnamebox.Size = new System.Drawing.Size(93, 20);
            this.distnamebox.TabIndex = 15;
            this.PostToolTip.SetToolTip(this.distnamebox, "Enter the District Name to be used on \r\nyour Department Transmittal Report.");
            // 
            // curFYbox
            // 
            this.curFYbox.Location = new System.Drawing.Point(129, 22);
            this.curFYbox.MaxLength = 4;
            this.curFYbox.Name = "curFYbox";
            this.curFYbox.Size = new System.Drawing.Size(42, 20);
            this.curFYbox.TabIndex = 24;
            this.curFYbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PostToolTip.SetToolTip(this.curFYbox, "Enter the current Dues year number.  This number will be\r\nautomatically updated when you start a new Dues year.\r\nYou may manually change this number at any time.");
            this.curFYbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.curFYbox_KeyDown);
            this.curFYbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.curFYbox_KeyPress);
            // 
            // cardsxmitbox
            // 
            this.cardsxmitbox.Location = new System.Drawing.Point(189, 48);
            this.cardsxmitbox.MaxLength = 5;
            this.cardsxmitbox.Name = "cardsxmitbox";
            this.cardsxmitbox.Size = new System.Drawing.Size(49, 20);
            this.cardsxmitbox.TabIndex = 17;
            this.cardsxmitbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PostToolTip.SetToolTip(this.cardsxmitbox, resources.GetString("cardsxmitbox.ToolTip"));
            this.cardsxmitbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cardsxmitbox_KeyDown);
            this.cardsxmitbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cardsxmitbox_KeyPress);
            this.cardsxmitbox.Leave += new System.EventHandler(this.cardsxmitbox_Leave);
            // 
            // lastxmitbox
            // 
            this.lastxmitbox.Location = new System.Drawing.Point(433, 48);
            this.lastxmitbox.MaxLength = 4;
            this.lastxmitbox.Name = "lastxmitbox";
            this.lastxmitbox.Size = new System.Drawing.Size(42, 20);
            this.lastxmitbox.TabIndex = 18;
            this.lastxmitbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PostToolTip.SetToolTip(this.lastxmitbox, resources.GetString("lastxmitbox.ToolTip"));
            this.lastxmitbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lastxmitbox_KeyDown);
            this.lastxmitbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lastxmitbox_KeyPress);
            this.lastxmitbox.Leave += new System.EventHandler(this.lastxmitbox_Leave);
            // 
            // deptgoalbox
            // 
            this.deptgoalbox.Location = new System.Drawing.Point(188, 50);
            this.deptgoalbox.MaxLength = 5;
            this.deptgoalbox.Name = "deptgoalbox";
            this.deptgoalbox.Size = new System.Drawing.Size(42, 20);
            this.deptgoalbox.TabIndex = 27;
            this.deptgoalbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PostToolTip.SetToolTip(this.deptgoalbox, "If you have been assigned a membership goal \r\nby your Department enter the number here.");
            // 
            // postgoalbox
            // 
            this.postgoalbox.Location = new System.Drawing.Point(433, 50);
            this.postgoalbox.MaxLength = 5;
            this.postgoalbox.Name = "postgoalbox";
            this.postgoalbox.Size = new System.Drawing.Size(42, 20);
            this.postgoalbox.TabIndex = 28;
            this.postgoalbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PostToolTip.SetToolTip(this.postgoalbox, "If you have set a membership goal for your \r\nPost entger the number here.");
            // 
            // curduesbox
            // 
            this.curduesbox.Location = new System.Drawing.Point(315, 22);
            this.curduesbox.MaxLength = 5;
            this.curduesbox.Name = "curduesbox";
            this.curduesbox.Size = new System.Drawing.Size(50, 20);
            this.curduesbox.TabIndex = 25;
            this.curduesbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PostToolTip.SetToolTip(this.curduesbox, "Enter the current Dues years dues amount.");
            this.curduesbox.Click += new System.EventHandler(this.curduesbox_Click);
            this.curduesbox.Enter += new System.EventHandler(this.curduesbox_Enter);
            this.curduesbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.curduesbox_KeyDown);
            this.curduesbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.curduesbox_KeyPress);
            this.curduesbox.Leave += new System.EventHandler(this.curduesbox_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(294, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 98;
            this.label17.Text = "* Department";
            this.PostToolTip.SetToolTip(this.label17, "Enter the Department name which is to be \r\nused on the Department Transmittal report.");
            // 
            // rptmakerbox
            // 
            this.rptmakerbox.Location = new System.Drawing.Point(199, 73);
            this.rptmakerbox.Name = "rptmakerbox";
            this.rptmakerbox.Size = new System.Drawing.Size(169, 20);
            this.rptmakerbox.TabIndex = 19;
            this.PostToolTip.SetToolTip(this.rptmakerbox, "Enter the name of the person preparing the Department\r\nTransmittal reports.  This name will be automatically\r\ninserted into the Department Transmittal Report.");
            // 
            // cancelbutton
            // 
            this.cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbutton.Image = global::SelvoNor.Properties.Resources.Stop;
            this.cancelbutton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cancelbutton.Location = new System.Drawing.Point(25, 762);
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.cancelbutton.TabIndex = 30;
            this.cancelbutton.Text = "CANCEL";
            this.cancelbutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PostToolTip.SetToolTip(this.cancelbutton, "Click to Cancel this Entry Session.\r\nAny changes you made will not be saved.\r\n");
            this.cancelbutton.UseVisualStyleBackColor = true;
            this.cancelbutton.Click += new System.EventHandler(this.cancelbutton_Click);
            // 
            // savebutton
            // 
            this.savebutton.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.savebutton.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.savebutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.savebutton.Image = global::SelvoNor.Properties.Resources.saveHS;
            this.savebutton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.savebutton.Location = new System.Drawing.Point(509, 762);
            this.savebutton.Name = "savebutton";
            this.savebutton.Size = new System.Drawing.Size(75, 23);
            this.savebutton.TabIndex = 31;
            this.savebutton.Text = "SAVE";
            this.savebutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PostToolTip.SetToolTip(this.savebutton, "Click to save entries made in this session.\r\n");
            this.savebutton.UseVisualStyleBackColor = false;
            this.savebutton.Click += new System.EventHandler(this.savebutton_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(245, 740);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 23);
            this.button1.TabIndex = 105;
            this.button1.Text = "CURRENT OFFICERS";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // emaillimitBox
            // 
            this.emaillimitBox.Location = new System.Drawing.Point(142, 70);
            this.emaillimitBox.Name = "emaillimitBox";
            this.emaillimitBox.Size = new System.Drawing.Size(39, 20);
            this.emaillimitBox.TabIndex = 12;
            this.emaillimitBox.Text = "NONE";
            this.emaillimitBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PostToolTip.SetToolTip(this.emaillimitBox, resources.GetString("emaillimitBox.ToolTip"));
            this.emaillimitBox.Enter += new System.EventHandler(this.emaillimitBox_Enter);
            this.emaillimitBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.emaillimitBox_KeyDown);
            this.emaillimitBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.emaillimitBox_KeyPress);
            this.emaillimitBox.Leave += new System.EventHandler(this.emaillimitBox_Leave);
            // 
            // emailportBox
            // 
            this.emailportBox.Location = new System.Drawing.Point(511, 42);
            this.emailportBox.Name = "emailportBox";
            this.emailportBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.emailportBox.Size = new System.Drawing.Size(39, 20);
            this.emailportBox.TabIndex = 95;
            this.emailportBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PostToolTip.SetToolTip(this.emailportBox, "This is the OUTGOING Port Number required by\r\nyour ISP Email Provider.  Leave at default 25\r\nif not required.");
            this.emailportBox.Enter += new System.EventHandler(this.emailportBox_Enter);
            this.emailportBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.emailportBox_KeyDown);
            this.emailportBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.emailportBox_KeyPress);
            this.emailportBox.Leave += new System.EventHandler(this.emailportBox_Leave);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.sslBox);
            this.groupBox5.Controls.Add(this.emailpwdBox);
            this.groupBox5.Controls.Add(this.emailuserBox);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.emaillimitBox);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.emailportBox);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.coemail);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.coSMTP);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(28, 284);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(556, 103);
            this.groupBox5.TabIndex = 103;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Email Setup";
            this.PostToolTip.SetToolTip(this.groupBox5, resources.GetString("groupBox5.ToolTip"));
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(313, 72);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(150, 13);
            this.label34.TabIndex = 104;
            this.label34.Text = "Select SMTP Security Method";
            // 
            // sslBox
            // 
            this.sslBox.FormattingEnabled = true;
            this.sslBox.Items.AddRange(new object[] {
            "NONE",
            "SSL/TLS"});
            this.sslBox.Location = new System.Drawing.Point(469, 68);
            this.sslBox.Name = "sslBox";
            this.sslBox.Size = new System.Drawing.Size(81, 21);
            this.sslBox.TabIndex = 103;
            this.sslBox.Text = "NONE";
            this.sslBox.Leave += new System.EventHandler(this.sslBox_Leave);
            // 
            // emailpwdBox
            // 
            this.emailpwdBox.Location = new System.Drawing.Point(248, 42);
            this.emailpwdBox.Name = "emailpwdBox";
            this.emailpwdBox.Size = new System.Drawing.Size(117, 20);
            this.emailpwdBox.TabIndex = 99;
            this.emailpwdBox.Text = "NONE";
            this.PostToolTip.SetToolTip(this.emailpwdBox, "This is the Email Password required for using your\r\nISP provided SMTP server.  Leave blank if not\r\nrequired.");
            this.emailpwdBox.Leave += new System.EventHandler(this.emailpwdBox_Leave);
            // 
            // emailuserBox
            // 
            this.emailuserBox.Location = new System.Drawing.Point(72, 42);
            this.emailuserBox.Name = "emailuserBox";
            this.emailuserBox.Size = new System.Drawing.Size(108, 20);
            this.emailuserBox.TabIndex = 98;
            this.emailuserBox.Text = "NONE";
            this.PostToolTip.SetToolTip(this.emailuserBox, "This is the User Name or Login required by\r\nyour ISP Email provider.  Leave blank if\r\nnot reqjuired.");
            this.emailuserBox.Leave += new System.EventHandler(this.emailuserBox_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 45);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 13);
            this.label33.TabIndex = 97;
            this.label33.Text = "User Name";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(189, 45);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 13);
            this.label25.TabIndex = 96;
            this.label25.Text = "Password";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 13);
            this.label11.TabIndex = 54;
            this.label11.Text = "Post Email Address";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 72);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(131, 13);
            this.label31.TabIndex = 93;
            this.label31.Text = "Email Carrier Sending Limit";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(406, 45);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(99, 13);
            this.label32.TabIndex = 94;
            this.label32.Text = "SMTP Port Number";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(280, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(117, 13);
            this.label12.TabIndex = 55;
            this.label12.Text = "Outgoing SMTP Server";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(42, 390);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(529, 13);
            this.label16.TabIndex = 66;
            this.label16.Text = "_______________________________________________________________________________________";
            // 
            // cofaxno
            // 
            this.cofaxno.Location = new System.Drawing.Point(403, 90);
            this.cofaxno.MaxLength = 10;
            this.cofaxno.Name = "cofaxno";
            this.cofaxno.Size = new System.Drawing.Size(139, 20);
            this.cofaxno.TabIndex = 9;
            this.cofaxno.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cofaxno_MouseClick);
            this.cofaxno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cofaxno_KeyDown);
            this.cofaxno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cofaxno_KeyPress);
            // 
            // cotelno1
            // 
            this.cotelno1.Location = new System.Drawing.Point(403, 35);
            this.cotelno1.MaxLength = 10;
            this.cotelno1.Name = "cotelno1";
            this.cotelno1.Size = new System.Drawing.Size(139, 20);
            this.cotelno1.TabIndex = 7;
            this.cotelno1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cotelno1_MouseClick);
            this.cotelno1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cotelno1_KeyDown);
            this.cotelno1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cotelno1_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(355, 93);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 13);
            this.label10.TabIndex = 53;
            this.label10.Text = "Fax No.";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(325, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 52;
            this.label9.Text = "Main Tel. No.";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(47, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(519, 64);
            this.label8.TabIndex = 51;
            this.label8.Text = resources.GetString("label8.Text");
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(392, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 48;
            this.label6.Text = "Zip Code";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(214, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 47;
            this.label5.Text = "State";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 13);
            this.label4.TabIndex = 46;
            this.label4.Text = "City";
            // 
            // cozip
            // 
            this.cozip.Location = new System.Drawing.Point(448, 142);
            this.cozip.MaxLength = 30;
            this.cozip.Name = "cozip";
            this.cozip.Size = new System.Drawing.Size(94, 20);
            this.cozip.TabIndex = 6;
            // 
            // costate
            // 
            this.costate.Location = new System.Drawing.Point(252, 142);
            this.costate.MaxLength = 100;
            this.costate.Name = "costate";
            this.costate.Size = new System.Drawing.Size(125, 20);
            this.costate.TabIndex = 5;
            // 
            // cocity
            // 
            this.cocity.Location = new System.Drawing.Point(34, 142);
            this.cocity.MaxLength = 100;
            this.cocity.Name = "cocity";
            this.cocity.Size = new System.Drawing.Size(165, 20);
            this.cocity.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "Address Line 2";
            // 
            // coaddr2
            // 
            this.coaddr2.Location = new System.Drawing.Point(93, 116);
            this.coaddr2.MaxLength = 100;
            this.coaddr2.Name = "coaddr2";
            this.coaddr2.Size = new System.Drawing.Size(211, 20);
            this.coaddr2.TabIndex = 3;
            // 
            // coaddr1
            // 
            this.coaddr1.Location = new System.Drawing.Point(93, 90);
            this.coaddr1.MaxLength = 100;
            this.coaddr1.Name = "coaddr1";
            this.coaddr1.Size = new System.Drawing.Size(211, 20);
            this.coaddr1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "Address Line1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Post Name *";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(28, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 13);
            this.label18.TabIndex = 76;
            this.label18.Text = "Fed Tax ID Number";
            // 
            // cotelno2
            // 
            this.cotelno2.Location = new System.Drawing.Point(403, 64);
            this.cotelno2.MaxLength = 10;
            this.cotelno2.Name = "cotelno2";
            this.cotelno2.Size = new System.Drawing.Size(139, 20);
            this.cotelno2.TabIndex = 8;
            this.cotelno2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cotelno2_MouseClick);
            this.cotelno2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cotelno2_KeyDown);
            this.cotelno2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cotelno2_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(334, 67);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 79;
            this.label13.Text = "Alt. Tel. No.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 80;
            this.label7.Text = "Post Number";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.percaptaxbox);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.deptgoalbox);
            this.groupBox1.Controls.Add(this.postgoalbox);
            this.groupBox1.Controls.Add(this.postgoallbl);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.curduesbox);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.curFYbox);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Location = new System.Drawing.Point(25, 661);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(559, 85);
            this.groupBox1.TabIndex = 89;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "* Data for Calculations";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(392, 25);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(93, 13);
            this.label23.TabIndex = 100;
            this.label23.Text = "* Per Capita Tax $";
            // 
            // postgoallbl
            // 
            this.postgoallbl.AutoSize = true;
            this.postgoallbl.Location = new System.Drawing.Point(262, 53);
            this.postgoallbl.Name = "postgoallbl";
            this.postgoallbl.Size = new System.Drawing.Size(115, 13);
            this.postgoallbl.TabIndex = 93;
            this.postgoallbl.Text = "* Post Goal set in code";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(53, 53);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(122, 13);
            this.label22.TabIndex = 92;
            this.label22.Text = "* Dept Membership Goal";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(185, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(124, 13);
            this.label21.TabIndex = 90;
            this.label21.Text = "* Current Annual Dues  $";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(13, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 13);
            this.label19.TabIndex = 89;
            this.label19.Text = "*  Current Dues Year";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 13);
            this.label14.TabIndex = 96;
            this.label14.Text = "* District Name/Number";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.OrangeRed;
            this.label20.Location = new System.Drawing.Point(172, 772);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(270, 13);
            this.label20.TabIndex = 90;
            this.label20.Text = "Entry boxes marked by  *  are required entries.";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(309, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(107, 13);
            this.label24.TabIndex = 91;
            this.label24.Text = "State Tax ID Number";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(39, 524);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(529, 13);
            this.label26.TabIndex = 99;
            this.label26.Text = "_______________________________________________________________________________________";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(37, 629);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(529, 13);
            this.label27.TabIndex = 100;
            this.label27.Text = "_______________________________________________________________________________________";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rptmakerbox);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.cardsxmitbox);
            this.groupBox2.Controls.Add(this.lastxmitbox);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.deptnamebox);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.distnamebox);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Location = new System.Drawing.Point(25, 419);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(559, 102);
            this.groupBox2.TabIndex = 101;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Department Record Transmittal Data";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 76);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(173, 13);
            this.label15.TabIndex = 101;
            this.label15.Text = "Name of Person Completing Report";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(20, 51);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(163, 13);
            this.label29.TabIndex = 100;
            this.label29.Text = "Total Cards Transmitted to Date: ";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(294, 51);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(127, 13);
            this.label28.TabIndex = 99;
            this.label28.Text = "Last Transmittal Number: ";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.sttaxidnumbox);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.fedtaxidnumbox);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Location = new System.Drawing.Point(25, 550);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(559, 76);
            this.groupBox3.TabIndex = 102;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tax ID Numbers";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(28, 50);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(496, 13);
            this.label30.TabIndex = 92;
            this.label30.Text = "IRS Tax Exemption Code Section 501(c)(19)      GalteNia Group Exemption Number (GEN) 0926";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.examplabel);
            this.groupBox4.Controls.Add(this.conamebox);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.coaddr1);
            this.groupBox4.Controls.Add(this.coaddr2);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.cocity);
            this.groupBox4.Controls.Add(this.postnumbox);
            this.groupBox4.Controls.Add(this.costate);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.cozip);
            this.groupBox4.Controls.Add(this.cotelno2);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.cofaxno);
            this.groupBox4.Controls.Add(this.cotelno1);
            this.groupBox4.Location = new System.Drawing.Point(25, 76);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(559, 179);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Post ID Data";
            // 
            // examplabel
            // 
            this.examplabel.AutoSize = true;
            this.examplabel.Location = new System.Drawing.Point(155, 29);
            this.examplabel.Name = "examplabel";
            this.examplabel.Size = new System.Drawing.Size(148, 26);
            this.examplabel.TabIndex = 81;
            this.examplabel.Text = "(Correct Example for California\r\nPost Number 66: \"CA0066\")";
            this.examplabel.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(39, 258);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(529, 13);
            this.label35.TabIndex = 104;
            this.label35.Text = "_______________________________________________________________________________________";
            // 
            // PostMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cancelbutton;
            this.ClientSize = new System.Drawing.Size(608, 796);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.cancelbutton);
            this.Controls.Add(this.savebutton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label8);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PostMaint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Post Maintenance - Post Control  File";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CoMaint_FormClosing);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip PostToolTip;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button cancelbutton;
        private System.Windows.Forms.Button savebutton;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox coSMTP;
        private System.Windows.Forms.TextBox coemail;
        private System.Windows.Forms.TextBox cofaxno;
        private System.Windows.Forms.TextBox cotelno1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox cozip;
        private System.Windows.Forms.TextBox costate;
        private System.Windows.Forms.TextBox cocity;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox coaddr2;
        private System.Windows.Forms.TextBox coaddr1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox conamebox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox fedtaxidnumbox;
        private System.Windows.Forms.TextBox cotelno2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox postnumbox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox curduesbox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label postgoallbl;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox deptgoalbox;
        private System.Windows.Forms.TextBox postgoalbox;
        private System.Windows.Forms.TextBox deptnamebox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox distnamebox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox percaptaxbox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox sttaxidnumbox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox cardsxmitbox;
        private System.Windows.Forms.TextBox lastxmitbox;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.TextBox curFYbox;
        private System.Windows.Forms.TextBox rptmakerbox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox emaillimitBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox emailportBox;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox emailpwdBox;
        private System.Windows.Forms.TextBox emailuserBox;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox sslBox;
        private System.Windows.Forms.Label examplabel;
    }
}

namespace SelvoNor
{
    partial class MemberMaint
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
            this.idlabel = new System.Windows.Forms.Label();
            this.firstnamelabel = new System.Windows.Forms.Label();
            this.firstnamebox = new System.Windows.Forms.TextBox();
            this.MIlabel = new System.Windows.Forms.Label();
            this.MIbox = new System.Windows.Forms.TextBox();
            this.lastnamelabel = new System.Windows.Forms.Label();
            this.lastnamebox = new System.Windows.Forms.TextBox();
            this.streetlabel = new System.Windows.Forms.Label();
            this.streetbox = new System.Windows.Forms.TextBox();
            this.addr2label = new System.Windows.Forms.Label();
            this.addr2box = new System.Windows.Forms.TextBox();
            this.citylabel = new System.Windows.Forms.Label();
            this.citybox = new System.Windows.Forms.TextBox();
            this.statelabel = new System.Windows.Forms.Label();
            this.statebox = new System.Windows.Forms.TextBox();
            this.ziplabel = new System.Windows.Forms.Label();
            this.zipbox = new System.Windows.Forms.TextBox();
            this.phonelabel = new System.Windows.Forms.Label();
            this.phonebox = new System.Windows.Forms.TextBox();
            this.emaillabel = new System.Windows.Forms.Label();
            this.emailbox = new System.Windows.Forms.TextBox();
            this.spouselabel = new System.Windows.Forms.Label();
            this.spousebox = new System.Windows.Forms.TextBox();
            this.DOBlabel = new System.Windows.Forms.Label();
            this.DOBbox = new System.Windows.Forms.TextBox();
            this.mbrsincelabel = new System.Windows.Forms.Label();
            this.mbrsincebox = new System.Windows.Forms.TextBox();
            this.servicelabel = new System.Windows.Forms.Label();
            this.servicebox = new System.Windows.Forms.ComboBox();
            this.eralabel = new System.Windows.Forms.Label();
            this.erabox = new System.Windows.Forms.ComboBox();
            this.UNbox = new System.Windows.Forms.CheckBox();
            this.DD214filedbox = new System.Windows.Forms.CheckBox();
            this.mbrcardsentbox = new System.Windows.Forms.CheckBox();
            this.photofiledbox = new System.Windows.Forms.CheckBox();
            this.subscribedbox = new System.Windows.Forms.CheckBox();
            this.inactivebox = new System.Windows.Forms.CheckBox();
            this.newidlabel = new System.Windows.Forms.Label();
            this.newidbox = new System.Windows.Forms.TextBox();
            this.savebtn = new System.Windows.Forms.Button();
            this.clsbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // idlabel
            // 
            this.idlabel.AutoSize = true;
            this.idlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.idlabel.Location = new System.Drawing.Point(12, 12);
            this.idlabel.Name = "idlabel";
            // 
            // firstnamelabel
            // 
            this.firstnamelabel.AutoSize = true;
            this.firstnamelabel.Location = new System.Drawing.Point(12, 43);
            this.firstnamelabel.Name = "firstnamelabel";
            this.firstnamelabel.Text = "First Name";
            // 
            // firstnamebox
            // 
            this.firstnamebox.Location = new System.Drawing.Point(120, 40);
            this.firstnamebox.Name = "firstnamebox";
            this.firstnamebox.Size = new System.Drawing.Size(300, 20);
            this.firstnamebox.TabIndex = 0;
            // 
            // MIlabel
            // 
            this.MIlabel.AutoSize = true;
            this.MIlabel.Location = new System.Drawing.Point(12, 70);
            this.MIlabel.Name = "MIlabel";
            this.MIlabel.Text = "Middle Initial";
            // 
            // MIbox
            // 
            this.MIbox.Location = new System.Drawing.Point(120, 67);
            this.MIbox.Name = "MIbox";
            this.MIbox.Size = new System.Drawing.Size(300, 20);
            this.MIbox.TabIndex = 1;
            // 
            // lastnamelabel
            // 
            this.lastnamelabel.AutoSize = true;
            this.lastnamelabel.Location = new System.Drawing.Point(12, 97);
            this.lastnamelabel.Name = "lastnamelabel";
            this.lastnamelabel.Text = "Last Name";
            // 
            // lastnamebox
            // 
            this.lastnamebox.Location = new System.Drawing.Point(120, 94);
            this.lastnamebox.Name = "lastnamebox";
            this.lastnamebox.Size = new System.Drawing.Size(300, 20);
            this.lastnamebox.TabIndex = 2;
            // 
            // streetlabel
            // 
            this.streetlabel.AutoSize = true;
            this.streetlabel.Location = new System.Drawing.Point(12, 124);
            this.streetlabel.Name = "streetlabel";
            this.streetlabel.Text = "Street";
            // 
            // streetbox
            // 
            this.streetbox.Location = new System.Drawing.Point(120, 121);
            this.streetbox.Name = "streetbox";
            this.streetbox.Size = new System.Drawing.Size(300, 20);
            this.streetbox.TabIndex = 3;
            // 
            // addr2label
            // 
            this.addr2label.AutoSize = true;
            this.addr2label.Location = new System.Drawing.Point(12, 151);
            this.addr2label.Name = "addr2label";
            this.addr2label.Text = "Address Line 2";
            // 
            // addr2box
            // 
            this.addr2box.Location = new System.Drawing.Point(120, 148);
            this.addr2box.Name = "addr2box";
            this.addr2box.Size = new System.Drawing.Size(300, 20);
            this.addr2box.TabIndex = 4;
            // 
            // citylabel
            // 
            this.citylabel.AutoSize = true;
            this.citylabel.Location = new System.Drawing.Point(12, 178);
            this.citylabel.Name = "citylabel";
            this.citylabel.Text = "City";
            // 
            // citybox
            // 
            this.citybox.Location = new System.Drawing.Point(120, 175);
            this.citybox.Name = "citybox";
            this.citybox.Size = new System.Drawing.Size(300, 20);
            this.citybox.TabIndex = 5;
            // 
            // statelabel
            // 
            this.statelabel.AutoSize = true;
            this.statelabel.Location = new System.Drawing.Point(12, 205);
            this.statelabel.Name = "statelabel";
            this.statelabel.Text = "State";
            // 
            // statebox
            // 
            this.statebox.Location = new System.Drawing.Point(120, 202);
            this.statebox.Name = "statebox";
            this.statebox.Size = new System.Drawing.Size(300, 20);
            this.statebox.TabIndex = 6;
            // 
            // ziplabel
            // 
            this.ziplabel.AutoSize = true;
            this.ziplabel.Location = new System.Drawing.Point(12, 232);
            this.ziplabel.Name = "ziplabel";
            this.ziplabel.Text = "Zip Code";
            // 
            // zipbox
            // 
            this.zipbox.Location = new System.Drawing.Point(120, 229);
            this.zipbox.Name = "zipbox";
            this.zipbox.Size = new System.Drawing.Size(300, 20);
            this.zipbox.TabIndex = 7;
            // 
            // phonelabel
            // 
            this.phonelabel.AutoSize = true;
            this.phonelabel.Location = new System.Drawing.Point(12, 259);
            this.phonelabel.Name = "phonelabel";
            this.phonelabel.Text = "Phone";
            // 
            // phonebox
            // 
            this.phonebox.Location = new System.Drawing.Point(120, 256);
            this.phonebox.Name = "phonebox";
            this.phonebox.Size = new System.Drawing.Size(300, 20);
            this.phonebox.TabIndex = 8;
            // 
            // emaillabel
            // 
            this.emaillabel.AutoSize = true;
            this.emaillabel.Location = new System.Drawing.Point(12, 286);
            this.emaillabel.Name = "emaillabel";
            this.emaillabel.Text = "Email";
            // 
            // emailbox
            // 
            this.emailbox.Location = new System.Drawing.Point(120, 283);
            this.emailbox.Name = "emailbox";
            this.emailbox.Size = new System.Drawing.Size(300, 20);
            this.emailbox.TabIndex = 9;
            // 
            // spouselabel
            // 
            this.spouselabel.AutoSize = true;
            this.spouselabel.Location = new System.Drawing.Point(12, 313);
            this.spouselabel.Name = "spouselabel";
            this.spouselabel.Text = "Spouse";
            // 
            // spousebox
            // 
            this.spousebox.Location = new System.Drawing.Point(120, 310);
            this.spousebox.Name = "spousebox";
            this.spousebox.Size = new System.Drawing.Size(300, 20);
            this.spousebox.TabIndex = 10;
            // 
            // DOBlabel
            // 
            this.DOBlabel.AutoSize = true;
            this.DOBlabel.Location = new System.Drawing.Point(12, 340);
            this.DOBlabel.Name = "DOBlabel";
            this.DOBlabel.Text = "Date of Birth";
            // 
            // DOBbox
            // 
            this.DOBbox.Location = new System.Drawing.Point(120, 337);
            this.DOBbox.Name = "DOBbox";
            this.DOBbox.Size = new System.Drawing.Size(300, 20);
            this.DOBbox.TabIndex = 11;
            // 
            // mbrsincelabel
            // 
            this.mbrsincelabel.AutoSize = true;
            this.mbrsincelabel.Location = new System.Drawing.Point(12, 367);
            this.mbrsincelabel.Name = "mbrsincelabel";
            this.mbrsincelabel.Text = "Member Since";
            // 
            // mbrsincebox
            // 
            this.mbrsincebox.Location = new System.Drawing.Point(120, 364);
            this.mbrsincebox.Name = "mbrsincebox";
            this.mbrsincebox.Size = new System.Drawing.Size(300, 20);
            this.mbrsincebox.TabIndex = 12;
            // 
            // servicelabel
            // 
            this.servicelabel.AutoSize = true;
            this.servicelabel.Location = new System.Drawing.Point(12, 394);
            this.servicelabel.Name = "servicelabel";
            this.servicelabel.Text = "Service";
            // 
            // servicebox
            // 
            this.servicebox.Items.AddRange(new object[] {
            "Army",
            "Air Force",
            "Navy",
            "Marines",
            "Coast Guard",
            "Other",
            "UNKNOWN"});
            this.servicebox.Location = new System.Drawing.Point(120, 391);
            this.servicebox.Name = "servicebox";
            this.servicebox.Size = new System.Drawing.Size(200, 21);
            this.servicebox.TabIndex = 13;
            // 
            // eralabel
            // 
            this.eralabel.AutoSize = true;
            this.eralabel.Location = new System.Drawing.Point(12, 421);
            this.eralabel.Name = "eralabel";
            this.eralabel.Text = "Era";
            // 
            // erabox
            // 
            this.erabox.Items.AddRange(new object[] {
            "WWII",
            "Korea",
            "Vietnam",
            "Lebanon/Grenada",
            "Panama",
            "Persian Gulf",
            "UNKNOWN"});
            this.erabox.Location = new System.Drawing.Point(120, 418);
            this.erabox.Name = "erabox";
            this.erabox.Size = new System.Drawing.Size(200, 21);
            this.erabox.TabIndex = 14;
            // 
            // UNbox
            // 
            this.UNbox.AutoSize = true;
            this.UNbox.Location = new System.Drawing.Point(12, 445);
            this.UNbox.Name = "UNbox";
            this.UNbox.TabIndex = 15;
            this.UNbox.Text = "Mail is undeliverable";
            // 
            // DD214filedbox
            // 
            this.DD214filedbox.AutoSize = true;
            this.DD214filedbox.Location = new System.Drawing.Point(222, 445);
            this.DD214filedbox.Name = "DD214filedbox";
            this.DD214filedbox.TabIndex = 16;
            this.DD214filedbox.Text = "DD214 filed";
            // 
            // mbrcardsentbox
            // 
            this.mbrcardsentbox.AutoSize = true;
            this.mbrcardsentbox.Location = new System.Drawing.Point(12, 469);
            this.mbrcardsentbox.Name = "mbrcardsentbox";
            this.mbrcardsentbox.TabIndex = 17;
            this.mbrcardsentbox.Text = "ID card sent";
            // 
            // photofiledbox
            // 
            this.photofiledbox.AutoSize = true;
            this.photofiledbox.Location = new System.Drawing.Point(222, 469);
            this.photofiledbox.Name = "photofiledbox";
            this.photofiledbox.TabIndex = 18;
            this.photofiledbox.Text = "Photo filed";
            // 
            // subscribedbox
            // 
            this.subscribedbox.AutoSize = true;
            this.subscribedbox.Location = new System.Drawing.Point(12, 493);
            this.subscribedbox.Name = "subscribedbox";
            this.subscribedbox.TabIndex = 19;
            this.subscribedbox.Text = "Receives the newsletter";
            // 
            // inactivebox
            // 
            this.inactivebox.AutoSize = true;
            this.inactivebox.Location = new System.Drawing.Point(222, 493);
            this.inactivebox.Name = "inactivebox";
            this.inactivebox.TabIndex = 20;
            this.inactivebox.Text = "Inactive member";
            // 
            // newidlabel
            // 
            this.newidlabel.AutoSize = true;
            this.newidlabel.Location = new System.Drawing.Point(12, 526);
            this.newidlabel.Name = "newidlabel";
            this.newidlabel.Text = "Permanent ID No.";
            this.newidlabel.Visible = false;
            // 
            // newidbox
            // 
            this.newidbox.Location = new System.Drawing.Point(120, 523);
            this.newidbox.Name = "newidbox";
            this.newidbox.Size = new System.Drawing.Size(100, 20);
            this.newidbox.TabIndex = 21;
            this.newidbox.Visible = false;
            this.newidbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newidbox_KeyDown);
            this.newidbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.newidbox_KeyPress);
            // 
            // savebtn
            // 
            this.savebtn.Image = global::SelvoNor.Properties.Resources.saveHS;
            this.savebtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.savebtn.Location = new System.Drawing.Point(345, 558);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(75, 23);
            this.savebtn.Text = "SAVE";
            this.savebtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // clsbtn
            // 
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.Location = new System.Drawing.Point(12, 558);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.Text = "CANCEL";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // MemberMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.clsbtn;
            this.ClientSize = new System.Drawing.Size(436, 593);
            this.Controls.Add(this.idlabel);
            this.Controls.Add(this.firstnamelabel);
            this.Controls.Add(this.firstnamebox);
            this.Controls.Add(this.MIlabel);
            this.Controls.Add(this.MIbox);
            this.Controls.Add(this.lastnamelabel);
            this.Controls.Add(this.lastnamebox);
            this.Controls.Add(this.streetlabel);
            this.Controls.Add(this.streetbox);
            this.Controls.Add(this.addr2label);
            this.Controls.Add(this.addr2box);
            this.Controls.Add(this.citylabel);
            this.Controls.Add(this.citybox);
            this.Controls.Add(this.statelabel);
            this.Controls.Add(this.statebox);
            this.Controls.Add(this.ziplabel);
            this.Controls.Add(this.zipbox);
            this.Controls.Add(this.phonelabel);
            this.Controls.Add(this.phonebox);
            this.Controls.Add(this.emaillabel);
            this.Controls.Add(this.emailbox);
            this.Controls.Add(this.spouselabel);
            this.Controls.Add(this.spousebox);
            this.Controls.Add(this.DOBlabel);
            this.Controls.Add(this.DOBbox);
            this.Controls.Add(this.mbrsincelabel);
            this.Controls.Add(this.mbrsincebox);
            this.Controls.Add(this.servicelabel);
            this.Controls.Add(this.servicebox);
            this.Controls.Add(this.eralabel);
            this.Controls.Add(this.erabox);
            this.Controls.Add(this.UNbox);
            this.Controls.Add(this.DD214filedbox);
            this.Controls.Add(this.mbrcardsentbox);
            this.Controls.Add(this.photofiledbox);
            this.Controls.Add(this.subscribedbox);
            this.Controls.Add(this.inactivebox);
            this.Controls.Add(this.newidlabel);
            this.Controls.Add(this.newidbox);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.clsbtn);
            this.Name = "MemberMaint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Member";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label idlabel;
        private System.Windows.Forms.Label firstnamelabel;
        private System.Windows.Forms.TextBox firstnamebox;
        private System.Windows.Forms.Label MIlabel;
        private System.Windows.Forms.TextBox MIbox;
        private System.Windows.Forms.Label lastnamelabel;
        private System.Windows.Forms.TextBox lastnamebox;
        private System.Windows.Forms.Label streetlabel;
        private System.Windows.Forms.TextBox streetbox;
        private System.Windows.Forms.Label addr2label;
        private System.Windows.Forms.TextBox addr2box;
        private System.Windows.Forms.Label citylabel;
        private System.Windows.Forms.TextBox citybox;
        private System.Windows.Forms.Label statelabel;
        private System.Windows.Forms.TextBox statebox;
        private System.Windows.Forms.Label ziplabel;
        private System.Windows.Forms.TextBox zipbox;
        private System.Windows.Forms.Label phonelabel;
        private System.Windows.Forms.TextBox phonebox;
        private System.Windows.Forms.Label emaillabel;
        private System.Windows.Forms.TextBox emailbox;
        private System.Windows.Forms.Label spouselabel;
        private System.Windows.Forms.TextBox spousebox;
        private System.Windows.Forms.Label DOBlabel;
        private System.Windows.Forms.TextBox DOBbox;
        private System.Windows.Forms.Label mbrsincelabel;
        private System.Windows.Forms.TextBox mbrsincebox;
        private System.Windows.Forms.Label servicelabel;
        private System.Windows.Forms.ComboBox servicebox;
        private System.Windows.Forms.Label eralabel;
        private System.Windows.Forms.ComboBox erabox;
        private System.Windows.Forms.CheckBox UNbox;
        private System.Windows.Forms.CheckBox DD214filedbox;
        private System.Windows.Forms.CheckBox mbrcardsentbox;
        private System.Windows.Forms.CheckBox photofiledbox;
        private System.Windows.Forms.CheckBox subscribedbox;
        private System.Windows.Forms.CheckBox inactivebox;
        private System.Windows.Forms.Label newidlabel;
        private System.Windows.Forms.TextBox newidbox;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button clsbtn;
    }
}

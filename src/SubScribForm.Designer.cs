namespace SelvoNor
{
    partial class SubScribForm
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
            this.typelabel = new System.Windows.Forms.Label();
            this.conamelabel = new System.Windows.Forms.Label();
            this.conamebox = new System.Windows.Forms.TextBox();
            this.pfxlabel = new System.Windows.Forms.Label();
            this.pfxbox = new System.Windows.Forms.TextBox();
            this.firstnamelabel = new System.Windows.Forms.Label();
            this.firstnamebox = new System.Windows.Forms.TextBox();
            this.lastnamelabel = new System.Windows.Forms.Label();
            this.lastnamebox = new System.Windows.Forms.TextBox();
            this.addr1label = new System.Windows.Forms.Label();
            this.addr1box = new System.Windows.Forms.TextBox();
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
            this.altphonelabel = new System.Windows.Forms.Label();
            this.altphonebox = new System.Windows.Forms.TextBox();
            this.emaillabel = new System.Windows.Forms.Label();
            this.emailbox = new System.Windows.Forms.TextBox();
            this.subscribedbox = new System.Windows.Forms.CheckBox();
            this.delpreflabel = new System.Windows.Forms.Label();
            this.delprefbox = new System.Windows.Forms.ComboBox();
            this.commentslabel = new System.Windows.Forms.Label();
            this.commentsbox = new System.Windows.Forms.TextBox();
            this.savebtn = new System.Windows.Forms.Button();
            this.delbtn = new System.Windows.Forms.Button();
            this.clsbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // typelabel
            // 
            this.typelabel.AutoSize = true;
            this.typelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.typelabel.Location = new System.Drawing.Point(12, 12);
            this.typelabel.Name = "typelabel";
            // 
            // conamelabel
            // 
            this.conamelabel.AutoSize = true;
            this.conamelabel.Location = new System.Drawing.Point(12, 43);
            this.conamelabel.Name = "conamelabel";
            this.conamelabel.Text = "Company Name";
            // 
            // conamebox
            // 
            this.conamebox.Location = new System.Drawing.Point(120, 40);
            this.conamebox.Name = "conamebox";
            this.conamebox.Size = new System.Drawing.Size(300, 20);
            this.conamebox.TabIndex = 0;
            // 
            // pfxlabel
            // 
            this.pfxlabel.AutoSize = true;
            this.pfxlabel.Location = new System.Drawing.Point(12, 70);
            this.pfxlabel.Name = "pfxlabel";
            this.pfxlabel.Text = "Prefix";
            // 
            // pfxbox
            // 
            this.pfxbox.Location = new System.Drawing.Point(120, 67);
            this.pfxbox.Name = "pfxbox";
            this.pfxbox.Size = new System.Drawing.Size(300, 20);
            this.pfxbox.TabIndex = 1;
            // 
            // firstnamelabel
            // 
            this.firstnamelabel.AutoSize = true;
            this.firstnamelabel.Location = new System.Drawing.Point(12, 97);
            this.firstnamelabel.Name = "firstnamelabel";
            this.firstnamelabel.Text = "First Name";
            // 
            // firstnamebox
            // 
            this.firstnamebox.Location = new System.Drawing.Point(120, 94);
            this.firstnamebox.Name = "firstnamebox";
            this.firstnamebox.Size = new System.Drawing.Size(300, 20);
            this.firstnamebox.TabIndex = 2;
            // 
            // lastnamelabel
            // 
            this.lastnamelabel.AutoSize = true;
            this.lastnamelabel.Location = new System.Drawing.Point(12, 124);
            this.lastnamelabel.Name = "lastnamelabel";
            this.lastnamelabel.Text = "Last Name";
            // 
            // lastnamebox
            // 
            this.lastnamebox.Location = new System.Drawing.Point(120, 121);
            this.lastnamebox.Name = "lastnamebox";
            this.lastnamebox.Size = new System.Drawing.Size(300, 20);
            this.lastnamebox.TabIndex = 3;
            // 
            // addr1label
            // 
            this.addr1label.AutoSize = true;
            this.addr1label.Location = new System.Drawing.Point(12, 151);
            this.addr1label.Name = "addr1label";
            this.addr1label.Text = "Address Line 1";
            // 
            // addr1box
            // 
            this.addr1box.Location = new System.Drawing.Point(120, 148);
            this.addr1box.Name = "addr1box";
            this.addr1box.Size = new System.Drawing.Size(300, 20);
            this.addr1box.TabIndex = 4;
            // 
            // addr2label
            // 
            this.addr2label.AutoSize = true;
            this.addr2label.Location = new System.Drawing.Point(12, 178);
            this.addr2label.Name = "addr2label";
            this.addr2label.Text = "Address Line 2";
            // 
            // addr2box
            // 
            this.addr2box.Location = new System.Drawing.Point(120, 175);
            this.addr2box.Name = "addr2box";
            this.addr2box.Size = new System.Drawing.Size(300, 20);
            this.addr2box.TabIndex = 5;
            // 
            // citylabel
            // 
            this.citylabel.AutoSize = true;
            this.citylabel.Location = new System.Drawing.Point(12, 205);
            this.citylabel.Name = "citylabel";
            this.citylabel.Text = "City";
            // 
            // citybox
            // 
            this.citybox.Location = new System.Drawing.Point(120, 202);
            this.citybox.Name = "citybox";
            this.citybox.Size = new System.Drawing.Size(300, 20);
            this.citybox.TabIndex = 6;
            // 
            // statelabel
            // 
            this.statelabel.AutoSize = true;
            this.statelabel.Location = new System.Drawing.Point(12, 232);
            this.statelabel.Name = "statelabel";
            this.statelabel.Text = "State";
            // 
            // statebox
            // 
            this.statebox.Location = new System.Drawing.Point(120, 229);
            this.statebox.Name = "statebox";
            this.statebox.Size = new System.Drawing.Size(300, 20);
            this.statebox.TabIndex = 7;
            // 
            // ziplabel
            // 
            this.ziplabel.AutoSize = true;
            this.ziplabel.Location = new System.Drawing.Point(12, 259);
            this.ziplabel.Name = "ziplabel";
            this.ziplabel.Text = "Zip Code";
            // 
            // zipbox
            // 
            this.zipbox.Location = new System.Drawing.Point(120, 256);
            this.zipbox.Name = "zipbox";
            this.zipbox.Size = new System.Drawing.Size(300, 20);
            this.zipbox.TabIndex = 8;
            // 
            // phonelabel
            // 
            this.phonelabel.AutoSize = true;
            this.phonelabel.Location = new System.Drawing.Point(12, 286);
            this.phonelabel.Name = "phonelabel";
            this.phonelabel.Text = "Phone";
            // 
            // phonebox
            // 
            this.phonebox.Location = new System.Drawing.Point(120, 283);
            this.phonebox.Name = "phonebox";
            this.phonebox.Size = new System.Drawing.Size(300, 20);
            this.phonebox.TabIndex = 9;
            // 
            // altphonelabel
            // 
            this.altphonelabel.AutoSize = true;
            this.altphonelabel.Location = new System.Drawing.Point(12, 313);
            this.altphonelabel.Name = "altphonelabel";
            this.altphonelabel.Text = "Alt Phone";
            // 
            // altphonebox
            // 
            this.altphonebox.Location = new System.Drawing.Point(120, 310);
            this.altphonebox.Name = "altphonebox";
            this.altphonebox.Size = new System.Drawing.Size(300, 20);
            this.altphonebox.TabIndex = 10;
            // 
            // emaillabel
            // 
            this.emaillabel.AutoSize = true;
            this.emaillabel.Location = new System.Drawing.Point(12, 340);
            this.emaillabel.Name = "emaillabel";
            this.emaillabel.Text = "Email";
            // 
            // emailbox
            // 
            this.emailbox.Location = new System.Drawing.Point(120, 337);
            this.emailbox.Name = "emailbox";
            this.emailbox.Size = new System.Drawing.Size(300, 20);
            this.emailbox.TabIndex = 11;
            // 
            // subscribedbox
            // 
            this.subscribedbox.AutoSize = true;
            this.subscribedbox.Location = new System.Drawing.Point(120, 364);
            this.subscribedbox.Name = "subscribedbox";
            this.subscribedbox.TabIndex = 12;
            this.subscribedbox.Text = "Subscribed";
            // 
            // delpreflabel
            // 
            this.delpreflabel.AutoSize = true;
            this.delpreflabel.Location = new System.Drawing.Point(230, 367);
            this.delpreflabel.Name = "delpreflabel";
            this.delpreflabel.Text = "Delivery";
            // 
            // delprefbox
            // 
            this.delprefbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.delprefbox.Items.AddRange(new object[] {
            "email",
            "surface"});
            this.delprefbox.Location = new System.Drawing.Point(290, 364);
            this.delprefbox.Name = "delprefbox";
            this.delprefbox.Size = new System.Drawing.Size(130, 21);
            this.delprefbox.TabIndex = 13;
            // 
            // commentslabel
            // 
            this.commentslabel.AutoSize = true;
            this.commentslabel.Location = new System.Drawing.Point(12, 394);
            this.commentslabel.Name = "commentslabel";
            this.commentslabel.Text = "Comments";
            // 
            // commentsbox
            // 
            this.commentsbox.Location = new System.Drawing.Point(120, 391);
            this.commentsbox.Multiline = true;
            this.commentsbox.Name = "commentsbox";
            this.commentsbox.Size = new System.Drawing.Size(300, 60);
            this.commentsbox.TabIndex = 14;
            // 
            // savebtn
            // 
            this.savebtn.Image = global::SelvoNor.Properties.Resources.saveHS;
            this.savebtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.savebtn.Location = new System.Drawing.Point(345, 464);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(75, 23);
            this.savebtn.Text = "SAVE";
            this.savebtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // delbtn
            // 
            this.delbtn.Image = global::SelvoNor.Properties.Resources.DeleteFolderHS;
            this.delbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.delbtn.Location = new System.Drawing.Point(345, 464);
            this.delbtn.Name = "delbtn";
            this.delbtn.Size = new System.Drawing.Size(75, 23);
            this.delbtn.Text = "DELETE";
            this.delbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.delbtn.UseVisualStyleBackColor = true;
            this.delbtn.Visible = false;
            this.delbtn.Click += new System.EventHandler(this.delbtn_Click);
            // 
            // clsbtn
            // 
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.Location = new System.Drawing.Point(12, 464);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.Text = "CANCEL";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // SubScribForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.clsbtn;
            this.ClientSize = new System.Drawing.Size(436, 499);
            this.Controls.Add(this.typelabel);
            this.Controls.Add(this.conamelabel);
            this.Controls.Add(this.conamebox);
            this.Controls.Add(this.pfxlabel);
            this.Controls.Add(this.pfxbox);
            this.Controls.Add(this.firstnamelabel);
            this.Controls.Add(this.firstnamebox);
            this.Controls.Add(this.lastnamelabel);
            this.Controls.Add(this.lastnamebox);
            this.Controls.Add(this.addr1label);
            this.Controls.Add(this.addr1box);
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
            this.Controls.Add(this.altphonelabel);
            this.Controls.Add(this.altphonebox);
            this.Controls.Add(this.emaillabel);
            this.Controls.Add(this.emailbox);
            this.Controls.Add(this.subscribedbox);
            this.Controls.Add(this.delpreflabel);
            this.Controls.Add(this.delprefbox);
            this.Controls.Add(this.commentslabel);
            this.Controls.Add(this.commentsbox);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.delbtn);
            this.Controls.Add(this.clsbtn);
            this.Name = "SubScribForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Subscriber";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label typelabel;
        private System.Windows.Forms.Label conamelabel;
        private System.Windows.Forms.TextBox conamebox;
        private System.Windows.Forms.Label pfxlabel;
        private System.Windows.Forms.TextBox pfxbox;
        private System.Windows.Forms.Label firstnamelabel;
        private System.Windows.Forms.TextBox firstnamebox;
        private System.Windows.Forms.Label lastnamelabel;
        private System.Windows.Forms.TextBox lastnamebox;
        private System.Windows.Forms.Label addr1label;
        private System.Windows.Forms.TextBox addr1box;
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
        private System.Windows.Forms.Label altphonelabel;
        private System.Windows.Forms.TextBox altphonebox;
        private System.Windows.Forms.Label emaillabel;
        private System.Windows.Forms.TextBox emailbox;
        private System.Windows.Forms.CheckBox subscribedbox;
        private System.Windows.Forms.Label delpreflabel;
        private System.Windows.Forms.ComboBox delprefbox;
        private System.Windows.Forms.Label commentslabel;
        private System.Windows.Forms.TextBox commentsbox;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button delbtn;
        private System.Windows.Forms.Button clsbtn;
    }
}

namespace SelvoNor
{
    partial class LetterPrep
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
            this.subjectlabel = new System.Windows.Forms.Label();
            this.subjectbox = new System.Windows.Forms.TextBox();
            this.greetinglabel = new System.Windows.Forms.Label();
            this.greetingbox = new System.Windows.Forms.TextBox();
            this.msglabel = new System.Windows.Forms.Label();
            this.msgbox = new System.Windows.Forms.TextBox();
            this.closinglabel = new System.Windows.Forms.Label();
            this.closingbox = new System.Windows.Forms.TextBox();
            this.signerlabel = new System.Windows.Forms.Label();
            this.signerbox = new System.Windows.Forms.TextBox();
            this.titlelabel = new System.Windows.Forms.Label();
            this.titlebox = new System.Windows.Forms.TextBox();
            this.encllabel = new System.Windows.Forms.Label();
            this.enclbox = new System.Windows.Forms.TextBox();
            this.spacinglabel = new System.Windows.Forms.Label();
            this.spacingbox = new System.Windows.Forms.ComboBox();
            this.letterheadbox = new System.Windows.Forms.CheckBox();
            this.okbtn = new System.Windows.Forms.Button();
            this.clsbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // subjectlabel
            // 
            this.subjectlabel.AutoSize = true;
            this.subjectlabel.Location = new System.Drawing.Point(12, 23);
            this.subjectlabel.Name = "subjectlabel";
            this.subjectlabel.Text = "Subject";
            // 
            // subjectbox
            // 
            this.subjectbox.Location = new System.Drawing.Point(110, 20);
            this.subjectbox.Name = "subjectbox";
            this.subjectbox.Size = new System.Drawing.Size(400, 20);
            this.subjectbox.TabIndex = 0;
            // 
            // greetinglabel
            // 
            this.greetinglabel.AutoSize = true;
            this.greetinglabel.Location = new System.Drawing.Point(12, 53);
            this.greetinglabel.Name = "greetinglabel";
            this.greetinglabel.Text = "Greeting";
            // 
            // greetingbox
            // 
            this.greetingbox.Location = new System.Drawing.Point(110, 50);
            this.greetingbox.Name = "greetingbox";
            this.greetingbox.Size = new System.Drawing.Size(400, 20);
            this.greetingbox.TabIndex = 1;
            // 
            // msglabel
            // 
            this.msglabel.AutoSize = true;
            this.msglabel.Location = new System.Drawing.Point(12, 83);
            this.msglabel.Name = "msglabel";
            this.msglabel.Text = "Message";
            // 
            // msgbox
            // 
            this.msgbox.AcceptsReturn = true;
            this.msgbox.Multiline = true;
            this.msgbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.msgbox.Location = new System.Drawing.Point(110, 80);
            this.msgbox.Name = "msgbox";
            this.msgbox.Size = new System.Drawing.Size(400, 250);
            this.msgbox.TabIndex = 2;
            // 
            // closinglabel
            // 
            this.closinglabel.AutoSize = true;
            this.closinglabel.Location = new System.Drawing.Point(12, 343);
            this.closinglabel.Name = "closinglabel";
            this.closinglabel.Text = "Closing";
            // 
            // closingbox
            // 
            this.closingbox.Location = new System.Drawing.Point(110, 340);
            this.closingbox.Name = "closingbox";
            this.closingbox.Size = new System.Drawing.Size(400, 20);
            this.closingbox.TabIndex = 3;
            // 
            // signerlabel
            // 
            this.signerlabel.AutoSize = true;
            this.signerlabel.Location = new System.Drawing.Point(12, 373);
            this.signerlabel.Name = "signerlabel";
            this.signerlabel.Text = "Signer";
            // 
            // signerbox
            // 
            this.signerbox.Location = new System.Drawing.Point(110, 370);
            this.signerbox.Name = "signerbox";
            this.signerbox.Size = new System.Drawing.Size(400, 20);
            this.signerbox.TabIndex = 4;
            // 
            // titlelabel
            // 
            this.titlelabel.AutoSize = true;
            this.titlelabel.Location = new System.Drawing.Point(12, 403);
            this.titlelabel.Name = "titlelabel";
            this.titlelabel.Text = "Signer's Title";
            // 
            // titlebox
            // 
            this.titlebox.Location = new System.Drawing.Point(110, 400);
            this.titlebox.Name = "titlebox";
            this.titlebox.Size = new System.Drawing.Size(400, 20);
            this.titlebox.TabIndex = 5;
            // 
            // encllabel
            // 
            this.encllabel.AutoSize = true;
            this.encllabel.Location = new System.Drawing.Point(12, 433);
            this.encllabel.Name = "encllabel";
            this.encllabel.Text = "Enclosures";
            // 
            // enclbox
            // 
            this.enclbox.Location = new System.Drawing.Point(110, 430);
            this.enclbox.Name = "enclbox";
            this.enclbox.Size = new System.Drawing.Size(400, 20);
            this.enclbox.TabIndex = 6;
            // 
            // spacinglabel
            // 
            this.spacinglabel.AutoSize = true;
            this.spacinglabel.Location = new System.Drawing.Point(12, 463);
            this.spacinglabel.Name = "spacinglabel";
            this.spacinglabel.Text = "Line Spacing";
            // 
            // spacingbox
            // 
            this.spacingbox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.spacingbox.Items.AddRange(new object[] {
            "Single",
            "One and a half",
            "Double"});
            this.spacingbox.Location = new System.Drawing.Point(110, 460);
            this.spacingbox.Name = "spacingbox";
            this.spacingbox.Size = new System.Drawing.Size(140, 21);
            this.spacingbox.TabIndex = 7;
            // 
            // letterheadbox
            // 
            this.letterheadbox.AutoSize = true;
            this.letterheadbox.Location = new System.Drawing.Point(280, 462);
            this.letterheadbox.Name = "letterheadbox";
            this.letterheadbox.TabIndex = 8;
            this.letterheadbox.Text = "Printing on letterhead paper";
            // 
            // okbtn
            // 
            this.okbtn.Image = global::SelvoNor.Properties.Resources.GoToNextHS;
            this.okbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.okbtn.Location = new System.Drawing.Point(435, 500);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.TabIndex = 9;
            this.okbtn.Text = "OK";
            this.okbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.okbtn.UseVisualStyleBackColor = true;
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            // 
            // clsbtn
            // 
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.Location = new System.Drawing.Point(12, 500);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.TabIndex = 10;
            this.clsbtn.Text = "CANCEL";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // LetterPrep
            // 
            this.AcceptButton = this.okbtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.clsbtn;
            this.ClientSize = new System.Drawing.Size(524, 535);
            this.Controls.Add(this.subjectlabel);
            this.Controls.Add(this.subjectbox);
            this.Controls.Add(this.greetinglabel);
            this.Controls.Add(this.greetingbox);
            this.Controls.Add(this.msglabel);
            this.Controls.Add(this.msgbox);
            this.Controls.Add(this.closinglabel);
            this.Controls.Add(this.closingbox);
            this.Controls.Add(this.signerlabel);
            this.Controls.Add(this.signerbox);
            this.Controls.Add(this.titlelabel);
            this.Controls.Add(this.titlebox);
            this.Controls.Add(this.encllabel);
            this.Controls.Add(this.enclbox);
            this.Controls.Add(this.spacinglabel);
            this.Controls.Add(this.spacingbox);
            this.Controls.Add(this.letterheadbox);
            this.Controls.Add(this.okbtn);
            this.Controls.Add(this.clsbtn);
            this.Name = "LetterPrep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Letter Set Up";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label subjectlabel;
        private System.Windows.Forms.TextBox subjectbox;
        private System.Windows.Forms.Label greetinglabel;
        private System.Windows.Forms.TextBox greetingbox;
        private System.Windows.Forms.Label msglabel;
        private System.Windows.Forms.TextBox msgbox;
        private System.Windows.Forms.Label closinglabel;
        private System.Windows.Forms.TextBox closingbox;
        private System.Windows.Forms.Label signerlabel;
        private System.Windows.Forms.TextBox signerbox;
        private System.Windows.Forms.Label titlelabel;
        private System.Windows.Forms.TextBox titlebox;
        private System.Windows.Forms.Label encllabel;
        private System.Windows.Forms.TextBox enclbox;
        private System.Windows.Forms.Label spacinglabel;
        private System.Windows.Forms.ComboBox spacingbox;
        private System.Windows.Forms.CheckBox letterheadbox;
        private System.Windows.Forms.Button okbtn;
        private System.Windows.Forms.Button clsbtn;
    }
}

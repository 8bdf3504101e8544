namespace SelvoNor
{
    partial class EmailCreate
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
            this.tolabel = new System.Windows.Forms.Label();
            this.subjectlabel = new System.Windows.Forms.Label();
            this.subjectbox = new System.Windows.Forms.TextBox();
            this.msglabel = new System.Windows.Forms.Label();
            this.msgbox = new System.Windows.Forms.TextBox();
            this.sendbtn = new System.Windows.Forms.Button();
            this.clsbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tolabel
            // 
            this.tolabel.AutoSize = true;
            this.tolabel.Location = new System.Drawing.Point(12, 12);
            this.tolabel.Name = "tolabel";
            // 
            // subjectlabel
            // 
            this.subjectlabel.AutoSize = true;
            this.subjectlabel.Location = new System.Drawing.Point(12, 40);
            this.subjectlabel.Name = "subjectlabel";
            this.subjectlabel.Text = "Subject";
            // 
            // subjectbox
            // 
            this.subjectbox.Location = new System.Drawing.Point(70, 37);
            this.subjectbox.Name = "subjectbox";
            this.subjectbox.Size = new System.Drawing.Size(440, 20);
            this.subjectbox.TabIndex = 0;
            // 
            // msglabel
            // 
            this.msglabel.AutoSize = true;
            this.msglabel.Location = new System.Drawing.Point(12, 68);
            this.msglabel.Name = "msglabel";
            this.msglabel.Text = "Message";
            // 
            // msgbox
            // 
            this.msgbox.AcceptsReturn = true;
            this.msgbox.Location = new System.Drawing.Point(15, 86);
            this.msgbox.Multiline = true;
            this.msgbox.Name = "msgbox";
            this.msgbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.msgbox.Size = new System.Drawing.Size(495, 260);
            this.msgbox.TabIndex = 1;
            // 
            // sendbtn
            // 
            this.sendbtn.Image = global::SelvoNor.Properties.Resources.NavForward;
            this.sendbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sendbtn.Location = new System.Drawing.Point(435, 356);
            this.sendbtn.Name = "sendbtn";
            this.sendbtn.Size = new System.Drawing.Size(75, 23);
            this.sendbtn.TabIndex = 2;
            this.sendbtn.Text = "SEND";
            this.sendbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sendbtn.UseVisualStyleBackColor = true;
            this.sendbtn.Click += new System.EventHandler(this.sendbtn_Click);
            // 
            // clsbtn
            // 
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.Location = new System.Drawing.Point(15, 356);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.TabIndex = 3;
            this.clsbtn.Text = "CANCEL";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // EmailCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 391);
            this.Controls.Add(this.tolabel);
            this.Controls.Add(this.subjectlabel);
            this.Controls.Add(this.subjectbox);
            this.Controls.Add(this.msglabel);
            this.Controls.Add(this.msgbox);
            this.Controls.Add(this.sendbtn);
            this.Controls.Add(this.clsbtn);
            this.Name = "EmailCreate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Email";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label tolabel;
        private System.Windows.Forms.Label subjectlabel;
        private System.Windows.Forms.TextBox subjectbox;
        private System.Windows.Forms.Label msglabel;
        private System.Windows.Forms.TextBox msgbox;
        private System.Windows.Forms.Button sendbtn;
        private System.Windows.Forms.Button clsbtn;
    }
}

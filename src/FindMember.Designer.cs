namespace SelvoNor
{
    partial class FindMember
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
            this.searchbox = new System.Windows.Forms.GroupBox();
            this.lastnamebtn = new System.Windows.Forms.RadioButton();
            this.phonebtn = new System.Windows.Forms.RadioButton();
            this.idnumbtn = new System.Windows.Forms.RadioButton();
            this.valuebox = new System.Windows.Forms.TextBox();
            this.reactivatebox = new System.Windows.Forms.CheckBox();
            this.findbtn = new System.Windows.Forms.Button();
            this.clsbtn = new System.Windows.Forms.Button();
            this.searchbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchbox
            // 
            this.searchbox.Controls.Add(this.lastnamebtn);
            this.searchbox.Controls.Add(this.phonebtn);
            this.searchbox.Controls.Add(this.idnumbtn);
            this.searchbox.Location = new System.Drawing.Point(12, 12);
            this.searchbox.Name = "searchbox";
            this.searchbox.Size = new System.Drawing.Size(300, 50);
            this.searchbox.TabIndex = 0;
            this.searchbox.TabStop = false;
            this.searchbox.Text = "Search by";
            // 
            // lastnamebtn
            // 
            this.lastnamebtn.Checked = true;
            this.lastnamebtn.Location = new System.Drawing.Point(10, 20);
            this.lastnamebtn.Size = new System.Drawing.Size(90, 20);
            this.lastnamebtn.Name = "lastnamebtn";
            this.lastnamebtn.Text = "Last Name";
            // 
            // phonebtn
            // 
            this.phonebtn.Location = new System.Drawing.Point(105, 20);
            this.phonebtn.Size = new System.Drawing.Size(90, 20);
            this.phonebtn.Name = "phonebtn";
            this.phonebtn.Text = "Phone";
            // 
            // idnumbtn
            // 
            this.idnumbtn.Location = new System.Drawing.Point(195, 20);
            this.idnumbtn.Size = new System.Drawing.Size(90, 20);
            this.idnumbtn.Name = "idnumbtn";
            this.idnumbtn.Text = "ID Number";
            // 
            // valuebox
            // 
            this.valuebox.Location = new System.Drawing.Point(12, 72);
            this.valuebox.Name = "valuebox";
            this.valuebox.Size = new System.Drawing.Size(300, 20);
            this.valuebox.TabIndex = 1;
            // 
            // reactivatebox
            // 
            this.reactivatebox.AutoSize = true;
            this.reactivatebox.Location = new System.Drawing.Point(12, 100);
            this.reactivatebox.Name = "reactivatebox";
            this.reactivatebox.TabIndex = 2;
            this.reactivatebox.Text = "Inactive member (reactivate)";
            // 
            // findbtn
            // 
            this.findbtn.Image = global::SelvoNor.Properties.Resources.GoToNextHS;
            this.findbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.findbtn.Location = new System.Drawing.Point(237, 130);
            this.findbtn.Name = "findbtn";
            this.findbtn.Size = new System.Drawing.Size(75, 23);
            this.findbtn.TabIndex = 3;
            this.findbtn.Text = "FIND";
            this.findbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.findbtn.UseVisualStyleBackColor = true;
            this.findbtn.Click += new System.EventHandler(this.findbtn_Click);
            // 
            // clsbtn
            // 
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.Location = new System.Drawing.Point(12, 130);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.TabIndex = 4;
            this.clsbtn.Text = "CLOSE";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // FindMember
            // 
            this.AcceptButton = this.findbtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.clsbtn;
            this.ClientSize = new System.Drawing.Size(324, 165);
            this.Controls.Add(this.searchbox);
            this.Controls.Add(this.valuebox);
            this.Controls.Add(this.reactivatebox);
            this.Controls.Add(this.findbtn);
            this.Controls.Add(this.clsbtn);
            this.Name = "FindMember";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find Member";
            this.searchbox.ResumeLayout(false);
            this.searchbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox searchbox;
        private System.Windows.Forms.RadioButton lastnamebtn;
        private System.Windows.Forms.RadioButton phonebtn;
        private System.Windows.Forms.RadioButton idnumbtn;
        private System.Windows.Forms.TextBox valuebox;
        private System.Windows.Forms.CheckBox reactivatebox;
        private System.Windows.Forms.Button findbtn;
        private System.Windows.Forms.Button clsbtn;
    }
}

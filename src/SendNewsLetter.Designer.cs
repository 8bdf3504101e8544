namespace SelvoNor
{
    partial class SendNewsLetter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.ExternEmailbtn = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.attachframe = new System.Windows.Forms.GroupBox();
            this.attachbox = new System.Windows.Forms.RichTextBox();
            this.selectbtn = new System.Windows.Forms.Button();
            this.AllEmailbtn = new System.Windows.Forms.RadioButton();
            this.MbrPostalbtn = new System.Windows.Forms.RadioButton();
            this.MbrEmailbtn = new System.Windows.Forms.RadioButton();
            this.AllPostalbtn = new System.Windows.Forms.RadioButton();
            this.ExternPostalbtn = new System.Windows.Forms.RadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.sendbtn = new System.Windows.Forms.Button();
            this.clsbtn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.attachframe.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(23, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Send Publication";
            // 
            // ExternEmailbtn
            // 
            this.ExternEmailbtn.AutoSize = true;
            this.ExternEmailbtn.Location = new System.Drawing.Point(14, 62);
            this.ExternEmailbtn.Name = "ExternEmailbtn";
            this.ExternEmailbtn.Size = new System.Drawing.Size(213, 17);
            this.ExternEmailbtn.TabIndex = 1;
            this.ExternEmailbtn.Text = "Send to External Email Subscribers Only";
            this.ExternEmailbtn.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.attachframe);
            this.groupBox1.Controls.Add(this.selectbtn);
            this.groupBox1.Controls.Add(this.AllEmailbtn);
            this.groupBox1.Controls.Add(this.MbrPostalbtn);
            this.groupBox1.Controls.Add(this.MbrEmailbtn);
            this.groupBox1.Controls.Add(this.AllPostalbtn);
            this.groupBox1.Controls.Add(this.ExternPostalbtn);
            this.groupBox1.Controls.Add(this.ExternEmailbtn);
            this.groupBox1.Location = new System.Drawing.Point(53, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 448);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Distribution Selection";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 277);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(331, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "______________________________________________________";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(67, 339);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(156, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "POSTAL MAIL SUBSCRIBERS";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(67, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "EMAIL SUBSCRIBERS";
            // 
            // attachframe
            // 
            this.attachframe.Controls.Add(this.attachbox);
            this.attachframe.Enabled = false;
            this.attachframe.Location = new System.Drawing.Point(14, 174);
            this.attachframe.Name = "attachframe";
            this.attachframe.Size = new System.Drawing.Size(309, 100);
            this.attachframe.TabIndex = 16;
            this.attachframe.TabStop = false;
            this.attachframe.Text = "Selected Publication or Other File To Attach to Email";
            // 
            // attachbox
            // 
            this.attachbox.BackColor = System.Drawing.SystemColors.Info;
            this.attachbox.Location = new System.Drawing.Point(17, 19);
            this.attachbox.Name = "attachbox";
            this.attachbox.ReadOnly = true;
            this.attachbox.Size = new System.Drawing.Size(278, 68);
            this.attachbox.TabIndex = 14;
            this.attachbox.Text = "";
            // 
            // selectbtn
            // 
            this.selectbtn.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.selectbtn.Location = new System.Drawing.Point(14, 117);
            this.selectbtn.Name = "selectbtn";
            this.selectbtn.Size = new System.Drawing.Size(194, 39);
            this.selectbtn.TabIndex = 4;
            this.selectbtn.Text = "Select Publications To Attach to emails only.  \r\nThis button has no effect if you are preparing\r\nmailing labels.";
            this.selectbtn.UseVisualStyleBackColor = false;
            this.selectbtn.Click += new System.EventHandler(this.selectbtn_Click);
            // 
            // AllEmailbtn
            // 
            this.AllEmailbtn.AutoSize = true;
            this.AllEmailbtn.Location = new System.Drawing.Point(14, 85);
            this.AllEmailbtn.Name = "AllEmailbtn";
            this.AllEmailbtn.Size = new System.Drawing.Size(162, 17);
            this.AllEmailbtn.TabIndex = 6;
            this.AllEmailbtn.Text = "Send to All Email Subscribers";
            this.AllEmailbtn.UseVisualStyleBackColor = true;
            // 
            // MbrPostalbtn
            // 
            this.MbrPostalbtn.AutoSize = true;
            this.MbrPostalbtn.Location = new System.Drawing.Point(14, 355);
            this.MbrPostalbtn.Name = "MbrPostalbtn";
            this.MbrPostalbtn.Size = new System.Drawing.Size(319, 17);
            this.MbrPostalbtn.TabIndex = 5;
            this.MbrPostalbtn.Text = "Send to Member Postal Subscribers Only (Prepare Mail Labels)";
            this.MbrPostalbtn.UseVisualStyleBackColor = true;
            // 
            // MbrEmailbtn
            // 
            this.MbrEmailbtn.AutoSize = true;
            this.MbrEmailbtn.Location = new System.Drawing.Point(14, 39);
            this.MbrEmailbtn.Name = "MbrEmailbtn";
            this.MbrEmailbtn.Size = new System.Drawing.Size(213, 17);
            this.MbrEmailbtn.TabIndex = 4;
            this.MbrEmailbtn.Text = "Send to Member Email Subscribers Only";
            this.MbrEmailbtn.UseVisualStyleBackColor = true;
            // 
            // AllPostalbtn
            // 
            this.AllPostalbtn.AutoSize = true;
            this.AllPostalbtn.Location = new System.Drawing.Point(14, 401);
            this.AllPostalbtn.Name = "AllPostalbtn";
            this.AllPostalbtn.Size = new System.Drawing.Size(166, 17);
            this.AllPostalbtn.TabIndex = 3;
            this.AllPostalbtn.Text = "Send to All Postal Subscribers";
            this.AllPostalbtn.UseVisualStyleBackColor = true;
            // 
            // ExternPostalbtn
            // 
            this.ExternPostalbtn.AutoSize = true;
            this.ExternPostalbtn.Location = new System.Drawing.Point(14, 378);
            this.ExternPostalbtn.Name = "ExternPostalbtn";
            this.ExternPostalbtn.Size = new System.Drawing.Size(319, 17);
            this.ExternPostalbtn.TabIndex = 2;
            this.ExternPostalbtn.Text = "Send to External Postal Subscribers Only (Prepare Mail Labels)";
            this.ExternPostalbtn.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // sendbtn
            // 
            this.sendbtn.Location = new System.Drawing.Point(317, 509);
            this.sendbtn.Name = "sendbtn";
            this.sendbtn.Size = new System.Drawing.Size(75, 23);
            this.sendbtn.TabIndex = 17;
            this.sendbtn.Text = "SEND";
            this.sendbtn.UseVisualStyleBackColor = true;
            this.sendbtn.Click += new System.EventHandler(this.sendbtn_Click);
            // 
            // clsbtn
            // 
            this.clsbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.clsbtn.Location = new System.Drawing.Point(53, 509);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.TabIndex = 18;
            this.clsbtn.Text = "CANCEL";
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // SendNewsLetter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.clsbtn;
            this.ClientSize = new System.Drawing.Size(456, 544);
            this.Controls.Add(this.clsbtn);
            this.Controls.Add(this.sendbtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Name = "SendNewsLetter";
            this.Text = "SendNewLetter";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.attachframe.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton ExternEmailbtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton AllPostalbtn;
        private System.Windows.Forms.RadioButton ExternPostalbtn;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button selectbtn;
        private System.Windows.Forms.GroupBox attachframe;
        private System.Windows.Forms.RichTextBox attachbox;
        private System.Windows.Forms.Button sendbtn;
        private System.Windows.Forms.Button clsbtn;
        private System.Windows.Forms.RadioButton MbrPostalbtn;
        private System.Windows.Forms.RadioButton MbrEmailbtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton AllEmailbtn;
        private System.Windows.Forms.Label label4;
    }
}

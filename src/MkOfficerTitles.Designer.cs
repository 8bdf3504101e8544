namespace SelvoNor
{
    partial class MkOfficerTitles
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
            this.mbrgridview = new System.Windows.Forms.DataGridView();
            this.Column0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsbtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mbrgridview)).BeginInit();
            this.SuspendLayout();
            // 
            // mbrgridview
            // 
            this.mbrgridview.AllowUserToAddRows = false;
            this.mbrgridview.AllowUserToDeleteRows = false;
            this.mbrgridview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column0,
            this.Column1,
            this.Column2,
            this.Column3});
            this.mbrgridview.Location = new System.Drawing.Point(12, 12);
            this.mbrgridview.Name = "mbrgridview";
            this.mbrgridview.ReadOnly = true;
            this.mbrgridview.RowHeadersVisible = false;
            this.mbrgridview.Size = new System.Drawing.Size(604, 330);
            this.mbrgridview.TabIndex = 0;
            // 
            // Column0
            // 
            this.Column0.HeaderText = "Officer Title";
            this.Column0.Name = "Column0";
            this.Column0.Width = 150;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Name";
            this.Column1.Name = "Column1";
            this.Column1.Width = 170;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Phone";
            this.Column2.Name = "Column2";
            this.Column2.Width = 100;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Email";
            this.Column3.Name = "Column3";
            this.Column3.Width = 180;
            // 
            // clsbtn
            // 
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.Location = new System.Drawing.Point(541, 352);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new System.Drawing.Size(75, 23);
            this.clsbtn.TabIndex = 1;
            this.clsbtn.Text = "CLOSE";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clsbtn.UseVisualStyleBackColor = true;
            this.clsbtn.Click += new System.EventHandler(this.clsbtn_Click);
            // 
            // MkOfficerTitles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 387);
            this.Controls.Add(this.clsbtn);
            this.Controls.Add(this.mbrgridview);
            this.Name = "MkOfficerTitles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Current Officers";
            ((System.ComponentModel.ISupportInitialize)(this.mbrgridview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView mbrgridview;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.Button clsbtn;
    }
}

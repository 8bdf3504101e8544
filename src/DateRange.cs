/*
 * Shows a fixed dialog with two short-date pickers; after DialogResult.OK, the caller can read the
 * range from the public fromPicker and toPicker.
 */
using System;
using System.Windows.Forms;

namespace SelvoNor
{
    /// <summary>
    /// Asks for the first and last day of a date range; OK closes it with DialogResult.OK.
    /// </summary>
    public class DateRange : Form
    {
        public DateTimePicker fromPicker;
        public DateTimePicker toPicker;
        private Label fromLabel;
        private Label toLabel;
        private Button okbtn;
        private Button clsbtn;

        public DateRange(string title)
        {
            InitializeComponent();
            // InitializeComponent never sets Text, so the caller's title becomes the window
            // caption.
            this.Text = title;
        }

        private void InitializeComponent()
        {
            this.fromLabel = new Label();
            this.fromPicker = new DateTimePicker();
            this.toLabel = new Label();
            this.toPicker = new DateTimePicker();
            this.okbtn = new Button();
            this.clsbtn = new Button();
            this.SuspendLayout();
            this.fromLabel.AutoSize = true;
            this.fromLabel.Location = new System.Drawing.Point(12, 18);
            this.fromLabel.Text = "From";
            this.fromPicker.Format = DateTimePickerFormat.Short;
            this.fromPicker.Location = new System.Drawing.Point(60, 14);
            this.fromPicker.Name = "fromPicker";
            this.fromPicker.Size = new System.Drawing.Size(120, 20);
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(12, 50);
            this.toLabel.Text = "Through";
            this.toPicker.Format = DateTimePickerFormat.Short;
            this.toPicker.Location = new System.Drawing.Point(60, 46);
            this.toPicker.Name = "toPicker";
            this.toPicker.Size = new System.Drawing.Size(120, 20);
            this.okbtn.DialogResult = DialogResult.OK;
            this.okbtn.Location = new System.Drawing.Point(12, 84);
            this.okbtn.Name = "okbtn";
            this.okbtn.Text = "OK";
            this.clsbtn.DialogResult = DialogResult.Cancel;
            this.clsbtn.Image = global::SelvoNor.Properties.Resources.Stop;
            this.clsbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clsbtn.Location = new System.Drawing.Point(105, 84);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Text = "CANCEL";
            this.clsbtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AcceptButton = this.okbtn;
            this.CancelButton = this.clsbtn;
            this.ClientSize = new System.Drawing.Size(200, 120);
            this.Controls.AddRange(new Control[] { this.fromLabel, this.fromPicker, this.toLabel, this.toPicker, this.okbtn, this.clsbtn });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "DateRange";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Shows a dialog for picking one subscriber category, turns the checked radio button into a code
 * string, and opens the next dialog with that code. The key given to the constructor decides the
 * next step. "TYPE" opens MkSubscribList with "EMAIL" and the code. Any other key opens
 * SubScribForm with the key, the code and null. The follow-up dialog runs modally and is disposed
 * before this form closes.
 */
namespace SelvoNor
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    public class SubScribType : Form
    {
        private IContainer components;
        private GroupBox TypeBox;
        private RadioButton busdonerbtn;
        private RadioButton advbtn;
        private RadioButton busotherbtn;
        private RadioButton legionbtn;
        private RadioButton notpostrelbtn;
        private RadioButton pvtotherbtn;
        private RadioButton postrelbtn;
        private RadioButton pvtdonerbtn;
        private Label label1;
        private Button gobtn;
        private Button clsbtn;
        private Label label2;
        private Label label3;
        private string adv;
        private string lgnorg;
        private string subtype;
        /// <summary>
        /// Set once by the constructor, then either compared with "TYPE" or passed on to
        /// SubScribForm in gobtn_Click.
        /// </summary>
        private string progkey;
        private RadioButton prospectbtn;

        public SubScribType(string pkey)
        {
            this.progkey = pkey;
            this.InitializeComponent();
        }

        /// <summary>
        /// All nine radio buttons sit in TypeBox, so at most one is checked and the order of the
        /// tests does not matter. With none checked, subtype keeps its default null, and the next
        /// dialog receives null.
        /// </summary>
        private void gobtn_Click(object sender, EventArgs e)
        {
            if (this.advbtn.Checked)
            {
                this.subtype = "ADV";
            }
            if (this.legionbtn.Checked)
            {
                this.subtype = "LGN";
            }
            if (this.busdonerbtn.Checked)
            {
                this.subtype = "BUSDONER";
            }
            if (this.busotherbtn.Checked)
            {
                this.subtype = "BUSOTHER";
            }
            if (this.prospectbtn.Checked)
            {
                this.subtype = "PROSPECT";
            }
            if (this.postrelbtn.Checked)
            {
                this.subtype = "POSTREL";
            }
            if (this.notpostrelbtn.Checked)
            {
                this.subtype = "NOTPOSTREL";
            }
            if (this.pvtdonerbtn.Checked)
            {
                this.subtype = "PVTDONER";
            }
            if (this.pvtotherbtn.Checked)
            {
                this.subtype = "PVTOTHER";
            }
            if (this.progkey == "TYPE")
            {
                MkSubscribList list = new MkSubscribList("EMAIL", this.subtype);
                list.ShowDialog();
                list.Dispose();
            }
            else
            {
                SubScribForm form = new SubScribForm(this.progkey, this.subtype, null);
                form.ShowDialog();
                form.Dispose();
            }
            // Runs only after the modal follow-up dialog returns, so this selector stays open
            // behind it until then.
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter triggers CONTINUE through AcceptButton. CANCEL has no Click handler; it closes the
        /// form through its DialogResult and the form's CancelButton when the form is shown
        /// modally.
        /// </summary>
        private void InitializeComponent()
        {
            this.TypeBox = new GroupBox();
            this.prospectbtn = new RadioButton();
            this.notpostrelbtn = new RadioButton();
            this.label3 = new Label();
            this.pvtotherbtn = new RadioButton();
            this.label2 = new Label();
            this.postrelbtn = new RadioButton();
            this.busotherbtn = new RadioButton();
            this.pvtdonerbtn = new RadioButton();
            this.legionbtn = new RadioButton();
            this.busdonerbtn = new RadioButton();
            this.advbtn = new RadioButton();
            this.label1 = new Label();
            this.clsbtn = new Button();
            this.gobtn = new Button();
            this.TypeBox.SuspendLayout();
            base.SuspendLayout();
            this.TypeBox.Controls.Add(this.prospectbtn);
            this.TypeBox.Controls.Add(this.notpostrelbtn);
            this.TypeBox.Controls.Add(this.label3);
            this.TypeBox.Controls.Add(this.pvtotherbtn);
            this.TypeBox.Controls.Add(this.label2);
            this.TypeBox.Controls.Add(this.postrelbtn);
            this.TypeBox.Controls.Add(this.busotherbtn);
            this.TypeBox.Controls.Add(this.pvtdonerbtn);
            this.TypeBox.Controls.Add(this.legionbtn);
            this.TypeBox.Controls.Add(this.busdonerbtn);
            this.TypeBox.Controls.Add(this.advbtn);
            this.TypeBox.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.TypeBox.Location = new Point(74, 51);
            this.TypeBox.Name = "TypeBox";
            this.TypeBox.Size = new Size(394, 174);
            this.TypeBox.TabIndex = 0;
            this.TypeBox.TabStop = false;
            this.TypeBox.Text = "Subscriber Type";
            this.prospectbtn.AutoSize = true;
            this.prospectbtn.Location = new Point(237, 42);
            this.prospectbtn.Name = "prospectbtn";
            this.prospectbtn.Size = new Size(122, 17);
            this.prospectbtn.TabIndex = 6;
            this.prospectbtn.TabStop = true;
            this.prospectbtn.Text = "Prospective Member";
            this.prospectbtn.UseVisualStyleBackColor = true;
            this.notpostrelbtn.AutoSize = true;
            this.notpostrelbtn.Location = new Point(237, 86);
            this.notpostrelbtn.Name = "notpostrelbtn";
            this.notpostrelbtn.Size = new Size(130, 17);
            this.notpostrelbtn.TabIndex = 5;
            this.notpostrelbtn.TabStop = true;
            this.notpostrelbtn.Text = "Not Related Individual";
            this.notpostrelbtn.UseVisualStyleBackColor = true;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Italic);
            this.label3.Location = new Point(220, 23);
            this.label3.Name = "label3";
            this.label3.Size = new Size(132, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Individual Subscribers";
            this.pvtotherbtn.AutoSize = true;
            this.pvtotherbtn.Location = new Point(237, 132);
            this.pvtotherbtn.Name = "pvtotherbtn";
            this.pvtotherbtn.Size = new Size(105, 17);
            this.pvtotherbtn.TabIndex = 4;
            this.pvtotherbtn.TabStop = true;
            this.pvtotherbtn.Text = "Individual - Other";
            this.pvtotherbtn.UseVisualStyleBackColor = true;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold | FontStyle.Italic);
            this.label2.Location = new Point(16, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(145, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "Business Subscribers";
            this.postrelbtn.AutoSize = true;
            this.postrelbtn.Location = new Point(237, 63);
            this.postrelbtn.Name = "postrelbtn";
            this.postrelbtn.Size = new Size(134, 17);
            this.postrelbtn.TabIndex = 3;
            this.postrelbtn.TabStop = true;
            this.postrelbtn.Text = "Post Related Individual";
            this.postrelbtn.UseVisualStyleBackColor = true;
            this.busotherbtn.AutoSize = true;
            this.busotherbtn.Location = new Point(33, 111);
            this.busotherbtn.Name = "busotherbtn";
            this.busotherbtn.Size = new Size(102, 17);
            this.busotherbtn.TabIndex = 5;
            this.busotherbtn.TabStop = true;
            this.busotherbtn.Text = "Business - Other";
            this.busotherbtn.UseVisualStyleBackColor = true;
            this.pvtdonerbtn.AutoSize = true;
            this.pvtdonerbtn.Location = new Point(237, 109);
            this.pvtdonerbtn.Name = "pvtdonerbtn";
            this.pvtdonerbtn.Size = new Size(146, 17);
            this.pvtdonerbtn.TabIndex = 2;
            this.pvtdonerbtn.TabStop = true;
            this.pvtdonerbtn.Text = "Private Doner/Contributor";
            this.pvtdonerbtn.UseVisualStyleBackColor = true;
            this.legionbtn.AutoSize = true;
            this.legionbtn.Location = new Point(33, 65);
            this.legionbtn.Name = "legionbtn";
            this.legionbtn.Size = new Size(119, 17);
            this.legionbtn.TabIndex = 4;
            this.legionbtn.TabStop = true;
            this.legionbtn.Text = "Legion Organization";
            this.legionbtn.UseVisualStyleBackColor = true;
            this.busdonerbtn.AutoSize = true;
            this.busdonerbtn.Location = new Point(33, 88);
            this.busdonerbtn.Name = "busdonerbtn";
            this.busdonerbtn.Size = new Size(155, 17);
            this.busdonerbtn.TabIndex = 2;
            this.busdonerbtn.TabStop = true;
            this.busdonerbtn.Text = "Business Doner/Contributor";
            this.busdonerbtn.UseVisualStyleBackColor = true;
            this.advbtn.AutoSize = true;
            this.advbtn.Location = new Point(33, 42);
            this.advbtn.Name = "advbtn";
            this.advbtn.Size = new Size(72, 17);
            this.advbtn.TabIndex = 1;
            this.advbtn.TabStop = true;
            this.advbtn.Text = "Advertiser";
            this.advbtn.UseVisualStyleBackColor = true;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold | FontStyle.Italic);
            this.label1.Location = new Point(90, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(351, 30);
            this.label1.TabIndex = 2;
            this.label1.Text = "Select The Subscriber Type From Either the Business \r\nor Individual Subscriber Type Choices Below.";
            this.clsbtn.DialogResult = DialogResult.Cancel;
            this.clsbtn.Image = Properties.Resources.Stop;
            this.clsbtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.clsbtn.Location = new Point(36, 245);
            this.clsbtn.Name = "clsbtn";
            this.clsbtn.Size = new Size(110, 23);
            this.clsbtn.TabIndex = 4;
            this.clsbtn.Text = "CANCEL";
            this.clsbtn.UseVisualStyleBackColor = true;
            this.gobtn.Image = Properties.Resources.GoToNextHS;
            this.gobtn.ImageAlign = ContentAlignment.MiddleRight;
            this.gobtn.Location = new Point(397, 245);
            this.gobtn.Name = "gobtn";
            this.gobtn.Size = new Size(103, 23);
            this.gobtn.TabIndex = 3;
            this.gobtn.Text = "CONTINUE";
            this.gobtn.UseVisualStyleBackColor = true;
            this.gobtn.Click += new EventHandler(this.gobtn_Click);
            base.AcceptButton = this.gobtn;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.clsbtn;
            base.ClientSize = new Size(533, 303);
            base.Controls.Add(this.clsbtn);
            base.Controls.Add(this.gobtn);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.TypeBox);
            base.Name = "SubScribType";
            this.Text = "Subscription Type Selection";
            this.TypeBox.ResumeLayout(false);
            this.TypeBox.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SelvoNor
{
    /// <summary>
    /// Prints mailing labels on Avery L7163 sheets: A4, 2 across and 7 down, each label 99.1 x
    /// 38.1 mm.
    /// </summary>
    class MailLblsClass
    {
        // Sheet layout in millimetres.
        const float TopMargin = 15.15f, SideMargin = 4.65f, AcrossPitch = 101.6f, DownPitch = 38.1f;
        const float LabelWidth = 99.1f, LabelHeight = 38.1f, Inset = 5f;

        static string[,] labels;
        static int labelcount;
        static int nextlabel;

        /// <summary>
        /// Prints the first count entries of addresses, indexed [field, entry]: 0 name, 1 address
        /// line 1, 2 address line 2 (left out when empty), 3 city-state-zip.
        /// </summary>
        public static void LabelSetUP(string[,] addresses, int count)
        {
            labels = addresses;
            labelcount = count;
            nextlabel = 0;

            PrintDocument pd = new PrintDocument();
            pd.DocumentName = "Mailing Labels";
            pd.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            pd.PrintPage += new PrintPageEventHandler(PrintLabels);

            PrintDialog dlg = new PrintDialog();
            dlg.Document = pd;
            dlg.AllowPrintToFile = false;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                pd.Print();
            }
        }

        static float pt(float millimetres)
        {
            return millimetres * 72f / 25.4f;
        }

        static void PrintLabels(object sender, PrintPageEventArgs e)
        {
            // The sheet is laid out in millimetres, drawn in points.
            e.Graphics.PageUnit = GraphicsUnit.Point;
            Font font = new Font("Arial", 10);
            for (int row = 0; row < 7 && nextlabel < labelcount; row++)
            {
                for (int col = 0; col < 2 && nextlabel < labelcount; col++, nextlabel++)
                {
                    string text = labels[0, nextlabel] + "\n" + labels[1, nextlabel] + "\n";
                    if (!string.IsNullOrEmpty(labels[2, nextlabel]))
                    {
                        text += labels[2, nextlabel] + "\n";
                    }
                    text += labels[3, nextlabel];
                    RectangleF label = new RectangleF(pt(SideMargin + col * AcrossPitch + Inset), pt(TopMargin + row * DownPitch + Inset),
                                                      pt(LabelWidth - 2 * Inset), pt(LabelHeight - 2 * Inset));
                    e.Graphics.DrawString(text, font, Brushes.Black, label);
                }
            }
            e.HasMorePages = nextlabel < labelcount;
        }
    }
}

using System;
using System.Text;

namespace SelvoNor
{
    class FmtTelNo
    {
        /// <summary>
        /// Ten digits become "(123) 456-7890"; any other text, such as "NONE", is returned as it is.
        /// </summary>
        static public string formatnum(string telno)
        {
            if (telno == null || telno.Length != 10 || unformatnum(telno) != telno)
            {
                return telno;
            }
            return string.Format("({0}) {1}-{2}", telno.Substring(0, 3), telno.Substring(3, 3), telno.Substring(6));
        }

        /// <summary>
        /// Keeps the digits alone: "(123) 456-7890" becomes "1234567890".
        /// </summary>
        static public string unformatnum(string telno)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in telno ?? "")
            {
                if (char.IsDigit(c))
                {
                    digits.Append(c);
                }
            }
            return digits.ToString();
        }

        /// <summary>
        /// True for a ten-digit number, typed bare or formatted.
        /// </summary>
        static public bool tst4goodnum(string telno)
        {
            return unformatnum(telno).Length == 10;
        }
    }
}

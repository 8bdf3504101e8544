using System;
using System.Globalization;

namespace SelvoNor
{
    class CalcLatePay
    {
        /// <summary>
        /// Days from the start of dues year curFY (October 1 of curFY - 1) to the payment date
        /// pddate (MM/dd/yyyy); "0" when paid on or before that day.
        /// </summary>
        public static string CalcDaysLate(string pddate, string curFY)
        {
            DateTime paid = DateTime.Parse(pddate, CultureInfo.InvariantCulture);
            DateTime fystart = new DateTime(int.Parse(curFY) - 1, 10, 1);
            int days = (paid - fystart).Days;
            return days > 0 ? days.ToString() : "0";
        }
    }
}

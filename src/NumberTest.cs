using System;
using System.Windows.Forms;

namespace SelvoNor
{
    class NumberTest
    {
        static public bool nonNumberEntered;

        /// <summary>
        /// Per-keystroke filter for a number field; sets nonNumberEntered for the caller's KeyPress
        /// to act on. Only digits (top row or keypad) and Backspace are accepted, without Shift.
        /// </summary>
        static public void Test4Number(KeyEventArgs e)
        {
            nonNumberEntered = false;

            // D0-D9 are the top-row digits and NumPad0-NumPad9 the keypad digits.
            if ((e.KeyCode < Keys.D0 | e.KeyCode > Keys.D9) & (e.KeyCode < Keys.NumPad0 | e.KeyCode > Keys.NumPad9))
            {
                if (e.KeyCode != Keys.Back)
                {
                    nonNumberEntered = true;
                }
            }
            // With Shift held the digit keys type symbols such as "$".
            if (e.Shift)
            {
                nonNumberEntered = true;
            }
        }//end Test4Number
    }//end class
}//end namespace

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

            // Key codes 48-57 are the top-row digits and 96-105 the keypad digits.
            if (((int)e.KeyCode < 48 | (int)e.KeyCode > 57) & ((int)e.KeyCode < 96 | (int)e.KeyCode > 105))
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

/*
 * Validates money typed into a Windows Forms text box and tidies it afterwards. Test4Money checks
 * each key against the text as it stood before the key and sets nonMoneyEntered when the key
 * should be refused. monboxfinish pads the final text to two decimal places. The verdict and the
 * position counts live in public static fields that carry over between calls and are shared by
 * every box using the class.
 */
using System;
using System.Windows.Forms;

namespace SelvoNor
{
    class MonTest
    {
        static public bool decimalEntered = false;
        static public bool nonMoneyEntered;
        static public int MonStrLen;
        static public int dlen = 0;
        static public int clen = 0;
        static public int dpos = -1;
        static public char[] monarray = new char[20];
        /// <summary>
        /// The verdict is left in nonMoneyEntered rather than returned. MaxLength bounds the whole
        /// text, point and decimals included.
        /// </summary>
        static public void Test4Money(KeyEventArgs e, int MaxLength, string montxt)
        {
            nonMoneyEntered = false;
            // The point counts as entered while the text holds one, so a point deleted anywhere
            // in the text can be typed again.
            decimalEntered = montxt.IndexOf(".") >= 0;

            // D0-D9 are the top-row digits and NumPad0-NumPad9 the keypad digits; anything else
            // is rejected unless it is one of the allowed keys below.
            if ((e.KeyCode < Keys.D0 | e.KeyCode > Keys.D9) & (e.KeyCode < Keys.NumPad0 | e.KeyCode > Keys.NumPad9))
            {
                if (!(e.KeyCode == Keys.Back | e.KeyCode == Keys.OemPeriod
                    | e.KeyCode == Keys.Decimal | e.KeyCode == Keys.Subtract | e.KeyCode == Keys.OemMinus))
                {
                    nonMoneyEntered = true;
                }
            }

            // With Shift held the digit and period keys type symbols such as "$" and ">".
            if (e.Shift)
            {
                nonMoneyEntered = true;
            }

            if (e.KeyCode == Keys.OemPeriod | e.KeyCode == Keys.Decimal)
            {
                if (decimalEntered == false)
                {
                    decimalEntered = true;
                }
                else
                {
                    // A second point is refused.
                    nonMoneyEntered = true;
                }
            }

            if ((e.KeyCode == Keys.Back))
            {
                // Deleting a point that is the last character clears decimalEntered and resets the
                // counters; MonStrLen also adds the clen left over from an earlier call.
                if ((decimalEntered == true & montxt.Length == (montxt.IndexOf(".")) + 1))
                {
                    decimalEntered = false;
                    MonStrLen = montxt.Length - 1;
                    MonStrLen = MonStrLen + clen;
                    dlen = MonStrLen;
                    dpos = -1;
                }
                // Backspace is always accepted, because this overrides the digit and Shift checks
                // above.
                nonMoneyEntered = false;
                return;
            }

            if ((e.KeyCode == Keys.Left | e.KeyCode == Keys.Right | e.KeyCode == Keys.Up | e.KeyCode == Keys.Down))
            {
                // Arrow keys are flagged by the digit check and also suppressed in the event
                // itself.
                e.SuppressKeyPress = true;
            }

            if ((e.KeyCode == Keys.OemMinus | e.KeyCode == Keys.Subtract))
            {
                // A minus is suppressed once the box holds any text, so it can only come first.
                if (montxt.Length > 0)
                {
                    e.SuppressKeyPress = true;
                }
            }

            // This is the length the text would have after this key.
            MonStrLen = montxt.Length + 1;

            if (decimalEntered)
            {
                if ((e.KeyCode == Keys.OemPeriod | e.KeyCode == Keys.Decimal))
                {
                    // When the point itself is typed, dpos is its 1-based position and dlen the
                    // number of digits before it.
                    dpos = montxt.Length + 1;
                    dlen = dpos - 1;
                }
                else
                {
                    dpos = montxt.IndexOf(".") + 1;
                    dlen = dpos - 1;
                    // Counts digits after the point including the key being typed; with text
                    // "12.34", MonStrLen 6, dpos 3, dlen 2, clen 3, so a third decimal is refused.
                    clen = (MonStrLen - dlen) - 1;
                    if (clen > 2 & e.KeyCode != Keys.Back)
                    {
                        nonMoneyEntered = true;
                        return;
                    }
                }
            }
            else if (decimalEntered == false)
            {
                dlen = MonStrLen;

                // With MaxLength 10 and text "1234567", dlen is 8 and 8 + 2 = 10, so an eighth
                // whole digit is refused, leaving three places for the point and two decimals.
                if (dlen + 2 == MaxLength)
                {
                    nonMoneyEntered = true;
                }

                if (e.KeyCode == Keys.Back)
                {
                    nonMoneyEntered = false;
                }
            }

        }//end Test 4 money  

        /// <summary>
        /// Returns the text with exactly two decimals, or "0.00". ent_sz is overwritten with the
        /// text length, and max_sz is the whole box length as in Test4Money.
        /// </summary>
        static public string monboxfinish(int max_sz, string montxt, int ent_sz)
        {
            int i;
            int test;
            bool decimal_found = false;

            ent_sz = montxt.Length;

            // test is the most whole digits that still leave room for ".00".
            test = max_sz - 3;

            for (i = 0; i <= montxt.Length - 1; i += 1)
            {
                if (montxt.IndexOf(".") == i)
                {
                    decimal_found = true;
                    // With the point at index i, two decimals end at length i + 3; for example
                    // "12.3" gives max_sz 5.
                    max_sz = i + 3;
                    break;
                }
                if (decimal_found == true)
                {
                    break;
                }
            }

            // A bare "0", "." or "-" becomes "0.00" in the else branch.
            if (montxt != "0" & montxt != "." & montxt != "-")
            {
                if (decimal_found == false)
                {
                    if (montxt.Equals(""))
                    {
                        montxt += "0.00";
                    }
                    else
                        if ((ent_sz == test) | (ent_sz < test & decimal_found == false))
                    {
                        // Whole numbers no longer than test gain ".00", so with max_sz 10
                        // "1234567" becomes "1234567.00". Longer ones are returned unchanged.
                        montxt += ".00";
                    }

                    decimal_found = true;
                }
                else
                    if (decimal_found == true)
                {
                    if ((montxt.Equals(".0")) |
                        (montxt.Equals(".00")) |
                        (montxt.Equals("-.0")) |
                        (montxt.Equals("-.00")) |
                        (montxt.Equals("-.")))
                    {
                        // A point with no whole digits and only zeros, if anything, after it is
                        // normalised to "0.00".
                        montxt = "0.00";
                    }
                    else
                        if (ent_sz == max_sz - 2)
                    {
                        // A point in last place, as in "12.", gains "00". One decimal, as in
                        // "12.3", gains "0" below. Two decimals are left as they are.
                        montxt += "00";
                    }
                    else
                        if (ent_sz == max_sz - 1)
                    {
                        montxt += "0";
                    }
                }
            }
            else
            {
                decimal_found = false;
                montxt = "0.00";
            }
            return montxt;
        }//end monboxfinish
    }//end class
}//end namespace

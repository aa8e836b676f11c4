/*
 * Counts the digits after the last dot in an amount string. MaxDecPos folds that count into a
 * running maximum that the caller keeps through the ref argument.
 */
using System;
using System.Text.RegularExpressions;

namespace Fenvato.TicketManager
{
    public static class DecimalPositionHelper
    {
        public static int CountDecimalPositions(string amount)
        {
            // The greedy pattern matches up to the last dot, so "1.2.34" gives 2, "12.345" gives
            // 3, and text with no dot gives 0.
            Regex rgx = new Regex("^.*\\.");

            if (!rgx.Match(amount).Success)
                return 0;
            string withoutAPartOfTheString = rgx.Replace(amount, "");
            return withoutAPartOfTheString.Length;
        }

        public static void MaxDecPos(string amount, ref int maxDecPos)
        {
            int currentDecPos = CountDecimalPositions(amount);
            if (currentDecPos > maxDecPos)
                maxDecPos = currentDecPos;
        }
    }
}

/*
 * Turns a raw host response into a single readable sentence. Line breaks are dropped, the
 * carriage-return, tab-stop and SOM tags become a space, ";" and ">", one trailing ">" is removed,
 * and the text is trimmed. Depending on the flags it is then lowercased, its first letter
 * capitalized and a period appended; null or empty input comes back unchanged.
 */
using System;
using System.Text.RegularExpressions;

namespace Fenvato.TicketManager
{
    public class HostMessage
    {
        private string _response = null;

        public HostMessage(string response)
        {
            _response = response;
        }

        public string GetPlainString()
        {
            return GetPlainString(true, true, true);
        }

        public string GetPlainString(bool toLower, bool firstWordFirstLetterToUpper, bool putEndComma)
        {
            string aux = _response;

            if (!string.IsNullOrEmpty(aux))
            {
                aux = aux.Replace("\n", "").Replace("\r", "");
                aux = aux.Replace("<CARRIAGE_RETURN/>", " ");
                aux = aux.Replace("<TABSTOP/>", ";");
                aux = aux.Replace("<SOM/>", ">");

                // This runs before Trim, so a ">" followed by spaces survives as the last
                // character.
                Regex r = new Regex(@"\>$");
                aux = r.Replace(aux, "");

                aux = aux.Trim();
                if (toLower)
                    aux = aux.ToLower();
                if (firstWordFirstLetterToUpper && aux.Length > 0)
                    aux = char.ToUpper(aux[0]) + aux.Substring(1);
                // Despite the flag's name, a period is appended. For example,
                // "OK<CARRIAGE_RETURN/>DONE<SOM/>" with all flags set becomes "Ok done.".
                if (putEndComma)
                    aux += ".";
            }

            return aux;
        }
    }
}

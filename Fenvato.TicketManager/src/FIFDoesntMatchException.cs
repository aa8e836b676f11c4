/*
 * Thrown by FIF when the mask or the text splits into the wrong number of tab-stop pieces. It
 * carries the text as rendered by GetFIFString.
 */
using System;

namespace Fenvato.TicketManager
{
    public class FIFDoesntMatchException : System.Exception 
    {
        string _normalFIF = null;

        public FIFDoesntMatchException(string message, string normalFIF)
            : base(message)
        {
            _normalFIF = normalFIF;
        }

        /// <summary>
        /// The rendered text handed to the constructor, which may be null.
        /// </summary>
        public string normalFIF
        {
            get
            {
                return _normalFIF;
            }
        }
    }
}

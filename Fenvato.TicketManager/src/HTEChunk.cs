/*
 * Holds one chunk of text lines and pulls out a ticket position, a passenger name and a ticket
 * number. The list constructor keeps the caller's list as raw data and reads the first line that
 * contains "TKT:". The string constructor wraps its line in a new list and splits a "*TE" line on
 * spaces. Any value that is not found stays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenvato.GDTools;
using System.Windows.Forms;

namespace Fenvato.TicketManager
{
    public class HTEChunk
    {
        private String tktPosition;
        public String TktPosition
        { 
            get { return tktPosition;}
            set { tktPosition = value; }
        }

        private String name;
        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        private String tktNumber;
        public String TktNumber
        {
            get { return tktNumber; }
            set { tktNumber = value; }
        }

        List<String> rawData = null;

        public HTEChunk(List<String> dataChunk)
        {
            rawData = dataChunk;
            ParseChunk(dataChunk);
        }

        public HTEChunk(String dataChunk)
        {
            rawData = new List<string>();
            rawData.Add(dataChunk);
            ParseChunk(dataChunk);
        }

        public List<String> GetRawData()
        {
            return rawData;
        }

        /// <summary>
        /// Only the first line with "TKT:" is read, and it is assumed to start there. Example:
        /// "TKT: 123 NAME: A/B" gives TktNumber "123" and Name "A/B". A line without "NAME:" makes
        /// index -1, and Substring then throws ArgumentOutOfRangeException.
        /// </summary>
        private void ParseChunk(List<String> dataChunk)
        {
            if (dataChunk != null && dataChunk.Count > 0)
            {
                foreach (String s in dataChunk)
                {
                    if (s.Contains("TKT:"))
                    {
                        int index = s.IndexOf("NAME:");
                        String interString = s.Substring(4, index - 4);
                        TktNumber = interString.Trim();
                        interString = s.Substring(index + 5);
                        Name = interString.Trim();

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// One-liner version
        /// </summary>
        private void ParseChunk(String dataChunk)
        {
            if (!String.IsNullOrEmpty(dataChunk))
            {
                // *TE  1 TEST/TEST          0172454884997    EXCHANGED   
                // *TE  1 TEST/TEST         YQ0172454884997    RESIDUAL                            
                if (dataChunk.Contains("*TE"))
                {
                    // Runs of spaces give empty tokens, which the loops skip. The position is what
                    // follows "*TE" in the first token, as in ">*TE001", or else the next non-empty
                    // token, as in "*TE  1". The next two non-empty tokens become Name and
                    // TktNumber; missing ones stay null.
                    String[] textElems = dataChunk.Split(' ');
                    // A line that starts with a space has an empty first token; IndexOf then gives
                    // -1, and Substring(2) on "" throws. For the sample lines above, TktPosition
                    // is "1", Name is "TEST/TEST", and TktNumber is "0172454884997" or, for the
                    // residual line, "YQ0172454884997".
                    TktPosition = textElems[0].Substring(textElems[0].IndexOf("*TE") + 3);
                    int m = 1;
                    while ("" == TktPosition && m < textElems.Length && String.IsNullOrEmpty(textElems[m])) m++;
                    if ("" == TktPosition && m < textElems.Length) TktPosition = textElems[m++];
                    while (m < textElems.Length && String.IsNullOrEmpty(textElems[m])) m++;
                    if (m < textElems.Length) Name = textElems[m++];
                    while (m < textElems.Length && String.IsNullOrEmpty(textElems[m])) m++;
                    if (m < textElems.Length) TktNumber = textElems[m];
                }
            }
        }
    }
}

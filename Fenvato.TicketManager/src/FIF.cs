/*
 * Holds a fixed-layout form whose fields are separated by <TABSTOP/> tags, paired with a mask of
 * the same shape in which each field's run of leading dots sets its width. The constructor strips
 * line breaks, splits mask and text into pieces, checks both piece counts against the field names
 * and records the widths. Piece 0 is a prefix, so field n lives in piece n+1. Fill and
 * FillAndCutFromHere edit pieces in place, GetValue and IsEmpty read them back, and the two string
 * builders join them again, either tagged or as 64-column lines.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Fenvato.TicketManager
{
    public class FIF
    {
        private string _fifString = null;
        List<string> _fields;

        List<int> _fieldsLength;
        List<string> _fieldsNames;

        string _fifMask = null;
        List<string> _maskFields;
        bool _ignoreLastTabStop = false;

        public FIF(string fifString, string fifMask, bool ignoreLastTabStop, List<string> fieldsNames)
        {
            _fieldsNames = fieldsNames;

            _fifMask = fifMask.Replace("\n", "").Replace("\r", "");
            _fifString = fifString.Replace("\n", "").Replace("\r", "");
            _maskFields = new List<string>();
            _fields = new List<string>();
            _ignoreLastTabStop = ignoreLastTabStop;

            string[] auxM = _fifMask.Split(new string[] { "<TABSTOP/>" }, System.StringSplitOptions.None);
            string[] auxR = _fifString.Split(new string[] { "<TABSTOP/>" }, System.StringSplitOptions.None);

            // The expected piece count is one per name plus the leading prefix, plus a trailing
            // piece when ignoreLastTabStop is set; three names with the flag on need five pieces.
            // The error text is built while _fields is still empty, so no trailing piece is
            // dropped from it.
            if (fieldsNames.Count + 1 + (_ignoreLastTabStop ? 1 : 0) != auxM.Length)
                throw new FIFDoesntMatchException("The fields don't match the template.", GetFIFString(new List<string>(auxR)));

            _fieldsLength = new List<int>();
            int i = -1;
            foreach (string f in auxM)
            {
                i++;
                if (0 == i)
                    continue;

                // \.* always matches at the start, possibly empty, so the width is the count of
                // leading dots: "....AB" gives 4 and "AB" gives 0. With ignoreLastTabStop the
                // trailing piece also gets a width entry.
                Regex r = new Regex(@"\.*");
                Match m = r.Match(f);
                
                if (!m.Success)
                    throw new Exception("Mask is not well formed.");

                _fieldsLength.Add(m.Groups[0].Length);
            }

            if (_fieldsNames.Count + 1 + (_ignoreLastTabStop ? 1 : 0) != auxR.Length)
                throw new FIFDoesntMatchException("The FIF doesn't match the template.", GetFIFString(new List<string>(auxR)));

            foreach (string f in auxR)
                _fields.Add(f);
        }

        public string OriginalFIFString { get { return _fifString; } }

        public int GetLength(int position)
        {
            return _fieldsLength[position];
        }

        public string GetName(int position)
        {
            return _fieldsNames[position];
        }

        public int GetCount()
        {
            return _fieldsNames.Count;
        }

        public bool IsEmpty(int position)
        {
            // True when the piece still begins with width dots, whatever follows; with width 3,
            // "...X" counts as empty and "..X" does not.
            string fieldValue = _fields[position + 1];

            Regex r = new Regex(@"^[\.]{" + GetLength(position).ToString() + @"}.*$");
            return r.IsMatch(fieldValue);
        }

        public string GetValue(int position)
        {
            // Takes the first width characters and strips the padding dots, so width 6 over
            // "AB....rest" gives "AB"; Substring throws if the piece is shorter than the width.
            string ret = _fields[position + 1].Substring(0, GetLength(position)).TrimEnd('.');
            return ret;
        }

        /// <summary>
        /// Put a value into a field of the fif
        /// </summary>
        /// <param name="position">position of the field</param>
        /// <param name="value">value to put into the field, padded with dots to the field length</param>
        public void Fill(int position, string value)
        {
            int length = GetLength(position);
     
            // Only the first width characters are replaced, so any text after the dots in the
            // piece is kept. A value longer than the width is not cut and pushes that text right;
            // width 4 with "AB" writes "AB..".
            _fields[position + 1] = _fields[position + 1].Remove(0, length);
            _fields[position + 1] = _fields[position + 1].Insert(0, value.PadRight(length, '.'));
        }

        public void FillAndCutFromHere(int position, string value)
        {
            int length = GetLength(position);

            // The whole piece is replaced, not just its dotted part, and it is closed with a
            // carriage-return tag.
            _fields[position + 1] = value + "<CARRIAGE_RETURN/>";

            // Removes the pieces after this one until exactly one remains behind it, so the final
            // piece survives: with six pieces and position 1, pieces 3 and 4 go and piece 5
            // follows.
            while (_fields.Count > position + 3)
                _fields.RemoveAt(position + 2);
        }

        public string GetTaggedFIFString()
        {
            return GetTaggedFIFString(_fields);
        }

        private string GetTaggedFIFString(List<string> fields)
        {
            string aux = "";

            List<string> auxFields = new List<string>(fields);
            if (_ignoreLastTabStop && _fields.Count > 0 && auxFields.Count >= _fields.Count)
                auxFields.RemoveAt(_fields.Count - 1);

            // Every field after the first gets its separator, even when the text before it is empty.
            aux = string.Join("<TABSTOP/>", auxFields.ToArray());

            string stag = "<CARRIAGE_RETURN/>";
            // Anything after the last carriage-return tag is cut off; a tag at index 0 leaves the
            // text untouched.
            int i = aux.LastIndexOf(stag);
            if (i > 0)
                aux = aux.Remove(i + stag.Length);

            aux = aux.Replace("<CARRIAGE_RETURN/>", "<CARRIAGE_RETURN/>\r\n");

            return aux;
        }

        public string GetFIFString()
        {
            return GetFIFString(_fields);
        }

        private string GetFIFString(List<string> fields)
        {
            string aux = "";

            List<string> auxFields = new List<string>(fields);
            if (_ignoreLastTabStop && _fields.Count > 0 && auxFields.Count >= _fields.Count)
                auxFields.RemoveAt(_fields.Count - 1);

            aux = string.Join("·", auxFields.ToArray());

            aux = aux.Replace("<SOM/>", ">");

            // Each carriage-return tag ends a line that is padded to 64 characters. Text after the
            // last tag is dropped, and with no tag at all the result is empty.
            string[] arr = aux.Split(new string[] {"<CARRIAGE_RETURN/>"}, StringSplitOptions.None);
            string result = "";
            for (int j = 0; j < arr.Length - 1; j++)
                result += arr[j].PadRight(64);

            if (result.Length > 0)
                result = result.Substring(1);

            return result;
        }
    }
}

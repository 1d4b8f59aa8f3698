/*
 * Checks the four command-line arguments one at a time. Each validator method first clears its
 * flag, then sets it only when its rule holds, and the matching read-only property reports the
 * result of the latest call. A property read before its method has run is false.
 */
using System;
using System.Text.RegularExpressions;


namespace JalsaRa.BL
{
    public class InputValidator
    {
        #region "Private members"
        private bool m_isControlCharValid;
        private bool m_isRegNoValid;
        private bool m_isOutputFileValid;
        private bool m_isEncodeValid;
        #endregion

        #region "Public properties"
        public bool IsControlVarcharValid
        {
            get { return m_isControlCharValid; }
        }
        public bool IsRegNoValid
        {
            get { return m_isRegNoValid; }
        }
        public bool IsOutputFileValid
        {
            get { return m_isOutputFileValid; }
        }
        public bool IsEncodeValid
        {
            get { return m_isEncodeValid; }
        }
        #endregion

        #region Constructor
        public InputValidator()
		{
		}
        #endregion

        #region "Public Methods"
        public void ControlCharValidator(string value)
        {
            m_isControlCharValid = false;

            // Only the exact one-character string "$" passes.
            if(!String.IsNullOrEmpty(value) && (value == "$")) 
            {
                m_isControlCharValid = true;
            }
        }
        public void RegNumberValidator(string value)
        {
            m_isRegNoValid = false;

            // Only the length is checked, up to 8 characters: "12345678" passes and "123456789"
            // fails.
            if (!String.IsNullOrEmpty(value) && (value.Length <= 8)) 
            {
                m_isRegNoValid = true;
            }
        }
        public void OutputFileValidator(string value)
        {
            m_isOutputFileValid = false;

            // Accepts any non-empty name up to 255 characters; whether the path exists is not
            // checked.
            if (!String.IsNullOrEmpty(value) && (value.Length <= 255))
            {
                m_isOutputFileValid = true;
            }
        }
        public void EncodingValidator(string value)
        {
            m_isEncodeValid = false;
            // Matches any non-digit, so a value passes only if every character is 0-9 and the
            // number fits an int. For example, "852" passes, while "-1", "8 5" and
            // "99999999999" fail. Unknown code pages also pass here and become 1250 later.
            Regex rgxNumeric = new Regex("[^0-9]");
            int codePage;

            if (!String.IsNullOrEmpty(value) && !rgxNumeric.IsMatch(value) && int.TryParse(value, out codePage))
            {
                m_isEncodeValid = true;
            }
        }
        #endregion
    }
}

using System;
using Focus.Common.DataStructs;
namespace Focus.RD.DataStructs
{
    /// <summary>
    /// This class holds Report Definition Preferences data
    /// </summary>
    public class RDPreferenceData
    {
        #region Private Variables
        /// <summary>
        /// This byte variable shows how to print the Boolean value.
        /// </summary>
        private byte _iPrintBooleanAs;
        /// <summary>
        /// This boolean variable indicates whether to print the zero values as numeric or not.
        /// </summary>
        private Boolean _bPrintZeroValueAsNumeric ;
        /// <summary>
        /// This variable indicates whether the separator (like comma) should be shown or not.
        /// </summary>
        private Boolean _bNumericSeparator;

        /// <summary>
        /// Has no XML summary of its own. Neither constructor assigns it, so it stays 0 until the
        /// SkidNomenclature setter is called.
        /// </summary>
        private byte _iSkidNomenclature;

        #endregion

        #region Public Properties
        /// <summary>
        /// Constructor for RDPreferenceData
        /// </summary>
        public RDPreferenceData()
		{
            // These are the same values the runtime already gives the fields. The skid naming
            // field is left out here and also stays 0.
            _iPrintBooleanAs = 0;
            _bPrintZeroValueAsNumeric = _bNumericSeparator = false;
        }

        /// <summary>
        /// Constructor for RDPreferenceData
        /// </summary>
        public RDPreferenceData(byte iPrintBooleanAs, Boolean bPrintZeroValueAsNumeric, Boolean bNumericSeparator)
        {
            // Any byte is accepted with no range check, so the meaning of each value is up to the
            // code that reads PrintBooleanAs.
            _iPrintBooleanAs = iPrintBooleanAs;
            _bPrintZeroValueAsNumeric = bPrintZeroValueAsNumeric;
            _bNumericSeparator = bNumericSeparator;
        }

        /// <summary>
        /// Gets or sets the PrintBooleanAs
        /// </summary>
        public byte PrintBooleanAs
        {
            get { return _iPrintBooleanAs; }
            set { _iPrintBooleanAs = value; }
        }
        
        /// <summary>
        /// Gets or sets the status of PrintZeroValueAsNumeric 
        /// </summary>
        public Boolean IsPrintZeroValueAsNumeric
        {
            get { return _bPrintZeroValueAsNumeric; }
            set { _bPrintZeroValueAsNumeric = value; }
        }

        /// <summary>
        /// Gets or sets the status of NumericSeparator 
        /// </summary>
        public Boolean IsNumericSeparator
        {
            get { return _bNumericSeparator; }
            set { _bNumericSeparator = value; }
        }

        /// <summary>
        /// Plain pass-through with no validation. Because no constructor sets this value, callers
        /// that need anything other than 0 must assign it after construction.
        /// </summary>
        public byte SkidNomenclature
        {
            get { return _iSkidNomenclature; }
            set { _iSkidNomenclature = value; }
        }

        #endregion

    }
}

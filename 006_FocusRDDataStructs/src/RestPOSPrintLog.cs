using System;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// To Update POS Printing
    /// </summary>
    [Serializable]
    [DataContract]
    public class RestPOSPrintLog
    {
        /// <summary>
        /// Plain backing fields with no checks: every property below stores whatever it is given,
        /// including null arrays and strings.
        /// </summary>
        private int[] arrIds;
        private int iKOTId;
        private int iHeaderId;
        /// <summary>
        /// Date and time are carried as separate ints, not a DateTime; the encoding is set by
        /// whoever writes the log.
        /// </summary>
        private int iPrintedDate;
        private int iPrintedTime;
        private int iPrintedBy;
        private string sPrintername;
        /// <summary>
        /// Error and ImageFile are plain strings; an empty or null Error is not checked here and
        /// needs no special form.
        /// </summary>
        private string sError;
        private string sImage;

        /// <summary>
        /// Body Ids
        /// </summary>
        [DataMember]
        public int[] Ids
        {
            // The ids array is stored as passed, so later changes to the caller's array also
            // change this log entry.
            get { return arrIds; }
            set { arrIds = value; }
        }

        /// <summary>
        /// Header Id
        /// </summary>
        [DataMember]
        public int HeaderId
        {
            get { return iHeaderId; }
            set { iHeaderId = value; }
        }

        /// <summary>
        /// KOT Id
        /// </summary>
        [DataMember]
        public int KOTId
        {
            get { return iKOTId; }
            set { iKOTId = value; }
        }

        /// <summary>
        /// Printed Date
        /// </summary>
        [DataMember]
        public int PrintedDate
        {
            get { return iPrintedDate; }
            set { iPrintedDate = value; }
        }

        /// <summary>
        /// Printed Time
        /// </summary>
        [DataMember]
        public int PrintedTime
        {
            get { return iPrintedTime; }
            set { iPrintedTime = value; }
        }

        /// <summary>
        /// Printed By
        /// </summary>
        [DataMember]
        public int PrintedBy
        {
            get { return iPrintedBy; }
            set { iPrintedBy = value; }
        }

        /// <summary>
        ///  Printer Name
        /// </summary>
        [DataMember]
        public string Printername
        {
            // Printer names are kept as given, with no trimming and no case handling.
            get { return sPrintername; }
            set { sPrintername = value; }
        }

        /// <summary>
        ///  Error
        /// </summary>
        [DataMember]
        public string Error
        {
            get { return sError; }
            set { sError = value; }
        }

        /// <summary>
        /// Image File
        /// </summary>
        [DataMember]
        public string ImageFile
        {
            get { return sImage; }
            set { sImage = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RestPOSPrintLog()
        {
        }
    }

    /// <summary>
    /// Represents POS Printer Details. Just a wrapper used by Focus C# Applications
    /// </summary>
    [Serializable]
    [DataContract]
    public class POSPrinterInput
    {
        /// <summary>
        /// Is request to save and send as image?
        /// </summary>
        [DataMember]
        public bool IsSaveAsImage { get; set; }

        /// <summary>
        /// Inputs
        /// </summary>
        [DataMember]
        public Input Inputs { get; set; }

        /// <summary>
        /// Session
        /// </summary>
        [DataMember]
        public string Session { get; set; }

        /// <summary>
        /// Company Id
        /// </summary>
        [DataMember]
        public int CompanyId { get; set; }

        /// <summary>
        /// POS Printer Call
        /// </summary>
        [DataMember]
        public POSSocketInput PosPrintInput { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Represents POS details used in print report call
    /// </summary>
    [Serializable]
    [DataContract]
    public class POSPrinterDetails
    {
        /// <summary>
        /// Backing fields keep the default values of their types until set: false, 0 and null.
        /// </summary>
        private bool bSaveAsImage = false;
        private int iType;
        private int iKOTId;
        private int iHeaderId;
        private int iUserId;
        private string sStatus;
        private CalendarType objCalType;

        /// <summary>
        /// Is request to save and send as image?
        /// </summary>
        [DataMember]
        public bool IsSaveAsImage
        {
            get { return bSaveAsImage; }
            set { bSaveAsImage = value; }
        }
 
        /// <summary>
        /// Calendar Type
        /// </summary>
        [DataMember]
        public CalendarType CalType
        {
            get { return objCalType; }
            set { objCalType = value; }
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
        /// Print Type
        /// </summary>
        [DataMember]
        public int PrintType
        {
            get { return iType; }
            set { iType = value; }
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
        /// User Id
        /// </summary>
        [DataMember]
        public int UserId
        {
            get { return iUserId; }
            set { iUserId = value; }
        }

        /// <summary>
        /// Status
        /// </summary>
        [DataMember]
        public string Status
        {
            get { return sStatus; }
            set { sStatus = value; }
        }

        /// <summary>
        /// Layout Definitions
        /// </summary>
        [DataMember]
        public LayoutInformation DefaultLayoutInfo
        {
            // DefaultLayoutInfo and the members below use backing fields declared at the end of
            // the class; they all start as null, so a deserialized or new instance must be
            // null-checked before use.
            get { return objLayoutInfo; }
            set { objLayoutInfo = value;}
        }

        /// <summary>
        /// Layout Definitions
        /// </summary>
        [DataMember]
        public LayoutInformation[] LayoutInfos
        {
            get { return arrLayoutInfo; }
            set { arrLayoutInfo = value; }
        }


        /// <summary>
        /// Header Group - ColumnSets
        /// </summary>
        [DataMember]
        public List<HeaderGroup> HeaderGroups
        {
            // The list is stored as passed, so the caller and this object share one List instance;
            // changes on either side show on both.
            get { return arrHeaderGroup; }
            set { arrHeaderGroup = value; }
        }

        /// <summary>
        /// Body Group - ColumnSets
        /// </summary>
        [DataMember]
        public List<HeaderGroup> BodyGroups
        {
            // Like HeaderGroups, this list is stored as passed and may be null.
            get { return arrBodyGroup; }
            set { arrBodyGroup = value; }
        }

        /// <summary>
        /// Extra Fields to print details
        /// </summary>
        [DataMember]
        public IdValuePair[] ExtraFields
        {
            get { return arrExtraFields; }
            set { arrExtraFields = value; }
        }

        /// <summary>
        /// POS Printer Information
        /// </summary>
        [DataMember]
        public POSRestaurentPrinter[] PrinterConfigurations
        {
            get { return arrPrinterConfigurations; }
            set { arrPrinterConfigurations = value; }
        }

        /// <summary>
        /// Duplicate Printer Configurations - Font needs to be changed
        /// </summary>
        [DataMember]
        public POSRestaurentPrinter[] DuplicatePrinterConfigurations
        {
            // The duplicate configurations are kept apart from PrinterConfigurations so that a
            // duplicate print can use different printer settings, such as font.
            get
            {
                return arrDuplicatePrinter;
            }
            set
            {
                arrDuplicatePrinter = value;
            }
        }


        /// <summary>
        /// These fields are declared after the properties that use them; field order does not
        /// matter in C#, and the explicit null matches the default.
        /// </summary>
        LayoutInformation objLayoutInfo = null;
        LayoutInformation[] arrLayoutInfo = null;
        List<HeaderGroup> arrHeaderGroup = null;
        List<HeaderGroup> arrBodyGroup = null;
        IdValuePair[] arrExtraFields = null;
        POSRestaurentPrinter[] arrPrinterConfigurations = null;
        POSRestaurentPrinter[] arrDuplicatePrinter = null;
    }
}

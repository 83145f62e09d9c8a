/*
 * Holds one filter condition entirely as strings, tied to a query id and a filter id, as a
 * serializable data contract. The condition parts are the conjunction, field name, operator,
 * compare-with, compare value and compare text. It is the string-typed counterpart to
 * AdvanceFilterQuery's integer codes, and like it, performs no checks or conversions.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract()]
    public class FilterQuery
    {
        private Int32 iQueryId;
        private Int32 iFilterId;
        /// <summary>
        /// Conjunction, Operator and CompareWith are free text here. Nothing parses or validates
        /// them, so any string, empty or null, is stored as given.
        /// </summary>
        private String strConjunction;
        private String strFieldName;
        private String strOperator;
        private String strCompareWith;
        /// <summary>
        /// CompareValue and CompareText are kept separately and never synchronised.
        /// </summary>
        private String strCompareValue;
        private String strCompareText;

        [DataMember()]
        public Int32 QueryId
        {
            get
            {
                return iQueryId;
            }
            set
            {
                iQueryId = value;
            }
        }

        [DataMember()]
        public Int32 FilterId
        {
            get
            {
                return iFilterId;
            }
            set
            {
                iFilterId = value;
            }
        }

        [DataMember()]
        public String Conjunction
        {
            get
            {
                return strConjunction;
            }
            set
            {
                strConjunction = value;
            }
        }

        [DataMember()]
        public String FieldName
        {
            get
            {
                return strFieldName;
            }
            set
            {
                strFieldName = value;
            }
        }

        [DataMember()]
        public String Operator
        {
            get
            {
                return strOperator;
            }
            set
            {
                strOperator = value;
            }
        }

        [DataMember()]
        public String CompareWith
        {
            get
            {
                return strCompareWith;
            }
            set
            {
                strCompareWith = value;
            }
        }

        [DataMember()]
        public String CompareValue
        {
            get
            {
                return strCompareValue;
            }
            set
            {
                strCompareValue = value;
            }
        }

        [DataMember()]
        public String CompareText
        {
            get
            {
                return strCompareText;
            }
            set
            {
                strCompareText = value;
            }
        }
    }
}

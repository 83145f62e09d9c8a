/*
 * Carries one condition of an advanced filter as a serializable data contract: a conjunction, a
 * field, an operator, what to compare with and the comparison value, tied to a filter and a query
 * by ids. It holds data only. Every property reads and writes its backing field or auto-property
 * with no checks, so any value is stored as given, including null strings and a null TreeData.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract()]
    public class AdvanceFilterQuery
    {
        private Int32 iQueryId;
        private Int32 iFilterId;
        /// <summary>
        /// Conjunction, Operator and CompareWith are integer codes here, while FilterQuery holds
        /// the same parts as strings. This class does not define what the codes mean.
        /// </summary>
        private Int32 iConjunction;
        private Int32 iFieldId;
        private Int32 iOperator;
        private Int32 iCompareWith;
        private String strCompareValue;
        private String strCompareText;
        /// <summary>
        /// Backs the iValue property, a numeric compare value kept apart from the CompareValue
        /// string. Setting one leaves the other untouched.
        /// </summary>
        private Int32 iCompareValue;
        private string strFieldName;
        private TreeHierarchyDetails objTreeData;
        [DataMember()]
        public String Name { get; set; }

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
        public Int32 Conjunction
        {
            get 
            {
                return iConjunction;
            }
            set 
            {
                iConjunction = value;
            }
        }

        [DataMember()]
        public Int32 FieldId
        {
            get 
            {
                return iFieldId;
            }
            set 
            {
                iFieldId = value;
            }
        }

        [DataMember()]
        public Int32 Operator
        {
            get 
            {
                return iOperator;
            }
            set
            {
                iOperator = value;
            }
        }

        [DataMember()]
        public Int32 CompareWith 
        {
            get 
            {
                return iCompareWith;
            }
            set 
            {
                iCompareWith = value;
            }
        }      
        /// <summary>
        /// The type of the compare value, stored next to it. Nothing here checks it against iValue,
        /// CompareValue or CompareText.
        /// </summary>
        [DataMember()]
        public MasterDataType iValueType { get; set; }
        [DataMember()]
        public Int32 iValue
        {
            get { return iCompareValue; }
            set { iCompareValue = value; }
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

        /// <summary>
        /// CompareText is a separate string from CompareValue, and the class does not keep the two
        /// in step.
        /// </summary>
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
        public string FieldName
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

        /// <summary>
        /// Optional tree-position details for the field. The field stays null until a caller
        /// assigns it.
        /// </summary>
        [DataMember()]
        public TreeHierarchyDetails TreeData
        {
            get
            {
                return objTreeData;
            }
            set
            {
                objTreeData = value;
            }
        }
    }
}

/*
 * Describes one field of a filter as a serializable data contract. It records the owning filter
 * id, the field name, a control type code, a table or view with its display and primary columns,
 * an optional list of items, a current value and a default flag. There is no logic, and each
 * property passes straight through to its private field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class FilterBody
    {
        /// <summary>
        /// Identifies this entry. FilterItem also carries a FilterBodyId, but nothing here enforces
        /// that the two agree.
        /// </summary>
        private Int32 iFilterBodyId;
        private Int32 iFilterId;
        private String strFieldName;
        /// <summary>
        /// An integer code whose meaning this class does not define.
        /// </summary>
        private Int32 iControlType;
        private String strTableOrViewName;
        /// <summary>
        /// DisplayColumn and PrimaryColumn are plain column names stored next to TableOrViewName,
        /// and nothing here checks them.
        /// </summary>
        private String strDisplayColumn;
        private String strPrimaryColumn;
        /// <summary>
        /// Not initialised, so ListItems is null until a caller assigns a list. The setter stores
        /// the caller's list itself, not a copy, so later changes to that list show through.
        /// </summary>
        private List <FilterItem> lstItems;
        private String strValue;
        /// <summary>
        /// False until set.
        /// </summary>
        private bool bIsDefault;

        [DataMember]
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

        [DataMember]
        public Int32 FilterBodyId
        {
            get
            {
                return iFilterBodyId;
            }
            set
            {
                iFilterBodyId = value;
            }
        }

        [DataMember]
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

        [DataMember]
        public Int32 ControlType
        {
            get
            {
                return iControlType;
            }
            set
            {
                iControlType = value;
            }
        }

        [DataMember]
        public String TableOrViewName
        {
            get
            {
                return strTableOrViewName;
            }
            set
            {
                strTableOrViewName = value;
            }
        }

        [DataMember]
        public String DisplayColumn
        {
            get
            {
                return strDisplayColumn;
            }
            set
            {
                strDisplayColumn = value;
            }
        }

        [DataMember]
        public String PrimaryColumn
        {
            get
            {
                return strPrimaryColumn;
            }
            set
            {
                strPrimaryColumn = value;
            }
        }

        [DataMember]
        public String Value
        {
            get
            {
                return strValue;
            }
            set
            {
                strValue = value;
            }
        }

        [DataMember]
        public List<FilterItem> ListItems
        {
            get
            {
                return lstItems;
            }
            set
            {
                lstItems = value;
            }
        }

        [DataMember]
        public bool IsDefault
        {
            get
            {
                return bIsDefault;
            }
            set
            {
                bIsDefault = value;
            }
        }
    }
}

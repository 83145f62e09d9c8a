/*
 * Wraps a single MAPIDataRow, starting with an empty one; unlike BodyTable it keeps no list of
 * rows.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
    [DataContract]
    [Serializable()]
    public class HeaderTables
    {

        [DataMember]
        private  MAPIDataRow m_MAPIDataRow = new MAPIDataRow();
        public HeaderTables()
        { 
        }
        [DataMember]
        public MAPIDataRow MAPIDataRow
        {
            get
            {
                return m_MAPIDataRow;
            }
            set
            {
                m_MAPIDataRow = value;
            }
        }
        /// <summary>
        /// Replaces the current row rather than adding one, so AddRow and UpdateRow have the same
        /// effect and the previous row is no longer held.
        /// </summary>
        public void AddRow(MAPIDataRow objMAPIDataRow)
        {
            m_MAPIDataRow = objMAPIDataRow;
        }
        public MAPIDataRow GetRow()
        {
            return m_MAPIDataRow;
        }
        public void UpdateRow(MAPIDataRow objMAPIDataRow)
        {
            m_MAPIDataRow = objMAPIDataRow;
        }
    }
}

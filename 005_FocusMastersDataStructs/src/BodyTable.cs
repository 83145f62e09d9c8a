/*
 * Holds one named table as a list of MAPIDataRow rows. TabName is the key BodyData uses to find
 * the table, and TableName is a separate value it does not use. For indexes at or past the row
 * count, reads return new empty objects and UpdateRow appends.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization; 
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
    [DataContract]
    [Serializable()]
    public class BodyTable
    { 
        [DataMember] 
        private List<MAPIDataRow> m_lstMAPIDataRow = new List<MAPIDataRow>();
        /// <summary>
        /// Not itself a data member; its value is serialized through the TabName property.
        /// </summary>
        private string strTabName = string.Empty;
        
        [DataMember]
        public string TabName
        {
            get
            {
                return strTabName;
            }
            set
            {
                strTabName = value;
            }
        }
        
        private string strTableName = string.Empty;
        [DataMember]
        public string TableName
        {
            get
            {
                return strTableName;
            }
            set
            {
                strTableName = value;
            }
        }

        [DataMember]
        public List<MAPIDataRow> MAPIDataRow
        {
            get
            {
                return m_lstMAPIDataRow;
            }
            set
            {
                m_lstMAPIDataRow = value;
            }
        }

        public int GetRowCount()
        {
            return m_lstMAPIDataRow.Count;
        }

        /// <summary>
        /// Appends without checking for duplicate rows.
        /// </summary>
        public void AddRow(MAPIDataRow objMAPIDataRow)
        {
            m_lstMAPIDataRow.Add(objMAPIDataRow);
        }

        /// <summary>
        /// Indexes at or past Count are ignored.
        /// </summary>
        public void DeleteRow(int iRowIndex)
        {
            if (m_lstMAPIDataRow.Count > iRowIndex)
            {
                m_lstMAPIDataRow.RemoveAt(iRowIndex);
            }
        }

        public void DeleteAllRows()
        {
            m_lstMAPIDataRow.Clear();
        }

        /// <summary>
        /// Delegates to the row's GetField when the row exists and has fields. Otherwise it returns
        /// a new IdNamePair holding only the requested ID, so a missing row or field yields a
        /// placeholder instead of null.
        /// </summary>
        public object GetField(int iRowIndex, int iFieldId)
        {
            if (m_lstMAPIDataRow.Count > iRowIndex)
            {
                if (m_lstMAPIDataRow[iRowIndex].GetFieldCount()>0)
                {
                    return m_lstMAPIDataRow[iRowIndex].GetField(iFieldId); 
                }
                else
                {
                    IdNamePair objIdNamePair = new IdNamePair();
                    objIdNamePair.ID = iFieldId;
                    return objIdNamePair;
                }
            }
            else
            {
                IdNamePair objIdNamePair = new IdNamePair();
                objIdNamePair.ID = iFieldId;
                return objIdNamePair;
            }
        }
        /// <summary>
        /// Name-keyed twin of the overload above; the placeholder carries only the requested Name.
        /// </summary>
        public object GetField(int iRowIndex, string strFieldName )
        {
            if (m_lstMAPIDataRow.Count > iRowIndex)
            {
                if (m_lstMAPIDataRow[iRowIndex].GetFieldCount() > 0)
                {
                    return m_lstMAPIDataRow[iRowIndex].GetField(strFieldName); 
                }
                else
                {
                    IdNamePair objIdNamePair = new IdNamePair();
                    objIdNamePair.Name  = strFieldName;
                    return objIdNamePair;
                }
            }
            else
            {
                IdNamePair objIdNamePair = new IdNamePair();
                objIdNamePair.Name  = strFieldName;
                return objIdNamePair;
            }
        }
        /// <summary>
        /// A missing row yields a new MAPIDataRow that is not added to the table.
        /// </summary>
        public MAPIDataRow GetRow(int iRowIndex)
        {
            if (m_lstMAPIDataRow.Count > iRowIndex)
            {
                return m_lstMAPIDataRow[iRowIndex];
            }
            else
            {
                MAPIDataRow objMAPIDataRow = new MAPIDataRow();
                return objMAPIDataRow;
            }
        }

        /// <summary>
        /// Replaces in place when the index is below Count, otherwise appends at the end: on a
        /// 3-row table, index 10 adds the row as index 3.
        /// </summary>
        public void UpdateRow(MAPIDataRow objMAPIDataRow, int iRowIndex)
        {
            if (m_lstMAPIDataRow.Count >iRowIndex)
            {
                m_lstMAPIDataRow[iRowIndex] = objMAPIDataRow;
            }
            else
            {
                m_lstMAPIDataRow.Add(objMAPIDataRow);
            }
        }
 
    }
}

/*
 * Holds an ordered list of BodyTable objects and finds, adds, replaces or removes them by
 * position, by TabName, or by a field name or ID in a table's first row. Name-based calls get a
 * position from GetTableIndex, which gives the first match or -1. The index-based DeleteTable
 * skips -1, and the index-based UpdateTable appends on it. Missed lookups return a new empty
 * BodyTable, except GetTableByFieldName, which returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
    [DataContract]
    [Serializable()]
    public class BodyData
    {
        /// <summary>
        /// Created empty by the constructor; the BodyTables setter can replace it, and only
        /// GetTableCount and GetTableByFieldName check it for null.
        /// </summary>
        [DataMember]
        private List<BodyTable> m_lstBodyTables = null;
        public BodyData()
        {
            m_lstBodyTables =new List<BodyTable>();
        }
        [DataMember]
        public List<BodyTable> BodyTables
        {
            get
            {
                return m_lstBodyTables;
            }
            set
            {
                m_lstBodyTables = value;
            }
        }
        public int GetTableCount()
        {
            if (m_lstBodyTables != null) 
                return m_lstBodyTables.Count;
            else
                return 0;
        }

        /// <summary>
        /// Checks only row 0 of each table through MAPIDataRow.Contains; the first table whose
        /// first row holds the name wins, and tables with no rows are skipped.
        /// </summary>
        public BodyTable GetTableByFieldName(string strFieldName)
        {
            if (m_lstBodyTables != null)
            {
                for (int I = 0; I < m_lstBodyTables.Count; I++)
                {
                    if (m_lstBodyTables[I].MAPIDataRow != null && m_lstBodyTables[I].MAPIDataRow.Count > 0 && m_lstBodyTables[I].MAPIDataRow[0].Contains(strFieldName))
                    {
                        return m_lstBodyTables[I];
                    }
                }
            }
            return null;
        }
      
        /// <summary>
        /// Same scan by field ID: if tables 0 and 2 both hold ID 7 in their first row, table 0 is
        /// returned.
        /// </summary>
        public BodyTable GetTableByFieldName(int iFieldId)
        {
            if (m_lstBodyTables != null)
            {
                for (int I = 0; I < m_lstBodyTables.Count; I++)
                {
                    if (m_lstBodyTables[I].MAPIDataRow != null && m_lstBodyTables[I].MAPIDataRow.Count > 0 && m_lstBodyTables[I].MAPIDataRow[0].Contains(iFieldId))
                    {
                        return m_lstBodyTables[I];
                    }
                }
            }
            return null;
        }

        public void AddTable(BodyTable objBodyTables)
        {
            m_lstBodyTables.Add(objBodyTables);
        }
        public void AddTable(BodyTable[] objBodyTables)
        {
            m_lstBodyTables.AddRange(objBodyTables);
        }
        public void AddTable(List<BodyTable> objBodyTables)
        {
            m_lstBodyTables.AddRange(objBodyTables);
        } 
        /// <summary>
        /// An index at or past Count yields a new BodyTable that is not in the list, so changes to
        /// it are lost unless it is added.
        /// </summary>
        public BodyTable GetTable(int iRowIndex)
        {
            if (m_lstBodyTables.Count > iRowIndex)
            {
                return m_lstBodyTables[iRowIndex];
            }
            else
            {
                BodyTable objBodyTable = new BodyTable();
                return objBodyTable;
            }
        }
        /// <summary>
        /// Gives the position of the first table whose TabName equals the argument by ordinal
        /// comparison, or -1 when none does.
        /// </summary>
        public int GetTableIndex(String strTabName)
        {
            if (m_lstBodyTables.Where(p => p.TabName==strTabName).Count() > 0)
            {
                for (int i=0; i < m_lstBodyTables.Count; i++)
                {
                    if (m_lstBodyTables[i].TabName == strTabName)
                    {
                        return  i;
                    }
                }
            }
            else
            {
                return -1;
            }
            return -1;
        }
        public BodyTable GetTable(String strTabName)
        {
            if (m_lstBodyTables.Where(p => p.TabName == strTabName).Count() > 0)
            {
                return m_lstBodyTables.Where(p => p.TabName == strTabName).First();
            }
            else
            {
                BodyTable objBodyTable = new BodyTable();
                return objBodyTable;
            }
        }

        /// <summary>
        /// Out-of-range indexes, including the -1 from GetTableIndex, are ignored.
        /// </summary>
        public void DeleteTable(int iRowIndex)
        {
            if (iRowIndex >= 0 && m_lstBodyTables.Count > iRowIndex)
            {
                m_lstBodyTables.RemoveAt(iRowIndex);
            }
        }

        public void DeleteTable(String strTableName)
        {
            int iRowIndex = -1;
            iRowIndex = GetTableIndex(strTableName);
            DeleteTable(iRowIndex);
        }

        /// <summary>
        /// Each name is looked up after the previous removal, so shifted positions do not matter;
        /// unknown names yield -1 and are skipped.
        /// </summary>
        public void DeleteTable(string[] arrstrTableName)
        {
            int iRowIndex = -1;
            for (int i = 0; i < arrstrTableName.Length; i++)
            {
                iRowIndex = GetTableIndex(arrstrTableName[i]);
                DeleteTable(iRowIndex);
            }
        }

        public void DeleteTable(List<String> lststrTableName)
        {
            int iRowIndex = -1;
            for (int i = 0; i < lststrTableName.Count; i++)
            {
                iRowIndex = GetTableIndex(lststrTableName[i]);
                DeleteTable(iRowIndex);
            }
        }

        /// <summary>
        /// A valid index replaces in place; any other index, such as -1, appends, so this acts as
        /// insert-or-replace.
        /// </summary>
        public void UpdateTable(BodyTable objBodyTables, int iRowIndex)
        {
            if (iRowIndex >= 0 && m_lstBodyTables.Count > iRowIndex)
            {
                m_lstBodyTables[iRowIndex] = objBodyTables;
            }
            else
            {
                m_lstBodyTables.Add(objBodyTables);
            }
        }
        /// <summary>
        /// Replaces the table with the same TabName, or appends it when none exists.
        /// </summary>
        public void UpdateTable(BodyTable objBodyTables)
        {
            int iRowIndex = -1;
            iRowIndex = GetTableIndex(objBodyTables.TabName);
            UpdateTable(objBodyTables, iRowIndex);

        } 
        /// <summary>
        /// Unlike the single-table overload, tables whose TabName is not present are skipped rather
        /// than appended; the array overload below behaves the same.
        /// </summary>
        public void UpdateTable(List<BodyTable> lstBodyTables)
        {
            int iRowIndex = -1;
            for (int i = 0; i < lstBodyTables.Count; i++)
            {
                iRowIndex = GetTableIndex(lstBodyTables[i].TabName);
                if (iRowIndex >= 0)
                    UpdateTable(lstBodyTables[i],iRowIndex);
            }

        }
        public void UpdateTable(BodyTable[] arrBodyTables)
        {
            int iRowIndex = -1;
            for (int i = 0; i < arrBodyTables.Length; i++)
            {
                iRowIndex = -1;
                iRowIndex = GetTableIndex(arrBodyTables[i].TabName);
                if(iRowIndex>=0)
                    UpdateTable(arrBodyTables[i], iRowIndex);
            }

        }
    }
}

/*
 * A data set is an ordered list of FDataTable objects addressed by position or by TableName, where
 * a name always resolves to the first table with that name through GetTableIndex. Index-based
 * methods check the range and fall back rather than fail: GetTable returns a fresh unstored table,
 * DeleteTable does nothing and UpdateTable appends. The name, array and list overloads turn names
 * into indexes with GetTableIndex and reuse the single-index forms, so a missing name (-1) flows
 * into that same fallback.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace Focus.API1.DataStructs
{
    [Serializable]
    [DataContract]
    public class FDataSet
    {
        /// <summary>
        /// Starts every new set with an empty table list; the field's own initializer is null, and
        /// the Tables setter can later replace the list.
        /// </summary>
        public FDataSet()
        {
            m_lstTables = new List<FDataTable>();
        }

        [DataMember]
        List<FDataTable> m_lstTables = null;        

        [DataMember]
        public List<FDataTable> Tables
        {
            get { return m_lstTables; }
            set { m_lstTables = value; }
        }        

        public Int32 GetTableCount()
        {
            // Counts 0 when the list is null; the other methods expect a non-null list.
            if (m_lstTables != null)
                return m_lstTables.Count;
            else
                return 0;
        }

        public string GetTableName(int iRowIndex)
        {
            // Returns "" for an index at or past Count, e.g. index 3 in a set of 3 tables.
            if (m_lstTables.Count > iRowIndex)
            {
                return m_lstTables[iRowIndex].TableName;
            }
            else
            {
                return "";
            }
        }

        public int GetTableIndex(string strTableName)
        {
            // Gives the position of the first table whose TableName equals the argument (ordinal,
            // case-sensitive comparison), or -1 when none does.
            if (m_lstTables.Where(p => p.TableName == strTableName).Count() > 0)
            {
                return m_lstTables.IndexOf(m_lstTables.Where(p => p.TableName == strTableName).FirstOrDefault());
            }
            else
            {
                return -1;
            }
        }

        public FDataTable GetTable(int iRowIndex)
        {
            // An out-of-range index yields a new empty FDataTable that is not stored in the set,
            // so edits to it are lost.
            if (m_lstTables.Count > iRowIndex && iRowIndex > -1)
            {
                return m_lstTables[iRowIndex];
            }
            else
            {
                FDataTable lstTableData = new FDataTable();
                return lstTableData;
            }
        }

        public FDataTable GetTable(string strTableName)
        {
            // Same fallback for a name that no table has.
            if (m_lstTables.Where(p => p.TableName == strTableName).Count() > 0)
            {
                return m_lstTables.Where(p => p.TableName == strTableName).First();
            }
            else
            {
                FDataTable lstTableData = new FDataTable();
                return lstTableData;
            }
        }

        public void DeleteTable(int iRowIndex)
        {
            if (m_lstTables.Count > iRowIndex && iRowIndex > -1)
            {
                m_lstTables.RemoveAt(iRowIndex);
            }
        }

        /// <summary>
        /// Indexes are applied in order against the shrinking list: deleting {0, 1} from [A, B, C]
        /// removes A, then C (now at index 1), leaving B; out-of-range entries are skipped.
        /// </summary>
        public void DeleteTable(int[] arriRowIndex)
        {
            for (int iCount = 0; iCount < arriRowIndex.Length; iCount++)
            {
                DeleteTable(arriRowIndex[iCount]);
            }
        }

        public void DeleteTable(List<int> lstiRowIndex)
        {
            for (int iCount = 0; iCount < lstiRowIndex.Count; iCount++)
            {
                DeleteTable(lstiRowIndex[iCount]);
            }
        }

        public void DeleteTable(string strTableName)
        {
            int iTableIndex = -1;
            // An unknown name gives -1, which DeleteTable(int) ignores.
            iTableIndex = GetTableIndex(strTableName);

            DeleteTable(iTableIndex);
        }

        public void DeleteTable(string[] arrstrTableName)
        {
            int iTableIndex = -1;
            // Each name is looked up again after the previous removal, so shifting positions do
            // not matter; each entry removes only the first table with that name.
            for (int iCount = 0; iCount < arrstrTableName.Length; iCount++)
            {
                iTableIndex = GetTableIndex(arrstrTableName[iCount]);
                DeleteTable(iTableIndex);
            }
        }

        public void DeleteTable(List<string> lststrTableName)
        {
            int iTableIndex = -1;
            for (int iCount = 0; iCount < lststrTableName.Count; iCount++)
            {
                iTableIndex = GetTableIndex(lststrTableName[iCount]);
                DeleteTable(iTableIndex);
            }
        }

        public void UpdateTable(FDataTable objTables, int iRowIndex)
        {
            // Replaces in place when the index is valid; any other index, including -1, appends
            // the table at the end.
            if (m_lstTables.Count > iRowIndex && iRowIndex > -1)
            {
                m_lstTables[iRowIndex] = objTables;
            }
            else
            {
                AddTable(objTables);
            }
        }

        public void UpdateTable(FDataTable objTables)
        {
            int iTableIndex = -1;
            // Upsert by name: replaces the first table with the same TableName or appends when
            // none exists.
            iTableIndex = GetTableIndex(objTables.TableName);

            UpdateTable(objTables, iTableIndex);
        }

        public void UpdateTable(List<FDataTable> lstTables)
        {
            int iTableIndex = -1;
            // Each item is matched against the set as it stands after the previous item, so two
            // items sharing a new name give one appended table that the second item then replaces.
            for (int iCount = 0; iCount < lstTables.Count; iCount++)
            {
                iTableIndex = GetTableIndex(lstTables[iCount].TableName);
                UpdateTable(lstTables[iCount], iTableIndex);
            }
        }

        public void UpdateTable(FDataTable[] arrTables)
        {
            int iTableIndex = -1;
            for (int iCount = 0; iCount < arrTables.Length; iCount++)
            {
                iTableIndex = GetTableIndex(arrTables[iCount].TableName);
                UpdateTable(arrTables[iCount], iTableIndex);
            }
        }

        public void AddTable(FDataTable objTables)
        {
            // No duplicate-name check; a second table with an existing name cannot be reached by
            // name, because name lookups return the first.
            m_lstTables.Add(objTables);
        }

        public void AddTable(List<FDataTable> lstTables)
        {
            m_lstTables.AddRange(lstTables);
        }

        public void AddTable(FDataTable[] arrTables)
        {
            m_lstTables.AddRange(arrTables);
        }
    }
}

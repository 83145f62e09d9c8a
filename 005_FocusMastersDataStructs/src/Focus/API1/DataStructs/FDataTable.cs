/*
 * A table holds an ordered list of FDataRow rows plus a name and a Type tag, and is the unit that
 * FDataSet stores and finds by TableName. Rows are addressed by position: reads past the end
 * return fresh placeholders, deletes past the end are ignored and updates past the end append.
 * GetField reaches into one row and hands off to FDataRow.GetField, so callers get an FData back
 * rather than null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Focus.API1.DataStructs
{
    /// <summary>
    /// FDataSet structure consists of FDataTables
    /// Each table consists of collection of rows defined numbers. 
    /// Type property indicates whether FDataTable type is header, body, footer or others.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FDataTable
    {
        [DataMember]
        List<FDataRow> m_lstFDataRow = new List<FDataRow>();

        /// <summary>
        /// Defaults to empty, so an unnamed table is what FDataSet.GetTableIndex("") finds.
        /// </summary>
        string strTableName = string.Empty;

        public FDataTable()
        {
        }

        public enum Type
        {
            Header = 0,
            Body = 1,
            Footer = 2,
            Others = 3
        }

        /// <summary>
        /// Defaults to Header (0) until set.
        /// </summary>
        Type iTableType;

        [DataMember]
        public Type TableType
        {
            get { return iTableType; }
            set { iTableType = value; }
        }

        [DataMember]
        public string TableName
        {
            get { return strTableName; }
            set { strTableName = value; }
        }

        [DataMember]
        public List<FDataRow> FDataRow
        {
            get { return m_lstFDataRow; }
            set { m_lstFDataRow = value; }
        }

        public Int32 GetRowCount()
        {
            return m_lstFDataRow.Count;
        }

        public void AddRow(FDataRow objFDataRow)
        {
            m_lstFDataRow.Add(objFDataRow);
        }

        public void DeleteRow(Int32 iRowIndex)
        {
            // Indexes at or past Count are ignored.
            if (m_lstFDataRow.Count > iRowIndex)
            {
                m_lstFDataRow.RemoveAt(iRowIndex);
            }
        }

        public object GetField(Int32 iRowIndex, Int32 iFieldId)
        {
            // A missing row and a row without fields both yield a new FData carrying only the ID;
            // otherwise the row's own GetField applies, which returns a placeholder of the same
            // shape when the ID is absent.
            if (m_lstFDataRow.Count > iRowIndex)
            {
                if (m_lstFDataRow[iRowIndex].GetFieldCount() > 0)
                {
                    return m_lstFDataRow[iRowIndex].GetField(iFieldId);
                }
                else
                {
                    Focus.API1.DataStructs.FData fData = new FData();
                    fData.ID = iFieldId;
                    return fData;
                }
            }
            else
            {
                Focus.API1.DataStructs.FData fData = new FData();
                fData.ID = iFieldId;
                return fData;
            }
        }

        /// <summary>
        /// Name-based twin of the method above; its placeholders carry the name instead of the ID.
        /// </summary>
        public object GetField(Int32 iRowIndex, string strFieldName)
        {
            if (m_lstFDataRow.Count > iRowIndex)
            {
                if (m_lstFDataRow[iRowIndex].GetFieldCount() > 0)
                {
                    return m_lstFDataRow[iRowIndex].GetField(strFieldName);
                }
                else
                {
                    Focus.API1.DataStructs.FData fData = new FData();
                    fData.Name = strFieldName;
                    return fData;
                }
            }
            else
            {
                Focus.API1.DataStructs.FData fData = new FData();
                fData.Name = strFieldName;
                return fData;
            }
        }

        public FDataRow GetRow(Int32 iRowIndex)
        {
            // Past the end a new empty FDataRow is returned without being added, so filling it
            // does not change the table.
            if (m_lstFDataRow.Count > iRowIndex)
            {
                return m_lstFDataRow[iRowIndex];
            }
            else
            {
                FDataRow fDataRow = new FDataRow();
                return fDataRow;
            }
        }

        public void UpdateRow(FDataRow objFDataRow, Int32 iRowIndex)
        {
            // Replaces the row at a valid index; any larger index appends, e.g. UpdateRow(r, 5) on
            // a two-row table stores r at index 2.
            if (m_lstFDataRow.Count > iRowIndex)
            {
                m_lstFDataRow[iRowIndex] = objFDataRow;
            }
            else
            {
                m_lstFDataRow.Add(objFDataRow);
            }
        }

    }
}

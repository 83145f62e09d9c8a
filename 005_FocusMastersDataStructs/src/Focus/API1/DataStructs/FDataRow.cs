/*
 * A row is a list of FData fields addressed either by ID or by name, with an FDataSet attached
 * through DataSet. The AddField overloads act as upserts: they overwrite the Tag of the first
 * matching field or append a new one, and the list and array overloads feed each item through the
 * single-FData form. Lookups and deletions always act on the first match only. GetField never
 * returns null; when nothing matches it hands back a fresh FData that is not stored in the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Focus.API1.DataStructs
{
    [Serializable]
    [KnownType(typeof(FData))]
    [DataContract]
    public class FDataRow
    {
        [DataMember]
        List<FData> m_lstFields = new List<FData>();

        /// <summary>
        /// Every new row allocates its own empty FDataSet, which in turn creates an empty table
        /// list.
        /// </summary>
        private FDataSet m_DataSet = new FDataSet();

        [DataMember]
        public FDataSet DataSet
        {
            get { return m_DataSet; }
            set { m_DataSet = value; }
        }

        [DataMember]
        public FData[] Fields
        {
            // Returns a new array on each read, so resizing that array does not change the row,
            // though the FData objects inside are shared with it.
            get { return m_lstFields.ToArray<FData>(); }
            // Replaces the whole list with a copy of the given array, which must not be null for
            // ToList to convert it.
            set { m_lstFields = value.ToList<FData>(); }
        }

        public Int32 GetFieldCount()
        {
            // Reports 0 instead of failing when the list is null.
            if (m_lstFields != null)
                return m_lstFields.Count();
            else
                return 0;
        }

        public void DeleteField(Int32 iFieldId)
        {
            // Removes only the first field with this ID; later fields with the same ID stay, and
            // an unknown ID is ignored.
            if (m_lstFields.Where(p => p.ID == iFieldId).Count() > 0)
            {
                FData objData = m_lstFields.Where(p => p.ID == iFieldId).First();
                m_lstFields.Remove(objData);
            }
        }

        public void DeleteField(string strFieldName)
        {
            if (m_lstFields.Where(p => p.Name == strFieldName).Count() > 0)
            {
                FData objData = m_lstFields.Where(p => p.Name == strFieldName).First();
                m_lstFields.Remove(objData);
            }
        }

        /// <summary>
        /// Names are removed in array order, each deleting only its first match, so a name listed
        /// twice removes two fields with that name.
        /// </summary>
        public void DeleteField(string[] strFieldName)
        {
            for (int iCount = 0; iCount < strFieldName.Length; iCount++)
            {
                if (m_lstFields.Where(p => p.Name == strFieldName[iCount]).Count() > 0)
                {
                    FData objData = m_lstFields.Where(p => p.Name == strFieldName[iCount]).First();
                    m_lstFields.Remove(objData);
                }
            }
        }

        /// <summary>
        /// Same behaviour as the array overload, for a list of names.
        /// </summary>
        public void DeleteField(List<string> strFieldName)
        {
            for (int iCount = 0; iCount < strFieldName.Count; iCount++)
            {
                if (m_lstFields.Where(p => p.Name == strFieldName[iCount]).Count() > 0)
                {
                    FData objData = m_lstFields.Where(p => p.Name == strFieldName[iCount]).First();
                    m_lstFields.Remove(objData);
                }
            }
        }

        public void DeleteAllFields()
        {
            m_lstFields.Clear();
        }

        public object GetField(Int32 iFieldId)
        {
            // When no field has this ID, a new FData carrying only the ID (Name and Tag null) is
            // returned; it is not added to the row, so setting its Tag changes nothing.
            if (m_lstFields.Where(p => p.ID == iFieldId).Count() > 0)
            {
                return m_lstFields.Where(p => p.ID == iFieldId).First();
            }
            else
            {
                Focus.API1.DataStructs.FData fData = new FData();
                fData.ID = iFieldId;
                return fData;
            }
        }

        public object GetField(string strFieldName)
        {
            // Same fallback by name: the placeholder has ID 0 and a null Tag and is not stored.
            if (m_lstFields.Where(p => p.Name == strFieldName).Count() > 0)
            {
                return m_lstFields.Where(p => p.Name == strFieldName).First();
            }
            else
            {
                Focus.API1.DataStructs.FData fData = new FData();
                fData.Name = strFieldName;
                return fData;
            }
        }

        /// <summary>
        /// Each item goes through AddField(FData), so items with neither a positive ID nor a
        /// non-empty name are skipped without notice.
        /// </summary>
        public void AddField(List<FData> lstData)
        {
            for (int iCount = 0; iCount < lstData.Count; iCount++)
            {
                AddField(lstData[iCount]);
            }
        }

        public void AddField(FData[] objData)
        {
            for (int iCount = 0; iCount < objData.Length; iCount++)
            {
                AddField(objData[iCount]);
            }
        }

        public void AddField(FData objData)
        {
            // ID wins over Name: an FData with ID 7 and Name "Qty" is stored by ID, and if new it
            // gets Name "", so a later lookup by "Qty" will not find it; with ID 0 or less and
            // Name "" nothing is added.
            if (objData.ID > 0)
                AddField(objData.ID, objData.Tag);
            else if (objData.Name != "")
                AddField(objData.Name, objData.Tag);
        }

        public void AddField(Int32 iFieldId, object objValue)
        {
            Focus.API1.DataStructs.FData objData = new FData();
            // Upsert by ID: an existing field keeps its Name and gets the new Tag, while a new
            // field is stored with the given ID and Name "".
            if (m_lstFields.Where(p => p.ID == iFieldId).Count() > 0)
            {
                objData = m_lstFields.Where(p => p.ID == iFieldId).First();
                objData.Tag = objValue;
            }
            else
            {
                m_lstFields.Add(new FData() { ID = iFieldId, Tag = objValue, Name="" });
            }
        }

        public void AddField(string strFieldName, object objValue)
        {
            Focus.API1.DataStructs.FData objData = new FData();
            // Upsert by name: a new field gets ID 0, so it can later be found by name but not by a
            // positive ID.
            if (m_lstFields.Where(p => p.Name == strFieldName).Count() > 0)
            {
                objData = m_lstFields.Where(p => p.Name == strFieldName).First();
                objData.Tag = objValue;
            }
            else
            {
                m_lstFields.Add(new FData() { Name = strFieldName, Tag = objValue, ID = 0 });
            }
        }

        public void AddField(Int32 iFieldId, string strFieldName, object objValue)
        {
            Focus.API1.DataStructs.FData objData = new FData();
            // Matches on name only and then overwrites the ID, e.g. a field {ID 0, Name "Qty"}
            // becomes {ID 5, Name "Qty", Tag 3} after AddField(5, "Qty", 3); a different field
            // already holding ID 5 is left as it is.
            if (m_lstFields.Where(p => p.Name == strFieldName).Count() > 0)
            {
                objData = m_lstFields.Where(p => p.Name == strFieldName).First();
                objData.Tag = objValue;
                objData.ID = iFieldId;
            }
            else
            {
                m_lstFields.Add(new FData() { Name = strFieldName, Tag = objValue, ID = iFieldId });
            }
        }
    }
}

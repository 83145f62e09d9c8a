/*
 * Stores one row as a list of IdNamePair fields, each addressed by a numeric ID, a name, or both,
 * with the value held in Tag. Lookups and deletes act on the first match only. The AddField
 * overloads update the first match or append a new pair, while AddNewField appends
 * unconditionally. Missing fields read back as new placeholder pairs rather than null.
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
    [KnownType(typeof(IdNamePair))]
    public class MAPIDataRow
    {

        /// <summary>
        /// This will be used to store the dynamic fields, For e.g Custom Fields.
        /// </summary>
        [DataMember]
        public IdNamePair[] Fields
        {
            // Returns a new array on each call, so adding or removing array slots does not change
            // the row; the setter likewise builds a new list from the given array.
            get
            {
                return m_lstFields.ToArray();
            }
            set
            {
                m_lstFields = value.ToList() ;
            }
        }
        public int GetFieldCount()
        {
            if (m_lstFields != null)
                return m_lstFields.Count();
            else
                return 0;
        }
        /// <summary>
        /// Removes only the first field with this ID; a missing ID does nothing.
        /// </summary>
        public void DeleteField(int iFieldId)
        {
            if (m_lstFields.Where(p => p.ID == iFieldId).Count() > 0)
            {
                var objIdNamePair = m_lstFields.Where(p => p.ID == iFieldId).First();
                m_lstFields.Remove(objIdNamePair);
            }

        }

        public void DeleteField(string strFieldName)
        {
            if (m_lstFields.Where(p => p.Name == strFieldName).Count() > 0)
            {
                var objIdNamePair = m_lstFields.Where(p => p.Name == strFieldName).First();
                m_lstFields.Remove(objIdNamePair);
            }
        }

        public void DeleteAllFields()
        {
            m_lstFields.Clear();
        }
        /// <summary>
        /// Used by BodyData.GetTableByFieldName on a table's first row; names match exactly and
        /// case-sensitively.
        /// </summary>
        public bool Contains(string strFieldName)
        {
            if (m_lstFields.Where(p => p.Name == strFieldName).Count() > 0)
                return true;
             else
                return false;
        }

        public bool Contains(int iFieldId)
        {
            if (m_lstFields.Where(p => p.ID == iFieldId).Count() > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the first field with this ID, or a new pair with only ID assigned, which is not
        /// added to the row.
        /// </summary>
        public object GetField(int iFieldId)
        {
            if (m_lstFields.Where(p => p.ID == iFieldId).Count() > 0)
            {
                var objIdNamePair = m_lstFields.Where(p => p.ID == iFieldId).First(); 
                return objIdNamePair;
            }
            else
            {
                IdNamePair objIdNamePair = new IdNamePair();
                objIdNamePair.ID = iFieldId;
                return objIdNamePair;
            }
        }
        public object GetField(string strFieldName )
        {
            if (m_lstFields.Where(p => p.Name == strFieldName).Count() > 0)
            {
                var objIdNamePair = m_lstFields.Where(p => p.Name == strFieldName).First();
                return objIdNamePair;
            }
            else
            {
                IdNamePair objIdNamePair = new IdNamePair();
                objIdNamePair.Name = strFieldName;
                return objIdNamePair;
            }
        }

        /// <summary>
        /// Reads by list position, not by ID; an out-of-range position gives an empty string.
        /// </summary>
        public string GetFieldName(int iIndex)
        { 
            if (iIndex >= 0 && m_lstFields.Count > iIndex)
            {
                return m_lstFields[iIndex].Name;
            }
            else
            {
                return "";
            }
        }
        public void AddField(List<IdNamePair> lstIdNameTag)
        {
            for (int i = 0; i < lstIdNameTag.Count; i++)
            {
                this.AddField(lstIdNameTag[i]);
            }
        } 
        public void AddField(IdNamePair[] objIdNameTag)
        {
            for (int i = 0; i < objIdNameTag.Length; i++)
            {
                this.AddField(objIdNameTag[i]);
            }
        }
        /// <summary>
        /// A positive ID goes to the ID upsert; otherwise a non-empty Name goes to the name upsert,
        /// and a pair with neither is ignored. The ID route stores an empty Name, so ID 5 with Name
        /// Qty is kept nameless.
        /// </summary>
        public void AddField(IdNamePair objIdNameTag)
        {
            if (objIdNameTag.ID >0)
            {
                this.AddField(objIdNameTag.ID, objIdNameTag.Tag);
            }
            else
                if (objIdNameTag.Name!="")
            {
                this.AddField(objIdNameTag.Name, objIdNameTag.Tag);
            }
        }

        [DataMember]
        private List<IdNamePair> m_lstFields = new List<IdNamePair>();

        /// <summary>
        /// Upsert by ID: the first pair with this ID has its Tag assigned; if none exists, a new
        /// pair with this ID, the value and an empty Name is appended.
        /// </summary>
        public void AddField(int iFieldId, object objValue)
        {
            IdNamePair  objIdNamePair = new IdNamePair ();
            if (m_lstFields.Where(p => p.ID == iFieldId).Count() > 0)
            {
                objIdNamePair = m_lstFields.Where(p => p.ID == iFieldId).First();
                objIdNamePair.Tag= objValue;
            }
            else
            {
                m_lstFields.Add(new IdNamePair()
                { ID = iFieldId , Tag = objValue, Name ="" });
            }
        }
        /// <summary>
        /// Name-keyed upsert; new pairs get ID 0, which AddField(IdNamePair) treats as having no
        /// ID.
        /// </summary>
        public void AddField(string strFieldName, object objValue)
        {
            IdNamePair objIdNamePair = new IdNamePair();
            if (m_lstFields.Where(p => p.Name == strFieldName).Count() > 0)
            {
                objIdNamePair = m_lstFields.Where(p => p.Name == strFieldName).First();
                objIdNamePair.Tag = objValue;
            }
            else
            {
                m_lstFields.Add(new IdNamePair()
                { Name  = strFieldName, Tag = objValue, ID = 0 });
            }
        }

        /// <summary>
        /// Appends without looking for an existing field, so a repeated name leaves two pairs and
        /// name lookups return the earlier one.
        /// </summary>
        public void AddNewField(string strFieldName, object objValue)
        {
            m_lstFields.Add(new IdNamePair()
            { Name = strFieldName, Tag = objValue, ID = 0 });
        }

        public void AddNewField(int iFieldId ,string strFieldName, object objValue)
        {
            m_lstFields.Add(new IdNamePair()
            { Name = strFieldName, Tag = objValue, ID = iFieldId });
        }

        /// <summary>
        /// Matches by name only, then assigns both Tag and ID on the match. A field with the same
        /// ID but another name is not touched, and a new pair is appended instead.
        /// </summary>
        public void AddField(int iFieldId ,string strFieldName, object objValue)
        {
            IdNamePair objIdNamePair = new IdNamePair();
            if (m_lstFields.Where(p => p.Name == strFieldName).Count() > 0)
            {
                objIdNamePair = m_lstFields.Where(p => p.Name == strFieldName).First();
                objIdNamePair.Tag = objValue;
                objIdNamePair.ID = iFieldId;
            }
            else
            {
                m_lstFields.Add(new IdNamePair()
                { Name = strFieldName, Tag = objValue, ID = iFieldId });
            }
        }
    }
}

/*
 * TrialVersion exposes ExpiryDate, which reads and writes the public field m_ExpiryDate.
 * GlobalSearch is a DataContract row naming a master type, a record id, a name and a code.
 */
using System;
using Focus.Common.DataStructs;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Focus.Masters.DataStructs
{
    public class TrialVersion
    {
        public Int32 ExpiryDate
        {
            get
            {
                return m_ExpiryDate;
            }
            set
            {
                m_ExpiryDate = value;
            }
        }
        /// <summary>
        /// Initialized from the Value of a Date built with CalendarType.Gregorean. Because the
        /// field is public, it can be changed directly as well as through ExpiryDate.
        /// </summary>
        public Int32 m_ExpiryDate = new Date(2016, 11, 30, CalendarType.Gregorean).Value;
    }

    [DataContract()]
    [Serializable()]
    public class GlobalSearch
    {
        [DataMember()]
        public int MasterTypeId { set; get; }
        [DataMember()]
        public string MasterName { set; get; } 
        [DataMember()]
        public string Name { set; get; } 
        [DataMember()]
        public string Code { set; get; }
        [DataMember()]
        public int RecordId { set; get; }
    }
 
}

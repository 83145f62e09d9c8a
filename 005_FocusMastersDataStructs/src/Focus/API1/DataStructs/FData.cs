/*
 * One field of an FDataRow: the row finds it by ID or by Name and keeps its value in the untyped
 * Tag, and when an FData is added an ID above zero takes precedence over the name.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.API1.DataStructs
{
    public class FData
    {
        private Int32 iId;
        [DataMember]
        public Int32 ID
        {
            get { return iId; }
            set { iId = value; }
        }

        private string strName;
        [DataMember]
        public string Name
        {
            get { return strName; }
            set { strName = value; }
        }

        private object oTag;
        [DataMember]
        public object Tag
        {
            get { return oTag; }
            set { oTag = value; }
        }
    }
}

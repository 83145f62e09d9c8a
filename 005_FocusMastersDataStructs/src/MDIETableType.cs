/*
 * Only Header is numbered, so the tables count up from Header 0 to Others 6. Language is 2 here,
 * but LanguageTable is 5 in MasterTableType.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
   public enum MDIETableType
    {

       [EnumMember]
        Header = 0,
       [EnumMember]
       Body,
       [EnumMember]
       Language,
       [EnumMember]
        Tree,
       [EnumMember]
        TreeDetails,
       [EnumMember]
       Properties,
       [EnumMember]
       Others

    }
}

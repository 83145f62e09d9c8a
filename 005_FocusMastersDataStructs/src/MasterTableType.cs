/*
 * Numbers master table kinds 0–8 explicitly, with the product attribute, attribute map and tree
 * field tables placed after LanguageTable 5.
 */
using System.Runtime.Serialization;
using System;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public enum MasterTableType
    {
        HeaderTable = 0,
        BodyTable = 1,
        PropertiesTable = 2,
        TreeTable = 3,
        TreeDetailsTable = 4,
        LanguageTable = 5,
        ProductAttrTable = 6,
        ProductAttrMapTable = 7,
        TreeFieldsTable = 8
    }

}

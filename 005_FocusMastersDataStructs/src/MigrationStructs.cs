/*
 * Holds migration data for DataContract transfer. MigrationChangeField names a field in a table,
 * with its name variants and layout. MigMaster carries a record id with a name, an Arabic name and
 * the Vt and DupName strings. Both classes are plain data with no logic.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Focus.Masters.DataStructs
{
   [DataContract()]
   [Serializable()]
    public class MigrationChangeField
    {
        [DataMember()]
        public string FieldName { set; get; }
        [DataMember()]
        public string Name { set; get; }
        [DataMember()]
        public string ArabicName { set; get; }
        [DataMember()]
        public string EnglishName { set; get; }
        [DataMember()]
        public string TableName { set; get; }
        [DataMember()]
        public string Layout { set; get; }
    }

   [DataContract()]
   [Serializable()]
   public class MigMaster
   {
       [DataMember()]
       public int ID { set; get; }
       [DataMember()]
       public string ArabicName { set; get; }
       [DataMember()]
       public string Name { set; get; }
       [DataMember()]
       public string Vt { set; get; }
       [DataMember()]
       public string DupName { set; get; }
   }
}

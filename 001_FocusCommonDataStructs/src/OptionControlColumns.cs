/*
 * Holds the same five column settings as OptionFlds (name, display text, table type, width and
 * alignment) as plain auto-properties. Width starts at 0 here, whereas OptionFlds(string, string)
 * sets it to 100.
 */
#region " Using Directives  "

using System;
using System.Runtime.Serialization;

#endregion

namespace Focus.Common.DataStructs
{
    [Serializable]
    [DataContract]
    public class OptionControlColumns
    {
        #region " Members  "

        #endregion

        #region " Constructors  "

        #endregion

        #region " Property Setters / Getters  "

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Display { get; set; }

        [DataMember]
        public byte TableType { get; set; }

        [DataMember]
        public int Width { get; set; }

        [DataMember]
        public byte Alignment { get; set; }

        #endregion

        #region " Methods  "

        #endregion
    }
}

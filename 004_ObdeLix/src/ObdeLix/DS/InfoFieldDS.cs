/*
 * Holds a field id, its parent field id, and a name, variable and value as strings. It is
 * serializable and derives from EntityBase.
 */
#region References
using ObdeLix.Infrastructure;
using System;
#endregion

namespace ObdeLix.DS
{
    [Serializable]
    public class InfoFieldDS : EntityBase
    {
        public int iFieldId { get; set; }
        public int iParentFldId { get; set; }
        public string sFieldName { get; set; }
        public string sVariable { get; set; }
        public string sValue { get; set; }

        public InfoFieldDS()
        {
        }
    }
}

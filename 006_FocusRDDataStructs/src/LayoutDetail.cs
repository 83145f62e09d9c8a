/*
 * Layout pages hold arrays of controls. Each control carries its position, size, parent and field
 * ids, plus an id-value array that GetValueOfId reads and SetValueToId updates. Area and body
 * controls inherit all of this and add their own settings, and body controls also hold column
 * definitions. Both accessors work only on entries already present in Values.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.RD.DataStructs
{
    [Serializable]
    [DataContract]
    public class LayoutPage
    {
        [DataMember]
        public int PageId { get; set; }

        [DataMember]
        public InvoiceControl[] Controls { get; set; }
    }

    [Serializable]
    public class InvoiceControl
    {
        [DataMember]
        public int ControlId { get; set; }

        [DataMember]
        public ControlType Type { get; set; }

        [DataMember]
        public int ParentId { get; set; }

        [DataMember]
        public int FieldId { get; set; }

        [DataMember]
        public double Left { get; set; }

        [DataMember]
        public double Top { get; set; }

        [DataMember]
        public double Width { get; set; }

        [DataMember]
        public double Height { get; set; }

        [DataMember]
        public Common.DataStructs.IdValuePair[] Values { get; set; }

        /// <summary>
        /// Linear scan for the first entry whose ID equals the enum's int value. If Values holds ID
        /// 5 with value "A", asking for an id whose int value is 5 returns "A", and any other id
        /// returns 0.
        /// </summary>
        public Object GetValueOfId(InvoiceField iFieldId)
        {
            if (Values != null)
            {
                for (int iCtr = 0; iCtr < Values.Length; iCtr++)
                {
                    if ((int)iFieldId == Values[iCtr].ID)
                    {
                        return Values[iCtr].Value;
                    }
                }
            }
            // Returned both when Values is null and when no entry matches, so a caller cannot tell
            // a stored 0 from an absent id.
            return 0;
        }

        public void SetValueToId(InvoiceField iFieldId, Object oValue)
        {
            if (Values != null)
            {
                for (int iCtr = 0; iCtr < Values.Length; iCtr++)
                {
                    if ((int)iFieldId == Values[iCtr].ID)
                    {
                        // Only the first matching entry changes. If Values is null or no ID
                        // matches, the call does nothing and adds no entry.
                        Values[iCtr].Value = oValue;
                        break;
                    }
                }
            }
        }

    }

    [Serializable]
    public class InvoiceAreaControl : InvoiceControl
    {
        [DataMember]
        public PageList PageSelect { get; set; }

        [DataMember]
        public bool AutoExpand { get; set; }

        [DataMember]
        public string Condition { get; set; }

        [DataMember]
        public _Format Format { get; set; }

        [DataMember]
        public bool DisplayBorder { get; set; }
    }

    [Serializable]
    public class InvoiceBodyControl : InvoiceControl
    {
        [DataMember]
        public int BodyId { get; set; }

        [DataMember]
        public int DocPerPage { get; set; }

        [DataMember]
        public bool DraftMode { get; set; }

        [DataMember]
        public bool DisplayBalance { get; set; }

        [DataMember]
        public bool HideItem { get; set; }

        [DataMember]
        public Double WidthPercent { get; set; }

        [DataMember]
        public Double HeightPercent { get; set; }

        [DataMember]
        public bool FooterSplit { get; set; }

        [DataMember]
        public bool PartialFooter { get; set; }

        [DataMember]
        public InvoiceBodyColumn[] BodyColumns { get; set; }
    }
}

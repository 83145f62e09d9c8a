/*
 * Bundles what a form screen needs in one serializable object: the form's name, module, caption,
 * type id and view id, behaviour flags, field details, tree customization, list data and a Form.
 * Its ErrorMessage is separate from the ErrorMessage inside FormListData, so the two can differ.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    [DataContract, Serializable]
    public class FormScreenStructure
    {
        [DataMember]
        public bool AllowDuplicateNames { get; set; }
        [DataMember]
        public bool SearchBy { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public string FormName { get; set; }
        [DataMember]
        public string Module { get; set; }
        [DataMember]
        public int FormTypeId { get; set; }
        [DataMember]
        public FormListData FormListData { get; set; }
        [DataMember]
        public FormFields[] FieldsDtls { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
        [DataMember]
        public bool CreateAlias { get; set; }
        [DataMember]
        public TreeCustomization[] FormTreeCustomization { get; set; }
        [DataMember]
        public int FormViewId { get; set; }
        [DataMember]
        public Form Form { get; set; }

    }
}

/*
 * Serializable containers for exporting and importing forms. ImportExportForm pairs FormDetail
 * entries with FormViewDetails entries, while FormImportExportData types both of its arrays as
 * FormDetail. FormExport carries one form type id, one view id and three flags, and
 * FormDependencies holds two independent Dependencies arrays.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
    #region ImportExport

    [DataContract, Serializable]
    public class ImportExportForm
    {
        [DataMember]
        public FormDetail[] Forms { get; set; }
        [DataMember]
        public FormViewDetails[] Views { get; set; }
    }


    [DataContract, Serializable]
    public class FormViewDetails
    {
        [DataMember]
        public int ViewId { get; set; }
        [DataMember]
        public string Caption { get; set; }
        [DataMember]
        public bool IsVisible { get; set; }
        [DataMember]
        public bool Default { get; set; }
        [DataMember]
        public bool IsUserOrRole { get; set; }
        /// <summary>
        /// UserOrRoleIds is a plain int array alongside the IsUserOrRole flag; nothing here ties
        /// its length or content to that flag.
        /// </summary>
        [DataMember]
        public int[] UserOrRoleIds { get; set; }
        [DataMember]
        public bool IsAvlblOnMobile { get; set; }
    }


    [DataContract, Serializable]
    public class FormDependencies
    {
        [DataMember]
        public Dependencies[] arrDependencies { get; set; }
        [DataMember]
        public Dependencies[] Used { get; set; }
    }

    [DataContract, Serializable]
    public class FormImportExportData
    {
        [DataMember]
        public FormDetail[] Forms { get; set; }
        [DataMember]
        public FormDetail[] Views { get; set; }
    }

    

    [DataContract, Serializable]
    public class FormExport
    {
        [DataMember]
        public int FormTypeID { get; set; }
        [DataMember]
        public bool IsFormSetting { get; set; }
        [DataMember]
        public bool IsViews { get; set; }
        [DataMember]
        public bool IsAutherization { get; set; }
        [DataMember]
        public int ViewId { get; set; }
    }

    #endregion
}

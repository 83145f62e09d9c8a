/*
 * Extends MasterDef with tree and view ids, view and tree-customization arrays, dependencies and
 * mass-update selection data for serialization; Checked and IsEnable carry no DataMember, so
 * DataContractSerializer leaves them out.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Focus.Masters.DataStructs
{
    [Serializable]
    [DataContract]
    public class MasterDetails : MasterDef
    {
        [DataMember]
        public int TreeId { get; set; }
        [DataMember]
        public int ViewId { get; set; }
        [DataMember]
        public MasterViewDetails[] MasterViews { get; set; }
        [DataMember]
        public TreeCustomization[] TreeCustomizationDtls { get; set; }
        [DataMember]
        public MasterDependencies Dependencies { get; set; }

        public bool Checked
        {
            get;
            set;
        }
        /// <summary>
        /// Objects built by a constructor start enabled, but DataContractSerializer skips field
        /// initializers when it creates an instance, so on such an object IsEnable reads false.
        /// </summary>
        private bool m_IsEnable = true;

        public bool IsEnable
        {
            get
            {
                return m_IsEnable;
            }
            set
            {
                m_IsEnable = value;
            }
        }

        [DataMember]
        public int MassUpdateType { get; set; }
        [DataMember]
        public int[] SelectedIds { get; set; }
        [DataMember]
        public List<CheckedBuffer> lstCheckedBuffer { get; set; }
        [DataMember]
        public bool IsDataExist { get; set; }

        [DataMember]
        public int MasterMenuId { get; set; }
    }
}

/*
 * Two serializable containers for moving master definitions in bulk: ImportExportMain bundles
 * master details, view details and other-master exports, while MasterImportExportData bundles
 * masters and views as Master arrays together with authorization details and other-master exports.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.Masters.DataStructs
{
	[Serializable]
    [DataContract]
		public class ImportExportMain
		{
            [DataMember]
            public MasterDetails[] IEMasters { get; set; }
            [DataMember]
            public MasterViewDetails[] AllView { get; set; }
            [DataMember]
            public OtherMasterExport[] OtherMasters { get; set; }
        }
        [Serializable]
        [DataContract]
		public class MasterImportExportData
		{

            [DataMember]
            public Master[] Masters { get; set; }
            [DataMember]
            public Master[] Views {get; set;}
            [DataMember]
            public AuthorizationMasterTrans[] AuthorizationDetails { get; set; }
            [DataMember]
            public OtherMasterExport[] OtherMaster { get; set; }
        }
	}

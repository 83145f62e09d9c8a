/*
 * Names data management options as an enum whose members have implicit values 0 to 5, each marked
 * EnumMember so data-contract serialization writes it by name.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.TranSettings.DataStructs
{
    [DataContract]
    [Serializable]
    public enum DataManagement
       {
           [EnumMember]
           DatabaseMaintenance,
           
           [EnumMember]
           DontMaintainAuditTrail,
          
           [EnumMember]
           DontRestrictReportBasedOnLoginAccountOrProduct,
           
           [EnumMember]
           DontRestrictReportBasedOnLoginTags,
           
           [EnumMember]
           UseSQLOptimizationForReports,
           
           [EnumMember]
           EMailIdForExportOrImportXML,
          }
}

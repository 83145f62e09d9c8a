/*
 * Serializable model of voucher panels and the reports, variables and filters attached to them.
 * VWVoucherPanels is the root: it holds info-panel rows, role and user assignments, and one
 * VWVoucherPanelReports object created in its constructor. Child records such as VWVoucherTransOn,
 * VWVoucherRefreshOn and VWVoucherPanelVoucherTypes carry iPanelId and iRow fields beside the
 * arrays that hold them, and VWInfoPanel reuses two of those types. None of the classes checks
 * that these ids agree.
 */
using System;
using System.Runtime.Serialization;

namespace Focus.TranSettings.DataStructs
{
    [Serializable]
    [DataContract]
    public class VWVoucherPanels
    {
        /// <summary>
        /// Creating VoucherPanelReports up front lets callers set report fields without a null
        /// check. DataContractSerializer skips constructors, so after deserialization it is null if
        /// the payload lacks it or carries null.
        /// </summary>
        public VWVoucherPanels()
        {
            this.VoucherPanelReports = new VWVoucherPanelReports();
        }

        [DataMember]
        public int iVoucherType { get; set; }
        [DataMember]
        public int iPanelId { get; set; }
        [DataMember]
        public string sPanelName { get; set; }
        /// <summary>
        /// iSeq is a byte, so sequence values range from 0 to 255.
        /// </summary>
        [DataMember]
        public byte iSeq { get; set; }
        [DataMember]
        public int iType { get; set; }
        [DataMember]
        public VWVoucherInfoPanel[] ArrVoucherInfoPanel { get; set; }
        [DataMember]
        public VWVoucherPanelRoles[] ArrVoucherPanelRoles { get; set; }
        [DataMember]
        public VWVoucherPanelReports VoucherPanelReports { get; set; }
        [DataMember]
        public VWVoucherPanelUser[] VoucherPanelUsers { get; set; }
        /// <summary>
        /// ArrRefreshOn has no DataMember attribute, so data contract serialization leaves it out
        /// and it is null after deserialization; binary serialization under Serializable still
        /// includes it.
        /// </summary>
        public int[] ArrRefreshOn { get; set; }
    }

    [Serializable]
    [DataContract]
    public class VWVoucherInfoPanel
    {
        [DataMember]
        public int iPanelId { get; set; }
        [DataMember]
        public byte iFieldVal { get; set; }
        [DataMember]
        public string sItemName { get; set; }
        [DataMember]
        public string sVariableVal { get; set; }
        /// <summary>
        /// iTransDetails and iRow are 16-bit, so values above 32767 do not fit.
        /// </summary>
        [DataMember]
        public short iTransDetails { get; set; }
        [DataMember]
        public short iRow { get; set; }
        [DataMember]
        public VWVoucherTransOn[] ArrVoucherTransOn { get; set; }
        [DataMember]
        public VWVoucherPanelVoucherTypes[] ArrVoucherPanelVoucherTypes { get; set; }
        [DataMember]
        public VWVoucherRefreshOn[] ArrVoucherRefreshOn { get; set; }
    }

    [Serializable]
    [DataContract]
    public class VWVoucherRefreshOn
    {
        [DataMember]
        public int iPanelId { get; set; }
        [DataMember]
        public short iRow { get; set; }
        [DataMember]
        public int iRefreshOn { get; set; }
    }

    [Serializable]
    [DataContract]
    public class VWVoucherTransOn
    {
        [DataMember]
        public int iPanelId { get; set; }
        [DataMember]
        public short iRow { get; set; }
        [DataMember]
        public int iFilterTransOn { get; set; }
    }

    [Serializable]
    [DataContract]
    public class VWVoucherPanelVoucherTypes
    {
        [DataMember]
        public int iPanelId { get; set; }
        [DataMember]
        public short iRow { get; set; }
        [DataMember]
        public int iVoucherType { get; set; }
    }

    [Serializable]
    [DataContract]
    public class VWVoucherPanelRoles
    {
        [DataMember]
        public int iPanelId { get; set; }
        [DataMember]
        public int iRoleId { get; set; }
    }

    [Serializable]
    [DataContract]
    public class VWVoucherPanelUser
    {
        /// <summary>
        /// Uses PanelId and UserId without the i prefix that the other panel link types use, which
        /// matters to any code that maps members by name.
        /// </summary>
        [DataMember]
        public int PanelId { get; set; }
        [DataMember]
        public int UserId { get; set; }
    }

    [Serializable]
    [DataContract]
    public class VWVoucherPanelReports
    {
        #region Constructors

        /// <summary>
        /// Both assignments restate the defaults of 0 and null; like the other constructors here,
        /// DataContractSerializer does not run it.
        /// </summary>
        public VWVoucherPanelReports()
        {
            this.iReportId = 0;
            this.sRSSURL = null;
        }
        #endregion

        [DataMember]
        public int iPanelReportId { get; set; }
        [DataMember]
        public int iPanelId { get; set; }
        [DataMember]
        public int iReportId { get; set; }
        [DataMember]
        public byte iGraphType { get; set; }
        /// <summary>
        /// The general refresh rate and unit sit next to separate report, graph and RSS rate and
        /// unit pairs, and nothing here keeps them in step; rates are 16-bit while units are single
        /// bytes.
        /// </summary>
        [DataMember]
        public short iRefreshRate { get; set; }
        [DataMember]
        public byte iRefreshUnit { get; set; }
        [DataMember]
        public string sRSSURL { get; set; }
        /// <summary>
        /// Each VWVoucherPanelRepVTypes entry holds its own iPanelReportId, and no check ties it to
        /// this object's iPanelReportId.
        /// </summary>
        [DataMember]
        public VWVoucherPanelRepVTypes[] RepVTypes { get; set; }
        [DataMember]
        public int iGraphReportId { get; set; }
        [DataMember]
        public int iReportReportId { get; set; }
        [DataMember]
        public short iReportRefreshRate { get; set; }
        [DataMember]
        public byte iReportRefreshUnit { get; set; }
        [DataMember]
        public short iGraphRefreshRate { get; set; }
        [DataMember]
        public byte iGraphRefreshUnit { get; set; }
        [DataMember]
        public short iRssRefreshRate { get; set; }
        [DataMember]
        public byte iRssRefreshUnit { get; set; }
    }

    [Serializable]
    [DataContract]
    public class VWVoucherPanelRepVTypes
    {
        [DataMember]
        public int iPanelReportId { get; set; }
        [DataMember]
        public int iVoucherType { get; set; }
    }

    [Serializable]
    [DataContract]
    public class VWInfoPanel
    {
        [DataMember]
        public int PanelId { get; set; }
        [DataMember]
        public string sPanelName { get; set; }
        [DataMember]
        public VWInfoPanelVariable[] ArrVariables { get; set; }
        /// <summary>
        /// Reuses the row types of VWVoucherInfoPanel, so the refresh and filter entries here also
        /// hold iPanelId and iRow, beside this class's PanelId.
        /// </summary>
        [DataMember]
        public VWVoucherRefreshOn[] ArrRefreshOn { get; set; }
        [DataMember]
        public VWVoucherTransOn[] ArrFilterTransOn { get; set; }
        [DataMember]
        public InfoType Type { get; set; }
    }

    [Serializable]
    [DataContract]
    public class VWInfoPanelVariable
    {
        [DataMember]
        public int iPanelId { get; set; }
        [DataMember]
        public short iRow { get; set; }
        [DataMember]
        public InfoPanelVariables iVariable { get; set; }
        [DataMember]
        public string sItemName { get; set; }
        
    }
}

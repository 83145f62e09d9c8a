/*
 * Serializable configuration row for an external module. It holds where the module sits and how it
 * is shown (position, display type, width, height, title, description), the URL and JavaScript URL
 * it points to, select and insert field ids, and the int flags bActive and bEss. It has no logic;
 * the nineteen-argument constructor copies each argument into the property of the same name.
 */
using System;
using ObdeLix.Infrastructure;



namespace ObdeLix.DS
{
    [Serializable]
    public class ExternalModulesConfigDS : IEntityBase
    {
        public ExternalModulesConfigDS()
        {

        }

        /// <summary>
        /// The argument order differs from the assignment order, and bEss is the fifth argument, so
        /// positional calls must follow this parameter list, not the order of the properties.
        /// </summary>
        public ExternalModulesConfigDS(int iTransId, string sName, int iPosition, int bActive, int bEss, int iType, int iSaveType, int iSource, int iDisplayType, int iWidth, int iHeight, string sTitle, string sDescription, int iSelectField, int iInsertField, string sUrl, int iLinkIncoding, string sJavaScriptUrl, int iModuleId)
        {
            this.iTransId = iTransId;
            this.sName = sName;
            this.iPosition = iPosition;
            this.bActive = bActive;
            this.iType = iType;
            this.iSaveType = iSaveType;
            this.iSource = iSource;
            this.iDisplayType = iDisplayType;
            this.iWidth = iWidth;
            this.iHeight = iHeight;
            this.sTitle = sTitle;
            this.sDescription = sDescription;
            this.iSelectField = iSelectField;
            this.iInsertField = iInsertField;
            this.sUrl = sUrl;
            this.iLinkIncoding = iLinkIncoding;
            this.bEss = bEss;
            this.sJavaScriptUrl = sJavaScriptUrl;
            this.iModuleId = iModuleId;
        }

		/// <summary>
		/// bEss and bActive are ints, so they can hold any int value, not only 0 or 1.
		/// </summary>
		public int bEss { get; set; }
		public int iModuleId { get; set; }
		public int iTransId { get; set; }
		public string sName { get; set; }
		public int iPosition { get; set; }
		public int bActive { get; set; }
		public int iType { get; set; }
		public int iSaveType { get; set; }
		public int iSource { get; set; }
		public int iDisplayType { get; set; }
		public int iWidth { get; set; }
		public int iHeight { get; set; }
		public string sTitle { get; set; }
		public string sDescription { get; set; }
		public int iSelectField { get; set; }
		public int iInsertField { get; set; }
		public string sUrl { get; set; }
		public int iLinkIncoding { get; set; }
		public int iVersion { get; set; }
		public string sJavaScriptUrl { get; set; }
    }
}

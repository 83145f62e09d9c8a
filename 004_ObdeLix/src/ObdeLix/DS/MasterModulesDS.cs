/*
 * Holds one module entry with a type id, ERP module id, short and full names and a default flag.
 * It implements IEntityBase rather than extending EntityBase.
 */
using System;
using ObdeLix.Infrastructure;
using System.Xml.Serialization;
using Focus.Common.DataStructs;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace ObdeLix.DS
{
    [Serializable()]
    public class MasterModulesDS : IEntityBase
    {
        public MasterModulesDS()
        {
        }
        /// <summary>
        /// The string arguments sModule and sModuleName are adjacent, so swapping them compiles
        /// silently.
        /// </summary>
        public MasterModulesDS(Int32 iTypeId,Int32 iERPModuleId,string sModule,string sModuleName,Boolean iIsDefault)
        {
            this.iTypeId = iTypeId;
	        this.iERPModuleId = iERPModuleId;
	        this.sModule = sModule;
	        this.sModuleName = sModuleName;
	        this.iIsDefault = iIsDefault;
        }

        public Int32 iTypeId { get; set; }
        public Int32 iERPModuleId { get; set; }
        public string sModule { get; set; }
        public string sModuleName { get; set; }
        /// <summary>
        /// A bool despite the i prefix, set from the Boolean constructor argument.
        /// </summary>
        public bool iIsDefault { get; set; }
        public Int32 iVersion { get; set; }
    }
}

/*
 * Holds a named mapping with a description and a default flag. It implements IEntityBase instead
 * of deriving from EntityBase.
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
    public class MasterMappingDS : IEntityBase
    {
        public MasterMappingDS()
        {
        }
        public MasterMappingDS(Int32 iTransId,string sName,string sDescription,Boolean iIsDefault)
        {
            this.iTransId = iTransId;
	        this.sName = sName;
	        this.sDescription = sDescription;
	        this.iIsDefault = iIsDefault;
        }

        public Int32 iTransId { get; set; }
        public string sName { get; set; }
        public string sDescription { get; set; }
        /// <summary>
        /// A bool despite the i prefix, taken from a constructor argument of the same Boolean type.
        /// </summary>
        public bool iIsDefault { get; set; }
        public Int32 iVersion { get; set; }
    }
}

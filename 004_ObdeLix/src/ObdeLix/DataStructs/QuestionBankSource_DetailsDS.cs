/*
 * Describes a question data source: a source type, then the module, class, web service, instance,
 * server, database and login settings. A name is also kept. Unlike the other records in this
 * namespace, it implements IEntityBase directly instead of deriving from EntityBase. The
 * eleven-argument constructor copies each argument by name, and iVersion stays 0.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DataStructs
{
    [Serializable]
    public class QuestionBankSource_DetailsDS : IEntityBase
    {
        #region constructor
        public QuestionBankSource_DetailsDS() 
        {
        }

        /// <summary>
        /// The name is the last parameter and is stored in its own region, but it is set like every
        /// other field. The user name comes before the password, and the database name follows
        /// both.
        /// </summary>
        public QuestionBankSource_DetailsDS(int iTransId, int iSourceType,string sModuleName, 
            string sClassName, string sWebServiceUrl,
            string sInstanceName, string sServerName, string sUserName, string sPassword, 
            string sDatabaseName, string sName)
        {
            this.iTransId = iTransId;
            this.iSourceType = iSourceType;
            this.sModuleName = sModuleName;
            this.sClassName = sClassName;
            this.sWebServiceUrl = sWebServiceUrl;
            this.sInstanceName = sInstanceName;
            this.sServerName = sServerName;
            this.sUserName = sUserName;
            this.sPassword = sPassword;
            this.sDatabaseName = sDatabaseName;
            this.sName = sName;
        }
        #endregion

        #region Declarations
        public int iTransId { get; set; }
        public int iSourceType { get; set; }
        public string sModuleName { get; set; }
        public string sClassName { get; set; }
        public string sWebServiceUrl { get; set; }
        public string sInstanceName { get; set; }
        public string sServerName { get; set; }
        public string sUserName { get; set; }
        /// <summary>
        /// Held as plain text, exactly as it was passed in.
        /// </summary>
        public string sPassword { get; set; }
        public string sDatabaseName { get; set; }
        public int iVersion { get; set; }        
        #endregion
        
        #region Veracity
       public string sName { get; set; }
        
        #endregion
    }
}

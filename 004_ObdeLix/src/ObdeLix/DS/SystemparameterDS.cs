/*
 * Serializable system-parameter header with an id, name, type and description, revision and
 * applicable dates held as long values, a company code and a host name. It also has slots for PT,
 * ESI, eTDS, gratuity, PF and CPF detail objects and for a nested SystemParameterDS. Neither
 * constructor fills those slots, so they are assigned afterwards by the code that loads or builds
 * the parameter.
 */
using System;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS
{
    [Serializable]
    public class SystemParameterDS : EntityBase
    {
        /// <summary>
        /// TO Initialise SystemParameterDS object.
        /// </summary>
        public SystemParameterDS()
        { }

        /// <summary>
        /// To Initialise SystemParameterDS object with specified values.
        /// </summary>
        /// <param name="iSysParameterId"></param>
        /// <param name="sName"></param>
        /// <param name="iType"></param>
        ///<param name="sDescription"></param>
        ///<param name="iDateOfRevision"></param>
        ///<param name="iDateOfApplicable"></param>
        public SystemParameterDS(int iSysParameterId, string sName, int iType, string sDescription, long iDateOfRevision, long iDateOfApplicable, string sCompCode, string sHostName)
        {

            // Sets the eight scalar fields. Every detail slot below, and iVersion, stays null or
            // 0, so readers must check a slot for null before using it.
            this.iSysParameterId = iSysParameterId;
            this.sName = sName;
            this.iType = iType;
            this.sDescription = sDescription;
            this.iDateOfRevision = iDateOfRevision;
            this.iDateOfApplicable = iDateOfApplicable;
            this.sCompCode = sCompCode;
            this.sHostName = sHostName;
        }

        public int iSysParameterId { get; set; }
        public string sName { get; set; }
        public int iType { get; set; }
        public long iDateOfRevision { get; set; }
        public long iDateOfApplicable { get; set; }
        public string sDescription { get; set; }
        public string sHostName { get; set; }
        public string sCompCode { get; set; }
        public int iVersion { get; set; }

        /// <summary>
        /// Refers to another SystemParameterDS. Neither constructor sets it, so any nesting is
        /// built by callers.
        /// </summary>
        public SystemParameterDS systemParam_Details { get; set; }
        public PTDS PT_Details { get; set; }
        public ESIDS ESI_Details { get; set; }
        public EtdsDS ETDS_Details { get; set; }
        public SysPar_GratuityDS SysPar_GratuityDS { get; set; }
        public PFDS PF_Details { get; set; }
        public CPFDS CPF_Details { get; set; }
    }
}

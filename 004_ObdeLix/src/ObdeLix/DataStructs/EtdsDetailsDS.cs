/*
 * Header record keyed by iEtdsDetailsId, the same id that EducationCessDS and
 * EntertainmentAllowanceDS carry. It holds a template id, name, description, three Int64 dates, a
 * financial year and a list of slab rates. It only stores values, and no constructor sets the
 * list, so etdsSlabRatesDSList is null until a caller assigns it.
 */
using System;
using System.Web;
using System.Collections;
using ObdeLix.Infrastructure;
using Focus.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using ObdeLix.DS;
namespace ObdeLix.DataStructs
{
    #region EtdsDetailsDS

    [Serializable]
    public class EtdsDetailsDS : EntityBase
    {
        #region override Functions

        public EtdsDetailsDS() { }

        /// <summary>
        /// Copies the eight header values; iVersion stays 0 and etdsSlabRatesDSList stays null.
        /// </summary>
        public EtdsDetailsDS(Int32 iEtdsDetailsId, Int32 iTemplateId, string sName, string sDescription, Int64 dDateOfRevision, Int64 dDateOfApplicable, Int64 dCreatedOn, Int32 iFinancialYear)
        {
            this.iEtdsDetailsId = iEtdsDetailsId;
            this.iTemplateId = iTemplateId;
            this.sName = sName;
            this.sDescription = sDescription;
            this.dDateOfRevision = dDateOfRevision;
            this.dDateOfApplicable = dDateOfApplicable;
            this.dCreatedOn = dCreatedOn;
            this.iFinancialYear = iFinancialYear;
        }

        #endregion override Functions

        #region Properties

        public Int32 iEtdsDetailsId
        {
            get;
            set;
        }

        public Int32 iTemplateId
        {
            get;
            set;
        }

        public string sName
        {
            get;
            set;
        }

        public string sDescription
        {
            get;
            set;
        }

        public Int64 dDateOfRevision
        {
            get;
            set;
        }

        public Int64 dDateOfApplicable
        {
            get;
            set;
        }

        public Int64 dCreatedOn
        {
            get;
            set;
        }

        public Int32 iVersion
        {
            get;
            set;
        }
        public Int32 iFinancialYear
        {
            get;
            set;
        }

        /// <summary>
        /// XmlSerializer cannot serialize a member typed as an interface such as IList, so without
        /// this attribute creating a serializer for this type would fail. With it, the list is left
        /// out of XML output and is null after XML deserialization.
        /// </summary>
        [XmlIgnore]
        public IList<SlabRatesDS> etdsSlabRatesDSList
        {
            get;
            set;
        }
        #endregion Properties

    }

    #endregion EtdsDetailsDS
}

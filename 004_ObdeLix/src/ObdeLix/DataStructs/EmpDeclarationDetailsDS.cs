/*
 * Aggregates an employee's declaration for one financial year: scalar amounts on the header plus
 * child objects and lists for the several parts, among them the deduction and perquisite lines
 * defined alongside. Whether the child containers exist depends on the constructor used: the
 * parameterless one creates them empty, the other leaves them null. Neither constructor creates
 * lstSpecialPaysDeclarationDS. Code that adds to a list must therefore check it first, or build
 * the object with the parameterless constructor.
 */
using System;
using System.Web;
using ObdeLix.Infrastructure;
using Focus.Common;
using System.Collections.Generic;
using ObdeLix.DS;
namespace ObdeLix.DataStructs
{
    #region EmpDeclarationDetailsDS

    [Serializable]
    public class EmpDeclarationDetailsDS : EntityBase
    {
        #region override Functions

        /// <summary>
        /// Creates empty lists and fresh child objects so callers can add items at once.
        /// lstSpecialPaysDeclarationDS is not created here and remains null.
        /// </summary>
        public EmpDeclarationDetailsDS()
        {
            hraEmpDeclarationDS = new List<HraEmpDeclarationDS>();
            ltaEmpDeclarationDS = new LtaEmpDeclarationDS();
            conveyanceEmpDeclarationDS = new ConveyanceEmpDeclarationDS();
            professionalTaxEmpDeclarationDS = new ProfessionalTaxEmpDeclarationDS();

            EmpDeclarationPerquisitesDSList = new List<EmpDeclarationPerquisitesDS>();
            EmpDeclarationDeductionsDSList = new List<EmpDeclarationDeductionsDS>();
            empDeclHousePropertyDetailsDS = new List<EmpDeclHousePropertyDetailsDS>();
        }

        /// <summary>
        /// Sets only the header values. The child objects, the lists and iVersion are not touched,
        /// so they stay null or 0 after this constructor runs.
        /// </summary>
        public EmpDeclarationDetailsDS(Int32 iTransId, Int32 iEmpId, Int64 dCreatedOn, string sLandLordPan, Int32 iFinancialYear, float fLtaValue, float fConveyanceValue, float fPtValue, float fChildEducationValue, float fChildHostelValue, Int64 dDateOfApplicable)
        {
            this.iTransId = iTransId;
            this.iEmpId = iEmpId;
            this.dCreatedOn = dCreatedOn;
            this.sLandLordPan = sLandLordPan;
            this.iFinancialYear = iFinancialYear;
            this.fLtaValue = fLtaValue;
            this.fConveyanceValue = fConveyanceValue;
            this.fPtValue = fPtValue;
            this.fChildEducationValue = fChildEducationValue;
            this.fChildHostelValue = fChildHostelValue;
            this.dDateOfApplicable = dDateOfApplicable;
        }
        #endregion override Functions

        #region Properties

        public Int32 iTransId
        {
            get;
            set;
        }

        public Int32 iEmpId
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as Int64 rather than DateTime; this class does no conversion or range check.
        /// </summary>
        public Int64 dCreatedOn
        {
            get;
            set;
        }

        public string sLandLordPan
        {
            get;
            set;
        }

        public Int32 iFinancialYear
        {
            get;
            set;
        }

        public float fLtaValue
        {
            get;
            set;
        }

        public float fConveyanceValue
        {
            get;
            set;
        }

        public float fPtValue
        {
            get;
            set;
        }

        public float fChildEducationValue
        {
            get;
            set;
        }

        public float fChildHostelValue
        {
            get;
            set;
        }

        public Int64 dDateOfApplicable
        {
            get;
            set;
        }

        public Int32 iVersion
        {
            get;
            set;
        }

        /// <summary>
        /// This is a list, unlike the single ltaEmpDeclarationDS, conveyanceEmpDeclarationDS and
        /// professionalTaxEmpDeclarationDS objects, so one declaration can carry several entries of
        /// this kind.
        /// </summary>
        public List<HraEmpDeclarationDS> hraEmpDeclarationDS
        {
            get;
            set;
        }

        public LtaEmpDeclarationDS ltaEmpDeclarationDS
        {
            get;
            set;
        }

        public ConveyanceEmpDeclarationDS conveyanceEmpDeclarationDS
        {
            get;
            set;
        }

        public ProfessionalTaxEmpDeclarationDS professionalTaxEmpDeclarationDS
        {
            get;
            set;
        }

        public List<EmpDeclarationPerquisitesDS> EmpDeclarationPerquisitesDSList
        {
            get;
            set;
        }

        public List<EmpDeclarationDeductionsDS> EmpDeclarationDeductionsDSList
        {
            get;
            set;
        }

        public List<EmpDeclHousePropertyDetailsDS> empDeclHousePropertyDetailsDS
        {
            get;
            set;
        }

        /// <summary>
        /// Never created by either constructor. Reading Count or calling Add on a new instance
        /// throws NullReferenceException until a caller assigns a list.
        /// </summary>
        public List<SpecialPaysDeclarationDS> lstSpecialPaysDeclarationDS
        {
            get;
            set;
        }

        #endregion Properties

    }

    #endregion EmpDeclarationDetailsDS
}

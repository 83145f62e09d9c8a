/*
 * Holds one set of PTDS settings with its slab rows and its SysPar_PTEarDed_DetailsDS rows. The
 * nine-argument constructor copies its values in order and leaves iVersion at zero and both lists
 * null.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using System;
using ObdeLix.DS;

/// <summary>
/// This program will list all Payroll Actions DataStructure.
/// </summary>
[Serializable]
public class PTDS : EntityBase
{
    public PTDS()
    {

    }

    public PTDS(int iPTDetailsId, int iSysParameterId, long dDateOfRevision, long dDateOfApplicable, string sCertificateNumber, 
    int iEarningTemplateId, int iPTBasicType, bool bFixedRate, string sFormula)
    {
        this.iPTDetailsId = iPTDetailsId;
        this.iSysParameterId = iSysParameterId;
        this.dDateOfRevision = dDateOfRevision;
        this.dDateOfApplicable = dDateOfApplicable;
        this.sCertificateNumber = sCertificateNumber;
        this.iEarningTemplateId = iEarningTemplateId;
        this.iPTBasicType = iPTBasicType;
        this.bFixedRate = bFixedRate;
        this.sFormula = sFormula;
    }

    public int iPTDetailsId { get; set; }
    public int iSysParameterId { get; set; }
    /// <summary>
    /// Dates are longs, copied without conversion.
    /// </summary>
    public long dDateOfRevision { get; set; }
    public long dDateOfApplicable { get; set; }
    public string sCertificateNumber { get; set; }
    public int iEarningTemplateId { get; set; }
    public int iPTBasicType { get; set; }
    public bool bFixedRate { get; set; }
    public string sFormula { get; set; }
    public int iVersion { get; set; }

    /// <summary>
    /// Null until assigned, as no constructor creates these lists; each PTSlabDetailsDS row carries
    /// its own iPTDetailsId, which callers set separately from this object's.
    /// </summary>
    public List<PTSlabDetailsDS> ptslabdetails { get; set; }
    public List<SysPar_PTEarDed_DetailsDS> sysparEarDecDetailsList { get; set; }
}

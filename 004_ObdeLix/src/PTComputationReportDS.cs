/*
 * Groups the rows of one report, a list of PTNameDetailsDS rows and a list of PTSlabDS rows, both
 * created empty by the constructor so callers can add to them at once.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;
using System;

[Serializable]
public class PTComputationReportDS: EntityBase
{
    public PTComputationReportDS()
    {
        pTNameDetailsDS = new List<PTNameDetailsDS>();
        pTSlabDS = new List<PTSlabDS>();
    }

    public List<PTNameDetailsDS> pTNameDetailsDS { get; set; }
    public List<PTSlabDS> pTSlabDS { get; set; }
}

public class PTNameDetailsDS
{
    public long dDate { get; set; }
    public string sPTName { get; set; }
    public int iSysParameterId { get; set; }
    public int iType { get; set; }
    public string sDescription { get; set; }
    public float fBaseValue { get; set; }
    public float fValue { get; set; }
    public int iEmpNo { get; set; }
    public PTNameDetailsDS()
    {

    }
}

public class PTSlabDS
{
    public int iSysParameterId { get; set; }
    public float fFromValue { get; set; }
    public float fToValue { get; set; }
    public float fTaxValue { get; set; }
    public float fBaseValue { get; set; }
    public int iEmpNo { get; set; }
    /// <summary>
    /// The only double here; the float members keep about seven significant digits, so 1234567.89
    /// held in fTaxValue reads back as 1234567.875.
    /// </summary>
    public double fAmountOfTaxDeducted { get; set; }
    public PTSlabDS()
    {

    }
}

/*
 * Gathers one set of Philippines settings: a header with iTransId, two long dates and remarks, one
 * PhilippinesHealthContributionDS, one PhilippinesSocialSecurityDS and one PhilippinesWHTaxDS,
 * each with its own detail and component lists. The parameterless constructor creates all three
 * objects and all seven lists empty, so callers can fill them at once. The four-argument
 * constructor does not chain to it and leaves every one of them null, so code using it must assign
 * them first.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

[Serializable]
public class PhilippinesDS : IEntityBase
{
    /// <summary>
    /// PhilippinesDS structure.
    /// </summary>
    public PhilippinesDS()
    {
        philippinesHealthContributionDS = new PhilippinesHealthContributionDS();
        lstPhilippinesContribution_DetailsDS = new List<PhilippinesContribution_DetailsDS>();
        lstPhilippinesContributionEarDed_DetailsDS = new List<PhilippinesContributionEarDed_DetailsDS>();
        philippinesSocialSecurityDS = new PhilippinesSocialSecurityDS();
        lstPhilippinesSocialSecurity_DetailsDS = new List<PhilippinesSocialSecurity_DetailsDS>();
        lstPhilippinesSocialSecurityEarDed_DetailsDS = new List<PhilippinesSocialSecurityEarDed_DetailsDS>();
        philippinesWHTaxDS = new PhilippinesWHTaxDS();
        lstPhilippinesWHTax_DetailsDS = new List<PhilippinesWHTax_DetailsDS>();
        // lstPhilippinesWHTaxRegularEarDed_DetailsDS is created here like the other lists.
        lstPhilippinesWHTaxRegularEarDed_DetailsDS = new List<PhilippinesWHTaxRegularEarDed_DetailsDS>();
        lstPhilippinesWHTaxSupplementaryEarDed_DetailsDS = new List<PhilippinesWHTaxSupplementaryEarDed_DetailsDS>();
    }

    /// <summary>
    /// PhilippinesDS structure.
    /// </summary>
    public PhilippinesDS( int iTransId, long iDateofRevision, long iDateofApplicable, string sRemarks)
    {
        // Copies the header values only; use new PhilippinesDS() and set these properties instead
        // when the nested objects and lists are needed.
        this.iTransId = iTransId;
        this.iDateofRevision = iDateofRevision;
        this.iDateofApplicable = iDateofApplicable;
        this.sRemarks = sRemarks;
       
    }

    public int iTransId { get; set; }
    /// <summary>
    /// Both dates are longs despite the i prefix, copied unchanged from the constructor.
    /// </summary>
    public long iDateofRevision { get; set; }
    public long iDateofApplicable { get; set; }
    public string sRemarks { get; set; }

    /// <summary>
    /// iVersion
    /// </summary>
    public int iVersion { get; set; }
    /// <summary>
    /// Each child object is replaced wholesale by its setter; assigning null here makes any later
    /// member access on it throw a NullReferenceException.
    /// </summary>
    public PhilippinesHealthContributionDS philippinesHealthContributionDS { get; set; }
    public List<PhilippinesContribution_DetailsDS> lstPhilippinesContribution_DetailsDS { get; set; }
    public List<PhilippinesContributionEarDed_DetailsDS> lstPhilippinesContributionEarDed_DetailsDS { get; set; }
    public PhilippinesSocialSecurityDS philippinesSocialSecurityDS { get; set; }
    public List<PhilippinesSocialSecurity_DetailsDS> lstPhilippinesSocialSecurity_DetailsDS { get; set; }
    public List<PhilippinesSocialSecurityEarDed_DetailsDS> lstPhilippinesSocialSecurityEarDed_DetailsDS { get; set; }
    public PhilippinesWHTaxDS philippinesWHTaxDS { get; set; }
    public List<PhilippinesWHTax_DetailsDS> lstPhilippinesWHTax_DetailsDS { get; set; }
    public List<PhilippinesWHTaxRegularEarDed_DetailsDS> lstPhilippinesWHTaxRegularEarDed_DetailsDS { get; set; }
    public List<PhilippinesWHTaxSupplementaryEarDed_DetailsDS> lstPhilippinesWHTaxSupplementaryEarDed_DetailsDS { get; set; }
}

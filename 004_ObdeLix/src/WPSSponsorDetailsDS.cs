/*
 * Serializable IEntityBase record of sponsor data: a transaction id and five strings for name,
 * code, establishment number, bank code and reference number.
 */
using System;

[Serializable]
public class WPSSponsorDetailsDS : ObdeLix.Infrastructure.IEntityBase
{
    public WPSSponsorDetailsDS()
    {

    }

    /// <summary>
    /// Sets every property except iVersion, which stays 0; the parameterless constructor leaves the
    /// strings null.
    /// </summary>
    public WPSSponsorDetailsDS(int iTransId, string sSponsorName, string sCode, string sEstablishmentNumber, string sBankcode, string sReferenceNumber)
    {
        this.iTransId = iTransId;
        this.sSponsorName = sSponsorName;
        this.sCode = sCode;
        this.sEstablishmentNumber = sEstablishmentNumber;
        this.sBankcode = sBankcode;
        this.sReferenceNumber = sReferenceNumber;
    }

    public int iTransId { get; set; }
    public string sSponsorName { get; set; }
    public string sCode { get; set; }
    public string sEstablishmentNumber { get; set; }
    public string sBankcode { get; set; }
    public string sReferenceNumber { get; set; }
    public int iVersion { get; set; }
}

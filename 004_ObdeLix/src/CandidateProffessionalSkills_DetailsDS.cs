/*
 * Holds one skill row for the candidate given by iCandidateId, with a text skill level, remarks,
 * DocNo and a deletion flag. Unlike several neighbouring types, it derives from EntityBase instead
 * of implementing IEntityBase.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
public class CandidateProffessionalSkills_DetailsDS : EntityBase
{
    #region Constructor

    public CandidateProffessionalSkills_DetailsDS()
    {
    }

    /// <summary>
    /// Copies all seven arguments; iVersion stays 0.
    /// </summary>
    public CandidateProffessionalSkills_DetailsDS(int iBodyId, int iCandidateId, int iSkill, string sSkilLevel, string sRemarks, bool bIsDeleted, string DocNo)
    {
        this.iBodyId = iBodyId;
        this.iCandidateId = iCandidateId;
        this.iSkill = iSkill;
        this.sSkilLevel = sSkilLevel;
        this.sRemarks = sRemarks;
        this.bIsDeleted = bIsDeleted;
        this.DocNo = DocNo;
    }

    #endregion

    #region Public Members

    public int iBodyId { get; set; }
    public int iCandidateId { get; set; }
    public int iSkill { get; set; }
    public string sSkilLevel { get; set; }
    public string sRemarks { get; set; }
    public int iVersion { get; set; }
    public bool bIsDeleted { get; set; }
    public string DocNo { get; set; }
    #endregion
}

/*
 * Serializable EntityBase record of a candidate: personal and contact details, job opening and
 * position ids, approval and import status, and extra strings such as city and state names. It
 * owns lists of reference, education, employment history, skill, comment, position and document
 * rows, plus a list of nested CandidateDS values. The parameterless constructor creates those
 * lists empty, but the parameterized one fills scalar values only and leaves every list null. Code
 * that adds child rows must use the first constructor or assign the lists itself.
 */
using System;
using System.Collections.Generic;

using ObdeLix.Infrastructure;

namespace ObdeLix.DS
{
    [Serializable]
    public class CandidateDS : EntityBase
    {
        /// <summary>
        /// Creates eight collections empty so child rows can be appended at once; lstCandidateInfo
        /// is not among them and stays null.
        /// </summary>
        public CandidateDS()
        {
            candidateReference_DetailsDS = new List<CandidateReference_DetailsDS>();
            candidateEducation_DetailsDS = new List<CandidateEducation_DetailsDS>();
            candidateEmploymentHistory_DetailsDS = new List<CandidateEmploymentHistory_DetailsDS>();
            candidateProffessionalSkills_DetailsDS = new List<CandidateProffessionalSkills_DetailsDS>();
            candidateComments_DetailsDS = new List<CandidateComments_DetailsDS>();
            candidateDSList = new List<CandidateDS>();
            this.CandidatePosition_DetailsDS = new List<CandidatePosition_DetailsDS>();
            candidateDocument_DetailsDS = new List<CandidateDocument_DetailsDS>();
        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so all eight child lists and
        /// lstCandidateInfo are null afterwards. For example, calling
        /// candidateComments_DetailsDS.Add(x) on an object built here throws
        /// NullReferenceException. It sets thirty-one values; iEmpId, Profile, CandidateName,
        /// CurrentOrg, Responsibilities, JobTitle, CityName, StateName, ResumePath, iVersion,
        /// IsEvalExist, IsShortlist and IsShortlisted keep their defaults.
        /// </summary>
        public CandidateDS(int iTransId, string sDocNo, long dDate, string sFirstName, string sMiddleName, string sLastName, string sFathersName, long dDateOfBirth, decimal fExpectedSalary, int iJobOpening, int iPosition, int iSource, string bCandidateImage, string sAddress, int iCity, int iState, int iCountry, long iZipCode,  string iHomePhone, string iWorkPhone, string iOtherContactNo, string sEmail, string sPassword, long iCreatedDate, int iModifiedBy, long iModifiedDate, int iApprovalStatus, int iApprovedBy, Boolean IsImport, int iImportAction, int iRowNumber)
        {
            this.iTransId = iTransId;
            this.sDocNo = sDocNo;
            this.dDate = dDate;
            this.sFirstName = sFirstName;
            this.sMiddleName = sMiddleName;
            this.sLastName = sLastName;
            this.sFathersName = sFathersName;
            this.dDateOfBirth = dDateOfBirth;
            this.fExpectedSalary = fExpectedSalary;
            this.iJobOpening = iJobOpening;
            this.iPosition = iPosition;
            this.iSource = iSource;
            this.bCandidateImage = bCandidateImage;
            this.sAddress = sAddress;
            this.iCity = iCity;
            this.iState = iState;
            this.iCountry = iCountry;
            this.iZipCode = iZipCode;
            this.iHomePhone = iHomePhone;
            this.iWorkPhone = iWorkPhone;
            this.iOtherContactNo = iOtherContactNo;
            this.sEmail = sEmail;
            this.sPassword = sPassword;
            this.iCreatedDate = iCreatedDate;
            this.iModifiedBy = iModifiedBy;
            this.iModifiedDate = iModifiedDate;
            this.iApprovalStatus = iApprovalStatus;
            this.iApprovedBy = iApprovedBy;
            this.IsImport = IsImport;
            this.iImportAction = iImportAction;
            this.iRowNumber = iRowNumber;
        }
        public int iEmpId { get; set; }
        public string Profile { get; set; } 
        public string CandidateName { get; set; }
        public string CurrentOrg { get; set; }
        public string Responsibilities { get; set; }
        public string JobTitle { get; set; }
        /// <summary>
        /// Stored next to the iCity and iState ids; nothing here keeps the names in step with the
        /// ids.
        /// </summary>
        public string CityName { get; set; }
        public string StateName { get; set; }
        public List<ValueNamePair> lstCandidateInfo { get; set; }
        public string ResumePath{get;set;}
        public int iTransId { get; set; }
        public string sDocNo { get; set; }
        /// <summary>
        /// Dates in this record, such as dDateOfBirth, iCreatedDate and iModifiedDate, are stored
        /// as long values, not DateTime.
        /// </summary>
        public long dDate { get; set; }
        public string sFirstName { get; set; }
        public string sMiddleName { get; set; }
        public string sLastName { get; set; }
        public string sFathersName { get; set; }
        public long dDateOfBirth { get; set; }
        public decimal fExpectedSalary { get; set; }
        public int iJobOpening { get; set; }
        public int iPosition { get; set; }
        public int iSource { get; set; }
        /// <summary>
        /// Holds a string despite the b prefix.
        /// </summary>
        public string bCandidateImage { get; set; }
        public string sAddress { get; set; }
        public int iCity { get; set; }
        public int iState { get; set; }
        public int iCountry { get; set; }
        public long iZipCode { get; set; }
        /// <summary>
        /// These three contact numbers are strings despite the i prefix, so leading zeros and
        /// symbols such as + are kept.
        /// </summary>
        public string iHomePhone { get; set; }
        public string iWorkPhone { get; set; }
        public string iOtherContactNo { get; set; }
        public string sEmail { get; set; }
        public string sPassword { get; set; }
        public long iCreatedDate { get; set; }
        public Int32 iModifiedBy { get; set; }
        public long iModifiedDate { get; set; }
        public int iApprovalStatus { get; set; }
        public int iApprovedBy { get; set; }
        public Int32 iVersion { get; set; }
        public Boolean IsImport { get; set; }
        public int iImportAction { get; set; }
        public int iRowNumber { get; set; }
        public Boolean IsEvalExist { get; set; }
        /// <summary>
        /// An int kept separately from the bool IsShortlisted below; neither one is derived from
        /// the other.
        /// </summary>
        public int IsShortlist{get;set;}
        public Boolean IsShortlisted { get; set; }
        public List<CandidateReference_DetailsDS> candidateReference_DetailsDS { get; set; }
        public List<CandidateEducation_DetailsDS> candidateEducation_DetailsDS { get; set; }
        public List<CandidateEmploymentHistory_DetailsDS> candidateEmploymentHistory_DetailsDS { get; set; }
        public List<CandidateProffessionalSkills_DetailsDS> candidateProffessionalSkills_DetailsDS { get; set; }
        public List<CandidateComments_DetailsDS> candidateComments_DetailsDS { get; set; }
        /// <summary>
        /// Holds further CandidateDS values. Each one built with the parameterless constructor has
        /// its own empty candidateDSList, so nesting can continue to any depth.
        /// </summary>
        public List<CandidateDS> candidateDSList { get; set; }
        
        public List<CandidatePosition_DetailsDS> CandidatePosition_DetailsDS { get; set; }
        public List<CandidateDocument_DetailsDS> candidateDocument_DetailsDS { get; set; }
        
    }
}

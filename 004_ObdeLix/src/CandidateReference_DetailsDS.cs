/*
 * Holds one reference entry for the candidate given by iCandidateId. It stores the referrer's
 * name, organization and contact data, whether a background check was done, a date, a result code,
 * iController, DocNo and a deletion flag. The type derives from EntityBase.
 */
using System;
using ObdeLix.Infrastructure;

[Serializable]
    public class CandidateReference_DetailsDS:EntityBase
    {
        #region Constructor

        public CandidateReference_DetailsDS()
        {
        }

        /// <summary>
        /// Copies all fifteen arguments one-to-one; iVersion stays 0 until set.
        /// </summary>
        public CandidateReference_DetailsDS(int iBodyId, int iCandidateId, string sRefererName, string sOrganization, int iJobTitle, string sRefAddress, long iRefZipCode, string iRefPhoneNo, string sRefEmail, bool bIsBackgroundChecked, long dDate, int iResult, int iController, bool bIsDeleted, string DocNo)
        {
            this.iBodyId = iBodyId;
            this.iCandidateId = iCandidateId;
            this.sRefererName = sRefererName;
            this.sOrganization = sOrganization;
            this.iJobTitle = iJobTitle;
            this.sRefAddress = sRefAddress;
            this.iRefZipCode = iRefZipCode;
            this.iRefPhoneNo = iRefPhoneNo;
            this.sRefEmail = sRefEmail;
            this.bIsBackgroundChecked = bIsBackgroundChecked;
            this.dDate = dDate;
            this.iResult = iResult;
            this.iController = iController;
            this.bIsDeleted = bIsDeleted;
            this.DocNo = DocNo;
        }

        #endregion

        #region Public Members

        public int iBodyId { get; set; }
        public int iCandidateId { get; set; }
        public string sRefererName { get; set; }
        public string sOrganization { get; set; }
        public int iJobTitle { get; set; }
        public string sRefAddress { get; set; }
        /// <summary>
        /// Stored as a long, so leading zeros are not kept: a code written 01234 is held as 1234.
        /// </summary>
        public long iRefZipCode { get; set; }
        /// <summary>
        /// Despite its prefix this is a string, so any formatting in the number, such as spaces or
        /// a plus sign, is kept as given.
        /// </summary>
        public string iRefPhoneNo { get; set; }
        public string sRefEmail { get; set; }
        public bool bIsBackgroundChecked { get; set; }
        /// <summary>
        /// Held as a long, not a DateTime, so converting it is left to the code that reads or
        /// writes it.
        /// </summary>
        public long dDate { get; set; }
        public int iResult { get; set; }
        public int iController { get; set; }
        public int iVersion { get; set; }
        public bool bIsDeleted { get; set; }
        public string DocNo { get; set; }
        #endregion
    }

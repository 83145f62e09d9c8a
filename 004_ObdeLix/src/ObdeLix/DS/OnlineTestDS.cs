/*
 * Models an online test header and its answer rows. OnlineTestDS holds the test's module type and
 * value and a list of OnlineTest_DetailsDS rows, each pairing a question with a selected answer,
 * score and candidate.
 */
using ObdeLix.Infrastructure;
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [Serializable]
    public class OnlineTestDS : EntityBase
    {

        #region Constructor
        /// <summary>
        /// Both constructors create the detail list, so it is never null right after construction.
        /// </summary>
        public OnlineTestDS()
        {
            lstOnlineTest_DetailsDS = new List<OnlineTest_DetailsDS>();
        }

        public OnlineTestDS(int iTransId, int iModuleType, int iModuleValue)
        {
            this.iTransId = iTransId;
            this.iModuleType = iModuleType;
            this.iModuleValue = iModuleValue;
            this.lstOnlineTest_DetailsDS = new List<OnlineTest_DetailsDS>();
        }

        #endregion

        #region Public Properties

        public Int32 iTransId { get; set; }
        public Int32 iModuleType { get; set; }
        public Int32 iModuleValue { get; set; }
        public Int32 iVersion { get; set; }

        //Child Members
        public List<OnlineTest_DetailsDS> lstOnlineTest_DetailsDS { get; set; }

        #endregion
    }

    [Serializable]
    public class OnlineTest_DetailsDS : EntityBase
    {

        #region Constructor
        /// <summary>
        /// Leaves every field at 0 or null, so the row's links to the test, questionnaire and
        /// question must be set by the caller.
        /// </summary>
        public OnlineTest_DetailsDS()
        {

        }
        #endregion

        #region Public properties
        public Int32 iBodyId { get; set; }
        public Int32 iOnlineTestId { get; set; }
        public Int32 iQuestionnaireId { get; set; }
        public Int32 iQuestionId { get; set; }
        /// <summary>
        /// fScore is a double, while every id in the row is Int32.
        /// </summary>
        public Double fScore { get; set; }
        public string sRemarks { get; set; }
        public Int32 iSelectedAnswer { get; set; }
        public Int32 iVersion { get; set; }
        public Int32 iCandiateId { get; set; }
        public Int32 iQPSID { get; set; }

        #endregion

    }
}

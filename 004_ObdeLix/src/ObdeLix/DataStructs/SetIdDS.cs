/*
 * Groups one set number with the paper setup details, questionnaire details and questionnaires
 * that belong to that set.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DataStructs
{
    [Serializable]
    public class SetIdDS : EntityBase
    {
        /// <summary>
        /// Allocates all three lists, so items can be added immediately.
        /// </summary>
        public SetIdDS() 
        {
            questionPaperSetup_DetailsDSlst =   new List<QuestionPaperSetup_DetailsDS>();
            questionnairedetailslst =   new List<Questionnaire_DetailsDS>();
            questionnaireviewlist = new List<QuestionnaireDS>();
        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so all three lists are null when an
        /// object is built this way.
        /// </summary>
        public SetIdDS(int setid)
        {            
            this.setid=setid;
        }
        public int setid { get; set; }
        public int iVersion { get; set; }
        public List<QuestionPaperSetup_DetailsDS> questionPaperSetup_DetailsDSlst { get; set; }
        public List<Questionnaire_DetailsDS> questionnairedetailslst { get; set; }
        public List<QuestionnaireDS> questionnaireviewlist { get; set; }
    }
}

/*
 * Describes one step of a selection cycle: the round it runs, the layout and email templates it
 * uses, tag- or field-based picking, and file attachments. Both constructors create
 * fileUploadListDS empty, so uploads can be added straight away. The thirteen-argument constructor
 * copies ids and flags, while the display names, iRoundType, iSequenceId, sAttachment and iVersion
 * keep their defaults until assigned.
 */
using System;
using System.Collections.Generic;

namespace ObdeLix.DS
{
    [System.Serializable]
    public class SelectionCycleDetailsDS : Infrastructure.EntityBase
    {

        public SelectionCycleDetailsDS()
        {
            fileUploadListDS = new List<ObdeLix.DS.FileUploadDS>();
        }

        public SelectionCycleDetailsDS
            (
                int iBodyId,
                int iSelectionCycleId ,
                int iRoundId ,
                int iLayoutId,
                int iCandidateEmailTemplate,
                int iRecruiterEmailTemplate,
                int IsTagBased,
                int bPickFromScreen,
                int iTagId,
                int iFieldId,
                string sTagId,
                string sFieldId,
                int bParallelWithPreviousScreen
               
            )
        {
            // IsTagBased comes before bPickFromScreen in the parameter list but after it in the
            // assignments. Several adjacent parameters are ints, so pass arguments by the
            // parameter order, or by name, to avoid a silent swap.
            this.iBodyId = iBodyId;
            this.iSelectionCycleId = iSelectionCycleId;
            this.iRoundId = iRoundId ;
            this.iLayoutId=iLayoutId;
            this.iCandidateEmailTemplate= iCandidateEmailTemplate;
            this.iRecruiterEmailTemplate=iRecruiterEmailTemplate;
            
            this.bPickFromScreen = bPickFromScreen;
            this.IsTagBased = IsTagBased;
            this.iTagId = iTagId;
            this.sTagId = sTagId;
            this.iFieldId = iFieldId;
            this.sFieldId = sFieldId;
            // Created here as well as in the parameterless constructor, so the list is never null
            // right after construction.
            fileUploadListDS = new List<ObdeLix.DS.FileUploadDS>();
            this.bParallelWithPreviousScreen = bParallelWithPreviousScreen;
        }

        public int iBodyId { get; set; }
        public int iSelectionCycleId { get; set; }
        public int iRoundId { get; set; }
        public int iRoundType { get; set; }
        public int iVersion { get; set; }
        public string sRoundName { get; set; }
        public string sModuleName { get; set; }
        public int iLayoutId { get; set; }
        public int iSequenceId { get; set; }
        public int iCandidateEmailTemplate { get; set; }
        public int iRecruiterEmailTemplate { get; set; }
        public string sCandidateEmailTemplateName { get; set; }
        public string sRecruiterEmailTemplateName { get; set; }
        /// <summary>
        /// A single string kept alongside fileUploadListDS; the two are separate, and neither is
        /// derived from the other in this class.
        /// </summary>
        public string sAttachment { get; set; }
        public List<ObdeLix.DS.FileUploadDS> fileUploadListDS { get; set; }

        /// <summary>
        /// These flags are ints, not bools, so IsTagBased, bPickFromScreen and
        /// bParallelWithPreviousScreen are compared as numbers.
        /// </summary>
        public int bPickFromScreen { get; set; }
        public int IsTagBased { get; set; }
        public int iTagId { get; set; }
        public int iFieldId { get; set; }
        /// <summary>
        /// Tag and field each exist as an int id and a string form (iTagId/sTagId,
        /// iFieldId/sFieldId). The constructor sets all four independently, so nothing here keeps
        /// the pairs in step.
        /// </summary>
        public string sTagId { get; set; }
        public string sFieldId { get; set; }

        public int bParallelWithPreviousScreen { get; set; }
    }
}

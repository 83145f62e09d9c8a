/*
 * Describes one questionnaire entry in a question paper setup, with its set, grade and name. It
 * also carries nested questionnaire views and a list of its own type, so a single object can hold
 * a whole setup. The class is marked Serializable.
 */
using System;
using System.Collections.Generic;
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

[Serializable]
public class QuestionPaperSetup_DetailsDS : EntityBase
{
    /// <summary>
    /// Creates every list and nested object empty, so callers can add to them at once without null
    /// checks.
    /// </summary>
    public QuestionPaperSetup_DetailsDS()
    {
        questionpapersetupdetailedlist=new List<QuestionPaperSetup_DetailsDS>();
        questionnaireview = new QuestionnaireDS();
        questionnaireviewlist = new List<QuestionnaireDS>();
        questionnaire_Detailsds = new Questionnaire_DetailsDS();
        questionnaire_Detailsdslst = new List<Questionnaire_DetailsDS>();
    } //TBHR_QUEST_PAP_SETUP_DTL
    public QuestionnaireDS questionnaireview { get; set; }
    public List<QuestionnaireDS> questionnaireviewlist { get; set; }
    public Questionnaire_DetailsDS questionnaire_Detailsds { get; set; }
    public List<Questionnaire_DetailsDS> questionnaire_Detailsdslst { get; set; }
    public List<QuestionPaperSetup_DetailsDS> questionpapersetupdetailedlist { get; set; }
    /// <summary>
    /// Sets only the six scalar values. Unlike the parameterless constructor, it leaves all three
    /// lists and both nested objects null, so code that builds objects this way must create them
    /// before use.
    /// </summary>
    public QuestionPaperSetup_DetailsDS(int iBody, int iQuestionPaperSetupId, int iQuestionnaireId, string sName, string sGrade, int iSetId)
    {
        
        this.iBody = iBody;
        this.iQuestionPaperSetupId = iQuestionPaperSetupId;
        this.iQuestionnaireId = iQuestionnaireId;
        this.sName = sName;
        this.sGrade = sGrade;
        this.iSetId = iSetId;

    }
    public int iBody { get; set; }
    public int iQuestionPaperSetupId { get; set; }
    public int iQuestionnaireId { get; set; }
    public string sName { get; set; }
    public string sGrade { get; set; }
    public int iSetId { get; set; }
    public int iVersion { get; set; }
}

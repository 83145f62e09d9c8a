/*
 * Holds one answer row for a question bank entry: ids, a language flag, the answer text, a
 * correctness marker and a scale grade, all copied as given by the six-argument constructor.
 */
using ObdeLix.Infrastructure;
using System;

/// <summary>
/// This program will list all QuestionBankAnswer_DetailsDS Actions DataStructure.
/// </summary>
[Serializable]
public class QuestionBankAnswer_DetailsDS : EntityBase
{
    /// <summary>
    /// QuestionBankAnswer_DetailsDS structure.
    /// </summary>
    public QuestionBankAnswer_DetailsDS()
    {

    }

    /// <summary>
    /// QuestionBankAnswer_DetailsDS structure.
    /// </summary>
    public QuestionBankAnswer_DetailsDS(int iBodyId, int iQuestionBankId, bool bLanguage, string sAnswer, 
                           int iIsCorrectAnswer,int iScaleGrade)
    {
        this.iBodyId = iBodyId;
        this.iQuestionBankId = iQuestionBankId;
        this.bLanguage = bLanguage;
        this.sAnswer = sAnswer;
        this.iIsCorrectAnswer = iIsCorrectAnswer;
        this.iScaleGrade = iScaleGrade;
    }

  public  int iBodyId { get; set; }
  public int iQuestionBankId { get; set; }
  public bool bLanguage { get; set; }
  public string sAnswer { get; set; }
  /// <summary>
  /// Typed int, not bool, so it can carry values beyond 0 and 1; iVersion is never set by the
  /// constructor and stays zero.
  /// </summary>
  public int iIsCorrectAnswer { get; set; }
  public int iScaleGrade { get; set; }
  public int iVersion { get; set; }

}

/*
 * Holds one pairing of a question bank id with a category id and that category's name, under
 * iTransId. The constructor copies all four as given and leaves iVersion zero.
 */
using ObdeLix.Infrastructure;
using System;

/// <summary>
/// This program will list all QuestionBankCategory_DetailsDS Actions DataStructure.
/// </summary>
[Serializable]
public class QuestionBankCategory_DetailsDS : EntityBase
{
    /// <summary>
    /// QuestionBankCategory_DetailsDS structure.
    /// </summary>
    public QuestionBankCategory_DetailsDS()
    {

    }

    /// <summary>
    /// QuestionBankCategory_DetailsDS structure.
    /// </summary>
    public QuestionBankCategory_DetailsDS(int iTransId, int iQuestionBankId, int iQuestionCategoryId, string sQuestionCategoryName)
    {
        this.iTransId = iTransId;
        this.iQuestionBankId = iQuestionBankId;
        this.iQuestionCategoryId = iQuestionCategoryId;
        this.sQuestionCategoryName = sQuestionCategoryName;
    }

  public  int iTransId { get; set; }
  public int iQuestionBankId { get; set; }
  public int iQuestionCategoryId { get; set; }
  /// <summary>
  /// The category name is a separate string copy kept beside its id, so changing the name anywhere
  /// else does not update this value.
  /// </summary>
  public string sQuestionCategoryName { get; set; }
  public int iVersion { get; set; }

}

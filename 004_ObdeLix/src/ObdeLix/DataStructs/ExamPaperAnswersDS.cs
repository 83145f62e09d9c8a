/*
 * Describes one answer option on a paper: its text, a correct-answer value, the question bank and
 * paper setup it belongs to, the question type and its own id. The six-argument constructor copies
 * each argument by name, and iVersion stays 0 in both constructors.
 */
using ObdeLix.Infrastructure;

namespace ObdeLix.DataStructs
{
     public class ExamPaperAnswersDS : EntityBase 
    {
         public ExamPaperAnswersDS() 
         {
         }

         /// <summary>
         /// The question bank id comes before the paper setup id here, which is the reverse of the
         /// property order. Positional callers must follow this signature.
         /// </summary>
         public ExamPaperAnswersDS(string sAnswer, int iCorrectAnswer,
                                    int iQuestionBankId, int iQuestionPaperSetupId, 
                                    int iQuestionType, int iAnswerId)
         {
             this.sAnswer = sAnswer;
             this.iCorrectAnswer = iCorrectAnswer;
             this.iQuestionPaperSetupId = iQuestionPaperSetupId;
             this.iQuestionType = iQuestionType;
             this.iQuestionBankId = iQuestionBankId;
             this.iAnswerId = iAnswerId;
         }
         public string sAnswer { get; set; }
         /// <summary>
         /// The correct-answer value is stored as an int, not a bool, and nothing in this type
         /// limits its range.
         /// </summary>
         public int iCorrectAnswer { get; set; }
         public int iVersion { get; set; }
         public int iQuestionPaperSetupId { get; set; }
         public int iQuestionType { get; set; }
         public int iQuestionBankId { get; set; }

         public int iAnswerId { get; set; }
         
    }
}

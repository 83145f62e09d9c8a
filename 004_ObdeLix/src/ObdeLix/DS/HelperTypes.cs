using System;
using System.Globalization;
using Focus.Common.DataStructs;

namespace ObdeLix.DS
{
    /// <summary>Operators of a record filter, turned into SQL or JavaScript by Helper.GetOperatorString/GetOperatorStringJS.</summary>
    public enum RecordOperator
    {
        Is, NotIs, Contains, NotContains, GreaterThan, GreaterThanOrEquals, LessThan, LessThanOrEquals, Before, After
    }

    /// <summary>States of an overtime entry; the numbers match AuthorizationStatus where the meaning is the same.</summary>
    public enum OTAction
    {
        New = 0, Approved = 1, Rejected = 2, Pending = 3, Cancelled = 4, Escalated = 5
    }

    /// <summary>Question templates of the question modules, numbered as QuestionModuleTypes.</summary>
    public enum ModuleList
    {
        ResumeBankQuestionTemplate = QuestionModuleTypes.ONLINEEXAM, ResumeBankJobResponsibilitiesQuestionTemplate = QuestionModuleTypes.RECRUITMENT,
        AppraisalQuestionTemplate = QuestionModuleTypes.APPRAISAL, GoalSheetQuestionTemplate = QuestionModuleTypes.GOALSHEET, AppraisalFlatUrlTemplate = 9408
    }

    /// <summary>
    /// An amount in words in the Indian system ("... Crore ... Lakh ... Thousand ... Hundred ..."),
    /// the decimals as " and ... Paise", ending with " Only."; Helper.GetNumberToWord cuts it by place.
    /// </summary>
    public static class Helper_NumberToWord
    {
        public static string changeToWords(string numb)
        {
            decimal dValue = decimal.Parse(numb, CultureInfo.InvariantCulture);
            long lRupees = (long)Math.Truncate(dValue);
            int iPaise = (int)Math.Round((dValue - lRupees) * 100);
            string sWords = FConvert.TranslateWholeNumberIN(lRupees.ToString());
            if (iPaise > 0)
                sWords += " and " + FConvert.TranslateWholeNumberIN(iPaise.ToString()) + " Paise";
            return sWords + " Only.";
        }
    }
}

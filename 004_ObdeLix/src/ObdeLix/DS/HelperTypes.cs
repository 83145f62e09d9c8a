using System;
using System.Collections.Generic;
using System.Globalization;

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
        static readonly string[] ones = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static readonly string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        public static string changeToWords(string numb)
        {
            decimal dValue = decimal.Parse(numb, CultureInfo.InvariantCulture);
            long lRupees = (long)Math.Truncate(dValue);
            int iPaise = (int)Math.Round((dValue - lRupees) * 100);
            string sWords = Words(lRupees);
            if (iPaise > 0)
                sWords += " and " + Words(iPaise) + " Paise";
            return sWords + " Only.";
        }

        static string Words(long n)
        {
            if (n == 0)
                return ones[0];
            var parts = new List<string>();
            if (n >= 10000000) { parts.Add(Words(n / 10000000) + " Crore"); n %= 10000000; }
            if (n >= 100000) { parts.Add(Below100(n / 100000) + " Lakh"); n %= 100000; }
            if (n >= 1000) { parts.Add(Below100(n / 1000) + " Thousand"); n %= 1000; }
            if (n >= 100) { parts.Add(ones[n / 100] + " Hundred"); n %= 100; }
            if (n > 0) parts.Add(Below100(n));
            return string.Join(" ", parts);
        }

        static string Below100(long n)
        {
            return n < 20 ? ones[n] : tens[n / 10] + (n % 10 > 0 ? " " + ones[n % 10] : "");
        }
    }
}

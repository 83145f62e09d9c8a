using System;

namespace ObdeLix.DS
{
    public static class MyStringExt
    {
        /// <summary>
        /// Replaces the first text.
        /// </summary>
        /// <param name="s">The s.</param>
        /// <param name="textToReplace">The text to replace.</param>
        /// <param name="replacementText">The replacement text.</param>
        /// <param name="comparisonType">Type of the comparison.</param>
        /// <returns>System.String.</returns>
        public static string ReplaceFirst(this string s, string textToReplace, string replacementText, StringComparison comparisonType = StringComparison.CurrentCulture)
        {
            // A null or empty source or search text, or a null replacement, returns s unchanged.
            // An empty replacement is allowed and deletes the first match.
            if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(textToReplace) || replacementText == null)
                return s;

            int firstIndexOfText = s.IndexOf(textToReplace, comparisonType);

            if (firstIndexOfText == 0)
                return replacementText + s.Substring(textToReplace.Length);

            // Example: "a-b-c".ReplaceFirst("-", "+") finds index 1 and gives "a" + "+" + "b-c" =
            // "a+b-c". Later matches are kept.
            if (firstIndexOfText > 0 /* 0 checked above, -1 if not there*/)
                return s.Substring(0, firstIndexOfText) + replacementText + (firstIndexOfText + textToReplace.Length == s.Length ? "" : s.Substring(firstIndexOfText + textToReplace.Length));

            return s;
        }
    }
}

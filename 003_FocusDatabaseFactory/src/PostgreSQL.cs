using System.Collections.Generic;

namespace Focus.DatabaseFactory
{
    public class PostgreSQL
    {
        #region -- Properties --

        /// <summary>
        /// Indicates if we are using Postgre SQL
        /// </summary>
        public static bool bUsePostgreSql = false;

        #endregion


        #region -- Methods --

        /// <summary>
        /// Converts the SQL to post gre.
        /// </summary>
        /// <param name="stmnt">The statement.</param>
        /// <returns></returns>
        public static string ConvertSqlToPostgreOld(string stmnt)
        {
            if (PostgreSQL.bUsePostgreSql)
            {
                // Lowercasing first lets the lowercase keys match, but keys holding capitals, such
                // as the lock hints, can then never match.
                stmnt = stmnt.ToLower();

                foreach (var item in KeywordMapping)
                {
                    stmnt = stmnt.Replace(item.Key, item.Value);
                }
            }

            return stmnt;
        }

        /// <summary>
        /// Post Gre SQL Mapping Data
        /// </summary>
        public static IDictionary<string, string> PostgreSqlMapping()
        {
            // key ---> from
            // value --> to
            Dictionary<string, string> keyWordMapping = new Dictionary<string, string>();
            keyWordMapping.Add("[", "\"");
            keyWordMapping.Add("]", "\"");
            keyWordMapping.Add("getdate()", "current_date()");
            keyWordMapping.Add(" as ", " = ");
            keyWordMapping.Add("||", "+");
            keyWordMapping.Add(" WITH(NOLOCK ReadUnCommitted)", "");
            keyWordMapping.Add("isnull(", "coalesce(");
            keyWordMapping.Add("charindex(", "strpos(");
            keyWordMapping.Add(" len(", " length(");
            keyWordMapping.Add("With(Readuncommitted)", " ");
            return keyWordMapping;
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Built once when the type is first used; the old converter applies these replacements in
        /// dictionary order.
        /// </summary>
        static IDictionary<string, string> KeywordMapping = PostgreSqlMapping();

        #endregion

        /// <summary>
        /// Converts the SQL to post gre.
        /// </summary>
        /// <param name="strStmnt">The statement.</param>
        public static string ConvertSqlToPostgre(string strStmnt)
        {
            if (PostgreSQL.bUsePostgreSql)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                char[] arrStmnt = strStmnt.ToLower().ToCharArray();

                int inputLength = arrStmnt.Length;
                // The buffer starts at the full input length so one token can never outgrow it; it
                // is shrunk only to build the token string and regrown afterwards.
                char[] buffer = new char[inputLength];

                // Tokens alternate between runs of letters or digits and runs of everything else;
                // this flag records which kind is being collected. An empty statement throws here
                // because index 0 does not exist.
                bool infix = char.IsLetterOrDigit(arrStmnt[0]);
                int i = 0;

                // The loop runs one step past the end and feeds a '\0' sentinel so the last token
                // is flushed through the same path as the others.
                for (int offset = 0; offset <= inputLength; offset++)
                {
                    char c = offset < inputLength ? arrStmnt[offset] : '\0';
                    if (c == '[' || c == ']')
                    {
                        c = '"';
                    }
                    else if (c == '|' && offset < inputLength - 1 && arrStmnt[offset + 1] == '|')
                    {
                        // handle ||
                        c = '+';
                        // Skips the second '|' so "a||b" becomes "a+b" rather than two plus signs.
                        offset++;
                    }
                    else if (infix != char.IsLetterOrDigit(c) || c == '\0')
                    {
                        // Shrinking to the collected count keeps unused slots out of the string,
                        // e.g. "len" collected into a 40-char buffer yields a 3-char token.
                        System.Array.Resize(ref buffer, i);
                        string s = new string(buffer);
                        if (!infix)
                        {
                            sb.Append(s);
                        }
                        else if (string.Equals(s, "getdate"))
                        {
                            // handle getdate()
                            sb.Append("current_date");
                        }
                        else if (string.Equals(s, "isnull"))
                        {
                            // handle isnull
                            sb.Append("coalesce");
                        }
                        else if (string.Equals(s, "charindex"))
                        {
                            // handle charindex
                            sb.Append("strpos");
                        }
                        else if (string.Equals(s, "as"))
                        {
                            // Only a whole word "as" is replaced, so a name such as "cast" or
                            // "alias" is left alone.
                            sb.Append("=");
                        }
                        else if (string.Equals(s, "len"))
                        {
                            sb.Append("length");
                        }
                        else if (string.Equals(s, "with"))
                        {
                            // ignore parenthesis 'with (nolock readuncommited)' just replace with blank
                            while (offset < inputLength && arrStmnt[offset] != ')')
                            {
                                ++offset;
                            }

                            // When the closing ')' is missing or is the last character, the rest
                            // of the statement is dropped and nothing after the hint is emitted.
                            if (offset >= inputLength - 1)
                            {
                                break;
                            }

                            ++offset;
                            // Resumes on the character after ')', which becomes the first
                            // character of the next token.
                            c = arrStmnt[offset];
                        }
                        else
                        {
                            sb.Append(s);
                        }

                        i = 0;
                        infix = char.IsLetterOrDigit(c);
                        System.Array.Resize(ref buffer, inputLength);
                    }

                    // The current character is always written after a flush, so it starts the new
                    // token rather than being lost.
                    buffer[i++] = (infix ? char.ToLower(c) : c);
                }

                return sb.ToString();
            }

            return strStmnt;
        }
    }
}

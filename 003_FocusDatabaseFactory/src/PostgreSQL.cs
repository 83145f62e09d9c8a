using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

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
                // Lowercasing all but the quoted literals first lets the lowercase keys match, but keys
                // holding capitals, such as the lock hints, can then match only inside a literal.
                stmnt = Regex.Replace(stmnt, @"'(?:[^']|'')*'|[^']+", m => m.Value[0] == '\'' ? m.Value : m.Value.ToLower());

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
            keyWordMapping.Add("getdate()", "now()");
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
                // handle a batch of local variables, a statement a line: "declare @v type", "set @v = x" or "select @v = x ...",
                // "if c begin ... end else begin ... end", then a select. PostgreSQL has variables in functions only, so
                // each later @v takes its value in brackets ("(x)", "(select x ...)"), a value set in an if becomes
                // "case when c then x else y end", and the select is left
                if (Regex.IsMatch(strStmnt, @"^\s*declare\s+@", RegexOptions.IgnoreCase))
                {
                    var values = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
                    Dictionary<string, string> before = null, then = null;
                    string test = null, select = "";
                    MatchEvaluator value = v => values.TryGetValue(v.Value, out string x) ? "(" + x + ")" : v.Value;
                    // handle statements written on one line, "declare @v int; set @v = (select x) select ...": a statement
                    // ends at a line's end, at ';' or at the bracket that closes a set's value in brackets
                    foreach (string line in Regex.Replace(Regex.Replace(Regex.Replace(strStmnt, @"--.*", ""), ";", "\n"), @"^(\s*set\s+@\w+\s*=\s*\((?>'[^']*'|[^()']+|\((?<d>)|\)(?<-d>))*\))[ \t]*(?=\S)", "$1\n", RegexOptions.IgnoreCase | RegexOptions.Multiline).Split('\n'))
                    {
                        Match set = Regex.Match(line, @"^\s*(?:set\s+|(select\s+))(@\w+)\s*=\s*(.*?)\s*$", RegexOptions.IgnoreCase), word = Regex.Match(line, @"^\s*(?:(declare|if|begin|else|end)\b(.*))?$", RegexOptions.IgnoreCase);
                        string w = word.Groups[1].Value.ToLower();
                        if (select.Length > 0 || !set.Success && !word.Success)
                            select += line + "\n";
                        else if (set.Success)
                            values[set.Groups[2].Value] = set.Groups[1].Value + Regex.Replace(set.Groups[3].Value, @"@\w+", value);
                        else if (w == "if")
                        {
                            test = Regex.Replace(word.Groups[2].Value, @"@\w+", value);
                            before = new Dictionary<string, string>(values, values.Comparer);
                        }
                        else if (w == "else")
                        {
                            then = values;
                            values = new Dictionary<string, string>(before, values.Comparer);
                        }
                        else if (w == "end" && then != null)
                        {
                            foreach (string v in then.Keys.Union(values.Keys).ToList())
                                values[v] = $"case when {test} then {(then.TryGetValue(v, out string x) ? x : "null")} else {(values.TryGetValue(v, out string y) ? y : "null")} end";
                            then = null;
                        }
                    }
                    strStmnt = Regex.Replace(select, @"@\w+", value);
                }

                // handle "convert(date, x)" and an alias given as a string, "x as 'name'"
                strStmnt = Regex.Replace(strStmnt, @"\bconvert\s*\(\s*date\s*,\s*((?>'[^']*'|[^()']+|\((?<d>)|\)(?<-d>))*)\)", "cast($1 as date)", RegexOptions.IgnoreCase);
                strStmnt = Regex.Replace(strStmnt, @"\bas\s+'(\w+)'", "as \"$1\"", RegexOptions.IgnoreCase);

                // handle "update a set a.x = ... from t b join t2 a on ... where ...": PostgreSQL names the
                // updated table after update and takes the join's condition into the where
                var update = Regex.Match(strStmnt, @"^\s*update\s+(\w+)\s+set\s+(.*?)\s+from\s+(.*?)\s+(?:inner\s+)?join\s+(\w+)\s+\1\s+on\s+(.*?)\s+where\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (update.Success)
                {
                    string a = update.Groups[1].Value;
                    strStmnt = $"update {update.Groups[4]} {a} set {Regex.Replace(update.Groups[2].Value, @"\b" + a + @"\.", "")} from {update.Groups[3]} where ({update.Groups[5]}) and ({update.Groups[6]})";
                }

                // handle "insert ... select SCOPE_IDENTITY()": the new row's identity comes back from the insert
                strStmnt = Regex.Replace(strStmnt, @"(\binsert\s.*?)\s+select\s+scope_identity\(\)\s*$", "$1 returning lastval()", RegexOptions.IgnoreCase | RegexOptions.Singleline);

                // handle "if exists (q) insert into t(c) values(v)" and "if exists (q) update/select ... where w":
                // PostgreSQL has if in functions only, so the test goes into the statement's where
                var ifExists = Regex.Match(strStmnt, @"^\s*if\s+exists\s*(\((?>'[^']*'|[^()']+|\((?<d>)|\)(?<-d>))*\))\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (ifExists.Success)
                {
                    string test = "exists " + ifExists.Groups[1].Value, rest = ifExists.Groups[2].Value;
                    var insert = Regex.Match(rest, @"^(insert\s+into\s+[^(]+\([^)]*\))\s*values\s*\(((?>'[^']*'|[^()']+|\((?<d>)|\)(?<-d>))*)\)", RegexOptions.IgnoreCase);
                    strStmnt = insert.Success ? $"{insert.Groups[1]} select {insert.Groups[2]} where {test}{rest.Substring(insert.Length)}"
                        : new Regex(@"\bwhere\b(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline).Replace(rest, $"where {test} and ($1)", 1);
                }

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                string strLimit = null;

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
                            sb.Append("now");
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
                        else if (string.Equals(s, "top"))
                        {
                            // handle top n: the count becomes a limit at the end of the statement
                            int start = offset;
                            while (offset < inputLength && (char.IsWhiteSpace(arrStmnt[offset]) || char.IsDigit(arrStmnt[offset])))
                            {
                                ++offset;
                            }

                            strLimit = " limit " + new string(arrStmnt, start, offset - start).Trim();
                            c = offset < inputLength ? arrStmnt[offset] : '\0';
                        }
                        else if (string.Equals(s, "delete"))
                        {
                            // handle delete without from
                            sb.Append(new string(arrStmnt, offset, inputLength - offset).TrimStart().StartsWith("from") ? s : "delete from");
                        }
                        else if (s.StartsWith("0x"))
                        {
                            // handle hexadecimal numbers
                            sb.Append(System.Convert.ToInt64(s.Substring(2), 16));
                        }
                        else if (string.Equals(s, "dateadd") || string.Equals(s, "datediff") || string.Equals(s, "datepart") || string.Equals(s, "datename"))
                        {
                            // handle the date part of dateadd(yy, ...): the database's functions take it as text
                            Match part = Regex.Match(new string(arrStmnt, offset, inputLength - offset), @"^\(\s*(\w+)");
                            sb.Append(s);
                            if (part.Success)
                            {
                                sb.Append("('").Append(part.Groups[1].Value).Append('\'');
                                offset += part.Length;
                                c = offset < inputLength ? arrStmnt[offset] : '\0';
                            }
                        }
                        else if (string.Equals(s, "like"))
                        {
                            // handle like: SQL Server's default collation ignores case
                            sb.Append("ilike");
                        }
                        else if (string.Equals(s, "len"))
                        {
                            sb.Append("length");
                        }
                        else if (string.Equals(s, "with") && new string(arrStmnt, offset, inputLength - offset).TrimStart().StartsWith("("))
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

                    int end = c == '\'' ? strStmnt.IndexOf('\'', offset + 1) : -1;
                    if (end > 0)
                    {
                        // A string literal is copied as written: its case stays and no rule applies in it; only a
                        // name compared with information_schema's table_name is lowercased, as PostgreSQL keeps it.
                        (Regex.IsMatch(sb.ToString() + new string(buffer, 0, i), @"table_name\s*=\s*n?$") ? new string(arrStmnt) : strStmnt).CopyTo(offset, buffer, i, end - offset);
                        i += end - offset;
                        offset = end;
                    }

                    // The current character is always written after a flush, so it starts the new
                    // token rather than being lost.
                    buffer[i++] = (infix ? char.ToLower(c) : c);
                }

                // handle a temporary table, "select ... into #t from ... select ... #t ... drop table #t": PostgreSQL takes
                // the first select as a common table expression of the statement that reads it; the pieces are joined on new
                // lines, as a piece may end in a -- comment
                var temp = Regex.Match(sb.Append(strLimit).ToString(), @"^\s*(select\s.*?)\s+into\s+#(\w+)\s+(from\s.*?)\s+(select\s.*?)\s*(?:drop\s+table\s+#\2\s*)?$", RegexOptions.Singleline);
                return temp.Success ? $"with {temp.Groups[2]} as ({temp.Groups[1]}\n{temp.Groups[3]}\n) {temp.Groups[4].Value.Replace("#" + temp.Groups[2], temp.Groups[2].Value)}" : sb.ToString();
            }

            return strStmnt;
        }
    }
}

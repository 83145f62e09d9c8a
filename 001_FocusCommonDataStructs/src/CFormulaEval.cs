/*
 * Evaluates formulas written as text and returns each answer as a string. Numeric formulas go
 * through Result: arithmetic with variables and MAX, MIN, ROUND, DATEDIFF or COND calls,
 * comparisons joined by '&&' and '||', and ternary choices. Text formulas go through
 * StringExpressionEvalution, which compares operand texts instead of numbers. Values are
 * registered by name with AddVar before evaluating, and ResetVars removes them. Arithmetic always
 * ends in UnaryResult, which rewrites built-in calls into their values, turns the rest into
 * postfix with ToPostfix and walks it on a stack, looking names up through eVal; the comparison
 * and ternary paths cut the text at brackets, '?', ':', '&&' and '||' and hand each piece back to
 * UnaryResult. The working stacks, token arrays and variables live in instance fields that each
 * step clears and refills in turn.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Focus.Common.DataStructs
{
    /// <summary>
    /// All working state lives in instance fields, so Result, StringExpressionEvalution,
    /// GetVariables, AddVar and ResetVars all read and change the same stacks, token arrays and
    /// variable list.
    /// </summary>
    public class CFormulaEval
    {
        // characters to be replaced before evaluation of formula

        private const char AND = '&';
        /// <summary>
        /// Two-character operators are compared as whole strings; while scanning, the
        /// single-character constants are matched one character at a time and joined with the next
        /// character when it doubles them.
        /// </summary>
        private const string LOGICAL_AND = "&&";
        private const char OR = '|';
        private const string LOGICAL_OR = "||";
        private const char OPENING_BRACES = '(';
        private const char CLOSING_BRACES = ')';
        private const char NOT = '!';
        private const string NOT_EQUAL = "!=";
        private const string EXACT_EQUAL = "==";
        private const char EQUAL = '=';
        private const char GREATER = '>';
        private const string GREATER_OR_EQUAL = ">=";
        private const string LESS_OR_EQUAL = "<=";
        private const char LESS = '<';
        /// <summary>
        /// Returned by Result and the ternary helpers for rejected input, and also compared with
        /// the text of double results, because a NaN from UnaryResult is turned into a string
        /// before it is checked.
        /// </summary>
        private const string NOT_APPLICABLE = "NaN";
        private const string SPACE = " ";

        /// <summary>
        /// Shared working stack: ToPostfix keeps operator chars in it, UnaryResult keeps operand
        /// strings while walking postfix, and TernaryPostfix, LogicalPostfix and
        /// StringLogicalPostfix keep operator strings; each of these clears it before use, so
        /// nothing carries over from one of these steps to the next.
        /// </summary>
        private Stack stkOpt; //Used for storing operands of the expression
        /// <summary>
        /// Holds the "True"/"False" result of each condition while TernaryResult walks its postfix,
        /// and is cleared at the start of every TernaryResult call.
        /// </summary>
        private Stack bstkOpt; // Used for storing logical operands of the expression
        /// <summary>
        /// Postfix text from the latest ToPostfix call, which UnaryResult then walks character by
        /// character.
        /// </summary>
        private string m_strResult; // Formulatic Evalution Result
        /// <summary>
        /// Receives the message of the latest exception caught anywhere in the class; after setting
        /// it, evaluation goes on or returns a fallback value.
        /// </summary>
        private string m_strError;
        /// <summary>
        /// Operand texts of the current arithmetic expression in left-to-right order, made by
        /// ToPostfix splitting at brackets and operator characters; empty entries mark places where
        /// two delimiters met and are skipped when matching.
        /// </summary>
        private string[] m_arrOperator; // Used for storing and loking up variable in Unary Operator Expression
        /// <summary>
        /// Condition texts cut at '&amp;' and '|' by TernaryPostfix, in order and including the
        /// outer brackets it adds; TernaryResult compares its postfix text against them to find
        /// where each condition ends.
        /// </summary>
        private string[] m_arrLogicalOperator; // Used for storing and loking up variable in Logical Operator Expression
        /// <summary>
        /// Name/value pairs added by AddVar; names match ignoring case and AddVar keeps one entry
        /// per name under that matching.
        /// </summary>
        private List<CVariable> m_arrVariable; // or variable initialiser
        /// <summary>
        /// Start position of the function call that UnaryResult is expanding, found with
        /// LastIndexOf so the rightmost occurrence is taken.
        /// </summary>
        private int m_iIndex; // Index in the string of a Function in the Unary Operator Expression

        //Constructor which initializes all variables
        public CFormulaEval()
        {
            // m_iIndex starts at -1 because no call is being expanded yet. The stacks and the
            // variable list are created only here and afterwards only cleared, never replaced, so
            // every method can use them directly.
            stkOpt = new Stack();
            bstkOpt = new Stack();
            m_arrVariable = new List<CVariable>();
            m_strResult = m_strError = string.Empty;
            m_iIndex = -1;
        }

        //Function returns Preference of a operand
        private int precedence(string cstr)
        {
            //char logical and '&'
            if (cstr == LOGICAL_AND)
                return 2;
            //char logical or '|'
            if (cstr == LOGICAL_OR)
                return 1;
            // Called only from TernaryPostfix to rank '&&' above '||'; any other two-character
            // text, such as '&' followed by a different character, ranks 0.
            return 0;
        }

        //Function returns temporary Result
        private bool TempResult(bool b1, bool b2, string opt)
        {
            // Combines two condition results for TernaryResult; both values are already computed,
            // so the non-short-circuit & and | give the same answer. Any operator other than "&&"
            // or "||" gives false.
            if (opt == LOGICAL_AND)
                return b1 & b2;
            else if (opt == LOGICAL_OR)
                return b1 | b2;

            return false;
        }

        //Fucntion tests whether the string is an Valid String
        private bool TestString(string strTemp)
        {
            // Result's first gate. A null string fails on Length, which records the exception
            // message and gives false. Balance here means equal totals of '(' and ')', e.g. "(a+b"
            // has one and zero and fails, after which Result returns NaN.
            var i = 0;
            var iOpenBrace = 0;
            var iClosingBrace = 0;

            try
            {
                // Length Throws Exception thrown if string size equals zero

                i = strTemp.Length;
            }
            catch (Exception exp)
            {
                // Assigns error 
                m_strError = exp.Message;
                return false;
            }

            //counts the no of opening & closing braces
            for (i = 0; i < strTemp.Length; i++)
            {
                switch (strTemp[i])
                {
                    case OPENING_BRACES:
                        iOpenBrace++;
                        break;

                    case CLOSING_BRACES:
                        iClosingBrace++;
                        break;

                    default:
                        break;
                }
            }

            if (iOpenBrace == iClosingBrace)
                return true;
            else
                return false;
        }

        //Ternary Operator Result
        private string TTernaryTempResult(string strInfix)
        {
            // Handles formulas holding '?', from Result and from COND expansion. Each bracketed
            // group, read from its '(' to the first ')' after it, is either a nested ternary
            // (solved now), a condition (kept as text for TernaryResult) or arithmetic (replaced
            // by its number). The rebuilt text is then solved as one ternary. Example:
            // "(a>1)?(2+3):4" becomes "(a>1)?5:4" before TernaryTempResult chooses between 5 and
            // 4.
            strInfix = strInfix.Replace(SPACE, string.Empty);

            const char COLON = ':';
            const char QUESTION = '?';

            var ssinfix = string.Empty;
            var strSubString = string.Empty;
            var j = 0;
            var i = 0;

            //Loop Through whole string
            for (j = 0; j < strInfix.Length; j++)
            {
                if (strInfix[j] == OPENING_BRACES)
                {
                    strSubString = string.Empty;
                    // i and j move together so the outer loop resumes after the ')' that ends this
                    // group. A group with a nested '(' still ends at the first ')': with a = 4,
                    // "((a)+b)" contributes "((a)", which is normed, evaluated to 4, and the text
                    // goes on as "4+b)" until NormString restores the bracket at the end.
                    i = j;

                    // Store that part of the string which has braces
                    for (; strInfix[i] != CLOSING_BRACES; i++)
                    {
                        strSubString += strInfix[i].ToString();
                        j++;
                    }

                    // Here i equals j and both point at the ')', which is appended to close the
                    // group text.
                    strSubString += strInfix[j].ToString();

                    // If Ternary part of the string has question mark i.e. "?" but no ":" then Invalid Expression
                    if (strSubString.Contains(QUESTION.ToString()))
                    {
                        // A group with '?' but no ':' cannot be split into condition and two
                        // values, so the whole formula is rejected as NaN.
                        if (strSubString.Contains(COLON.ToString()))
                            ssinfix += TernaryTempResult(strSubString);
                        else
                            return NOT_APPLICABLE;
                    }
                    else if (strSubString.Contains(GREATER) || strSubString.Contains(LESS) || strSubString.Contains(LOGICAL_AND) || strSubString.Contains(LOGICAL_OR) || strSubString.Contains(NOT_EQUAL) || strSubString.Contains(EXACT_EQUAL))
                        ssinfix += strSubString;
                    else
                    {
                        // A group with no comparison is arithmetic: it is normed, evaluated and
                        // its number spliced in, so a NaN here, e.g. from an unknown name, ends
                        // the whole formula as NaN.
                        strSubString = UnaryResult(NormString(strSubString)).ToString();
                        if (strSubString == string.Empty || strSubString == NOT_APPLICABLE)
                            return NOT_APPLICABLE;
                        ssinfix += strSubString;
                    }
                }
                else
                    ssinfix += strInfix[j].ToString();
            }
            // The group scan can leave unmatched brackets in the rebuilt text, so it is normed
            // before deciding; with no '?' left it is plain arithmetic.
            ssinfix = NormString(ssinfix);
            if (ssinfix.Contains(QUESTION.ToString()))
            {
                if (ssinfix.Contains(COLON.ToString()))
                    ssinfix = TernaryTempResult(ssinfix);
                else return NOT_APPLICABLE;
            }
            else
            {
                ssinfix = UnaryResult(ssinfix).ToString();
                if (ssinfix == string.Empty || ssinfix == NOT_APPLICABLE)
                    return NOT_APPLICABLE;
            }
            return ssinfix;
        }

        //Ternary Operator Result
        private string TernaryTempResult(string strInfix)
        {
            // Norming the String
            var strTemp = string.Empty; // Empty string instance
            // Splits at every '?' and ':' and stacks the pieces in order, so "c1?a:c2?b:d" stacks
            // c1, a, c2, b, d. Each loop pass pops three pieces and pushes their result, so the
            // rightmost ternary is solved first: c2?b:d becomes r, then c1?a:r is solved. Each '?'
            // needs a matching ':' so that the pieces come in groups of condition and two values.
            var strOperator = new Stack();
            var i = 0;

            // Removing Spaces from the string
            strInfix = strInfix.Replace(SPACE, string.Empty);

            // Loop through the infix expression
            for (i = 0; i < strInfix.Length; i++)
            {
                // Checking for the syntax ':' & '?'
                if (strInfix[i] == ':' || strInfix[i] == '?')
                {
                    //Normalizing the string. Eg- "((a+b" convert it in "((a+b))".
                    strTemp = NormString(strTemp);
                    strOperator.Push(strTemp); // putting string into stack
                    strTemp = string.Empty; // empty the string
                }
                else
                {
                    strTemp += strInfix[i].ToString();
                }
            }

            //Similar to above operation but only last string is normed
            strOperator.Push(NormString(strTemp));

            //Performs Ternary Operator Until Result count remains one in the stack
            while (strOperator.Count != 1)
            {
                // strTemp1 is the else value, strTemp2 the then value and strTemp3 the condition,
                // matching TernaryResult's parameter order of condition, then, else.
                var strTemp1 = (string)strOperator.Pop();
                var strTemp2 = (string)strOperator.Pop();
                var strTemp3 = (string)strOperator.Pop();

                // Resultant of Ternary Expresion
                strTemp3 = TernaryResult(strTemp3, strTemp2, strTemp1);
                strOperator.Push(strTemp3);
            }

            // Final Resultant Returned
            strTemp = (string)strOperator.Pop();

            return strTemp;
        }

        //Returns Postfix expression of the infix expression
        private string TernaryPostfix(string strInfix)
        {
            // Builds postfix for a condition chain in which only '&&' and '||' are operators;
            // comparison text such as "a>1" is copied through unchanged, brackets included, for
            // TernaryResult to match. Example: "a>1||b>2&&c>3" ranks '||' at 4 and '&&' at 5
            // (depth 1 times 3, plus 1 or 2), so '&&' stays above '||' and the output is
            // "(a>1b>2c>3)&&||".
            var strResult = string.Empty;
            var temp = string.Empty;

            stkOpt.Clear();
            var stkRank = new Stack(); // rank of each operator held in stkOpt

            // Adding "(" before and after the string 
            var strTemp = "(" + strInfix + ")";

            //Storing operator from Logical operator set
            m_arrLogicalOperator = strTemp.Split(new char[] { OR, AND });

            // Removing spaces from the string
            strTemp = strTemp.Replace(SPACE, string.Empty);

            // Position 1 is the first character after the added '(', so a chain starting with '*'
            // or '/' is rejected with an empty result, which TernaryResult turns into NaN.
            if (strTemp[1] == '*' || strTemp[1] == '/')
                return string.Empty;

            for (var i = 0; i < strTemp.Length; i++)
            {
                // A single '&' or '|' is read together with the next character as a two-character
                // operator, and the i++ further down skips that second character.
                if (strTemp[i] == AND || strTemp[i] == OR)
                {

                    var tempStr = string.Empty;
                    temp = string.Empty;
                    // Depth counts the brackets before position i in the wrapped text, so the
                    // outermost level is already 1; '&&' inside one extra pair of brackets ranks
                    // 2*3+2 = 8 and is written out before any '||' or '&&' outside it.
                    var iRank = (strTemp.Take(i).Count(c => c == OPENING_BRACES) - strTemp.Take(i).Count(c => c == CLOSING_BRACES)) * 3 + precedence(strTemp.Substring(i, 2));

                    // The first operator goes straight onto the stack; during the scan stkRank
                    // holds one rank for each entry of stkOpt, and the two are always pushed and
                    // popped together.
                    if (stkOpt.Count == 0)
                    {
                        temp += strTemp[i].ToString();
                        temp += strTemp[i + 1].ToString();
                        stkOpt.Push(temp);
                        stkRank.Push(iRank);
                    }
                    else
                    {
                        // Stacked operators of equal or higher rank are written out before the new
                        // one is pushed. The rank is bracket depth times 3 plus precedence(), so
                        // brackets group first and "&&" binds tighter than "||".
                        while (stkOpt.Count >= 1)
                        {
                            try
                            {
                                // checking top of stack
                                temp = (string)stkOpt.Peek();
                            }
                            catch (Exception exp)
                            {
                                m_strError = exp.Message;
                                return string.Empty;
                            }

                            //assigning new value
                            tempStr = strTemp[i].ToString();
                            tempStr += strTemp[i + 1].ToString();

                            if (iRank > (int)stkRank.Peek())
                                break;

                            try
                            {
                                // Popping out the Top
                                temp = (string)stkOpt.Pop();
                            }
                            catch (Exception exp)
                            {
                                m_strError = exp.Message;
                                return string.Empty;
                            }
                            stkRank.Pop();
                            // Concatenating the result which is in the buffer and is to be written in the infix expression
                            strResult += temp;
                        } // End of While Loop

                        // pushing into stack
                        stkOpt.Push(tempStr);
                        stkRank.Push(iRank);
                    }
                    // Skips the operator's second character so it is not copied as condition text.
                    i++;
                }
                // check for a blank space in string
                else
                    if (strTemp[i] != SPACE[0])
                {
                    strResult += strTemp[i].ToString();
                }

            }// End of For Loop

            while (stkOpt.Count > 1)
                strResult += (string)stkOpt.Pop();

            // With no '&&' or '||' in the chain the stack is empty here, Pop throws, and the catch
            // returns the copied text as the whole postfix; a single comparison such as "a>1"
            // takes this route.
            try
            {
                temp = (string)stkOpt.Pop();
                strResult += temp;
            }
            catch (Exception exp)
            {
                m_strError = exp.Message;
                return strResult;
            }

            if (stkOpt.Count != 0)
            {
                // Return a Nul value for Invalid Expression
                return string.Empty;
            }
            return strResult;
        }

        // Returns Result of Ternary Expression
        private string TernaryResult(string strInfix, string res1, string res2)
        {
            // Evaluates a condition chain and returns the evaluated then-text or else-text. Result
            // passes "1" and "0" to turn comparisons into 1 or 0, and TernaryTempResult passes the
            // branch texts. The postfix is walked character by character: text builds up until it
            // equals the next condition from m_arrLogicalOperator, which TempResult(string) judges
            // and pushes as "True" or "False"; each "&&" or "||" then combines the two values on
            // top.
            string strOperand = string.Empty; // string to store the operand whose result is to be found out, so as to decide between res1 & res2
            var result1 = false; // Results of the operands are stored in these boolean variables
            var result2 = false;
            var i = 0;
            var j = 0;

            // bstkOpt is a field, so it is cleared to keep values left by an earlier call from
            // being popped here.
            bstkOpt.Clear(); // Clearing the stack of extra operand

            // Postfix form of the ternary condition
            var strTemp = TernaryPostfix(strInfix);

            // An empty postfix marks rejected input; both checks return the string form of NaN.
            if (strTemp == string.Empty)
                return double.NaN.ToString();
            if (strTemp == NOT_APPLICABLE)
                return double.NaN.ToString();
            for (i = 0; i < strTemp.Length; i++)
            {
                if (strTemp[i] != SPACE[0]) // spaces in the string are not added to the operand
                {
                    // Spaces are left out of the operand text so that it can equal a condition
                    // entry.
                    strOperand += strTemp[i].ToString();
                }

                // Loop Through whole in bulit operator set of ternary expression or any other non complex operator which might have stored in Unary Operator set
                while (j < m_arrLogicalOperator.Length - 1 && (m_arrLogicalOperator[j] == string.Empty || m_arrLogicalOperator[j] == SPACE))
                {
                    // Empty entries come from "&&" and "||" splitting into two cuts; j moves past
                    // them but stops at the last entry so the index stays in range.
                    j++;
                }

                // Extracting variable and variables set and evaluating it further
                if (j < m_arrLogicalOperator.Length
                    && strOperand == m_arrLogicalOperator[j])
                {
                    // A condition cut from the chain may carry only one side of a bracket pair,
                    // e.g. "(a>1", so it is normed to "(a>1)" before comparing.
                    strOperand = NormString(strOperand);
                    // Result of the comparison expression
                    strOperand = TempResult(strOperand);
                    // TempResult(string) returns the text of a bool, which Convert.ToBoolean reads
                    // back when conditions are combined.
                    bstkOpt.Push(strOperand);
                    strOperand = string.Empty;
                    j++;
                }

                // If the operator is & or | perform operation as per the trade tables of & and | operators
                if (strOperand == LOGICAL_AND || strOperand == LOGICAL_OR)
                {
                    //Converting the values stored into the stack to boolean and performing operation
                    result1 = Convert.ToBoolean((string)bstkOpt.Pop());
                    // The first pop is the right-hand condition and the second the left; order
                    // does not change the result of && or ||.
                    result2 = Convert.ToBoolean((string)bstkOpt.Pop());

                    //Performing logical operation
                    result1 = TempResult(result1, result2, strOperand);

                    //Pushing result in to the stack
                    bstkOpt.Push(result1.ToString());
                    strOperand = string.Empty;
                }
            }

            //Popping the result and returning it to the calling funcion depending upon the result
            result1 = Convert.ToBoolean((string)bstkOpt.Pop());
            // Only the chosen branch is evaluated: with Result's "1" and "0" this gives 1 or 0,
            // and with branch texts any arithmetic, variables or calls in them are worked out
            // here.
            if (result1 == true)
                return UnaryResult(res1).ToString();
            else
                return UnaryResult(res2).ToString();
        }

        /// <summary>
        /// Pads a string so its bracket totals match: each surplus '(' adds a ')' at the end and
        /// each surplus ')' adds a '(' at the front, e.g. "((a+b" becomes "((a+b))" and "b&lt;2)"
        /// becomes "(b&lt;2)". Brackets are only counted, not paired, so ")a(" comes back
        /// unchanged. A null input records the exception message and returns an empty string.
        /// </summary>
        private string NormString(string strTemp)
        {
            const char OPEN = '(';
            const char CLOSE = ')';
            var i = 0;
            var iOpenBrace = 0;
            var iClosingBrace = 0;
            var iNetCount = 0;

            try
            {
                i = strTemp.Length;
            }
            catch (Exception exp)
            {
                m_strError = exp.Message;
                return string.Empty;
            }
            i = 0;

            //counts the no of opening & closing braces
            for (; i < strTemp.Length; i++)
            {
                switch (strTemp[i])
                {
                    case OPEN:
                        iOpenBrace++;
                        break;

                    case CLOSE:
                        iClosingBrace++;
                        break;

                    default:
                        break;
                }
            }
            iNetCount = iOpenBrace - iClosingBrace;

            //if net opening braces are greater then add closing braces
            if (iNetCount > 0)
            {
                i = 0;
                for (; i < iNetCount; i++)
                {
                    strTemp += CLOSE;
                }
            }
            else if (iNetCount < 0)//if net closing braces are greater then add openign braces
            {
                iNetCount = iNetCount * -1;
                i = 0;
                for (; i < iNetCount; i++)
                {
                    strTemp = OPEN + strTemp;
                }
            }

            //return normed string
            return strTemp;
        }

        // Generates temporary Result 
        private string TempResult(string strInfix)
        {

            // Splits one comparison into left side, operator and right side. Each of '>', '<', '!'
            // and '=' starts an operator and is joined with a following '=', so "a>=2" gives "a",
            // ">=" and "2". At each operator the text read so far becomes the left side, so with
            // several operators the left side is the text between the last two.
            var lOpd1 = 0;
            var strOperand1 = string.Empty;
            var strOperand2 = string.Empty;
            var strOperator = string.Empty;

            // Loop through the full infix expression
            for (lOpd1 = 0; lOpd1 < strInfix.Length; lOpd1++)
            {
                // check for comparison operator
                if (strInfix[lOpd1] == GREATER || strInfix[lOpd1] == LESS || strInfix[lOpd1] == NOT || strInfix[lOpd1] == EQUAL)
                {
                    // storing the operator
                    strOperator = strInfix[lOpd1].ToString();
                    if (strInfix[lOpd1 + 1] == EQUAL)
                    {
                        strOperator += strInfix[lOpd1 + 1].ToString();
                        lOpd1++;
                    }

                    //reseting the strings

                    strOperand1 = strOperand2;
                    strOperand2 = string.Empty;
                }
                else
                {
                    // storing the operand
                    strOperand2 += strInfix[lOpd1].ToString();
                }
            }

            var result = false;

            // No left side or no operator means a bare value such as "(a)"; casting to int drops
            // the fraction, so 0.5 counts as false and 2 as true.
            if (string.IsNullOrEmpty(strOperand1) || string.IsNullOrEmpty(strOperator))
            {
                try
                {
                    result = ((int)UnaryResult(NormString(strOperand2)) > 0) ? true : false;
                }
                catch (Exception exp)
                {
                    m_strError = exp.Message;
                }
            }
            else
            {
                // Each side is normed on its own because cutting at the operator can leave halves
                // like "(a" and "2)" with unmatched brackets.
                strOperand1 = NormString(strOperand1);
                strOperand2 = NormString(strOperand2);
                var opd1 = UnaryResult(strOperand1);
                var opd2 = UnaryResult(strOperand2);

                // If either side is not numeric (for example a name with no variable set), "=="
                // and "!=" fall back to a case-insensitive text comparison of the two operand texts.
                if (opd1.ToString().Contains(NOT_APPLICABLE) && (strOperator.Contains(EXACT_EQUAL) || strOperator.Contains(NOT_EQUAL)))
                {
                    result = (string.Compare(strOperand1, strOperand2, true) == 0) == strOperator.Contains(EXACT_EQUAL);
                    return result.ToString();
                }

                if (opd2.ToString().Contains(NOT_APPLICABLE) && (strOperator.Contains(EXACT_EQUAL) || strOperator.Contains(NOT_EQUAL)))
                {
                    result = (string.Compare(strOperand1, strOperand2, true) == 0) == strOperator.Contains(EXACT_EQUAL);
                    return result.ToString();
                }

                // Both sides are numeric here, and the six comparison operators are applied; a
                // lone '=' or '!' matches none of them and gives false.
                result = TempResult(opd1, opd2, strOperator);
            }

            return result.ToString();
        }

        //Returns the result of n vars
        private double eVal(string strNt)
        {
            // Resolves a name to its stored value, ignoring case. A leading '-' is dropped for the
            // lookup and callers negate afterwards, so "-a" with a = 4 gives 4 here and -4 at the
            // caller. Unknown names give NaN, which then carries through the arithmetic.
            if (strNt[0] == '-')
                strNt = strNt.Substring(1);

            for (var i = 0; i < m_arrVariable.Count; i++)
            {
                var cVar = m_arrVariable[i];

                if (string.Compare(cVar.Variable, strNt, true) == 0)
                {
                    return cVar.Value;
                }
            }
            return double.NaN;
        }

        //Calculates temporary result
        private bool TempResult(double opd1, double opd2, string opt)
        {
            // Numeric comparison for TempResult(string), with opd1 as the left side; an operator
            // not listed gives false.
            var result = false;

            if (opt == GREATER.ToString())
                result = opd1 > opd2;

            else if (opt == LESS.ToString())
                result = opd1 < opd2;

            else if (opt == EXACT_EQUAL)
                result = opd1 == opd2;

            else if (opt == NOT_EQUAL)
                result = opd1 != opd2;

            else if (opt == LESS_OR_EQUAL)
                result = opd1 <= opd2;

            else if (opt == GREATER_OR_EQUAL)
                result = opd1 >= opd2;

            return result;
        }

        // Function returns operator precedence
        private int precedence(char ch)
        {
            // Ranks for ToPostfix: '^' binds tightest, then the prefix operators '!', '[' and ']',
            // then '%', '*' and '/', then '+' and '-'. Every other character ranks 0, '('
            // included, which is what stops the popping loop at an open bracket.
            switch (ch)
            {
                case '#':
                    return 1;
                case '^':
                    return 7;
                case '!':
                case '[':
                case ']':
                    return 6;
                case '%':
                case '*':
                case '/':
                    return 5;
                case '+':
                case '-':
                    return 3;
                default:
                    return 0;
            }
        }

        //Function Returns temporary result of operation
        private void TempResult(double opd1, double opd2, char opt)
        {
            // Applies one postfix operator and pushes the result text onto stkOpt. opd1 is the
            // value popped first, which is the right operand, so '-', '/', '%' and '^' put opd2 on
            // the left: "8-3" arrives as opd1 = 3, opd2 = 8 and yields 5. '!' negates, ']' floors
            // and '[' ceils opd1 alone. Division by zero follows double arithmetic and gives an
            // infinity or NaN instead of throwing.
            var opd = 0d;

            switch (opt)
            {
                case '*':
                    opd = opd1 * opd2;
                    break;
                case '/':
                    opd = opd2 / opd1;
                    break;
                case '+':
                    opd = opd1 + opd2;
                    break;
                case '-':
                    opd = opd2 - opd1;
                    break;
                case '%':
                    opd = opd2 % opd1;
                    break;
                case '!':
                    opd = opd1 * -1;
                    break;
                case ']':
                    opd = Math.Floor(opd1);
                    break;
                case '[':
                    opd = Math.Ceiling(opd1);
                    break;
                case '^':
                    opd = Math.Pow(opd2, opd1);
                    break;
            }
            // The result goes back as text so it can be popped like any other operand; an operator
            // not listed pushes 0.
            stkOpt.Push(opd.ToString());
        }

        //Returns postfix expression of the infix expression
        private string ToPostfix(string strInfix)
        {
            // Shunting-yard conversion of arithmetic text. The output has no separators between
            // operands, so m_arrOperator is filled here with the operand texts in order, and
            // UnaryResult uses it to find where each operand ends. Example: "a+b*2" yields "ab2*+"
            // with operands a, b and 2. An empty result marks a syntax error.
            var strResult = string.Empty;
            char temp;

            const char U_AND = '&'; //Used to cancel out char '&'
            const char U_OR = '|'; //Used to cancel out char '|'
            const char U_DOLLAR = '$'; //Used to cancel out char '$'
            const char U_HASH = '#'; //Used to cancel out char '#'

            // It is cleared first because other steps leave strings in stkOpt, and the (char)
            // casts below need chars.
            stkOpt.Clear();

            //Adds '(' to Infix expression
            var strTemp = OPENING_BRACES + strInfix + CLOSING_BRACES;

            //Stores all operands in m_arrOperator
            m_arrOperator = strTemp.Split(new char[] { OPENING_BRACES, CLOSING_BRACES, '+', '-', '*', '/', '%', NOT, ']', '[', '^' });

            // Index 1 is the first character inside the added '(', so a formula opening with '*',
            // '/', '%' or '^' is rejected.
            if (strTemp[1] == '*' || strTemp[1] == '/' || strTemp[1] == '%' || strTemp[1] == '^')
                return string.Empty;

            for (var i = 0; i < strTemp.Length; i++)
            {

                switch (strTemp[i])
                {
                    // Operators which doesnt have a priority  assigned to them
                    // Eg:=("a+",",a , '+a').
                    case U_HASH:
                    case U_AND:
                    case U_OR:
                    case U_DOLLAR:
                    case '.':
                    case '\\':
                    case '\'':
                    case ',':
                        {
                            // These characters have no operator role and are copied into the
                            // output as part of operand text, e.g. the '.' of "1.5".
                            strResult += strTemp[i].ToString();
                            break;
                        }

                    case OPENING_BRACES:
                        {
                            //Push in stkOpt
                            stkOpt.Push(strTemp[i]);
                            break;
                        }

                    case CLOSING_BRACES:
                        {
                            // Pops down to the matching '(' and discards it; running out of stack
                            // means more ')' than '(' so far, and the caught error ends conversion
                            // with an empty result.
                            do
                            {
                                try
                                {
                                    //Pop operator from stkOpt
                                    temp = (char)stkOpt.Pop();
                                }
                                catch (Exception exp)
                                {
                                    m_strError = exp.Message;
                                    return string.Empty;
                                }
                                if (temp != OPENING_BRACES)
                                {
                                    //Concatenating the operator
                                    strResult += temp.ToString();
                                }
                            } while (temp != OPENING_BRACES);
                            break;
                        }

                    case NOT:
                    case '%':
                    case '*':
                    case '+':
                    case '-':
                    case '/':
                    case ']':
                    case '[':
                    case '^':
                        {
                            //When operator + or - follows operator + or - return empty string. Syntax error.

                            //Operators * and / can not be at i+1. Return empty string. Syntax Error
                            if ((strTemp[i] == '+' || strTemp[i] == '-') && (strTemp[i + 1] == '+' || strTemp[i + 1] == '-'))
                                return string.Empty;
                            // strTemp[i+1] and strTemp[i-1] stay in range because the added '('
                            // and ')' sit at both ends and are never operators.
                            if (strTemp[i + 1] == '*' || strTemp[i + 1] == '/')
                                return string.Empty;

                            //Unary minus should be represented by '@'
                            if ((strTemp[i - 1] == OPENING_BRACES || strTemp[i - 1] == '/' || strTemp[i - 1] == '*' || strTemp[i - 1] == '%' || strTemp[i - 1] == '^') && strTemp[i] == '-')
                            {
                                // Before a bracketed group the minus negates the whole group.
                                if (strTemp[i + 1] == OPENING_BRACES)
                                {
                                    // '!' is pushed as an operator, so "-(a+b)" becomes "ab+!" and
                                    // the negation applies after the sum.
                                    stkOpt.Push(NOT);
                                    break;
                                }
                                // '@' in the output tells UnaryResult to skip the following '-'
                                // and negate the next operand, e.g. "2*-a" becomes "2@-a*".
                                strResult += '@';
                                strResult += strTemp[i].ToString();
                                break;
                            }

                            //Unary plus should be represented by '$'
                            if ((strTemp[i - 1] == OPENING_BRACES || strTemp[i - 1] == '/' || strTemp[i - 1] == '*' || strTemp[i - 1] == '%' || strTemp[i - 1] == '^') && strTemp[i] == '+')
                            {
                                // '$' marks a unary plus; UnaryResult skips it together with the
                                // '+' after it and leaves the operand as it is.
                                strResult += '$';
                                strResult += strTemp[i].ToString();
                                break;
                            }

                            //Check if the stack is empty
                            if (stkOpt.Count == 0)
                            {
                                stkOpt.Push(strTemp[i]);
                            }
                            else
                            {
                                // Checking validity in a loop
                                while (stkOpt.Count > 0)
                                {
                                    try
                                    {
                                        // checks top of the the stack
                                        temp = (char)stkOpt.Peek();
                                    }
                                    catch (Exception exp)
                                    {
                                        m_strError = exp.Message;
                                        return string.Empty;
                                    }
                                    // An operator of higher rank than the top stays above it;
                                    // equal or lower rank pops first, so "8-3-2" pops the first
                                    // '-' before pushing the second, gives "83-2-", and evaluates
                                    // as 5 then 3.
                                    if (precedence(strTemp[i]) > precedence(temp))
                                        break;

                                    try
                                    {
                                        //Take out operator from top of stack
                                        temp = (char)stkOpt.Pop();
                                    }
                                    catch (Exception exp)
                                    {
                                        m_strError = exp.Message;
                                        return string.Empty;
                                    }

                                    //assigned
                                    strResult += temp.ToString();
                                }
                                // pushed into the stack
                                stkOpt.Push(strTemp[i]);
                            }
                            break;
                        }

                    default:
                        {
                            //Concatenates the result, which has been taken out previously
                            strResult += strTemp[i].ToString();
                            break;
                        }
                }
            }
            // Each '(' should have been closed by the time the added final ')' is read, so a
            // non-empty stack means more '(' than ')' and the text is rejected.
            if (stkOpt.Count != 0)
            {
                // Return a Nul value for Invalid Expression
                return string.Empty;
            }
            return strResult;
        }

        // Returns result of unary expression
        private double UnaryResult(string strInfix)
        {
            // Computes the number for arithmetic text and gives NaN for any rejected input. Plain
            // numbers, with or without brackets, return at once. Otherwise built-in calls are
            // rewritten into their values in the text, then the rest goes through ToPostfix and a
            // stack walk that resolves names through eVal. It calls itself for each call argument
            // and clears stkOpt on entry, so anything a caller keeps in stkOpt is lost across a
            // call to it.
            var strOne = string.Empty;
            var strTwo = string.Empty;
            var strThree = string.Empty;
            var strFour = string.Empty;
            char[] strArr = { '+', '-', '*', '/', '%', NOT, ']', '[', '^' };
            var iFlag = 0;
            double opd1;
            double opd2;
            var iIndex = 0;
            var iSwitch = 0;
            var iNormFlag = 0;

            stkOpt.Clear();//Clears the operand stack

            //Trim off all white space characters
            strInfix = strInfix.Trim();


            // If infix expression is Valid
            try
            {
                // Removing every bracket and parsing handles literals such as "(3)" or "-(3)" at
                // once; any failure, e.g. "a+1", falls through to full evaluation and the
                // exception is ignored.
                strOne = strInfix;
                strOne = strOne.Replace(OPENING_BRACES.ToString(), string.Empty);
                strOne = strOne.Replace(CLOSING_BRACES.ToString(), string.Empty);
                return Convert.ToDouble(strOne);
            }
            catch
            {
                opd1 = 0;
                strOne = string.Empty;
            }

            //Checks for the in-built functions
            if (strInfix.ToUpper().Contains("MAX") || strInfix.ToUpper().Contains("MIN") || strInfix.ToUpper().Contains("ROUND") || strInfix.ToUpper().Contains("DATEDIFF") || strInfix.ToUpper().Contains("COND"))
            {
                // Names are found by a case-insensitive scan and stacked in order of position, so
                // the rightmost call is popped first. In "MAX(MIN(1,2),3)" MIN comes off first,
                // the text becomes "MAX(1,3)", and MAX then gives 3.
                var stkHash = new Stack(); // Stores the functions in separate stack
                iNormFlag = 0;

                //stores the all function present infix expression in respective stacks
                for (iIndex = 0; iIndex < strInfix.Length; iIndex++)
                {
                    // Requires '(' right after the name, so a name at the very end of the formula
                    // or followed by other characters is not taken as a call.
                    if (iIndex + 3 < strInfix.Length && strInfix[iIndex + 3] == OPENING_BRACES && string.Compare(strInfix.Substring(iIndex, 3), "MAX", true) == 0)
                    {
                        stkHash.Push(strInfix.Substring(iIndex, 3));
                        iIndex = iIndex + 3;
                    }
                    else if (iIndex + 3 < strInfix.Length && strInfix[iIndex + 3] == OPENING_BRACES && string.Compare(strInfix.Substring(iIndex, 3), "MIN", true) == 0)
                    {
                        stkHash.Push(strInfix.Substring(iIndex, 3));
                        iIndex = iIndex + 3;
                    }
                    else if (iIndex + 5 < strInfix.Length && strInfix[iIndex + 5] == OPENING_BRACES && string.Compare(strInfix.Substring(iIndex, 5), "ROUND", true) == 0)
                    {
                        stkHash.Push(strInfix.Substring(iIndex, 5));
                        iIndex = iIndex + 5;
                    }
                    else if (iIndex + 8 < strInfix.Length && string.Compare(strInfix.Substring(iIndex, 8), "DATEDIFF", true) == 0)
                    {
                        // DATEDIFF is matched without checking for a '(' after it.
                        stkHash.Push(strInfix.Substring(iIndex, 8));
                        iIndex = iIndex + 8;
                    }
                    else if (iIndex + 4 < strInfix.Length && strInfix[iIndex + 4] == OPENING_BRACES && string.Compare(strInfix.Substring(iIndex, 4), "COND", true) == 0)
                    {
                        stkHash.Push(strInfix.Substring(iIndex, 4));
                        iIndex = iIndex + 4;
                    }
                }

                //evaluates the function

                while (stkHash.Count != 0)
                {
                    // Each popped name is matched to the rightmost occurrence of that name plus
                    // '(' in the current text, which earlier replacements may already have
                    // shortened.
                    strOne = stkHash.Pop().ToString();

                    if (string.Compare(strOne, "MAX", true) == 0)
                    {
                        m_iIndex = strInfix.LastIndexOf(strOne + OPENING_BRACES);
                        strThree = string.Empty;
                        strFour = string.Empty;
                        strTwo = string.Empty;
                        strOne = string.Empty;
                        iSwitch = 0;
                        iFlag = iSwitch;
                        iNormFlag = 0;
                        iIndex = 0;
                        // strFour collects the call text from the name onward; iSwitch counts '('
                        // and iFlag counts ')', and when they are equal the call's own ')' has
                        // been reached. A comma moves the text read so far into strThree, so
                        // MAX(1,2,3) compares only 2 and 3, and nested brackets stay inside the
                        // argument text.
                        for (iIndex = m_iIndex; iIndex < strInfix.Length; iIndex++)
                        {
                            strFour += strInfix[iIndex].ToString();

                            //Conditional Statement
                            switch (strInfix[iIndex])
                            {
                                // First (, the begin of the inner operand of function
                                case OPENING_BRACES:
                                    {
                                        // first opening brace found
                                        if (iSwitch == 0)
                                        {
                                            strTwo = strOne = strThree = string.Empty; // Emplty the strings to start reuse
                                        }
                                        else
                                        {
                                            //concatenates the operand in string symmetrically
                                            strOne += strInfix[iIndex].ToString();
                                        }
                                        iSwitch++;
                                        break;
                                    }

                                // last ) of the inner operand of function
                                case CLOSING_BRACES:
                                    {
                                        iFlag++;
                                        // concatenates the operand string
                                        // Eg:= min(4+6,1+3) strThree the result variable, evaluted after evalution of operands
                                        if (iSwitch == iFlag)
                                        {
                                            strTwo = strOne;
                                            // stores the result of function (4+6,1+3), strOne and strThree = "10" & "4"
                                            strOne = Math.Max(UnaryResult(strThree), UnaryResult(strTwo)).ToString();
                                            // A negative value is bracketed so that "2+MIN(a,b)"
                                            // turns into "2+(-3)", which ToPostfix reads as a
                                            // unary minus; "2+-3" would be rejected there.
                                            if (strOne.StartsWith("-"))
                                                strOne = OPENING_BRACES + strOne + CLOSING_BRACES;
                                            strThree = strTwo = string.Empty;
                                            // Replace swaps every identical copy of the call text.
                                            // The flag ends the character loop, because the break
                                            // above only leaves the switch.
                                            strInfix = strInfix.Replace(strFour, strOne);
                                            iNormFlag = 1;
                                            break;
                                        }

                                        strOne += strInfix[iIndex].ToString();
                                        break;
                                    }

                                // comma which shows separation between operands
                                case ',':
                                    {
                                        strThree = strOne;
                                        strOne = strTwo = string.Empty;
                                        break;
                                    }

                                default:
                                    {
                                        strOne += strInfix[iIndex].ToString();
                                        break;
                                    }
                            }

                            if (iNormFlag == 1)
                                break;
                        }
                    }
                    else if (string.Compare(strOne, "MIN", true) == 0)
                    {
                        // Same scan as for MAX, with Math.Min in place of Math.Max.
                        m_iIndex = strInfix.LastIndexOf(strOne + OPENING_BRACES);
                        strThree = string.Empty;
                        strFour = string.Empty;
                        strTwo = string.Empty;
                        strOne = string.Empty;
                        iSwitch = 0;
                        iFlag = 0;
                        iNormFlag = 0;

                        for (iIndex = m_iIndex; iIndex < strInfix.Length; iIndex++)
                        {
                            strFour += strInfix[iIndex].ToString();

                            switch (strInfix[iIndex])
                            {
                                case OPENING_BRACES:
                                    {
                                        if (iSwitch == 0)
                                        {
                                            strTwo = strOne = strThree = string.Empty;
                                        }
                                        else
                                        {
                                            strOne += strInfix[iIndex].ToString();
                                        }
                                        iSwitch++;
                                        break;
                                    }

                                case CLOSING_BRACES:
                                    {
                                        iFlag++;
                                        if (iSwitch == iFlag)
                                        {
                                            strTwo = strOne;
                                            strOne = Math.Min(UnaryResult(strThree), UnaryResult(strTwo)).ToString();
                                            if (strOne.StartsWith("-"))
                                                strOne = OPENING_BRACES + strOne + CLOSING_BRACES;
                                            strThree = strTwo = string.Empty;
                                            strInfix = strInfix.Replace(strFour, strOne);
                                            iNormFlag = 1;
                                            break;
                                        }
                                        else
                                        {
                                            strOne += strInfix[iIndex].ToString();
                                            break;
                                        }
                                    }

                                case ',':
                                    {
                                        strThree = strOne;
                                        strOne = strTwo = string.Empty;
                                        break;
                                    }
                                default:
                                    {
                                        strOne += strInfix[iIndex].ToString();
                                        break;
                                    }
                            }

                            if (iNormFlag == 1)
                                break;
                        }
                    }
                    else if (string.Compare(strOne, "ROUND", true) == 0)
                    {
                        // Same scan as for MAX; the first argument is the value and the second the
                        // digit count.
                        m_iIndex = strInfix.LastIndexOf(strOne + OPENING_BRACES);
                        strThree = string.Empty;
                        strFour = string.Empty;
                        strTwo = string.Empty;
                        strOne = string.Empty;
                        iSwitch = 0;
                        iFlag = 0;
                        iNormFlag = 0;

                        for (iIndex = m_iIndex; iIndex < strInfix.Length; iIndex++)
                        {
                            strFour += strInfix[iIndex].ToString();

                            switch (strInfix[iIndex])
                            {
                                case OPENING_BRACES:
                                    {
                                        if (iSwitch == 0)
                                        {
                                            strTwo = strOne = strThree = string.Empty;
                                        }
                                        else
                                        {
                                            strOne += strInfix[iIndex].ToString();
                                        }
                                        iSwitch++;
                                        break;
                                    }

                                case CLOSING_BRACES:
                                    {
                                        iFlag++;
                                        if (iSwitch == iFlag)
                                        {
                                            strTwo = strOne;
                                            // Math.Round's default midpoint rule rounds to even,
                                            // so ROUND(2.5,0) gives 2; a digit count outside 0 to
                                            // 15 makes Math.Round throw.
                                            strOne = Math.Round(UnaryResult(strThree), Convert.ToInt32(UnaryResult(strTwo))).ToString();
                                            if (strOne.StartsWith("-"))
                                                strOne = OPENING_BRACES + strOne + CLOSING_BRACES;
                                            strThree = strTwo = string.Empty;
                                            strInfix = strInfix.Replace(strFour, strOne);
                                            iNormFlag = 1;
                                            break;
                                        }
                                        else
                                        {
                                            strOne += strInfix[iIndex].ToString();
                                            break;
                                        }
                                    }

                                case ',':
                                    {
                                        strThree = strOne;
                                        strOne = strTwo = string.Empty;
                                        break;
                                    }

                                default:
                                    {
                                        strOne += strInfix[iIndex].ToString();
                                        break;
                                    }
                            }

                            if (iNormFlag == 1)
                                break;
                        }
                    }

                    else if (string.Compare(strOne, "DATEDIFF", true) == 0)
                    {
                        // Located by the name alone, without '(', and scanned like MAX from there.
                        m_iIndex = strInfix.LastIndexOf(strOne);
                        strThree = string.Empty;
                        strFour = string.Empty;
                        strTwo = string.Empty;
                        strOne = string.Empty;
                        iSwitch = 0;
                        iFlag = 0;
                        iNormFlag = 0;

                        for (iIndex = m_iIndex; iIndex < strInfix.Length; iIndex++)
                        {
                            strFour += strInfix[iIndex].ToString();

                            switch (strInfix[iIndex])
                            {
                                case OPENING_BRACES:
                                    {
                                        if (iSwitch == 0)
                                        {
                                            strTwo = strOne = strThree = string.Empty;
                                        }
                                        else
                                        {
                                            strOne += strInfix[iIndex].ToString();
                                        }
                                        iSwitch++;
                                        break;
                                    }

                                case CLOSING_BRACES:
                                    {
                                        iFlag++;
                                        if (iSwitch == iFlag)
                                        {
                                            strTwo = strOne;
                                            // Arguments are parsed straight from their text as
                                            // integers, not evaluated, so they must be literal
                                            // packed dates; the days of the first date minus the
                                            // second replace the call.
                                            strOne =
                                                getDateDiff(
                                                    Convert.ToInt32(strThree), Convert.ToInt32(strTwo)).ToString();
                                            strThree = strTwo = string.Empty;
                                            strInfix = strInfix.Replace(strFour, strOne);
                                            iNormFlag = 1;
                                            break;
                                        }
                                        else
                                        {
                                            strOne += strInfix[iIndex].ToString();
                                            break;
                                        }
                                    }

                                case ',':
                                    {
                                        strThree = strOne;
                                        strOne = strTwo = string.Empty;
                                        break;
                                    }

                                default:
                                    {
                                        strOne += strInfix[iIndex].ToString();
                                        break;
                                    }
                            }

                            if (iNormFlag == 1)
                                break;
                        }
                    }
                    else if (string.Compare(strOne, "COND", true) == 0)
                    {
                        // Reads three arguments: text before the first comma goes to strOne, text
                        // after it to strTwo, and text after the second to strThree, with nested
                        // brackets kept in whichever argument they appear in. The three are joined
                        // as condition?then:else and solved by TTernaryTempResult.
                        m_iIndex = strInfix.LastIndexOf(strOne + OPENING_BRACES);
                        iNormFlag = 0;
                        iFlag = 0;
                        iSwitch = 0;
                        var iComma = 0;
                        strTwo = strThree = string.Empty;
                        strFour = string.Empty;

                        for (iIndex = m_iIndex; iIndex < strInfix.Length; iIndex++)
                        {
                            strFour += strInfix[iIndex].ToString();

                            switch (strInfix[iIndex])
                            {
                                case OPENING_BRACES:
                                    {
                                        if (iSwitch == 0)
                                        {
                                            strOne = strTwo = strThree = string.Empty;
                                        }
                                        else
                                        {
                                            // don't expect unless there is a nesting

                                            if (iComma == 0)
                                            {
                                                strOne += strInfix[iIndex].ToString();
                                            }
                                            else if (iComma == 1)
                                            {
                                                strTwo += strInfix[iIndex].ToString();
                                            }
                                            else
                                            {
                                                strThree += strInfix[iIndex].ToString();
                                            }
                                        }
                                        iSwitch++;
                                        break;
                                    }

                                case CLOSING_BRACES:
                                    {
                                        iFlag++;
                                        if (iSwitch == iFlag)
                                        {
                                            // For example COND(a>1,5,7) becomes "a>1?5:7", and the
                                            // 5 or 7 chosen replaces the whole call text.
                                            strOne = TTernaryTempResult(string.Format("{0}?{1}:{2}", strOne, strTwo, strThree));
                                            strInfix = strInfix.Replace(strFour, strOne);
                                            iNormFlag = 1;
                                            break;
                                        }

                                        // expected case of a single param field

                                        if (iComma == 0)
                                        {
                                            strOne += strInfix[iIndex].ToString();
                                        }
                                        else if (iComma == 1)
                                        {
                                            strTwo += strInfix[iIndex].ToString();
                                        }
                                        else
                                        {
                                            strThree += strInfix[iIndex].ToString();
                                        }
                                        break;
                                    }

                                case ',':
                                    {
                                        iComma++;
                                        strThree = string.Empty;
                                        break;
                                    }

                                default:
                                    {
                                        // conditions where more than one parameter supplied  strTwo and strThree

                                        if (iComma == 0)
                                        {
                                            strOne += strInfix[iIndex].ToString();
                                        }
                                        else if (iComma == 1)
                                        {
                                            strTwo += strInfix[iIndex].ToString();
                                        }
                                        else
                                        {
                                            strThree += strInfix[iIndex].ToString();
                                        }
                                        break;
                                    }
                            }

                            if (iNormFlag == 1)
                                break;
                        }
                    }
                }
                stkHash.Clear();
            }

            //Evaluates the simple infix expression
            //Called by respective functions evalute the internal part of the function
            iFlag = 0;
            // The same locals are reused for the postfix walk: iSwitch becomes the position in
            // m_arrOperator, iFlag the pending unary-minus mark, and strThree the operand being
            // built.
            iNormFlag = 0;
            iSwitch = 0;
            iIndex = 0;
            strThree = string.Empty;
            strTwo = string.Empty;
            strOne = string.Empty;
            // Cleared again because the recursive UnaryResult calls made during function expansion
            // may leave values in stkOpt.
            stkOpt.Clear();
            m_strResult = ToPostfix(strInfix);

            //Checks valid postfix
            if (m_strResult == string.Empty)
            {
                // An empty postfix is ToPostfix's signal for a syntax error.
                return double.NaN;
            }

            if (m_strResult == NOT_APPLICABLE)
            {
                return double.NaN;
            }

            //evaluates the postfix expression
            for (iIndex = 0; iIndex < m_strResult.Length; iIndex++)
            {
                // checks if the character belongs to the unary operator array
                if (strArr.Contains(m_strResult[iIndex]))
                {
                    //Pops out top two elements from the stack and evaluate them accordingly
                    try
                    {
                        //Second operand
                        strOne = (string)stkOpt.Pop();

                        // '!', ']' and '[' take one operand, so once they are applied the loop
                        // continues without popping a second value.
                        if (m_strResult[iIndex] == NOT || m_strResult[iIndex] == ']' || m_strResult[iIndex] == '[')
                        {
                            try
                            {
                                // converting the string to double 

                                opd1 = Convert.ToDouble(strOne);
                            }
                            catch (Exception exp)
                            {
                                m_strError = exp.Message;
                                opd1 = eVal(strOne);
                                // eVal ignores a leading '-', so the sign of a negated name such
                                // as "-a" is put back here.
                                if (strOne[0] == '-')
                                    opd1 *= -1;
                                if (opd1 == double.NaN)
                                    return double.NaN;
                            }
                            TempResult(opd1, 0, m_strResult[iIndex]);
                            continue;
                        }
                    }
                    catch (Exception exp)
                    {
                        m_strError = exp.Message;
                        strOne = "0";
                    }
                    // For a binary operator this second pop is the left operand; if the stack is
                    // empty, "0" is used instead.
                    try
                    {
                        //First Operand
                        strTwo = (string)stkOpt.Pop();
                    }
                    catch (Exception exp)
                    {
                        m_strError = exp.Message;
                        strTwo = "0";
                    }

                    //converting String to double
                    try
                    {
                        opd1 = Convert.ToDouble(strOne);
                    }
                    catch (Exception exp)
                    {
                        m_strError = exp.Message;
                        opd1 = eVal(strOne);

                        if (strOne[0] == '-')
                            opd1 *= -1;

                        if (opd1 == double.NaN)
                            return double.NaN;
                    }
                    //converting String to double
                    try
                    {
                        opd2 = Convert.ToDouble(strTwo);
                    }
                    catch (Exception exp)
                    {
                        m_strError = exp.Message;
                        opd2 = eVal(strTwo);

                        if (strTwo[0] == '-')
                            opd2 *= -1;

                        if (opd2 == double.NaN)
                            return double.NaN;
                    }

                    //Calculates Temporary Result based upon the operands and operator
                    TempResult(opd1, opd2, m_strResult[iIndex]);
                }
                else
                    if (m_strResult[iIndex] == '@')
                {
                    // '@' comes right before the '-' it marks; both are skipped and iFlag asks for
                    // the next finished operand to be negated.
                    iIndex++;
                    iFlag = 1;
                }
                else
                        if (m_strResult[iIndex] == '$')
                {
                    // '$' is skipped along with the '+' after it, leaving the operand unchanged.
                    iIndex++;
                }
                else
                {
                    // Operand characters build up until they equal the next non-empty entry of
                    // m_arrOperator; operands appear in the postfix in the same order as in the
                    // infix, so this recovers their boundaries. For "12+a" the postfix is "12a+":
                    // "1" matches nothing, "12" matches the first entry, then "a" the second.
                    strThree += m_strResult[iIndex];
                    iNormFlag = 0;

                    //Checks for operator defined in the set
                    for (; m_arrOperator[iSwitch] == string.Empty; iSwitch++) ;

                    //when the top is operator push into the stack
                    if (strThree == m_arrOperator[iSwitch])
                    {
                        //Adds negative sign before the operand if its a '-' unary operator
                        if (iFlag == 1)
                        {
                            iFlag = 0;
                            strThree = "-" + strThree;
                        }

                        // Operands stay as text on stkOpt; conversion to a number or a variable
                        // lookup waits until an operator needs them.
                        stkOpt.Push(strThree);
                        strThree = string.Empty;
                        iSwitch++;
                    }
                }
            }

            // A well-formed expression leaves exactly one value; anything else gives NaN.
            if (stkOpt.Count != 1)
                return double.NaN;

            //take out the result and temp result from the stack
            strOne = (string)stkOpt.Pop();
            try
            {
                opd1 = Convert.ToDouble(strOne);
            }
            catch (Exception exp)
            {
                m_strError = exp.Message;
                // A formula that is a single name, e.g. "a", reaches here as text and is looked up
                // through eVal.
                opd1 = eVal(strOne);

                if (strOne[0] == '-')
                    opd1 *= -1;
            }
            return opd1;
        }

        //returns number of days between the two dates
        private int getDateDiff(int iDate1, int iDate2)
        {
            //decodes yyyymmdd format to datetime format
            var dDate1 = new DateTime(((iDate1 & 268369920) >> 16), ((iDate1 & 65280) >> 8), ((iDate1 & 255)), 0, 0, 0);
            // Each argument packs a date into one integer: the masked bits above position 16 give
            // the year, the byte shifted down by 8 the month, and the low byte the day. The result
            // is whole days of the first date minus the second, negative when the first is
            // earlier; a part out of range makes the DateTime constructor throw.
            var dDate2 = new DateTime(((iDate2 & 268369920) >> 16), ((iDate2 & 65280) >> 8), ((iDate2 & 255)), 0, 0, 0);
            return (dDate1 - dDate2).Days;
        }

        //Function returns Postfix statement
        private string LogicalPostfix(string strInfix)
        {
            // Postfix for '&&', '||', '==', '!=' and the single '&', '|', '!' and '='. All of them
            // share one rank: a new operator pops everything down to the nearest '(' first, so
            // within a bracket they apply left to right. Example: "a==b&&c" becomes "ab==c&&".
            // Operand text is copied without separators, and callers re-split it with their own
            // token lists.
            var strResult = string.Empty;
            var temp = string.Empty;

            stkOpt.Clear();

            var strTemp = "(" + strInfix + ")";

            for (var i = 0; i < strTemp.Length; i++)
            {
                switch (strTemp[i])
                {
                    // checks for an openning brace
                    case OPENING_BRACES:
                        {
                            //if openning brace is found push it on the stack
                            stkOpt.Push(Convert.ToString(strTemp[i]));
                            break;
                        }

                    // check for a closing brace
                    case CLOSING_BRACES:
                        {
                            // pop operands and concatenate to string

                            do
                            {
                                try
                                {
                                    // pop out the operand
                                    temp = (string)stkOpt.Pop();
                                }
                                catch (Exception exp)
                                {
                                    m_strError = exp.Message;
                                    return string.Empty;
                                }

                                if (temp != OPENING_BRACES.ToString())
                                {
                                    //concatenates the string together
                                    strResult += temp;
                                }
                            } while (temp != OPENING_BRACES.ToString()); // keep concatenating unti last openning brace is found
                            break;
                        }

                    // check for comparision opertor - !(NOT) &(AND) =(EQUAL) |(OR)
                    case NOT:
                    case AND:
                    case EQUAL:
                    case OR:


                        // Initiallising the operator string with empty string
                        temp = string.Empty;
                        // Retrieving '&&' operator from the string
                        if (strTemp[i] == AND)
                        {
                            // The added ')' always follows, so looking at i+1 stays in range; a
                            // doubled character becomes one operator and i++ skips its second
                            // half.
                            if (strTemp[i + 1] == AND)
                            {
                                temp = LOGICAL_AND;
                                i++;
                            }
                            else
                                temp = Convert.ToString(AND);
                        }

                        // Retrieving '||' operator from the string
                        else if (strTemp[i] == OR)
                        {
                            if (strTemp[i + 1] == OR)
                            {
                                temp = LOGICAL_OR;
                                i++;
                            }
                            else
                                temp = Convert.ToString(OR);
                        }
                        else if (strTemp[i] == NOT)
                        {
                            if (strTemp[i + 1] == EQUAL)
                            {
                                temp = NOT_EQUAL;
                                i++;
                            }
                            else
                                temp = Convert.ToString(NOT);
                        }

                        // Retrieving '==' operator from the string                            
                        else if (strTemp[i] == EQUAL)
                        {
                            if (strTemp[i + 1] == EQUAL)
                            {
                                temp = EXACT_EQUAL;
                                i++;
                            }
                            else
                                temp = Convert.ToString(EQUAL);
                        }

                        //check if the stack is empty
                        if (stkOpt.Count == 0)
                        {
                            // push the operator
                            stkOpt.Push(temp);
                        }
                        else
                        {
                            string strOne = string.Empty;

                            while (stkOpt.Count > 0) // loop until stack gets empty
                            {
                                try
                                {
                                    strOne = (string)stkOpt.Peek(); // check the top of the stack
                                }
                                catch (Exception exp)
                                {
                                    m_strError = exp.Message;
                                    return string.Empty;
                                }

                                // if there is ( in the stack then break out of the loop
                                if (strOne == OPENING_BRACES.ToString())
                                    break;

                                try
                                {
                                    strOne = (string)stkOpt.Pop();// take out the top of the stack
                                }
                                catch (Exception exp)
                                {
                                    m_strError = exp.Message;
                                    return string.Empty;
                                }

                                strResult += strOne; // concatenate string  and take out the result which was in the buffer which was to be written in the postfix expression
                            }
                            // Pushing only after the pops leaves just the newest operator waiting,
                            // which gives the left-to-right order.
                            stkOpt.Push(temp); // push into stkOpt stack
                        }
                        break;

                    default:
                        {
                            if (strTemp[i] != SPACE[0])
                            {
                                strResult += strTemp[i].ToString(); //concatenates the string together
                            }
                            break;
                        }
                }
            }

            if (stkOpt.Count != 0)
            {
                // Return a Nul value for Invalid Expression
                return string.Empty;
            }
            return strResult;
        }

        //Function returns result of the Logical expression
        private string LogicalResult(string strInfix)
        {
            // Evaluates a formula built from '&&', '||', '==', '!=', '&' and '|' with no '>' or
            // '<', and returns its value as text, "0" for rejected input. Operands are found by
            // matching the postfix against the tokens from splitting the infix at operator and
            // bracket characters, and each one is evaluated with UnaryResult. Values sit on the
            // local stkVal because UnaryResult clears stkOpt.
            var strResult = string.Empty;
            string strOpd1, strOpd2;
            var stkVal = new Stack();
            stkVal.Clear();
            double opd1;
            double opd2;
            var i = 0;
            var j = 0;
            stkOpt.Clear();

            var strTemp = LogicalPostfix(strInfix);
            // Tokens come from the infix itself, so their order matches the order in which
            // operands appear in the postfix.
            var arrOperator = strInfix.Split(new char[] { AND, OR, NOT, EQUAL, OPENING_BRACES, CLOSING_BRACES });
            if (strTemp == string.Empty)
            {
                // On this path rejected postfix gives "0" rather than "NaN".
                return "0";
            }

            if (strTemp == NOT_APPLICABLE)
            {
                return "0";
            }

            for (i = 0; i < strTemp.Length; i++)
            {
                //checks the comparison operator from the infix expression
                if (strTemp[i] == AND || strTemp[i] == OR || strTemp[i] == NOT || strTemp[i] == EQUAL)
                {
                    var bOperand1 = true;
                    var bOperand2 = true;

                    try
                    {
                        // The first pop is the right operand and the second the left; a missing
                        // operand becomes "0".
                        strOpd1 = (string)stkVal.Pop();
                    }
                    catch (Exception exp)
                    {
                        m_strError = exp.Message;
                        strOpd1 = "0";
                    }
                    try
                    {
                        strOpd2 = (string)stkVal.Pop();
                    }
                    catch (Exception exp)
                    {
                        m_strError = exp.Message;
                        strOpd2 = "0";
                    }

                    //converting string to double 
                    try
                    {
                        opd1 = Convert.ToDouble(strOpd1);
                    }
                    catch (Exception exp)
                    {
                        m_strError = exp.Message;
                        // Text that is neither a number nor a known name stays NaN and is marked
                        // as non-numeric, so only a text comparison can use it.
                        opd1 = eVal(strOpd1);
                        if (strOpd1[0] == '-')
                            opd1 *= -1;
                        opd1 = Convert.ToDouble(opd1);
                        if (opd1.ToString().Contains(NOT_APPLICABLE))
                        {
                            bOperand1 = false;
                        }
                    }
                    //converting string to double 
                    try
                    {
                        opd2 = Convert.ToDouble(strOpd2);
                    }
                    catch (Exception exp)
                    {
                        m_strError = exp.Message;
                        opd2 = eVal(strOpd2);
                        if (strOpd2[0] == '-')
                            opd2 *= -1;
                        opd2 = Convert.ToDouble(opd2);
                        if (opd2.ToString().Contains(NOT_APPLICABLE))
                        {
                            bOperand2 = false;
                        }
                    }

                    //resets for each new comparison operator
                    strResult = string.Empty;

                    // comparison operator '&' AND
                    if (strTemp[i] == AND)
                    {
                        // The operator is read again from the postfix, joining a doubled character
                        // as LogicalPostfix did, with i++ skipping its second half.
                        if (strTemp[i + 1] == AND)
                        {
                            strResult = LOGICAL_AND;
                            i++;
                        }
                        else
                            strResult = Convert.ToString(AND);
                    }

                    //comparison operator '||' OR
                    else if (strTemp[i] == OR)
                    {
                        if (strTemp[i + 1] == OR)
                        {
                            strResult = LOGICAL_OR;
                            i++;
                        }
                        else
                            strResult = Convert.ToString(OR);
                    }

                    //comparison operator '!=' NOT EQAUL
                    else if (strTemp[i] == NOT)
                    {
                        if (strTemp[i + 1] == EQUAL)
                        {
                            strResult = NOT_EQUAL;
                            i++;
                        }
                        else
                            strResult = Convert.ToString(NOT);
                    }
                    // comparison operator '==' EQUAL
                    else if (strTemp[i] == EQUAL)
                    {
                        if (strTemp[i + 1] == EQUAL)
                        {
                            strResult = EXACT_EQUAL;
                            i++;
                        }
                        else
                            strResult = Convert.ToString(EQUAL);
                    }

                    if (bOperand1 == false || bOperand2 == false)
                    {
                        // If either side is non-numeric, '==' and '!=' compare the two texts
                        // ignoring case and push "1" or "0", so "abc==ABC" gives "1"; any other
                        // operator makes the whole result "0".
                        if (strResult.Contains(EXACT_EQUAL))
                        {
                            stkVal.Push((string.Compare(strOpd2, strOpd1, true) == 0) ? "1" : "0");
                        }
                        else if (strResult.Contains(NOT_EQUAL))
                        {
                            stkVal.Push((string.Compare(strOpd2, strOpd1, true) == 0) ? "0" : "1");
                        }
                        else
                        {
                            return "0";
                        }
                    }

                    if (bOperand1 == true && bOperand2 == true)
                    {
                        stkVal.Push(LogicalTempResult(opd1, opd2, strResult).ToString());
                    }
                }
                else
                {
                    // Operand characters build up until they equal the next non-empty token, as in
                    // UnaryResult.
                    strResult += strTemp[i].ToString();
                    for (; arrOperator[j] == string.Empty; j++) ;

                    //Operator
                    if (strResult == arrOperator[j])
                    {
                        strResult = NormString(strResult);
                        strResult = UnaryResult(strResult).ToString();

                        // A NaN value means the token is not arithmetic; its raw text is pushed so
                        // a later '==' or '!=' can compare it as text.
                        if (strResult.Contains(NOT_APPLICABLE))
                        {
                            stkVal.Push(arrOperator[j]);
                        }
                        else
                        {
                            stkVal.Push(strResult);
                        }
                        strResult = string.Empty;
                        j++;
                    }
                }
            }

            // A single value must remain and its text is the result; anything else gives "0".
            if (stkVal.Count != 1)
                return "0";

            strOpd1 = (string)stkVal.Pop();
            stkVal.Clear();

            return strOpd1;
        }

        //Function returns temporary result
        private int LogicalTempResult(double opd1, double opd2, string opt)
        {
            // Combines two numeric operands, opd1 being the right side. '&&' and '||' test whether
            // the integer parts are above 0, '==' and '!=' compare the full values, and single '&'
            // and '|' are bitwise on the integer parts, so 6 & 3 gives 2. Any other operator, such
            // as a lone '!' or '=', gives 0.
            var iopd1 = (int)opd1;
            var iopd2 = (int)opd2;
            var result = 0;

            if (opt == LOGICAL_AND)
                result = (iopd1 > 0 && iopd2 > 0) ? 1 : 0;

            else if (opt == LOGICAL_OR)
                result = (iopd1 > 0 || iopd2 > 0) ? 1 : 0;

            else if (opt == NOT_EQUAL)
                result = (opd1 != opd2) ? 1 : 0;

            else if (opt == EXACT_EQUAL)
                result = (opd1 == opd2) ? 1 : 0;

            else if (opt == AND.ToString())
                result = iopd1 & iopd2;

            else if (opt == OR.ToString())
                result = iopd1 | iopd2;

            return result;
        }

        // function removes spaces between string
        private void RemoveSpaces(ref string strInfix)
        {
            // Only the space character is removed, from anywhere in the text; tabs and other
            // whitespace stay.
            strInfix.Trim();
            strInfix = strInfix.Replace(SPACE, string.Empty); // replace the blank spaces if any
        }

        // function stores the integer value in variables
        public void AddVar(string strVar, double dVal)
        {
            // An existing name, matched ignoring case, gets its value overwritten instead of a
            // second entry, so AddVar("a", 1) then AddVar("A", 2) leaves one variable under the
            // first spelling with value 2.
            bool exists = false;

            for (var i = 0; i < m_arrVariable.Count; i++)
            {
                if (string.Compare(m_arrVariable[i].Variable, strVar, true) == 0)
                {
                    m_arrVariable[i].Value = dVal;
                    exists = true;
                    break;
                }
            }

            if (!exists)
            {
                var objVar = new CVariable();

                objVar.Variable = strVar;
                objVar.Value = dVal;
                m_arrVariable.Add(objVar);
            }
        }

        // funtion calls the evealution of the string
        public string Result(string strInfix)
        {
            // Main numeric entry point. Spaces are removed first so that later scans can assume
            // there are none, and an empty or unbalanced formula gives "NaN". With a = 5, "a>3"
            // goes through TernaryResult and gives "1", while "a+1" goes to UnaryResult and gives
            // "6".
            RemoveSpaces(ref strInfix);

            if (!TestString(strInfix) || strInfix == string.Empty)
            {
                return NOT_APPLICABLE;
            }

            // if string contains a ? || :  then  its a Ternary OPerator
            if (strInfix.Contains("?"))
            {
                // Invalid Semantic
                if (strInfix.Contains(":"))
                    return TTernaryTempResult(strInfix);
                else
                {
                    return NOT_APPLICABLE;
                }
            }

            // if string contains comparison operators
            var isLogical = strInfix.Contains(AND.ToString()) || strInfix.Contains(OR.ToString()) || strInfix.Contains(NOT_EQUAL) || strInfix.Contains(EXACT_EQUAL) || strInfix.Contains(">") || strInfix.Contains("<");

            // A formula containing COND goes to UnaryResult even when it also holds comparisons,
            // because COND expands its own condition through the ternary path.
            // A formula with '>' or '<' goes through the ternary condition evaluator, which also
            // joins such comparisons with "&&" and "||", and gives 1 or 0.
            if (isLogical && !strInfix.Trim().ToUpper().Contains("COND"))
                return (strInfix.Contains(GREATER) || strInfix.Contains(LESS)) ? TernaryResult(strInfix, "1", "0") : LogicalResult(strInfix);
            else
                return UnaryResult(strInfix).ToString();
        }

        // returns the variables used in the expression
        public string[] GetVariables(string strInfix)
        {
            // Lists the names a formula refers to by cutting it at operator, bracket and separator
            // characters, then dropping empty pieces and the five function names. Numeric literals
            // and repeated names stay, so "MAX(a,b)+a*2" gives a, b, a and 2. Characters outside
            // the cut set, such as '%' or '^', stay inside the pieces, so "a%b" comes back whole.
            var strTemp = new ArrayList();
            RemoveSpaces(ref strInfix);
            var strVar = strInfix.Split(new[] { '+', '-', '/', '*', EQUAL, NOT, LESS, GREATER, AND, OR, OPENING_BRACES, CLOSING_BRACES, '?', ':', ',' });

            foreach (var temp in strVar)
            {
                if (!string.IsNullOrEmpty(temp) && Array.IndexOf(new[] { "MAX", "MIN", "ROUND", "DATEDIFF", "COND" }, temp.ToUpper()) < 0)
                    strTemp.Add(temp);
            }

            var strArr = (string[])strTemp.ToArray(typeof(string));
            strTemp.Clear();
            return strArr;
        }

        // function clears all the added variables
        public void ResetVars()
        {
            // Removes every stored name, so lookups give NaN until AddVar is called again.
            m_arrVariable.Clear();
        }

        //function evalutes a string completely with in-built functions or comparison operators

        public string StringExpressionEvalution(string strEval)
        {
            // Entry point for text comparisons. Outer brackets are stripped and one pair is put
            // back, then the text is read left to right; each ')' closes the innermost group,
            // whose text is handed to StringEvalution and replaced by its result in the text built
            // so far. "(x==x)||(a==b)" becomes "1||(a==b)", then "1||0", then "1". Exceptions and
            // a "NaN" result both become "Invalid Expression".
            TrimbyParanthesis(ref strEval);

            strEval = "(" + strEval + ")";

            var strTemp = string.Empty;
            string strOpd3 = string.Empty;
            var i = 0;
            var j = 0;
            try
            {
                for (i = 0; i < strEval.Length; i++)
                {
                    if (strEval[i] == ')')
                    {
                        strTemp = strTemp + strEval[i];
                        strTemp = NormString(strTemp);
                        j = strTemp.Length - 1;
                        strOpd3 = string.Empty;
                        for (; strTemp[j] != '('; j--)
                        {
                            strOpd3 = strOpd3 + strTemp[j];
                        }

                        // The walk collected characters backwards from the end, so they are
                        // reversed into reading order, e.g. ")b==a" back to "a==b)", before
                        // NormString puts the '(' back.
                        char[] arr = strOpd3.ToCharArray();
                        Array.Reverse(arr);
                        strOpd3 = new string(arr);
                        strOpd3 = NormString(strOpd3);
                        // NormString before the walk adds a leading '(' whenever the text has more
                        // ')' than '(', so the backward walk always finds one; Replace then swaps
                        // every identical copy of the group text.
                        strTemp = strTemp.Replace(strOpd3, StringEvalution(strOpd3));
                    }
                    else
                    {
                        strTemp = strTemp + strEval[i];
                    }
                }
            }
            catch (Exception exp)
            {
                m_strError = exp.Message;
                strTemp = "Invalid Expression";
            }

            return string.Compare(strTemp, NOT_APPLICABLE) != 0 ? strTemp : "Invalid Expression";
        }

        //function evalutes a sub function within the expression
        private string StringEvalution(string strEval)
        {
            // Cuts one group at brackets, '||', '&&', '?' and ':' and replaces each piece between
            // them by StringEval's result, keeping the separators; '|' and '&' skip the next
            // character and are always written back doubled. The rebuilt text goes to
            // StringTernaryEval if it holds '?', otherwise to StringLogicalResult. Example:
            // "(abc==ABC&&x!=y)" becomes "(1&&1)" and then "1".
            short i = 0;
            string strTemp = null;
            var strReturn = string.Empty;

            strEval = strEval.Replace(SPACE, string.Empty);
            stkOpt.Clear();

            for (i = 0; i < strEval.Length; i++)
            {
                switch (strEval[i])
                {
                    case OPENING_BRACES:
                        strTemp = string.Empty;
                        strReturn += OPENING_BRACES.ToString();
                        break;
                    case CLOSING_BRACES:
                        if (!string.IsNullOrEmpty(strTemp))
                        {
                            strReturn += StringEval(strTemp);
                        }

                        strReturn += CLOSING_BRACES.ToString();
                        strTemp = string.Empty;
                        break;
                    case OR:
                        i++;
                        if (!string.IsNullOrEmpty(strTemp))
                        {
                            strReturn += StringEval(strTemp);
                        }

                        strReturn += LOGICAL_OR;
                        strTemp = string.Empty;
                        break;
                    case AND:
                        i++;
                        if (!string.IsNullOrEmpty(strTemp))
                        {
                            strReturn += StringEval(strTemp);
                        }

                        strReturn += LOGICAL_AND;
                        strTemp = string.Empty;
                        break;
                    case '?':
                        if (!string.IsNullOrEmpty(strTemp))
                        {
                            strReturn += StringEval(strTemp);
                        }

                        strReturn += "?";
                        strTemp = string.Empty;
                        break;
                    case ':':
                        if (!string.IsNullOrEmpty(strTemp))
                        {
                            strReturn += StringEval(strTemp);
                        }

                        strReturn += ":";
                        strTemp = string.Empty;
                        break;
                    default:
                        strTemp += strEval[i];
                        break;
                }
            }
            if (!string.IsNullOrEmpty(strTemp))
            {
                strReturn += StringEval(strTemp);
            }

            strTemp = string.Empty;
            // After replacement the text holds only StringEval results joined by the kept
            // separators.
            if (strReturn.Contains("?"))
            {
                strTemp = StringTernaryEval(strReturn);
            }
            else
            {
                strTemp = StringLogicalResult(strReturn);
            }
            return strTemp;
        }

        // stirng evalution of comparison operator

        private string StringEval(string str)
        {

            // Judges one text comparison. The text is cut at every operator character, empty
            // pieces dropped and the rest trimmed, so strList[0] and strList[1] are the left and
            // right texts. The operator is found by testing for it in a fixed order, two-character
            // forms before their one-character parts, e.g. "<=" before "<". Results are "1" or
            // "0".
            var strTempList = new ArrayList();

            var result = false;
            var strList = str.Split(new char[] { '=', '!', '<', '>', '^', '$', '-', '`' });
            short i = 0;

            for (i = 0; i < strList.Length; i++)
            {
                if (!string.IsNullOrEmpty(strList[i]))
                {
                    strTempList.Add(strList[i]);
                }
            }

            strList = (string[])strTempList.ToArray(typeof(string));

            for (i = 0; i < strList.Length; i++)
            {
                strList[i] = strList[i].Trim();
            }

            // '==', '!=' and the order tests use String.Compare ignoring case, so "Abc==abc" gives
            // "1" and "abc<abd" gives "1".
            if (str.Contains(EXACT_EQUAL)) //==
            {
                result = (string.Compare(strList[0], strList[1], true) == 0) ? true : false;
            }
            else if (str.Contains(NOT_EQUAL)) //!=
            {
                result = (string.Compare(strList[0], strList[1], true) != 0) ? true : false;
            }
            else if (str.Contains(LESS_OR_EQUAL)) //<=
            {
                result = (String.Compare(strList[0], strList[1], true) <= 0) ? true : false;
            }
            else if (str.Contains(GREATER_OR_EQUAL)) //>=
            {
                result = (String.Compare(strList[0], strList[1], true) >= 0) ? true : false;
            }
            else if (str.Contains(LESS)) // <
            {
                result = (String.Compare(strList[0], strList[1], true) < 0) ? true : false;
            }
            else if (str.Contains(GREATER)) // >
            {
                result = (String.Compare(strList[0], strList[1], true) > 0) ? true : false;
            }
            else if (str.Contains(NOT) && !str.Contains("!-") && !str.Contains("!$")) //!
            {
                // '!' alone tests that the right text does not occur in the left, and '`' that it
                // does; both are case-sensitive.
                result = !strList[0].Contains(strList[1]);
            }
            else if (str.Contains('`')) // contains
            {
                result = strList[0].Contains(strList[1]);
            }
            else if (str.Contains("!-"))
            {
                try
                {
                    // '!-' tests for a non-empty left text. With nothing before the operator the
                    // cut leaves no pieces, indexing strList throws, and the catch gives false;
                    // '-' alone works the same way with the opposite answers.
                    result = !string.IsNullOrEmpty(strList[0]);
                }
                catch (Exception exp)
                {
                    m_strError = exp.Message;
                    result = false;
                }
            }
            else if (str.Contains('-'.ToString()))
            {
                try
                {
                    result = string.IsNullOrEmpty(strList[0]);
                }
                catch (Exception exp)
                {
                    m_strError = exp.Message;
                    result = true;
                }
            }
            else if (str.Contains("!$"))
            {
                // '!$' and '$' test whether the left text starts with the right one.
                result = !strList[0].StartsWith(strList[1]);
            }
            else if (str.Contains("$"))
            {
                result = strList[0].StartsWith(strList[1]);
            }
            else
            {
                // With no recognised operator the first piece is returned, so a plain value such
                // as "abc" passes through unchanged.
                return strList[0];
            }
            return (result ? "1" : "0");
        }

        // function evalutes string ternary expression

        private string StringTernaryEval(string strInfix)
        {
            // Same bracket pass as TTernaryTempResult but with no arithmetic: nested ternaries
            // inside a group are solved, everything else is kept as text, and the rebuilt text is
            // solved with TempStringTernaryEval when it still holds '?'. Without '?', the trimmed
            // text itself is the result.
            strInfix = strInfix.Replace(SPACE, string.Empty); //Takes string.empty at place of " "
            string strTemp;
            var strReturn = string.Empty;
            var i = 0;
            var j = 0;

            for (i = 0; i < strInfix.Length; i++)
            {
                if (strInfix[i] == '(')
                {
                    strTemp = string.Empty;
                    // j walks to the first ')' while i keeps pace, so afterwards strInfix[i] is
                    // that ')' and the outer loop resumes after it.
                    j = i;
                    for (; strInfix[j] != ')'; j++)
                    {
                        strTemp = strTemp + strInfix[j];
                        i++;
                    }

                    strTemp = strTemp + strInfix[i];

                    // A group holding '?' must also hold ':', otherwise the whole text is rejected
                    // as "NaN".
                    if (strTemp.Contains("?")) // ?
                    {
                        if (strTemp.Contains(":"))
                        {
                            strReturn += TempStringTernaryEval(strTemp);
                        }
                        else
                        {
                            return NOT_APPLICABLE;
                        }
                    }
                    else if (strTemp.Contains(GREATER) || strTemp.Contains(LESS) || strTemp.Contains(LOGICAL_AND) || strTemp.Contains(LOGICAL_OR) || strTemp.Contains(NOT_EQUAL) || strTemp.Contains(EXACT_EQUAL))
                    {
                        strReturn += strTemp;
                    }
                    else
                    {
                        // Other groups are only normed, since StringEvalution has already replaced
                        // their pieces with results.
                        strTemp = NormString(strTemp);
                        strReturn += strTemp;
                    }
                }
                else
                {
                    strReturn += strInfix[i].ToString();
                }
            }

            strReturn = NormString(strReturn);
            if (strReturn.Contains("?"))
            {
                if (strReturn.Contains(":"))
                {
                    strTemp = TempStringTernaryEval(strReturn);
                }
                else
                {
                    return NOT_APPLICABLE;
                }
            }
            else
            {
                strTemp = strReturn.Trim();
            }
            return strTemp;
        }

        //function evalutes ternary operator expression 

        private string TempStringTernaryEval(string strInfix)
        {
            // Stacks the pieces between '?' and ':' and, like TernaryTempResult, solves the
            // rightmost ternary first. The condition is already text from StringEval, and any
            // condition containing the character '1' picks the then-branch, so "1?yes:no" gives
            // "yes" and "0?yes:no" gives "no". Brackets are stripped from the ends of all three
            // pieces before choosing.
            var strTemp = string.Empty;
            var strOperator = new Stack();
            var i = 0;
            strInfix = strInfix.Replace(SPACE, string.Empty); //Takes string.empty at place of " "
            for (i = 0; i < strInfix.Length; i++)
            {
                if (strInfix[i] == ':' || strInfix[i] == '?')
                {
                    strTemp = NormString(strTemp);
                    strOperator.Push(strTemp);
                    strTemp = string.Empty;
                }
                else
                {
                    strTemp += strInfix[i].ToString();
                }
            }

            strOperator.Push(NormString(strTemp));
            while (strOperator.Count != 1)
            {
                var strTemp3 = (string)strOperator.Pop();
                var strTemp2 = (string)strOperator.Pop();
                var strTemp1 = (string)strOperator.Pop();


                TrimbyParanthesis(ref strTemp1);
                TrimbyParanthesis(ref strTemp2);
                TrimbyParanthesis(ref strTemp3);

                // The chosen piece is pushed back, so in a chain it becomes the else-value of the
                // ternary to its left.
                strOperator.Push(strTemp1.Contains("1") ? strTemp2 : strTemp3);

            }
            strTemp = (string)strOperator.Pop();
            return strTemp;
        }


        //Function trims the given string from the paranthesis

        private void TrimbyParanthesis(ref string str)
        {
            // Removes every '(' from the start and every ')' from the end, not just one of each,
            // so "((a)" becomes "a".
            str = str.TrimStart(new Char[] { '(' });
            str = str.TrimEnd(new Char[] { ')' });
        }
        //function returns the equivalent postfix expression for the given infix expression

        private string StringLogicalPostfix(string strInfix)
        {
            // Builds the same one-rank postfix as LogicalPostfix, with every operator applied left
            // to right inside its bracket.
            var strResult = string.Empty;
            var temp = string.Empty;

            stkOpt.Clear();

            var strTemp = "(" + strInfix + ")";

            for (var i = 0; i < strTemp.Length; i++)
            {
                switch (strTemp[i])
                {
                    case OPENING_BRACES:
                        stkOpt.Push(Convert.ToString(strTemp[i]));
                        break;

                    case CLOSING_BRACES:
                        {
                            do
                            {
                                try
                                {
                                    temp = (string)stkOpt.Pop();
                                }
                                catch (Exception exp)
                                {
                                    m_strError = exp.Message;
                                    return string.Empty;
                                }

                                if (temp != OPENING_BRACES.ToString())
                                {
                                    strResult += temp;
                                }
                            } while (temp != OPENING_BRACES.ToString());
                            break;
                        }

                    case NOT:
                    case AND:
                    case EQUAL:
                    case OR:


                        temp = string.Empty;
                        if (strTemp[i] == AND)
                        {
                            if (strTemp[i + 1] == AND)
                            {
                                temp = LOGICAL_AND;
                                i++;
                            }
                            else
                                temp = Convert.ToString(AND);
                        }

                        else if (strTemp[i] == OR)
                        {
                            if (strTemp[i + 1] == OR)
                            {
                                temp = LOGICAL_OR;
                                i++;
                            }
                            else
                                temp = Convert.ToString(OR);
                        }
                        else if (strTemp[i] == NOT)
                        {
                            if (strTemp[i + 1] == EQUAL)
                            {
                                temp = NOT_EQUAL;
                                i++;
                            }
                            else
                                temp = Convert.ToString(NOT);
                        }

                        else if (strTemp[i] == EQUAL)
                        {
                            if (strTemp[i + 1] == EQUAL)
                            {
                                temp = EXACT_EQUAL;
                                i++;
                            }
                            else
                                temp = Convert.ToString(EQUAL);
                        }

                        if (stkOpt.Count == 0)
                        {
                            stkOpt.Push(temp);
                        }
                        else
                        {
                            var strOne = string.Empty;

                            while (stkOpt.Count > 0)
                            {
                                try
                                {
                                    strOne = (string)stkOpt.Peek();
                                }
                                catch (Exception exp)
                                {
                                    m_strError = exp.Message;
                                    return string.Empty;
                                }
                                if (strOne == OPENING_BRACES.ToString())
                                    break;

                                try
                                {
                                    strOne = (string)stkOpt.Pop();
                                }
                                catch (Exception exp)
                                {
                                    m_strError = exp.Message;
                                    return string.Empty;
                                }

                                strResult += strOne;
                            }
                            stkOpt.Push(temp);
                        }
                        break;

                    default:
                        {
                            if (strTemp[i] != SPACE[0])
                            {
                                strResult += strTemp[i].ToString();
                            }
                            break;
                        }
                }
            }

            if (stkOpt.Count != 0)
            {
                return string.Empty;
            }
            return strResult;
        }

        //Function returns the result of the infix expression

        private string StringLogicalResult(string strInfix)
        {
            // Combines the "1"/"0" texts from StringEval using '&&', '||', '==', '!=', '&' and
            // '|'. Operands are matched against the infix tokens as in LogicalResult but kept as
            // text. A missing operand or more than one value left returns the input unchanged, and
            // a single operand such as "abc" comes back as itself.
            var strResult = string.Empty;
            var stkVal = new Stack();
            stkVal.Clear();
            var i = 0;
            var j = 0;
            stkOpt.Clear();

            string strOpd1, strOpd2;
            var strTemp = LogicalPostfix(strInfix);
            var arrOperator = strInfix.Split(new char[] { AND, OR, NOT, '=', '(', ')' });
            // An empty postfix is returned as it is.
            if (strTemp == string.Empty)
            {
                return strTemp;
            }

            if (strTemp == NOT_APPLICABLE)
            {
                return strTemp;
            }

            for (i = 0; i < strTemp.Length; i++)
            {
                if (strTemp[i] == AND || strTemp[i] == OR || strTemp[i] == NOT || strTemp[i] == EQUAL)
                {


                    try
                    {
                        strOpd1 = (string)stkVal.Pop();
                    }
                    catch (Exception exp)
                    {
                        m_strError = exp.Message;
                        return strInfix;
                    }

                    try
                    {
                        strOpd2 = (string)stkVal.Pop();
                    }
                    catch (Exception exp)
                    {
                        m_strError = exp.Message;
                        return strInfix;
                    }

                    strResult = string.Empty;
                    if (strTemp[i] == AND)
                    {
                        if (strTemp[i + 1] == AND)
                        {
                            strResult = LOGICAL_AND;
                            i++;
                        }
                        else
                            strResult = Convert.ToString(AND);
                    }

                    else if (strTemp[i] == OR)
                    {
                        if (strTemp[i + 1] == OR)
                        {
                            strResult = LOGICAL_OR;
                            i++;
                        }
                        else
                            strResult = Convert.ToString(OR);
                    }
                    else if (strTemp[i] == NOT)
                    {
                        if (strTemp[i + 1] == EQUAL)
                        {
                            strResult = NOT_EQUAL;
                            i++;
                        }
                        else
                            strResult = Convert.ToString(NOT);
                    }
                    else if (strTemp[i] == EQUAL)
                    {
                        if (strTemp[i + 1] == EQUAL)
                        {
                            strResult = EXACT_EQUAL;
                            i++;
                        }
                        else
                            strResult = Convert.ToString(EQUAL);
                    }

                    // StringLogicalTempResult gets the right operand first; both must be integer
                    // text such as the "1" and "0" from StringEval, since Convert.ToInt32 parses
                    // them.
                    stkVal.Push(StringLogicalTempResult(strOpd1, strOpd2, strResult).ToString());
                }
                else
                {
                    strResult += strTemp[i].ToString();
                    for (; arrOperator[j] == string.Empty; j++) ;
                    if (strResult == arrOperator[j])
                    {
                        strResult = NormString(strResult);
                        stkVal.Push(strResult);
                        strResult = string.Empty;
                        j++;
                    }
                }
            }
            if (stkVal.Count != 1)
                return strInfix;

            strOpd1 = (string)stkVal.Pop();

            stkVal.Clear();

            return strOpd1;
        }

        //function returns string logical operation result

        private int StringLogicalTempResult(string opd1, string opd2, string opt)
        {
            // Same table as LogicalTempResult, but the texts are parsed to int first and '==' and
            // '!=' compare those integers.
            var iopd1 = Convert.ToInt32(opd1);
            var iopd2 = Convert.ToInt32(opd2);
            var result = 0;

            if (opt == LOGICAL_AND)
                result = (iopd1 > 0 && iopd2 > 0) ? 1 : 0;

            else if (opt == LOGICAL_OR)
                result = (iopd1 > 0 || iopd2 > 0) ? 1 : 0;

            else if (opt == NOT_EQUAL)
                result = (iopd1 != iopd2) ? 1 : 0;

            else if (opt == EXACT_EQUAL)
                result = (iopd1 == iopd2) ? 1 : 0;

            else if (opt == AND.ToString())
                result = iopd1 & iopd2;

            else if (opt == OR.ToString())
                result = iopd1 | iopd2;

            return result;
        }
    }
}

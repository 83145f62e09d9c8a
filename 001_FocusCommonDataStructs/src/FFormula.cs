/*
 * Evaluates formula text at run time: arithmetic with variables and functions, comparisons, &&/||
 * conditions and ?: choices, plus string comparisons through StringExpressionEvalution. Result
 * removes spaces, checks bracket counts and routes the text to the ternary, comparison, logical or
 * arithmetic evaluator, and each of these evaluates its operands through UnaryResult. UnaryResult
 * replaces function calls by their values, then converts the rest to postfix and reduces it. Names
 * come from the list filled by AddVar, or else from the ValueNeeded event, which receives RowIndex
 * and Tag. Converters and evaluators share stkOpt and the operand arrays strarr and Tstrarr, so
 * each converter must run just before the evaluator that reads its array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using Focus.Common;


namespace Focus.Common.DataStructs
{
	public class FFormula
	{
		/// <summary>
		/// Signature of the lookup callback. objVar carries the name in Var and, for a call such as
		/// RATE(2,x), the evaluated arguments in Params. iRowIndex and objTag are the RowIndex and
		/// Tag values current at the time of the call, and the returned decimal replaces the name
		/// or call in the formula.
		/// </summary>
		public delegate Decimal ValueNeededHandler(Object sender, VariablePar objVar, Int32 iRowIndex, Object objTag);
		/// <summary>
		/// Raised for each name not found in the variable list and for each call that is not a
		/// built-in function. Without a handler, the binary-operator and final-operand lookups in
		/// UnaryResult use 0. The generic call path there invokes the event directly, so formulas
		/// that call caller-defined functions need a handler.
		/// </summary>
		public event ValueNeededHandler ValueNeeded;

        /// <summary>
        /// Stores the calendar used later by DATEADD, creates the shared stacks and the empty
        /// variable list, and starts with no stored result or error text.
        /// </summary>
        public FFormula(CalendarType objType)
        {
            m_CalType = objType;

            stkOpt = new Stack();
            bstkOpt = new Stack();
            VarList = new ArrayList();
            strResult = strError = "";
            m_iIndex = -1;
        }

		/// <summary>
		/// stkOpt is the shared work stack. The converters hold operators on it, UnaryResult holds
		/// operand strings on it while reducing, and TempResult pushes each arithmetic result onto
		/// it. bstkOpt holds the "True"/"False" results that TernaryResult combines.
		/// </summary>
		Stack stkOpt,bstkOpt;
		String strResult,strError;
		/// <summary>
		/// Operand pieces of the last infix text passed to ToPostfix, split at operators and
		/// brackets. The postfix string has no separators between operands, so UnaryResult uses
		/// these pieces to tell where each operand ends.
		/// </summary>
		String[] strarr;
		/// <summary>
		/// Same role for TernaryPostfix: the condition split at '&amp;' and '|', read by
		/// TernaryResult.
		/// </summary>
		String[] Tstrarr;
		/// <summary>
		/// Entries of type Variable added by AddVar and searched by eVal with a case-insensitive
		/// name compare.
		/// </summary>
		ArrayList VarList = null;
		/// <summary>
		/// m_iIndex holds the start of the function call that UnaryResult is currently
		/// substituting; m_iRow backs RowIndex.
		/// </summary>
		Int32 m_iIndex,m_iRow;
		Object m_objTag;
		Boolean m_bCallbacksForAllVars;
		/// <summary>
		/// Calendar handed to Date in getDateAdd.
		/// </summary>
		CalendarType m_CalType;
		
		#region properties
		/// <summary>
		/// In Case of List Modification Handling the OnValueNeeded properly we need the Lists index of that item
		/// </summary>
		public Int32 RowIndex 
		{ 
			get
			{
				return m_iRow;
			}
			set 
			{
				m_iRow = value;
			}
		}

		/// <summary>
		/// In Case of List Modification Handling the OnValueNeeded properly we need the List of Item
		/// </summary>
		public Object Tag
		{
			get
			{
				return m_objTag;
			}
			set
			{
				m_objTag = value;
			}
		}
		#endregion

		#region Ternary Expressions
		/// <summary>
		/// Rank of the condition operators in TernaryPostfix. Anything else, including a single
		/// '&amp;' or '|', ranks 0.
		/// </summary>
		int precedence(String cstr)
		{
			if(cstr=="&&")
				return 2;
			if(cstr=="||")
				return 1;
			return 0;
		}

		/// <summary>
		/// Combines two condition results; an unknown operator yields false.
		/// </summary>
		Boolean TempResult(Boolean b1, Boolean b2, String opt)
		{
			if(opt=="&&")
				return (Boolean)(b1 && b2);
			if(opt=="||")
				return (Boolean)(b1 || b2);
			return false;
		}
		/// <summary>
		/// Checks open and close parantheses matches.
		/// </summary>
		/// <param name="strTemp"> The INFIX string </param>
		/// <returns>Returns True if Parantheses match</returns>
		Boolean TestString(String strTemp) // Checks Open and Closed Parantheses matches
		{
			int i=0;
			int opar=0,cpar=0,ccnt=0;
			// Reading Length first turns a null input into false, with the exception message kept
			// in strError.
			try
			{
				i=strTemp.Length;
			}
			catch(Exception e)
			{
				strError=e.Message;
				return false;
			}

			for(i=0;i<strTemp.Length;i++)
			{
				switch(strTemp[i])
				{
					case '(':
						opar++;
						break;
					case ')':
						cpar++;
						break;
				}
			}
			// Only the totals are compared, not their placement, so ")a(" passes as balanced.
			if(opar==cpar)
				return true;
			return false;
		}

		/// <summary>
		/// Reduces an expression containing ?: to a number string. Each top-level bracketed group
		/// is copied whole. A group holding ?: is reduced by TernaryTempResult, a group holding a
		/// comparison or &amp;&amp;/|| is kept as condition text, and any other group is replaced
		/// by its numeric value. The rebuilt text is then reduced once more, so "(2+3)&gt;4?7:9"
		/// becomes "5&gt;4?7:9" and then "7". A '?' without ':' gives "NaN".
		/// </summary>
		String TTernaryTempResult(String strInfix)
		{
			#region variables
			String res_str = "",strEle = "";
			int i=0,j=0,v=0;
			#endregion variables

			#region Local

			strInfix = strInfix.Replace(" ","");
			for(i=0;i<strInfix.Length;i++)
			{
				// v tracks the bracket depth. i advances together with j and steps back once at
				// the matching ')', so the outer loop resumes just past the group.
				if(strInfix[i] == '(')
				{
					strEle = "";
					v = 0;
					j = i;
					while(true)
					{
						strEle += strInfix[j].ToString();
						i++;
						if(strInfix[j] == '(')
							v++;
						if(strInfix[j] == ')')
						{
							v--;
							if(v == 0)
							{
								i--;
								j++;
								break;
							}
						}
						j++;
					}
					if(strEle.Contains("?"))
					{
						if(strEle.Contains(":"))
						{
							res_str += TernaryTempResult(strEle);
						}
						else
						{
							//error
							return "NaN";
						}
					}
					else if(strEle.Contains(">") || strEle.Contains("<") || strEle.Contains("&&") || strEle.Contains("||") || strEle.Contains("!=") || strEle.Contains("=="))
					{
						res_str += strEle;
					}
					else
					{
						strEle = UnaryResult(NormString(strEle)).ToString();
						if(strEle == "" || strEle == "NaN")
						{
							//error
							return "NaN";
						}
						res_str += strEle;
					}
				}
				else
				{
					res_str += strInfix[i].ToString();
				}
			}
			// Restores bracket balance in case replacing groups left an unmatched bracket in the
			// rebuilt text.
			res_str = NormString(res_str);
			if(res_str.Contains("?"))
			{
				if(res_str.Contains(":"))
				{
					res_str = TernaryTempResult(res_str);
				}
				else
				{
					//error
					return "NaN";
				}
			}
			else
			{
				// With no ?: left at top level, the whole text is evaluated as arithmetic.
				res_str = UnaryResult(res_str).ToString();
				if(res_str == "" || res_str == "NaN")
				{
					//error
					return "NaN";
					
				}
			}
			return res_str;

			#endregion Local
		}

		/// <summary>
		/// Splits the text at every '?' and ':' and pushes the pieces. It then repeatedly pops the
		/// else-value, the then-value and the condition, and pushes the chosen value, so chains
		/// group to the right. In "c1?a:c2?b:d", "c2?b:d" is reduced first and the choice between a
		/// and that result follows. Pieces come in condition/value/value groups, so the count is
		/// odd and the loop stops when one piece is left.
		/// </summary>
		String TernaryTempResult(String strInfix)
		{
			#region variables
			String res_str = "";
			Stack s=new Stack();
			int i = 0;
			#endregion variables

			#region Local

			strInfix = strInfix.Replace(" ","");
			for(i=0;i<strInfix.Length;i++)
			{
				switch(strInfix[i])
				{
					case ':':
					case '?':
						res_str = NormString(res_str);
						s.Push(res_str);
						res_str = "";
						break;
					default:
						res_str += strInfix[i].ToString();
						break;
				}
			}
			// The text after the last ':' is the final else-value.
			s.Push(NormString(res_str));
			while(s.Count != 1)
			{
				String op1,opd1,opd2;
				opd2 = (String)s.Pop();
				opd1 = (String)s.Pop();
				op1 = (String)s.Pop();
				// TernaryResult returns the chosen value already evaluated as a number, so that
				// value can serve as a piece in the next reduction.
				op1 = TernaryResult(op1,opd1,opd2);
				s.Push(op1);
			}
			res_str = (String)s.Pop();
			return res_str;
			#endregion Local

		}

		/// <summary>
		/// Converts a condition into postfix for "&amp;&amp;" and "||" only. Each operator takes
		/// two characters, so i skips the second one. An incoming operator pops the stacked ones
		/// of equal or higher rank, the rank being bracket depth times 3 plus the precedence
		/// above, so brackets group first and "&amp;&amp;" binds tighter than "||". Tstrarr keeps
		/// the operands, split at every '&amp;' and '|', and TernaryResult uses it to find where
		/// each operand ends.
		/// </summary>
		String TernaryPostfix(String strInfix)
		{
			#region variables
			String res_str="",cchar;
			Int32 i=0;
			#endregion variables

			#region Local
			stkOpt.Clear();
			Stack stkRank = new Stack();
			// The wrapping brackets put every operator at depth at least 1. The pieces in Tstrarr
			// keep these brackets, so the first and last operands carry a stray bracket that
			// NormString balances later.
			strInfix = "(" + strInfix + ")";

			// Callers pass text without spaces, so the pieces taken here match the operand text
			// that the loop below copies to the output.
			Tstrarr = strInfix.Split('|','&');
			strInfix = strInfix.Replace(" ","");

			if(strInfix[1]=='*' || strInfix[1]=='/')	//checks for the sequentiality of operands and operators in an infix expression.
				return "";

			for(i=0;i<strInfix.Length;i++)  
			{
				if(strInfix[i]=='&' || strInfix[i]=='|')
				{
					String strTemp = "";
					cchar = "";
					// In "a>1||b<2&&c>3", wrapped to depth 1, "||" ranks 1*3+1 = 4 and "&&" ranks
					// 1*3+2 = 5. "&&" therefore stays above "||" and is emitted first. Inside each
					// further bracket, ranks rise by 3.
					Int32 iRank = (strInfix.Substring(0,i).Count(c => c == '(') - strInfix.Substring(0,i).Count(c => c == ')'))*3 + precedence(strInfix.Substring(i,2));
					if(stkOpt.Count==0)
					{
						cchar += strInfix[i].ToString();
						cchar += strInfix[i+1].ToString();
						stkOpt.Push(cchar);
						stkRank.Push(iRank);
						i++;
						continue;
					}

					while(stkOpt.Count>=1)
					{
						try
						{
							cchar = (String)stkOpt.Peek();
						}
						catch(Exception e)
						{
							strError = e.Message;
							return "";
						}
					
						strTemp = strInfix[i].ToString();
						strTemp += strInfix[i+1].ToString();
						// A strictly higher rank stays on top. An equal rank pops first, so
						// "a||b||c" combines from left to right.
						if(iRank > (Int32)stkRank.Peek())
							break;
						try
						{
							cchar = (String)stkOpt.Pop();
						}
						catch(Exception e)
						{
							strError = e.Message;
							return "";
						}
						stkRank.Pop();
						res_str += cchar;
					}
					// The loop above ran at least once, so strTemp holds the incoming
					// two-character operator.
					stkOpt.Push(strTemp);
					stkRank.Push(iRank);
					i++;
				}
				else if(strInfix[i] != ' ')
					res_str += strInfix[i].ToString();
			}
			try
			{
				while(stkOpt.Count>0)
				{
					cchar = (String)stkOpt.Pop();  //popping the rest of the items in stack.
					res_str += cchar;
				}
			}
			catch(Exception e)
			{
				strError = e.Message;
			}

			if(stkOpt.Count != 0)
				return "";   //incorrect use of parentheses.
			else
				return res_str;
	
			#endregion Local

		}

		/// <summary>
		/// Evaluates the condition strInfix and returns res1 or res2, evaluated by UnaryResult, as
		/// a number string. The postfix text is read one character at a time. Operand text grows
		/// until it equals the next non-empty piece of Tstrarr; that comparison is then evaluated
		/// and pushed as "True" or "False". Each "&amp;&amp;" or "||" pops two of these and pushes
		/// their combination. An empty postfix gives "NaN".
		/// </summary>
		String TernaryResult(String strInfix,String res1,String res2)
		{
			#region variables
			String res_str = "";
			Boolean bres=false,bres1=false;
			int i=0,j=0;
			#endregion variables

			#region Local
			bstkOpt.Clear();
			String BRes = TernaryPostfix(strInfix);
			if(BRes == "")
				return((Double.NaN).ToString());
			if(BRes == "NaN")
				return((Double.NaN).ToString());

			for(i=0;i<BRes.Length;i++)
			{
				if(BRes[i] != ' ')
					res_str += BRes[i].ToString();
				// For | or & operators -------------
				while(j < (Tstrarr.Length-1) && (Tstrarr[j] == "" || Tstrarr[j] == " "))
				{
					j++;
				}
				if(j < Tstrarr.Length && res_str == Tstrarr[(int)j])
				{
					// NormString balances the stray brackets left by the wrapping, so "(a>1"
					// becomes "(a>1)".
					res_str = NormString(res_str);
					res_str = TempResult(res_str);
					bstkOpt.Push(res_str);
					res_str = "";
					j++;
				}
				if(res_str == "&&" || res_str == "||")
				{
					bres = System.Convert.ToBoolean((String)bstkOpt.Pop());
					bres1 = System.Convert.ToBoolean((String)bstkOpt.Pop());
					bres = TempResult(bres,bres1,res_str);
					bstkOpt.Push(bres.ToString());
					res_str = "";
				}
			}
			// The one value left is the whole condition. Convert.ToBoolean reads the
			// "True"/"False" text pushed above.
			bres = System.Convert.ToBoolean((String)bstkOpt.Pop());
			if(bres)
				return UnaryResult(res1).ToString();
			else
				return UnaryResult(res2).ToString();
			#endregion Local
		}

		#endregion Ternary Operations

		#region normal enteries
		/// <summary>
		/// Balances the bracket counts by appending one ')' for each unmatched '(' or prepending
		/// one '(' for each unmatched ')', so "c&gt;3)" becomes "(c&gt;3)". Placement is not
		/// checked. A null input gives "" with the message in strError.
		/// </summary>
		String NormString(String strTemp)
		{
			int i=0;
			int opar=0,cpar=0,ccnt=0;
			int diff=0;
			try
			{
				i=strTemp.Length;
			}
			catch(Exception e)
			{
				strError=e.Message;
				return "";
			}

			for(i=0;i<strTemp.Length;i++)
			{
				switch(strTemp[i])
				{
					case '(':
						opar++;
						break;
					case ')':
						cpar++;
						break;
				}
			}
			diff = opar-cpar;
			if(diff > 0)
			{
				for(i=0;i<diff;i++)
				{
					strTemp+=")";
				}
			}
			else if(diff < 0)
			{
			    diff = diff*-1;
				for(i=0;i<diff;i++)
				{
					strTemp="(" + strTemp;
				}
			}
			return strTemp;
		}

		/// <summary>
		/// Gets the Temp evaluated Result For Logical Oprations
		/// </summary>
		/// <param name="strInfix">Binary String with Logical Operator</param>
		/// <returns>Returns true or false</returns>
		String TempResult(String strInfix)
		{
			// Splits one comparison at its operator. A following '=' joins the operator, as in
			// ">=". The text before the operator becomes opd1 and the rest becomes opd2. Without
			// an operator, the whole text is a number that counts as true when its truncated value
			// is above 0, so "0.5" gives "False".
			int i = 0;
			String opd1 = "";
			String opd2 = "";
			String opt = "";
			for(i=0;i<strInfix.Length;i++)
			{
				if(strInfix[i] == '>' || strInfix[i] == '<' || strInfix[i] == '!' || strInfix[i] == '=')
				{
					opt = strInfix[i].ToString();
					if(strInfix[i+1] == '=')
					{
						opt += strInfix[i+1].ToString();
						i++;
					}
					// The text gathered so far was the left side of the comparison.
					opd1 = opd2;
					opd2 = "";
				}
				else
				{
					opd2 += strInfix[i].ToString();
				}
			}
			Boolean result = false;
			if(string.IsNullOrEmpty(opd1) || string.IsNullOrEmpty(opt))
			{
				try
				{
					result = (Int32)UnaryResult(NormString(opd2)) > 0;
				}
				catch(Exception e)
				{
					strError = e.Message;
				}
			}
			else
			{
				opd1 = NormString(opd1);
				opd2 = NormString(opd2);
				Decimal oo1 = UnaryResult(opd1);
				Decimal oo2 = UnaryResult(opd2);
				if(oo1.ToString().Contains("NaN"))
				{
					if(opt.Contains("=="))
					{
						result = (string.Compare(opd1,opd2,true) == 0);
						return result.ToString();
					}
				}
				if(oo2.ToString().Contains("NaN"))
				{
					if(opt.Contains("=="))
					{
						result = (string.Compare(opd1,opd2,true) == 0);
						return result.ToString();
					}
				}
				// Both sides are compared as decimals after UnaryResult, which resolves names and
				// brackets.
				result = TempResult(oo1,oo2,opt);
			}
			return result.ToString();
		}
			
		/// <summary>
		/// Gets the exact value of the Variable specified from the List or otherwise Returns Decimal.MaxValue
		/// </summary>
		/// <param name="strNt">Variable whose assigned numeric value is needed</param>
		/// <returns>Numeric Value of Specified variable</returns>
		Decimal eVal(String strNt)  //finding out the exact value of the operand.
		{
			// "-x" is looked up as "x"; callers negate the found value again.
			if(strNt[0] == '-') //For Finding Positive Value if a Variable is Negativly Stored
				strNt = strNt.Substring(1);
			for(int i=0;i<VarList.Count;i++)
			{
				Variable var = (Variable)VarList[i];
				if(string.Compare(var.strVar,strNt,true) == 0)
				{
					return var.dVal;
				}
			}
			// Decimal.MaxValue is the not-found marker that sends callers on to ValueNeeded.
			return Decimal.MaxValue;
		}

		/// <summary>
		/// Gets the Temp evaluated Result For Logical Oprations
		/// </summary>
		/// <param name="opd1">first numeric value </param>
		/// <param name="opd2">second numeric value</param>
		/// <param name="opt">operator</param>
		/// <returns>returns true or false</returns>
		Boolean TempResult(Decimal opd1,Decimal opd2,String opt)
		{
			// Any operator text other than the six comparisons gives false.
			Boolean Result = false;
			if(opt == ">")
			{
				Result = (opd1 > opd2);
			}
			else if(opt == "<")
			{
				Result = (opd1 < opd2);
			}
			else if(opt == "==")
			{
				Result = (opd1 == opd2);
			}
			else if(opt == "!=")
			{
				Result = (opd1 != opd2);
			}
			else if(opt == "<=")
			{
				Result = (opd1 <= opd2);
			}
			else if(opt == ">=")
			{
				Result = (opd1 >= opd2);
			}
			return Result;
		}

		/// <summary>
		/// sets up the precedence on several operators
		/// </summary>
		/// <param name="ch">operator ch</param>
		/// <returns>the precedence value of operators</returns>
		int precedence(char ch)
		{
			// '^' binds tightest, then the prefix operators '!', '[' and ']', then '*', '/' and
			// '%', then '+' and '-'. '(' and any other character rank 0, so an operator never pops
			// past an open bracket.
			switch(ch)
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
			}
			return 0;
		}

		/// <summary>
		/// Calculate a binary operation and pushes the result
		/// </summary>
		/// <param name="opd1">first operand</param>
		/// <param name="opd2">second operand</param>
		/// <param name="opt">binary operator</param>
		void TempResult(Decimal opd1,Decimal opd2,char opt)
		{
			// opd1 is the operand popped first, the right-hand one, so '-', '/', '%' and '^' use
			// opd2 on the left. For "8/2", UnaryResult calls this with opd1 = 2 and opd2 = 8, and
			// "4" is pushed. Division by zero pushes 0 instead of throwing. An unknown operator
			// pushes the initial 0.0.
			Decimal result=new Decimal(0,0,0,false,1);

			switch(opt)
			{
				case '*':
					result=(Decimal)(opd1*opd2);
					break;
				case '/':
					result= (Decimal)(opd1==Decimal.Zero?Decimal.Zero:opd2/opd1);
					break;
				case '+':
					result=(Decimal)(opd1+opd2);
					break;
				case '-':
					result=(Decimal)(opd2-opd1);
					break;
				case '%':
					result=(Decimal)(opd2%opd1);
					break;
				// The prefix operators read only opd1: '!' negates, ']' floors and '[' ceils, so
				// "]2.7" gives 2 and "[2.1" gives 3.
				case '!':
					result = (Decimal)(opd1*Decimal.MinusOne);
					break;
				case ']':
					result = (Decimal)(System.Math.Floor(opd1));
					break;
				case '[':
					result = (Decimal)(System.Math.Ceiling(opd1));
					break;
				case '^':
					// The power is computed in double, so the result has double precision before
					// conversion back to decimal.
					result = (Decimal)(Math.Pow((Double)opd2,(Double)opd1));
					break;
			}

			stkOpt.Push(result.ToString());
		}
		#endregion enteries
		/// <summary>
		/// Converts an Infix Expression to PostFix Expression
		/// </summary>
		/// <param name="strInfix"> The infix expression</param>
		/// <returns> The PostFix Expression</returns>
		String ToPostfix(String strInfix) 
		{
			#region variables
			// Shunting-yard conversion that copies operand characters with nothing between them;
			// the split into strarr is what later tells UnaryResult where each operand ends.
			// Returns "" in these cases: a leading '*', '/', '%' or '^'; two signs in a row; an
			// operator followed by '*' or '/'; unbalanced brackets.
			String res_str="",cchar;
			Int32 i=0;
			#endregion variables
			
			#region Local 
			stkOpt.Clear();

			// The outer brackets make the final ')' flush every remaining operator. They also give
			// strInfix[i-1] a character to test at the start.
			strInfix = "(" + strInfix + ")";

			strarr = strInfix.Split('(',')','+','-','*','/','%','!',']','[','^');

			if(strInfix[1]=='*' || strInfix[1]=='/' || strInfix[1] == '%' || strInfix[1] == '^')	//checks for the sequentiality of operands and operators in an infix expression.
				return "";
			for(i=0;i<strInfix.Length;i++)  
			{
				switch(strInfix[i])
				{
					case '(':
						// Brackets are stacked as chars and read back through Convert.ToString, so
						// the "(" tests below compare text.
						stkOpt.Push(strInfix[i]);  
						break;

					case ')':
						do
						{
							try
							{
								cchar = System.Convert.ToString(stkOpt.Pop());
							}
							catch(Exception e)
							{
								strError = e.Message;
								return "";
							}
							if(cchar != "(") //if an opening parentheses is not encountered, append the operator to the statement.
								res_str += cchar;
						}while(cchar != "("); //if an opening parentheses is encountered, proceed.
						break;
					case '!':
					case '%':
					case '*':
					case '+':
					case '-':
					case '/':
					case '[':
					case ']':
					case '^':
						if(strInfix[i] == '+' || strInfix[i] == '-')  //checks for the sequentiality of operands and operators in an infix expression.
						{
							if(strInfix[i+1] == '+' || strInfix[i+1] == '-')
							{
								return "";
							}
						}
						if(strInfix[i+1]=='*' || strInfix[i+1]=='/')	//checks for the sequentiality of operands and operators in an infix expression.
						{
							return "";
						}
						// A '-' that opens a group or follows '/', '*', '%' or '^' is unary. It is
						// emitted as "@-" and never stacked. Example: "2*-3" becomes "2@-3*", and
						// evaluation turns the "3" into "-3". Before a bracketed group it is
						// stacked as the negation '!' instead, so the whole group is negated. A
						// '-' after '+' never reaches this point because of the double-sign check
						// above.
						if(strInfix[i-1]=='(' || 
							strInfix[i-1]=='/' || 
							strInfix[i-1]=='*' || 
							strInfix[i-1]=='%' || 
							strInfix[i-1]=='^')
						{
							if(strInfix[i] == '-' && strInfix[i+1] == '(')
							{
								stkOpt.Push('!');
								break;
							}
							if(strInfix[i] == '-')
							{
								res_str += "@";		//Unary Minus
								res_str += strInfix[i].ToString();
								break;
							}
						}
						if(strInfix[i-1]=='(' || 
							strInfix[i-1]=='/' || 
							strInfix[i-1]=='*' || 
							strInfix[i-1]=='%' || 
							strInfix[i-1]=='^')
						{
							// A '+' in these positions is only a sign. "$+" is emitted, and the
							// evaluator skips both characters.
							if(strInfix[i] == '+')
							{
								res_str += "$";		//Unary Plus
								res_str += strInfix[i].ToString();
								break;
							}
						}
						if(stkOpt.Count == 0)
						{
							stkOpt.Push(strInfix[i]);
							break;
						}
						while(stkOpt.Count>0)
						{
							try
							{
								cchar = System.Convert.ToString(stkOpt.Peek());
							}
							catch(Exception e)
							{
								strError = e.Message;
								return "";
							}
							// Strictly higher precedence stacks on top; equal precedence pops
							// first. So "2^3^2" is (2^3)^2 = 64, and "8-2-1" is 5.
							if(precedence(strInfix[i]) > precedence(cchar[0]))  //comparing precedence and pushing into stack accordingly.
								break;
							try
							{
								cchar = System.Convert.ToString(stkOpt.Pop());
							}
							catch(Exception e)
							{
								strError = e.Message;
								return "";
							}
							res_str += cchar;
						}
						stkOpt.Push(strInfix[i]);
						break;
					default:
						res_str += strInfix[i].ToString();
						break;
				}
			}
			if(stkOpt.Count != 0)
				return "";   //incorrect use of parentheses.
			else
				return res_str;
			#endregion Local 
		}

		/// <summary>
		/// Removes Spaces in an Expression
		/// </summary>
		/// <param name="strInfix">Expression</param>
		void RemoveSpaces(ref String strInfix)
		{
			strInfix.Trim();
			// Only ' ' characters are removed. The ref parameter lets the caller's variable take
			// the new string.
			strInfix = strInfix.Replace(" ",string.Empty);
		}
		/// <summary>
		/// Evaluates the postfix expression
		/// </summary>
		/// <param name="strInfix">The Postfix Expression</param>
		/// <returns>The evaluated result of the Postfix Expression</returns>
		Decimal UnaryResult(String strInfix) //calculates the postfix value
		{
			#region variables
			// Reduces arithmetic text to a decimal in two phases. First, function calls are
			// replaced textually by their values, starting from the last call found, so nested
			// calls are already numbers when their outer call is scanned: "MAX(MIN(1,2),3)"
			// becomes "MAX(1,3)" and then "3". Second, the remaining text goes through ToPostfix
			// and is reduced on stkOpt. Operands are parsed as numbers, looked up by eVal, or
			// fetched from ValueNeeded. Malformed text gives 0.
			String res_str = "";

			String opd1 = string.Empty;
			String opd2 = string.Empty;
			String MaxEval = string.Empty;
			Char[] arrChar = {'+','-','*','/','%','!',']','[','^'};

			int unary = 0;
			Decimal InOpd1 = 0;
			Decimal InOpd2 = 0;
			int i=0,j=0;
			int OpenChars = 0;
			int CloseChars = 0;
			int MaxFlag = 0;
			#endregion variables

			#region Local
			// Clear Main Evaluation Stack
			stkOpt.Clear();

			// Trim the Expression String
			strInfix = strInfix.Trim();

			try
			{
				// Plain numbers, bracketed or not, return at once, so "((5))" gives 5.
				res_str = strInfix;
				res_str = res_str.Replace("(","");
				res_str = res_str.Replace(")","");
				if(Decimal.TryParse(res_str,out InOpd1))
					return InOpd1;
				InOpd1 = new Decimal(0,0,0,false,1);
				res_str = string.Empty;
			}
			catch
			{}

			// Resolve Functions Firzt. Loop using GetMethods of a string
			List<String> MethodList = GetAllMethods(strInfix);
			if(MethodList.Count > 0)
			{
				String FNStr;
				Stack s = new Stack();
				for(i = 0;i < MethodList.Count;i++)
				{
					s.Push(MethodList[i]);
				}
				while(s.Count != 0)
				{
					FNStr = s.Pop().ToString();
					#region MAX
					if(string.Compare(FNStr,"MAX",true) == 0)
					{
						MaxEval = string.Empty;
						// LastIndexOf finds the rightmost call of that name, which is the
						// innermost one when the same name is nested.
						m_iIndex = strInfix.LastIndexOf(FNStr + "(");
						MaxFlag = OpenChars = CloseChars = 0;
						res_str = string.Empty;
						opd1 = string.Empty;
						opd2 = string.Empty;
						for(i=(int)m_iIndex;i<strInfix.Length;i++)
						{
							MaxEval += strInfix[i];
							switch(strInfix[i])
							{
								// The first '(' opens the argument list; inner brackets are kept
								// as argument text.
								case '(':
									if(OpenChars == 0)
									{
										res_str = string.Empty;
										opd2 = string.Empty;
										opd1 = string.Empty;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									OpenChars++;
									break;
								case ')':
									CloseChars++;
									// The matching ')' ends the call. The two arguments are
									// evaluated separately, MaxEval holds the whole call text, and
									// that text is replaced by the result.
									if(OpenChars == CloseChars)
									{
										opd2 = res_str;
										res_str = Math.Max(UnaryResult(opd1),UnaryResult(opd2)).ToString();
										// A negative result after '+' or '-' is bracketed, so "5-MIN(-2,1)" becomes
										// "5-(-2)" and not the rejected "5--2".
										if(res_str.StartsWith("-") && m_iIndex > 0 && (strInfix[m_iIndex-1] == '+' || strInfix[m_iIndex-1] == '-'))
											res_str = "(" + res_str + ")";
										opd2 = opd1 = string.Empty;
										strInfix = strInfix.Replace(MaxEval,res_str);
										 MaxFlag = 1;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									break;
								// The comma moves the first argument into opd1 and starts
								// collecting the second.
								case ',':
									opd1 = res_str;
									res_str = opd2 = string.Empty;
									break;
								default:
									res_str += strInfix[i].ToString();
									break;
							}
							// Scanning stops once the call is replaced, because strInfix has
							// changed under i.
							if(MaxFlag == 1)
								break;
						}
					}
					#endregion MAX
					#region MIN
						else if(string.Compare(FNStr,"MIN",true) == 0)
					{
						MaxEval = string.Empty;
						m_iIndex = strInfix.LastIndexOf(FNStr + "(");
						MaxFlag = OpenChars = CloseChars = 0;
						res_str = string.Empty;
						opd1 = string.Empty;
						opd2 = string.Empty;
						for(i=(int)m_iIndex;i<strInfix.Length;i++)
						{
							MaxEval += strInfix[i];
							switch(strInfix[i])
							{
								case '(':
									if(OpenChars == 0)
									{
										res_str = string.Empty;
										opd2 = string.Empty;
										opd1 = string.Empty;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									OpenChars++;
									break;
								case ')':
									CloseChars++;
									if(OpenChars == CloseChars)
									{
										opd2 = res_str;
										res_str = Math.Min(UnaryResult(opd1),UnaryResult(opd2)).ToString();
										if(res_str.StartsWith("-") && m_iIndex > 0 && (strInfix[m_iIndex-1] == '+' || strInfix[m_iIndex-1] == '-'))
											res_str = "(" + res_str + ")";
										opd2 = opd1 = string.Empty;
										strInfix = strInfix.Replace(MaxEval,res_str);
										MaxFlag = 1;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									break;
								case ',':
									opd1 = res_str;
									res_str = opd2 = string.Empty;
									break;
								default:
									res_str += strInfix[i].ToString();
									break;
							}
							if(MaxFlag == 1)
								break;
						}
					}
					#endregion MIN
					#region ROUND
						else if(string.Compare(FNStr,"ROUND",true) == 0)
					{
						MaxEval = string.Empty;
						m_iIndex = strInfix.LastIndexOf(FNStr + "(");
						MaxFlag = OpenChars = CloseChars = 0;
						res_str = string.Empty;
						opd1 = string.Empty;
						opd2 = string.Empty;
						for(i=(int)m_iIndex;i<strInfix.Length;i++)
						{
							MaxEval += strInfix[i];
							switch(strInfix[i])
							{
								case '(':
									if(OpenChars == 0)
									{
										res_str = string.Empty;
										opd2 = string.Empty;
										opd1 = string.Empty;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									OpenChars++;
									break;
								case ')':
									CloseChars++;
									if(OpenChars == CloseChars)
									{
										opd2 = res_str;
										// opd1 is the value and opd2 the number of decimals, with
										// midpoints rounded away from zero: ROUND(2.345,2) gives
										// 2.35 and ROUND(-2.5,0) gives -3. Decimals outside 0 to
										// 28 make Math.Round throw.
										res_str = Math.Round(Convert.ToDecimal(UnaryResult(opd1)),Convert.ToInt32(UnaryResult(opd2)),MidpointRounding.AwayFromZero).ToString();
										if(res_str.StartsWith("-") && m_iIndex > 0 && (strInfix[m_iIndex-1] == '+' || strInfix[m_iIndex-1] == '-'))
											res_str = "(" + res_str + ")";
										opd2 = opd1 = string.Empty;
										strInfix = strInfix.Replace(MaxEval,res_str);
										MaxFlag = 1;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									break;
								case ',':
									opd1 = res_str;
									res_str = opd2 = string.Empty;
									break;
								default:
									res_str += strInfix[i].ToString();
									break;
							}
							if(MaxFlag == 1)
								break;
						}
					}
					#endregion ROUND
					#region DATEDIFF
						else if(string.Compare(FNStr,"DATEDIFF",true) == 0)
					{
						MaxEval = string.Empty;
						m_iIndex = strInfix.LastIndexOf(FNStr);
						MaxFlag = OpenChars = CloseChars = 0;
						res_str = string.Empty;
						opd1 = string.Empty;
						opd2 = string.Empty;
						for(i=(int)m_iIndex;i<strInfix.Length;i++)
						{
							MaxEval += strInfix[i];
							switch(strInfix[i])
							{
								case '(':
									if(OpenChars == 0)
									{
										res_str = string.Empty;
										opd2 = string.Empty;
										opd1 = string.Empty;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									OpenChars++;
									break;
								case ')':
									CloseChars++;
									if(OpenChars == CloseChars)
									{
										opd2 = res_str;
										// Both arguments are evaluated, converted to Int32 with
										// Convert.ToInt32 (which rounds), and passed to
										// getDateDiff. The resulting day count replaces the call.
										res_str = getDateDiff(Convert.ToInt32(UnaryResult(opd1)),Convert.ToInt32(UnaryResult(opd2))).ToString();
										opd2 = opd1 = string.Empty;
										strInfix = strInfix.Replace(MaxEval,res_str);
										MaxFlag = 1;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									break;
								case ',':
									opd1 = res_str;
									res_str = opd2 = string.Empty;
									break;
								default:
									res_str += strInfix[i].ToString();
									break;
							}
							if(MaxFlag == 1)
								break;
						}
					}
					#endregion DATEDIFF
					#region TIMEDIFF
						else if(string.Compare(FNStr,"TIMEDIFF",true) == 0)
					{
						MaxEval = string.Empty;
						m_iIndex = strInfix.LastIndexOf(FNStr);
						MaxFlag = OpenChars = CloseChars = 0;
						res_str = string.Empty;
						opd1 = string.Empty;
						opd2 = string.Empty;
						for(i=(int)m_iIndex;i<strInfix.Length;i++)
						{
							MaxEval += strInfix[i];
							switch(strInfix[i])
							{
								case '(':
									if(OpenChars == 0)
									{
										res_str = string.Empty;
										opd2 = string.Empty;
										opd1 = string.Empty;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									OpenChars++;
									break;
								case ')':
									CloseChars++;
									if(OpenChars == CloseChars)
									{
										opd2 = res_str;
										// Same two-argument pattern for getTimeDiff; the hours it
										// returns may be fractional.
										res_str = getTimeDiff(Convert.ToInt32(UnaryResult(opd1)),Convert.ToInt32(UnaryResult(opd2))).ToString();
										opd2 = opd1 = string.Empty;
										strInfix = strInfix.Replace(MaxEval,res_str);
										MaxFlag = 1;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									break;
								case ',':
									opd1 = res_str;
									res_str = opd2 = string.Empty;
									break;
								default:
									res_str += strInfix[i].ToString();
									break;
							}
							if(MaxFlag == 1)
								break;
						}
					}
					#endregion TIMEDIFF
					#region DATEADD
						else if(string.Compare(FNStr,"DATEADD",true) == 0)
					{
						MaxEval = string.Empty;
						m_iIndex = strInfix.LastIndexOf(FNStr);
						MaxFlag = OpenChars = CloseChars = 0;
						res_str = string.Empty;
						opd1 = string.Empty;
						opd2 = string.Empty;
						for(i=(int)m_iIndex;i<strInfix.Length;i++)
						{
							MaxEval += strInfix[i];
							switch(strInfix[i])
							{
								case '(':
									if(OpenChars == 0)
									{
										res_str = string.Empty;
										opd2 = string.Empty;
										opd1 = string.Empty;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									OpenChars++;
									break;
								case ')':
									CloseChars++;
									if(OpenChars == CloseChars)
									{
										opd2 = res_str;
										// The first argument is the packed date and the second the
										// number of days. The value returned by getDateAdd
										// replaces the call.
										res_str = getDateAdd(Convert.ToInt32(UnaryResult(opd1)),Convert.ToInt32(UnaryResult(opd2))).ToString();
										opd2 = opd1 = string.Empty;
										strInfix = strInfix.Replace(MaxEval,res_str);
										MaxFlag = 1;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									break;
								case ',':
									opd1 = res_str;
									res_str = opd2 = string.Empty;
									break;
								default:
									res_str += strInfix[i].ToString();
									break;
							}
							if(MaxFlag == 1)
								break;
						}
					}
					#endregion DATEADD
					#region ABS
						else if(string.Compare(FNStr,"ABS",true) == 0)
					{
						MaxEval = string.Empty;
						m_iIndex = strInfix.LastIndexOf(FNStr);
						MaxFlag = OpenChars = CloseChars = 0;
						res_str = string.Empty;
						opd1 = string.Empty;
						opd2 = string.Empty;
						for(i=(int)m_iIndex;i<strInfix.Length;i++)
						{
							MaxEval += strInfix[i];
							switch(strInfix[i])
							{
								case '(':
									if(OpenChars == 0)
									{
										res_str = string.Empty;
										opd2 = string.Empty;
										opd1 = string.Empty;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									OpenChars++;
									break;
								case ')':
									CloseChars++;
									if(OpenChars == CloseChars)
									{
										opd2 = res_str;
										// ABS takes one argument. Since there is no ',' case,
										// everything inside its brackets collects in opd2.
										res_str = Math.Abs(Convert.ToDecimal(UnaryResult(opd2))).ToString();
										opd2 = opd1 = string.Empty;
										strInfix = strInfix.Replace(MaxEval,res_str);
										MaxFlag = 1;
									}
									else
									{
										res_str += strInfix[i].ToString();
									}
									break;
								default:
									res_str += strInfix[i].ToString();
									break;
							}
							if(MaxFlag == 1)
								break;
						}
					}
					#endregion ABS
					#region COND
					else if(string.Compare(FNStr,"COND",true) == 0)
					{
						MaxEval = string.Empty;
						m_iIndex = strInfix.LastIndexOf(FNStr + "(");
						MaxFlag = CloseChars = OpenChars = 0;
						// CondOpenBrace counts commas. Text before the first comma is the
						// condition, text between the first and second is the then-value, and text
						// after that is the else-value.
						byte CondOpenBrace = 0;
						res_str = string.Empty;
						opd1 = string.Empty;
						opd2 = string.Empty;
						for(i=(int)m_iIndex;i<strInfix.Length;i++)
						{
							MaxEval += strInfix[i];
							switch(strInfix[i])
							{
								case '(':
									if(OpenChars == 0)
									{
										res_str = string.Empty;
										opd2 = string.Empty;
										opd1 = string.Empty;
									}
									else if(CondOpenBrace == 0)
									{
										res_str += strInfix[i].ToString();
									}
									else if(CondOpenBrace == 1)
									{
										opd1 += strInfix[i].ToString();
									}
									else
									{
										opd2 += strInfix[i].ToString();
									}
									OpenChars++;
									break;
								case ')':
									CloseChars++;
									if(OpenChars == CloseChars)
									{
										// COND(x>1,5,7) is rebuilt as "x>1?5:7" and reduced by
										// TTernaryTempResult, so the condition accepts comparisons
										// and &&/||.
										res_str = TTernaryTempResult(string.Format("{0}?{1}:{2}",res_str,opd1,opd2));
										strInfix = strInfix.Replace(MaxEval,res_str);
										MaxFlag = 1;
									}
									else if(CondOpenBrace == 0)
									{
										res_str += strInfix[i].ToString();
									}
									else if(CondOpenBrace == 1)
									{
										opd1 += strInfix[i].ToString();
									}
									else
									{
										opd2 += strInfix[i].ToString();
									}
									break;
								case ',':
									CondOpenBrace++;
									// Each comma clears opd2, so only the text after the last
									// comma becomes the else-value.
									opd2 = string.Empty;
									break;
								default:
									if(CondOpenBrace == 0)
									{
										res_str += strInfix[i].ToString();
									}
									else if(CondOpenBrace == 1)
									{
										opd1 += strInfix[i].ToString();
									}
									else
									{
										opd2 += strInfix[i].ToString();
									}
									break;
							}
							if(MaxFlag == 1)
								break;
						}
					}
					#endregion COND
					#region GenericVariables
					else
					{
						// Any other name is a caller-defined function. Its arguments run from the
						// name's '(' to the first ')' after the name, so they must not contain
						// brackets. Each argument is evaluated, the list goes to ValueNeeded, and
						// the call text is replaced by the returned value. For example,
						// "RATE(2,x)" passes Var "RATE" with Params {2, value of x}.
						m_iIndex = strInfix.LastIndexOf(FNStr);
						Int32 iEndIndex = strInfix.IndexOf(')',(Int32)(m_iIndex + 1));
						String strParams = strInfix.Substring(Convert.ToInt32(m_iIndex) + FNStr.Length + 1,Convert.ToInt32(iEndIndex) - Convert.ToInt32(m_iIndex) - FNStr.Length - 1);
						VariablePar objVar = new VariablePar();
						objVar.Var = FNStr;
						if(strParams.IndexOf(',') < 0)
						{
							Decimal decParam = 0;
							if(!FConvert.IsNumeric(strParams))
								decParam = UnaryResult(strParams);
							else
								decParam = Convert.ToDecimal(strParams);
							objVar.Params = new Decimal[1];
							objVar.Params[0] = decParam;
						}
						else
						{
							String[] strFNParams = strParams.Split(new Char[]{','});
							Decimal[] decParams = new Decimal[strFNParams.Length];
							for(i = 0;i < strFNParams.Length;i++)
							{
								decParams[i] = UnaryResult(strFNParams[i]);
							}
							objVar.Params = decParams;
						}
						Decimal Res = ValueNeeded.Invoke(this,objVar,RowIndex,Tag);
						res_str = strInfix.Substring(Convert.ToInt32(m_iIndex),Convert.ToInt32(iEndIndex) - Convert.ToInt32(m_iIndex) + 1);
						strInfix = strInfix.Replace(res_str,Res.ToString());
					}
					#endregion GenericVariables
				}
				s.Clear();
			}

			// Now reset all temporary variables
			unary = OpenChars = CloseChars = j = 0;
			res_str = string.Empty;
			opd1 = string.Empty;
			opd2 = string.Empty;
			// Clear Additional pushing Stack
			stkOpt.Clear();

			// After substitution, only operators, brackets, numbers and names remain.
			strResult=ToPostfix(strInfix);

			// A rejected or empty postfix evaluates to 0, not an error.
			if(strResult=="")
				return 0;
			if(strResult=="NaN")
				return 0;

			for(i=0;i<strResult.Length;i++) //calculate value of postfix exp.
			{
				// Operator characters pop operands, '@' and '$' mark signs, and every other
				// character is operand text.
				if(arrChar.Contains(strResult[i]))
				{
					//Get the operand of Operator
					try
					{
						opd2 = (String)stkOpt.Pop();
						switch(strResult[i])
						{
							// Prefix operators need only one operand, so they push their result
							// and skip the second pop.
							case '!': //Negation
							case ']': //Floor
							case '[': //Ceiling
								try
								{
									// An operand is a number, or a name with an optional leading
									// '-'. Names are looked up in VarList first and then through
									// ValueNeeded, and the sign is applied afterwards.
									if(Decimal.TryParse(opd2,out InOpd1) == false)
									{
										InOpd1 = eVal(opd2);
										if(InOpd1 == Decimal.MaxValue)
										{
											VariablePar objVar = new VariablePar();
											objVar.Var = opd2[0] == '-' ? opd2.Substring(1) : opd2;
											InOpd1 = ValueNeeded.Invoke(this,objVar,RowIndex,Tag);
										}
										if(opd2[0] == '-')
											InOpd1 = (InOpd1 * -1);
									}
								}
								catch(Exception e)
								{
									strError = e.Message;
								}
								TempResult(InOpd1,Convert.ToDecimal(0),strResult[i]);
								continue;
						}
					}
					catch(Exception e)
					{
						strError = e.Message;
						opd2 = "0";
					}
					//Do it only if its Dual Operator
					try
					{
						opd1 = (String)stkOpt.Pop();
					}
					catch(Exception e)
					{
						strError = e.Message;
						opd1 = "0";
					}
					try
					{
						if(Decimal.TryParse(opd2,out InOpd1) == false)
						{
							InOpd1 = eVal(opd2);
							if(InOpd1 == Decimal.MaxValue)
							{
								VariablePar objVar = new VariablePar();
								objVar.Var = opd2[0] == '-' ? opd2.Substring(1) : opd2; 
								if(ValueNeeded  != null)
								{
									InOpd1 = ValueNeeded.Invoke(this,objVar,RowIndex,Tag);
								}
								else
								{
									InOpd1 = 0;
								}
							}
							if(opd2[0] == '-')
								InOpd1 = (InOpd1 * -1);
						}
					}
					catch(Exception e)
					{
						strError = e.Message;
					}
					try
					{
						if(Decimal.TryParse(opd1,out InOpd2) == false)
						{
							InOpd2 = eVal(opd1);
							if(InOpd2 == Decimal.MaxValue)
							{
								VariablePar objVar = new VariablePar();
								objVar.Var = opd1[0] == '-' ? opd1.Substring(1) : opd1;
								if(ValueNeeded != null)
								{
									InOpd2 = ValueNeeded.Invoke(this,objVar,RowIndex,Tag);
								}
								else
								{
									InOpd2 = 0;
								}
							}
							if(opd1[0] == '-')
								InOpd2 = (InOpd2 * -1);
						}
					}
					catch(Exception e)
					{
						strError = e.Message;
					}
					// InOpd1 is the right operand and InOpd2 the left, matching the order
					// TempResult expects.
					TempResult(InOpd1,InOpd2,strResult[i]);
				}
				else if(strResult[i] == '@')
				{
					// The '-' after '@' is skipped, and the next completed operand is pushed
					// negated, as "-3".
					i++;
					unary = 1;
					continue;
				}
				else if(strResult[i] == '$')
				{
					// A unary '+' changes nothing, so both the marker and the sign are skipped.
					i++;
					continue;
				}
				else
				{
					res_str = res_str + strResult[i].ToString();
					// j walks strarr in step with the operands. Empty pieces come from adjacent
					// operators or brackets; the wrapped "(a+(b))" splits into "", "a", "", "b",
					// "", "".
					while(strarr[j] == "")
						j++;
					if(res_str == strarr[j])
					{
						if(unary == 1)
						{
							unary = 0;
							res_str = "-" + res_str;
						}
						stkOpt.Push(res_str);
						res_str = "";
						j++;
					}
				}
			}
			// Anything other than exactly one value left means the text did not reduce, and 0 is
			// returned.
			if(stkOpt.Count != 1)  
				return 0;

			// A formula that is a single name, such as "x", never meets an operator, so its lookup
			// happens here.
			opd1 = ((String)stkOpt.Pop());

			//Conver the value to correct Value
			try
			{
				if(Decimal.TryParse(opd1,out InOpd1) == false)
				{
					InOpd1 = eVal(opd1);
					if(InOpd1 == Decimal.MaxValue)
					{
						VariablePar objVar = new VariablePar();
						objVar.Var = opd1[0] == '-' ? opd1.Substring(1) : opd1; 
						if(ValueNeeded != null)
						{
							InOpd1 = ValueNeeded.Invoke(this,objVar,RowIndex,Tag);
						}
						else
						{
							InOpd1 = 0;
						}
					}
					if(opd1[0] == '-')
						InOpd1 = (InOpd1 * -1);
				}
			}
			catch(Exception e)
			{
				strError = e.Message;
			}
			return InOpd1;
			#endregion Local
		}

		/// <summary>
		/// Gets the difference between two dates.
		/// </summary>
		/// <param name="iDate1">first date</param>
		/// <param name="iDate2">second date</param>
		/// <returns>difference between the dates in days</returns>
		Int32 getDateDiff(Int32 iDate1,Int32 iDate2)
		{
			// A packed date holds the year in bits 16 to 27, the month in bits 8 to 15 and the day
			// in bits 0 to 7. The result is date1 minus date2 in whole days, negative when the
			// first is earlier. An impossible day or month makes DateTime throw.
			Int32 iYear,iMonth,iDay;
			iYear = (iDate1 & 0xFFF0000) >> 16;
			iMonth = (iDate1 & 0xFF00) >> 8;
			iDay = (iDate1 & 0xFF);
			DateTime date1 = new DateTime(iYear,iMonth,iDay);
			iYear = (iDate2 & 0xFFF0000) >> 16;
			iMonth = (iDate2 & 0xFF00) >> 8;
			iDay = (iDate2 & 0xFF);
			DateTime date2 = new DateTime(iYear,iMonth,iDay);
			return (date1 - date2).Days;
		}
		/// <summary>
		/// Gets the time difference in hours
		/// </summary>
		/// <param name="iTime1">first time</param>
		/// <param name="iTime2">second time</param>
		/// <returns>the difference between first and 2nd time</returns>
		Decimal getTimeDiff(Int32 iTime1,Int32 iTime2)
		{
			// Both values go through Time and Time.IntToTime. The result is the first minus the
			// second in hours, including fractions.
			Time Ti1 = new Time(iTime1);
			Time Ti2 = new Time(iTime2);
			DateTime date1 = Time.IntToTime(Ti1.Value);
			DateTime date2 = Time.IntToTime(Ti2.Value);
			return Convert.ToDecimal((date1 - date2).TotalHours);
		}
		/// <summary>
		/// Add days to a given date
		/// </summary>
		/// <param name="iDate1">The Date</param>
		/// <param name="iDays">The No. of days</param>
		/// <returns>The date info by specified days</returns>
		Int32 getDateAdd(Int32 iDate1,Int32 iDays)
		{
			// The date is read in the calendar given to the constructor, and the shifted date is
			// returned as Date's Value.
			Date dt1 = new Date(iDate1,m_CalType);
			return dt1.Add(iDays,DateAdd.Days).Value;
		}
		/// <summary>
		/// Logical INFIX TO POSTFIX Converter
		/// </summary>
		/// <param name="strInfix">Expression</param>
		/// <returns>Postfix Expression</returns>
		String LogicalPostfix(String strInfix) 
		{
			#region variables
			// Postfix conversion for ==, !=, &&, ||, & and |. There is no precedence: an incoming
			// operator pops everything back to the nearest '(', so operators at one bracket level
			// apply from left to right, and grouping needs brackets, as in "(a==1)||(b==2)".
			// Brackets are not copied to the output.
			String res_str="",cchar;
			#endregion variables

			#region Local
			stkOpt.Clear();
			Int32 i=0;
			strInfix = "(" + strInfix + ")";
		
			for(i=0;i<strInfix.Length;i++)  
			{
				switch(strInfix[i])
				{
					case '(':
						// Brackets are stacked as strings here, unlike in ToPostfix, so the "("
						// compare works directly.
						stkOpt.Push(Convert.ToString(strInfix[i]));  
						break;

					case ')':
						do
						{
							try
							{
								cchar = (String)stkOpt.Pop();
							}
							catch(Exception e)
							{
								strError = e.Message;
								return "";
							}
							if(cchar != "(") //if an opening parentheses is not encountered, append the operator to the statement.
								res_str += cchar;
						}while(cchar != "("); //if an opening parentheses is encountered, proceed.
						break;
					case '!':
					case '&':
					case '=':
					case '|':
						String Opt = "";
						// An operator is read as two characters when the pair forms "&&", "||",
						// "!=" or "==", and as one character otherwise.
						if(strInfix[i] == '&')
						{
							if(strInfix[i+1]=='&')
							{
								Opt = "&&";
								i++;
							}
							else
							{
								Opt = "&";
							}
						}
						else if(strInfix[i] == '|')
						{
							if(strInfix[i+1]=='|')
							{
								Opt = "||";
								i++;
							}
							else
							{
								Opt = "|";
							}					
						}
						else if(strInfix[i] == '!')
						{
							if(strInfix[i+1] == '=')
							{
								Opt = "!=";
								i++;
							}
							else
							{
								Opt = "!";
							}
						}
						else if(strInfix[i] == '=')
						{
							if(strInfix[i+1] == '=')
							{
								Opt = "==";
								i++;
							}
							else
							{
								Opt = "=";
							}
						}
						if(stkOpt.Count==0)
						{
							stkOpt.Push(Opt);
							break;
						}
						while(stkOpt.Count>0)
						{
							cchar = "";
							try
							{
								cchar = (String)stkOpt.Peek();
							}
							catch(Exception e)
							{
								strError = e.Message;
								return "";
							}
							if(cchar == "(")  //comparing precedence and pushing into stack accordingly.
								break;
							try
							{
								cchar = (String)stkOpt.Pop();
							}
							catch(Exception e)
							{
								strError = e.Message;
								return "";
							}
							res_str += cchar;
						}
						stkOpt.Push(Opt);
						break;
					default:
						if(strInfix[i] != ' ')
							res_str += strInfix[i].ToString();
						break;
				}
			}
			if(stkOpt.Count != 0)
				return "";   //incorrect use of parentheses.
			else
				return res_str;
			#endregion Local
		}
		/// <summary>
		/// Evalutes the logical postfix expression
		/// </summary>
		/// <param name="strInfix">The Postfix Expression</param>
		/// <returns>Evaluated 1 or 0 result</returns>
		String LogicalResult(String strInfix) //calculates the postfix value
		{
			#region variables
			// Reduces the postfix form of a logical expression to "1" or "0". Operand text grows
			// until it equals the next non-empty piece of the infix split and is then evaluated by
			// UnaryResult, so an operand may be arithmetic such as "a+1". Each operator pops two
			// values, resolves any name through VarList or ValueNeeded, and applies
			// LogicalTempResult. An unbalanced expression, or one that does not reduce to a single
			// value, returns "0".
			String res_str = "", opt1,opt2;
			Stack stkRSL = new Stack();
			stkRSL.Clear();

			Decimal InOpd1 = 0;
			Decimal InOpd2 = 0;

			int cnt=0,i=0;

			String[] arr;
			String strPostfix;
			#endregion variables

			#region Local

			stkOpt.Clear();
			strPostfix = LogicalPostfix(strInfix);
			// The split is taken from the infix text, so operand order matches the postfix order.
			arr = strInfix.Split('&','|','!','=','(',')');
			if(strPostfix=="")
				return "0";
			if(strPostfix=="NaN")
				return "0";

			for(i=0;i<strPostfix.Length;i++) //calculate value of postfix exp.
			{
				if(strPostfix[i]=='&' || strPostfix[i]=='|' || strPostfix[i]=='!' || strPostfix[i] == '=')
				{
					Boolean bTryPars1 = true;
					Boolean bTryPars2 = true;

					try
					{
						// opt1 is the right operand and opt2 the left; the operators handled here
						// give the same result either way.
						opt1 = (String)stkRSL.Pop();
					}
					catch(Exception e)
					{
						strError = e.Message;
						opt1 = "0";
					}
					try
					{
						opt2 = (String)stkRSL.Pop();
					}
					catch(Exception e)
					{
						strError = e.Message;
						opt2 = "0";
					}
					try
					{
						if(Decimal.TryParse(opt1,out InOpd1) == false)
						{
							InOpd1 = eVal(opt1);
							if(InOpd1 == Decimal.MaxValue)
							{
								VariablePar obVar = new VariablePar();
								obVar.Var = opt1[0] == '-' ? opt1.Substring(1) : opt1;  
								if(ValueNeeded != null)
								{
									InOpd1 = ValueNeeded.Invoke(this,obVar,RowIndex,Tag);
								}
								else
								{
									InOpd1 = eVal(opt1);
								}
							}
							if(opt1[0] == '-')
								InOpd1 *= -1;
							InOpd1 = Convert.ToDecimal(InOpd1);
							if(InOpd1.ToString().Contains("NaN"))
								bTryPars1 = false;
						}
					}
					catch(Exception e)
					{
						strError = e.Message;
					}
					try
					{
						if(Decimal.TryParse(opt2,out InOpd2) == false)
						{
							InOpd2 = eVal(opt2);
							if(InOpd2 == Decimal.MaxValue)
							{
								VariablePar objVar = new VariablePar();
								objVar.Var = opt2[0] == '-' ? opt2.Substring(1) : opt2;  
								if(ValueNeeded != null)
								{
									InOpd2 = ValueNeeded.Invoke(this,objVar,RowIndex,Tag);
								}
								else
								{
									InOpd2 = 0;
								}
							}
							if(opt2[0] == '-')
								InOpd2 *= -1;
							InOpd2 = Convert.ToDecimal(InOpd2);
							if(InOpd2.ToString().Contains("NaN"))
								bTryPars2 = false;
						}
					}
					catch(Exception e)
					{
						strError = e.Message;
					}

					// Evaluate the '=' Logical Expression
					String strEvalOper = "";
					// The operator text is read again from the postfix string, because
					// LogicalPostfix emits "&&", "||", "!=" and "==" as two characters.
					if(strPostfix[i]=='&')
					{
						if(strPostfix[i+1]=='&')
						{
							strEvalOper = "&&";
							i++;
						}
						else
						{
							strEvalOper = "&";
						}
					}
					else if(strPostfix[i]=='|')
					{
						if(strPostfix[i+1]=='|')
						{
							strEvalOper = "||";
							i++;
						}
						else
						{
							strEvalOper = "|";
						}					
					}
					else if(strPostfix[i]=='!')
					{
						if(strPostfix[i+1] == '=')
						{
							strEvalOper = "!=";
							i++;
						}
						else
						{
							strEvalOper = "!";
						}
					}
					else if(strPostfix[i]=='=')
					{
						if(strPostfix[i+1] == '=')
						{
							strEvalOper = "==";
							i++;
						}
						else
						{
							strEvalOper = "=";
						}
					}
					if(!bTryPars1 || !bTryPars2)
					{
						if(strEvalOper.Contains("=="))
						{
							stkRSL.Push(string.Compare(opt1,opt2,true) == 0 ? "1" : "0");
						}
						else if(strEvalOper.Contains("!="))
						{
							stkRSL.Push(string.Compare(opt1,opt2,true) == 0 ? "0" : "1");
						}
						else
						{
							return "0";
						}
					}
					if(bTryPars1 && bTryPars2)
						stkRSL.Push(LogicalTempResult(InOpd1,InOpd2,strEvalOper).ToString());
				}
				else
				{
					res_str += strPostfix[i].ToString();

					// cnt walks the infix split in step with the postfix operands, skipping the
					// empty pieces left by adjacent separators.
					while(arr[cnt] == "")
						cnt++;
				
					if(res_str == arr[cnt])
					{
						res_str = NormString(res_str);
						// The operand's value is pushed as text, so a name such as "x" becomes its
						// looked-up value.
						res_str = UnaryResult(res_str).ToString();
						if(res_str.Contains("NaN"))
						{
							stkRSL.Push(arr[cnt]);
						}
						else
						{
							stkRSL.Push(res_str);
						}
						res_str = "";
						cnt++;
					}
				}
			}
			if(stkRSL.Count != 1)
				return "0";

			opt1= (String)stkRSL.Pop();
			stkRSL.Clear();
			return opt1;
			#endregion Local
		}
		/// <summary>
		/// Evaluates a Binary Logical Expression
		/// </summary>
		/// <param name="opd1">FIRST OPERAND</param>
		/// <param name="opd2">SECOND OPERAND</param>
		/// <param name="opt">OPERATOR IN BETWEEN</param>
		/// <returns>temporary 1,0 evaluated result</returns>
		Int32 LogicalTempResult(Decimal opd1,Decimal opd2,String opt)
		{
			// "&&" and "||" test whether the truncated values are above 0, while "==" and "!="
			// compare the full decimals. "&" and "|" are bitwise on the truncated values, so 6 & 3
			// gives 2. Any other operator gives 0, and values outside the Int32 range make the
			// cast throw.
			int iRes1,iRes2,iRes3;
			iRes1 = (Int32)opd1;
			iRes2 = (Int32)opd2;
			iRes3 = 0;

			if(opt=="&&")
				iRes3 = ((iRes1>0) && (iRes2>0)) ? 1 : 0;
			else if(opt=="||")
				iRes3 = ((iRes1>0) || (iRes2>0)) ? 1 : 0;
			else if(opt == "!=")
				iRes3 = opd1 != opd2 ? 1 : 0;
			else if(opt == "==")
				iRes3 = opd1 == opd2 ? 1 : 0;
			else if(opt == "&")
				iRes3 = iRes1 & iRes2;
			else if(opt == "|")
				iRes3 = iRes1 | iRes2;
			return iRes3;
		}

		/// <summary>
		///  Adds a variable in the List if not already preset or updates it if already present
		/// </summary>
		/// <param name="strVar">Variable whose value is to set</param>
		/// <param name="dVal">Value assigned to variable</param>
		public void AddVar(String strVar,Decimal dVal)
		{
			// Names compare case-insensitively, so "Rate" and "RATE" are one variable. A matching
			// name ends the search once its value is assigned; a new entry is appended only when
			// no name matches.
			Boolean bAdded = false;
			for(int i=0;i<VarList.Count;i++)
			{
				Variable var = (Variable)VarList[i];
				if(string.Compare(var.strVar,strVar,true) == 0)
				{
					var.dVal = dVal;
					bAdded = true;
					break;
				}
			}
			if(!bAdded)
			{
				Variable var = new Variable();
				var.strVar = strVar;
				var.dVal = dVal;
				VarList.Add(var);
			}
		}

		/// <summary>
		/// Gets all the Function Names Wrote Within an Expressions. Must have alpha numeric names.
		/// </summary>
		/// <param name="strExp">Expression</param>
		/// <returns>List of all methods</returns>
		List<String> GetAllMethods(String strExp)
		{
			// Any run of ASCII letters and digits directly before '(' counts as a call. Calls are
			// listed from left to right with duplicates kept, so "MAX(a,ROUND(b,2))" gives MAX and
			// then ROUND.
			List<String> l = new List<string>();
			Regex re = new Regex("[a-zA-Z0-9]+\\(");
			Match mx = null;
			mx = re.Match(strExp,0);
			String strTemp = string.Empty;
			while(mx.Success)
			{
				strTemp = strExp.Substring(mx.Index,mx.Length);
				strTemp = strTemp.Substring(0,strTemp.IndexOf('('));
				l.Add(strTemp);
				mx = mx.NextMatch();
			}
			return l;
		}
		
		/// <summary>
		///  Evaluates the expression and returns a SIMPLE INT(or Boolean)/DECIMALwise result
		/// </summary>
		/// <param name="strInfix">Expression to be EVALUATED</param>
		/// <param name="bCallbacksForAllVars"> Invokes OnValueNeeded Callback for all variables</param>
		/// <returns>the evaluated result </returns>
		public String Result(String strInfix,Boolean bCallbacksForAllVars)
		{
			m_bCallbacksForAllVars = bCallbacksForAllVars;
			// Spaces are removed first so every later operator test sees adjacent characters.
			// Empty text or unequal bracket counts give "NaN".
			RemoveSpaces(ref strInfix);
			if(!TestString(strInfix) || strInfix == "")
				return "NaN";
			// ?: takes priority over all other forms; a '?' without ':' gives "NaN".
			if(strInfix.Contains("?"))
			{
				if(strInfix.Contains(":"))
				{
					return TTernaryTempResult(strInfix);
				}
				else
				{
					return "NaN";
				}
			}
			else if(	(	strInfix.Contains("&") || 
				strInfix.Contains("|") ||
				strInfix.Contains("!=") ||
				strInfix.Contains("==") ||
				strInfix.Contains(">") ||
				strInfix.Contains("<") 
				) 
				&& 
				!strInfix.Trim().ToUpper().Contains("COND"))
			{
				// Comparisons go through the condition evaluator that ?: uses.
				return strInfix.Contains(">") || strInfix.Contains("<") ? TernaryResult(strInfix,"1","0") : LogicalResult(strInfix);
			}
			// Plain arithmetic, and text containing COND, comes here; UnaryResult's COND handling
			// rewrites the call as ?: itself. The decimal is returned as text, so "2*(3+4)" gives
			// "14", while "3>2" above gives "1".
			return UnaryResult(strInfix).ToString();
		}
		/// <summary>
		/// Determines whether a specified string is a function or not
		/// </summary>
		/// <param name="strVar">Variable Name</param>
		/// <returns>true if it is a function else false</returns>
		Boolean IsFunction(String strVar,Boolean bMatchWhole)
		{
			// Names are compared in lower case. With bMatchWhole the text must equal one of the
			// seven built-in names listed, otherwise it must start with one of them followed by
			// '('.
			strVar = strVar.ToLower();
			if(bMatchWhole)
			{
				if(strVar.CompareTo("cond") == 0 || 
					strVar.CompareTo("min") == 0 || 
					strVar.CompareTo("max") == 0 || 
					strVar.CompareTo("round") == 0 || 
					strVar.CompareTo("timediff") == 0 || 
					strVar.CompareTo("dateadd") == 0 || 
					strVar.CompareTo("datediff") == 0)
					return true;
				return false;
			}
			if(strVar.StartsWith("cond(") || 
				strVar.StartsWith("min(") || 
				strVar.StartsWith("max(") || 
				strVar.StartsWith("round(") || 
				strVar.StartsWith("timediff(") || 
				strVar.StartsWith("dateadd(") || 
				strVar.StartsWith("datediff("))
				return true;
			return false;
		}

		/// <summary>
		/// Gets all the variables and optionally the functiond defined in the expression
		/// </summary>
		/// <param name="strInfix">The infix Expression</param>
		/// <param name="bWithMethods">if true also returns the funcitons defined in the expression</param>
		/// <returns>an array of variable names or variable names and function names</returns>
		public String[] GetVariables(String strInfix,Boolean bWithMethods)
		{
			// Everything between operators, brackets, '?', ':' and ',' is a candidate. Empty
			// pieces, numbers and the listed built-in names are dropped, so "a+RATE(2,x)" gives a,
			// RATE and x, with duplicates kept. With bWithMethods, whole calls whose arguments
			// contain only letters, digits and commas are added as well, here "RATE(2,x)".
			RemoveSpaces(ref strInfix);
			List<String> ret = new List<string>();
			String[] temp = strInfix.Split('+','-','/','*','=','!','<','>','&','|','(',')','?',':',',','^');
			foreach(String str in temp)
			{
				if(string.IsNullOrEmpty(str))
					continue;
				if(IsFunction(str,true) || FConvert.IsNumeric(str))
					continue;
				ret.Add(str);
			}
			if(bWithMethods)
			{
				Regex re = new Regex("[a-zA-Z0-9]+\\([a-zA-Z0-9,]+\\)");
				Match mx = null;
				mx = re.Match(strInfix,0);
				String strTemp = string.Empty;
				while(mx.Success)
				{
					strTemp = strInfix.Substring(mx.Index,mx.Length);
					if(!IsFunction(strTemp,false))
						ret.Add(strInfix.Substring(mx.Index,mx.Length));
					mx = mx.NextMatch();
				}
			}
			temp = ret.ToArray();
			ret.Clear();
			return temp;
		}

		/// <summary>
		/// Resets the Variable Repository
		/// </summary>
		public void ResetVars()
		{
			// Later lookups of removed names fall through to ValueNeeded.
			VarList.Clear();
		}

		#region StringExpression Evaluation
		/// <summary>
		/// Evaluates a string expression.
		/// Functions
		/// 1. A == 'a' -- equal
		/// 2. A != 'a' -- not equal
		/// 3. A <-  'a' -- less than
		/// 4. A <= 'a' -- less than or equal
		/// 5. A > 'a' -- greater than
		/// 6. A >= 'a' -- greater than or equal
		/// 7. A ` 'a' -- contains
		/// 8. A !` 'a' -- does not contains
		/// 9. A -'' -- IsNullOrEmpty
		/// 10. A !-'' -- not IsNullOrEmpty
		/// 11. A $ 'a' -- starts with
		/// 12. A !$ 'a' -- does not start with
		/// 13. A |' a' -- return a if A is null or if A is not empty return A
		/// </summary>
		/// <param name="strEval">String to evaluate</param>
		/// <returns>the result</returns>
		public String StringExpressionEvalution(String strEval)
		{
			// Groups are evaluated innermost first. At each ')', the text back to the nearest '('
			// is cut out, evaluated by StringEvalution, and replaced in the text gathered so far.
			// "A==a" is wrapped as "(A==a)" and becomes "1", because text compares ignore case.
			// Any exception gives "Invalid Expression".
			TrimbyParanthesis(ref strEval);
			strEval = "(" + strEval + ")";
			String res_str = null;
			String opdstr = string.Empty;
			Int32 len;
			Int32 i=0;
			try
			{
				for(i=0;i<strEval.Length;i++)
				{
					if(strEval[i] == ')')
					{
						res_str += strEval[i].ToString();
						res_str = NormString(res_str);
						// len starts on the ')' itself, so the cut text ends with it; NormString
						// then restores the matching '('.
						len = res_str.Length-1;
						opdstr = string.Empty;
						for(;res_str[len] != '(';len--)
						{
							opdstr += res_str[len].ToString();
						}
						char[] chArr = opdstr.ToCharArray();
						Array.Reverse(chArr);
						opdstr = new String(chArr);
						opdstr = NormString(opdstr);
						// The cut group is swapped for its value, so the enclosing group later
						// sees "1", "0" or the chosen text in its place.
						res_str = res_str.Replace(opdstr,StringEvalution(opdstr));
					}
					else
					{
						res_str += strEval[i].ToString();
					}
				}
			}
			catch(Exception e)
			{
				strError = e.Message;
				res_str = "Invalid Expression";
			}
			if(string.Compare(res_str,"NaN") != 0)
				return res_str;
			return "Invalid Expression";
		}

		/// <summary>
		/// Evaluates the string expression
		/// </summary>
		/// <param name="strEval">Should not have any trailing or preceding parantheses</param>
		/// <returns></returns>
		private String StringEvalution(String strEval)
		{
			#region locals
			// Splits the text at brackets, "&&", "||", '?' and ':', and replaces each comparison
			// between them by StringEval's result while keeping the separators. The rebuilt text,
			// such as "(1&&0)", then goes to StringTernaryEval when it holds '?' and to
			// StringLogicalResult otherwise.
			Int16 i = 0;
			String opdstr = null;
			String res_str = string.Empty;
			strEval = strEval.Replace(" ","");
			stkOpt.Clear();
			Char[] chArray = {'=','!','<','>','^','$','-','`'};
			for(i=0;i<strEval.Length;i++)
			{
				switch(strEval[i])
				{
					case '(':
						opdstr = string.Empty;
						res_str += "(";
						break;
					case ')':
						if(!string.IsNullOrEmpty(opdstr))
							res_str += StringEval(opdstr);
						res_str += ")";
						opdstr = string.Empty;
						break;
					case '|':
						if(i+1 == strEval.Length || strEval[i+1] != '|')
						{
							opdstr += "|";	// default operator, evaluated by StringEval
							break;
						}
						i++;
						if(!string.IsNullOrEmpty(opdstr))
							res_str += StringEval(opdstr);
						res_str += "||";
						opdstr = string.Empty;
						break;
					case '&':
						// A '&' is always taken as "&&", so the next character is skipped.
						i++;
						if(!string.IsNullOrEmpty(opdstr))
							res_str += StringEval(opdstr);
						res_str += "&&";
						opdstr = string.Empty;
						break;
					case '?':
						if(!string.IsNullOrEmpty(opdstr))
							res_str += StringEval(opdstr);
						res_str += "?";
						opdstr = string.Empty;
						break;
					case ':':
						if(!string.IsNullOrEmpty(opdstr))
							res_str += StringEval(opdstr);
						res_str += ":";
						opdstr = string.Empty;						
						break;
					default:
						opdstr += strEval[i].ToString();
						break;
				}
			}
			if(!string.IsNullOrEmpty(opdstr))
				res_str += StringEval(opdstr);
			opdstr = string.Empty;
			if(res_str.Contains("?"))	// Ternary
			{
				opdstr = StringTernaryEval(res_str);
			}
			else
			{
				opdstr = StringLogicalResult(res_str);
			}
			return opdstr;
			#endregion Locals
		}

		/// <summary>
		/// Evaluates a BINARY equation
		/// </summary>
		/// <param name="str">BINARY Expression String</param>
		/// <returns>Binary evaluated result</returns>
		private String StringEval(String str)
		{
			// Splits at the operator characters and keeps the non-empty trimmed pieces as left and
			// right operands. The operator is then found by Contains in a fixed order, with
			// two-character forms tested before their one-character parts: "<=" before "<", "!`"
			// before "`", "!-" before "-", "!$" before "$". Text with no operator is returned as
			// it stands.
			ArrayList l = new ArrayList();
			Boolean res = false;
			String[] arr =  str.Split('=', '!', '<', '>', '^', '$', '-', '`');
			short i = 0;
			for(i=0;i<arr.Length;i++)
			{
				if(string.IsNullOrEmpty(arr[i]))
					continue;
				l.Add(arr[i]);
			}
			arr = (String[])l.ToArray(typeof(String));
			for(i=0;i<arr.Length;i++)
			{
				arr[i] = arr[i].Trim();
			}
			Boolean bDecimal = false;
			Decimal decArr1 = 0;
			Decimal decArr2 = 0;
			// One-operand forms such as "A-" (empty) skip the number test.
			if(arr.Length > 1 && FConvert.IsNumeric(arr[0]) && FConvert.IsNumeric(arr[1]))
			{
				// Two numbers compare by value, so "10<9" gives "0", where a text compare would
				// give "1".
				bDecimal = true;
				decArr1 = Convert.ToDecimal(arr[0]);
				decArr2 = Convert.ToDecimal(arr[1]);
			}
			if(str.Contains("|"))
			{
				// "A|b" returns A unless A is empty, in which case it returns b; this is checked
				// before any comparison.
				String[] ab = str.Split(new Char[]{'|'},2);
				return ab[0] != "" ? ab[0] : ab[1];
			}
			if(str.Contains("=="))
			{
				if(bDecimal)
					res = decArr1 == decArr2;
				else
					res = string.Compare(arr[0],arr[1],true) == 0;
			}
			else if(str.Contains("!="))
			{
				if(bDecimal)
					res = decArr1 != decArr2;
				else
					res = string.Compare(arr[0],arr[1],true) != 0;
			}
			else if(str.Contains("<="))
			{
				if(bDecimal)
					res = decArr1 <= decArr2;
				else
					res = string.Compare(arr[0],arr[1],true) <= 0;
			}
			else if(str.Contains(">="))
			{
				if(bDecimal)
					res = decArr1 >= decArr2;
				else
					res = string.Compare(arr[0],arr[1],true) >= 0;
			}
			else if(str.Contains("<"))
			{
				if(bDecimal)
					res = decArr1 < decArr2;
				else
					res = string.Compare(arr[0],arr[1],true) < 0;
			}
			else if(str.Contains(">"))
			{
				if(bDecimal)
					res = decArr1 > decArr2;
				else
					res = string.Compare(arr[0],arr[1],true) > 0;
			}
			else if(str.Contains("!`"))
			{
				// Contains and StartsWith are case-sensitive, unlike the compares above, which
				// ignore case.
				res = !arr[0].Contains(arr[1]);
			}
			else if(str.Contains("`"))
			{
				res = arr[0].Contains(arr[1]);
			}
			else if(str.Contains("!-"))
			{
				// For "!-" and "-" with an empty left side, the split leaves no pieces, so arr[0]
				// throws and the catch supplies the answer for an empty value.
				try
				{
					res = !string.IsNullOrEmpty(arr[0]);
				}
				catch(Exception e)
				{
					strError = e.Message;
					res = false;
				}
			}
			else if(str.Contains("-"))
			{
				try
				{
					res = string.IsNullOrEmpty(arr[0]);
				}
				catch(Exception e)
				{
					strError = e.Message;
					res = true;
				}
			}
			else if(str.Contains("!$"))
			{
				res = !arr[0].StartsWith(arr[1]);
			}
			else if(str.Contains("$"))
			{
				res = arr[0].StartsWith(arr[1]);
			}
			else
			{
				return arr[0];
			}
			if(res)
				return "1";
			return "0";
		}

		/// <summary>
		/// Evaluates Strings with Ternary operator
		/// </summary>
		/// <param name="strInfix">String with '?' and ':'</param>
		/// <returns></returns>
		private String StringTernaryEval(String strInfix)
		{
			#region variables
			// Works like TTernaryTempResult but for string results. Each bracketed group runs from
			// '(' to the first ')', so groups here cannot nest. Groups holding ?: are reduced by
			// TempStringTernaryEval, and the others are kept as text before the whole string is
			// reduced.
			String res_str = "", strEle = "";
			int i=0,j=0,v=0;
			#endregion variables

			#region Local

			strInfix = strInfix.Replace(" ","");
			for(i=0;i<strInfix.Length;i++)
			{
				if(strInfix[i] == '(')
				{
					strEle = "";
					j = i;
					while(strInfix[j] != ')')
					{
						strEle += strInfix[j].ToString();
						i++;
						j++;
					}
					// After the loop, i and j both sit on the ')', which is appended here; the
					// outer loop then moves past it.
					strEle += strInfix[i].ToString();
					if(strEle.Contains("?"))
					{
						if(strEle.Contains(":"))
						{
							res_str += TempStringTernaryEval(strEle);
						}
						else
						{
							//error
							return "NaN";
						}
					}
					else if(strEle.Contains(">") || strEle.Contains("<") || strEle.Contains("&&") || strEle.Contains("||") || strEle.Contains("!=") || strEle.Contains("=="))
					{
						res_str += strEle;
					}
					else
					{
						strEle = NormString(strEle);
						res_str += strEle;
					}
				}
				else
				{
					res_str += strInfix[i].ToString();
				}
			}
			res_str = NormString(res_str);
			if(res_str.Contains("?"))
			{
				if(res_str.Contains(":"))
				{
					res_str = TempStringTernaryEval(res_str);
				}
				else
				{
					//error
					return "NaN";
				}
			}
			else
			{
				res_str = res_str.Trim();
			}
			return res_str;

			#endregion Local
		}

		/// <summary>
		/// Evaluates a BINARY condition and returns the boolean result.
		/// </summary>
		/// <param name="strInfix">BINARY Conditional Expression</param>
		/// <returns>Boolean result</returns>
		private String TempStringTernaryEval(String strInfix)
		{
			#region variables
			// Uses the same stack reduction as TernaryTempResult, but the condition is already
			// text from StringEval. After enclosing brackets are trimmed, a condition containing
			// '1' picks the then-value, so "(1)?yes:no" gives "yes".
			String res_str = "";
			Stack s=new Stack();
			int i = 0;
			#endregion variables

			#region Local

			strInfix = strInfix.Replace(" ","");
			for(i=0;i<strInfix.Length;i++)
			{
				switch(strInfix[i])
				{
					case ':':
					case '?':
						res_str = NormString(res_str);
						s.Push(res_str);
						res_str = "";
						break;
					default:
						res_str += strInfix[i].ToString();
						break;
				}
			}
			s.Push(NormString(res_str));
			while(s.Count != 1)
			{
				String op1,opd1,opd2;
				opd2 = (String)s.Pop();
				opd1 = (String)s.Pop();
				op1 = (String)s.Pop();
				TrimbyParanthesis(ref op1);
				TrimbyParanthesis(ref opd1);
				TrimbyParanthesis(ref opd2);
				s.Push((op1.Contains("1") ? opd1 : opd2));
			}
			res_str = (String)s.Pop();
			return res_str;
			#endregion Local

		}

		/// <summary>
		/// Removes the parentheses that enclose the whole string, e.g. "((a)&&(b))" becomes "(a)&&(b)".
		/// </summary>
		private void TrimbyParanthesis(ref String str)
		{
			while(str.StartsWith("(") && str.EndsWith(")"))
			{
				// Finds the ')' that closes the first '('. The outer pair is removed only when
				// that ')' is the last character, so "(a)&&(b)" stays as it is.
				int v = 0, i = 0;
				for(;i<str.Length;i++)
				{
					if(str[i] == '(')
						v++;
					else if(str[i] == ')' && --v == 0)
						break;
				}
				if(i != str.Length-1)
					break;
				str = str.Substring(1,str.Length-2);
			}
		}

		#region String Evaluation for Logical Expressions
		/// <summary>
		/// String Evaluation for Logical Expressions
		/// INFIX TO POSTFIX Converter
		/// </summary>
		/// <param name="strInfix">Expression</param>
		/// <returns>Postfix Expression</returns>
		String StringLogicalPostfix(String strInfix) 
		{
			#region variables
			// Produces the same output as LogicalPostfix: no precedence, with operators applied
			// from left to right within one bracket level.
			String res_str = "",cchar;
			#endregion variables

			#region Local
			stkOpt.Clear();
			Int32 i = 0;
			strInfix = "(" + strInfix + ")";
		
			for(i=0;i<strInfix.Length;i++)  
			{
				switch(strInfix[i])
				{
					case '(':
						stkOpt.Push(Convert.ToString(strInfix[i]));  
						break;

					case ')':
						do
						{
							try
							{
								cchar = (String)stkOpt.Pop();
							}
							catch(Exception e)
							{
								strError = e.Message;
								return "";
							}
							if(cchar != "(") //if an opening parentheses is not encountered, append the operator to the statement.
								res_str += cchar;
						}while(cchar != "("); //if an opening parentheses is encountered, proceed.
						break;
					case '!':
					case '&':
					case '=':
					case '|':
						String Opt = "";
						if(strInfix[i] == '&')
						{
							if(strInfix[i+1]=='&')
							{
								Opt = "&&";
								i++;
							}
							else
							{
								Opt = "&";
							}
						}
						else if(strInfix[i] == '|')
						{
							if(strInfix[i+1]=='|')
							{
								Opt = "||";
								i++;
							}
							else
							{
								Opt = "|";
							}					
						}
						else if(strInfix[i] == '!')
						{
							if(strInfix[i+1] == '=')
							{
								Opt = "!=";
								i++;
							}
							else
							{
								Opt = "!";
							}
						}
						else if(strInfix[i] == '=')
						{
							if(strInfix[i+1] == '=')
							{
								Opt = "==";
								i++;
							}
							else
							{
								Opt = "=";
							}
						}
						if(stkOpt.Count==0)
						{
							stkOpt.Push(Opt);
							break;
						}
						while(stkOpt.Count>0)
						{
							cchar = "";
							try
							{
								cchar = (String)stkOpt.Peek();
							}
							catch(Exception e)
							{
								strError = e.Message;
								return "";
							}
							if(cchar == "(")  //comparing precedence and pushing into stack accordingly.
								break;
							try
							{
								cchar = (String)stkOpt.Pop();
							}
							catch(Exception e)
							{
								strError = e.Message;
								return "";
							}
							res_str += cchar;
						}
						stkOpt.Push(Opt);
						break;
					default:
						if(strInfix[i] != ' ')
							res_str += strInfix[i].ToString();
						break;
				}
			}
			if(stkOpt.Count != 0)
				return "";   //incorrect use of parentheses.
			else
				return res_str;
			#endregion Local
		}

		/// <summary>
		/// String evalutes the logical postfix expression
		/// </summary>
		/// <param name="strInfix">The Postfix Expression</param>
		/// <returns>Evaluated 1 or 0 result</returns>
		String StringLogicalResult(String strInfix) //calculates the postfix value
		{
			#region variables
			// Operands here are already "1", "0" or plain text from StringEval and are pushed as
			// they are; each operator pops two values and pushes StringLogicalTempResult's result.
			// A lone text operand, such as the value chosen by "A|b", comes back unchanged. A
			// missing operand, or a stack that does not reduce to one value, returns the input
			// text.
			String res_str = "", opt1,opt2;
			Stack stkRSL = new Stack();
			stkRSL.Clear();
			int cnt=0,i=0;
			String[] arr;
			String strPostfix;
			#endregion variables

			#region Local

			stkOpt.Clear();
			strPostfix = LogicalPostfix(strInfix);
			arr = strInfix.Split('&','|','!','=','(',')');
			if(strPostfix=="")
				return strPostfix;
			if(strPostfix=="NaN")
				return strPostfix;

			for(i=0;i<strPostfix.Length;i++) //calculate value of postfix exp.
			{
				if(strPostfix[i]=='&' || strPostfix[i]=='|' || strPostfix[i]=='!' || strPostfix[i] == '=')
				{
					try
					{
						opt1 = (String)stkRSL.Pop();
					}
					catch(Exception e)
					{
						strError = e.Message;
						return strInfix;
					}
					try
					{
						opt2 = (String)stkRSL.Pop();
					}
					catch(Exception e)
					{
						strError = e.Message;
						return strInfix;
					}

					// Evaluate the '=' Logical Expression
					String strEvalOper = "";
					if(strPostfix[i]=='&')
					{
						if(strPostfix[i+1]=='&')
						{
							strEvalOper = "&&";
							i++;
						}
						else
						{
							strEvalOper = "&";
						}
					}
					else if(strPostfix[i]=='|')
					{
						if(strPostfix[i+1]=='|')
						{
							strEvalOper = "||";
							i++;
						}
						else
						{
							strEvalOper = "|";
						}					
					}
					else if(strPostfix[i]=='!')
					{
						if(strPostfix[i+1] == '=')
						{
							strEvalOper = "!=";
							i++;
						}
						else
						{
							strEvalOper = "!";
						}
					}
					else if(strPostfix[i]=='=')
					{
						if(strPostfix[i+1] == '=')
						{
							strEvalOper = "==";
							i++;
						}
						else
						{
							strEvalOper = "=";
						}
					}
					stkRSL.Push(StringLogicalTempResult(opt1,opt2,strEvalOper).ToString());
				}
				else
				{
					res_str += strPostfix[i].ToString();

					while(arr[cnt] == "")
						cnt++;
				
					if(res_str == arr[cnt])
					{
						res_str = NormString(res_str);
						stkRSL.Push(res_str);
						res_str = "";
						cnt++;
					}
				}
			}
			if(stkRSL.Count != 1)
				return strInfix;

			opt1= (String)stkRSL.Pop();
			stkRSL.Clear();
			return opt1;
			#endregion Local
		}
		/// <summary>
		/// Evaluates a Binary Logical Expression
		/// </summary>
		/// <param name="opd1">FIRST OPERAND</param>
		/// <param name="opd2">SECOND OPERAND</param>
		/// <param name="opt">OPERATOR IN BETWEEN</param>
		/// <returns>temporary 1,0 evaluated result</returns>
		Int32 StringLogicalTempResult(String opd1,String opd2,String opt)
		{
			// Operands are read with Convert.ToInt32, so a text operand such as "abc" throws
			// FormatException, which StringExpressionEvalution turns into "Invalid Expression".
			// "&&" and "||" test for values above 0, while "&" and "|" are bitwise.
			int iRes1,iRes2,iRes3;
			iRes1 = Convert.ToInt32(opd1);
			iRes2 = Convert.ToInt32(opd2);
			iRes3 = 0;

			if(opt=="&&")
				iRes3 = ((iRes1>0) && (iRes2>0)) ? 1 : 0;
			else if(opt=="||")
				iRes3 = ((iRes1>0) || (iRes2>0)) ? 1 : 0;
			else if(opt == "!=")
				iRes3 = iRes1 != iRes2 ? 1 : 0;
			else if(opt == "==")
				iRes3 = iRes1 == iRes2 ? 1 : 0;
			else if(opt == "&")
				iRes3 = iRes1 & iRes2;
			else if(opt == "|")
				iRes3 = iRes1 | iRes2;
			return iRes3;
		}

		#endregion String Evaluation for Logical Expressions
		#endregion
	}
}

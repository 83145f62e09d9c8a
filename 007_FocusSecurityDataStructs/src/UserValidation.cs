/*
 * Static password and phone format checks, each a regex that must match the whole input. Password
 * checks take a minimum length, which is either spliced into the pattern's quantifier or compared
 * afterwards; a null input makes Regex.IsMatch throw.
 */
using System;
using System.Text.RegularExpressions;

namespace Focus.Security.DataStructs
{
   public class UserValidation
    {

       public static bool CheckAlphaNumAndSplChaForStarCase(string strString, int iMinPwd)
       {
           // Needs a digit, a lowercase letter, an uppercase letter and one of ~!@#$%, with at
           // least iMinPwd characters and no upper bound; with iMinPwd 8, "Abcdef1!" passes and
           // "abcdef1!" fails.
           Regex regex = new Regex(@"^((?=.*\d)(?=.*[a-z])(?=.*[A-Z])(?=.*[~!@#$%]).{" + iMinPwd + ",})$");
           return regex.IsMatch(strString);
       }
       public static bool CheckAlphaNumericAndSplCharacters(string strString, int iMinPwd)
       {
           // Needs a letter, a digit and one of #$^+=!*()@%&, with a length from iMinPwd to 100;
           // an iMinPwd above 100 makes the Regex constructor throw.
           Regex regex = new Regex(@"^(?=.*[a-zA-Z])(?=.*\d)(?=.*[#$^+=!*()@%&]).{" + iMinPwd + ",100}$");
           return regex.IsMatch(strString);
       }
       public static bool CheckNumeric(string strString, int iMinPwd)
       {
           Regex regex = new Regex(@"^\d+$");
           if (regex.IsMatch(strString))
           {
               // The regex already requires one or more digits; this enforces the minimum, so
               // "1234" with iMinPwd 6 returns false.
               if (strString.Length < iMinPwd)
               {
                   return false;
               }
               else
               {
                   return true;
               }               
           }
           else
           {
               return false;
           }
       }
       public static bool CheckAlphabets(string strString, int iMinPwd)
       {
           // Same flow as CheckNumeric, but for ASCII letters only.
           Regex regex = new Regex(@"^[a-zA-Z]+$");
           if (regex.IsMatch(strString))
           {
               if (strString.Length < iMinPwd)
               {
                   return false;
               }
               else
               {
                   return true;
               }                
           }
           else
           {
               return false;
           }
       }
       public static bool CheckAlphaNumeric(string strString, int iMinPwd)
       {
           Regex regex = new Regex(@"^(?=.*\d)(?=.*[a-zA-Z]).{" + iMinPwd + ",20}$");
           if (regex.IsMatch(strString))
           {
               return true;
           }
           else
           {
               return false;
           }
       }
       public static bool CheckAlphaNumericForStarCase(string strString, int iMinPwd)
       {
           // The pattern caps length at 10, so a larger minimum could never match and would make
           // the quantifier invalid.
           if (iMinPwd > 10)
               return false;
           Regex regex = new Regex(@"^(?=.*\d)(?=.*[a-z])(?=.*[A-Z]).{" + iMinPwd + ",10}$", RegexOptions.IgnorePatternWhitespace);
           if (regex.IsMatch(strString))
           {
               return true;
           }
           else
           {
               return false;
           }
       }
       public static bool CheckMobileNumber(string strPhoneNumber)
       {
           Regex regex = new Regex(@"^[0-9]{10}$"); //only 10 digits no characters
           if (!regex.IsMatch(strPhoneNumber))
               return false;
           else
               return true;
       }
       public static bool CheckPhoneNumber(String strPhoneNumber)
       {
           // An empty string passes, since the character class is starred.
           Regex regex = new Regex(@"^[0-9()+-]*$");//allows only numbers and specific symbols
           if (!regex.IsMatch(strPhoneNumber))
               return false;
           else
               return true;
       }
    }
}

/*
 * Pairs a name with a target value and an achieved value, both stored as decimal.
 */
using ObdeLix.Infrastructure;
namespace ObdeLix.DS
{
    public class DashBoardDetails
   {
        public DashBoardDetails()
        {

        }
        public DashBoardDetails(string sName)
        {

        }
        public string sName { get; set; }
        public decimal iTargetValue { get; set; }
        public decimal iAchievedValue { get; set; }
    }
}

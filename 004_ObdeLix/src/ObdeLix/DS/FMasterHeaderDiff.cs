/*
 * Pairs a header value's previous and current IdNamePair; both are created in the constructor so
 * neither starts null.
 */
namespace ObdeLix.DS
{
    using Focus.Common.DataStructs;
    public class FMasterHeaderDiff
    {
        public FMasterHeaderDiff()
        {
            prevObject = new IdNamePair();
            currObject = new IdNamePair();
        }

         public IdNamePair prevObject { get; set; }

         public IdNamePair currObject { get; set; }
    }

}

/*
 * Maps a numeric error code to a ReturnStatus through a fixed lookup; any code not listed,
 * including zero and negatives other than the one shown, falls through to NoError.
 */
namespace Focus.Common.DataStructs
{
    public static class DBStatus
    {
        public static ReturnStatus Status(int iErrNo)
        {
            ReturnStatus eRetStatus = ReturnStatus.NoError;
            switch (iErrNo)
            {
                case 1326:
                case 18456:
                case 18452: eRetStatus = ReturnStatus.LoginFailed; break;
                case -2146232060:
                case 4060: eRetStatus = ReturnStatus.InvalidDB; break;
                case 10054: eRetStatus = ReturnStatus.NoConnection; break;

            }
            return eRetStatus;
        }
    }
}

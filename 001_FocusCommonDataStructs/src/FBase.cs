/*
 * Abstract base type whose protected constructor lets only derived classes be created.
 */
namespace Focus.Common.DataStructs
{
    public abstract class FBase
    {
        protected FBase()
        {
        }
    }
}

/*
 * Declares an internal class CompanyList with no fields, properties or methods.
 */
using Focus.Common.DataStructs;
using Focus.Common;
namespace Company.DataStructs
{
    class CompanyList
    {
    }
}

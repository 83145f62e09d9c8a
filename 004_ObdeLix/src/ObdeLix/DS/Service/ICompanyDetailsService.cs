/*
 * Declares the company details service, adding one lookup of company languages.
 */
namespace ObdeLix.DS.Service
{
    using Focus.Company.DataStructs;
    using ObdeLix.Infrastructure;
    using System.Collections.Generic;

    public interface ICompanyDetailsService : IServiceBase
    {
         List<AllLanguagues> GetCompanyLanguages();
    }
}

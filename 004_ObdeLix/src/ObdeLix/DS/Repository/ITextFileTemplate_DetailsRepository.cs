/*
 * Repository contract for text file template detail rows with one child template load.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for TextFileTemplate_Details
    /// </summary>
    public interface ITextFileTemplate_DetailsRepository : IRepositoryBase<TextFileTemplate_DetailsDS>
    {
      /// <summary>
      /// Takes a transaction id, a GUID string and a template condition int.
      /// </summary>
      IEnumerable<TextFileTemplate_DetailsDS> LoadChildTemplate(int iTransId, string sGuid, int TemplateCond);
    }
}

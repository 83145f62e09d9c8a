/*
 * GeneralDS repository contract that adds a document number lookup; the field id defaults to 0.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    public interface IGeneralRepository : IRepositoryBase<GeneralDS>, IEntityBase
    {
        String GetDocumentNo(int iModuleId,int iFieldId=0);
    }
}

/*
 * Declares a MessageBoardDS repository contract with a lookup and an employee list query.
 */
using ObdeLix.Infrastructure;
using System.Collections.Generic;

namespace ObdeLix.DS.Repository
{
    public interface IMessageBoardRepository : IRepositoryBase<MessageBoardDS>, IEntityBase
    {
        MessageBoardDS FindBy(MessageBoardDS messageBoardDS, ref string strErrMsg);
        /// <summary>
        /// Both parameters are optional: a call with no arguments passes a null rule list and a
        /// zero long date.
        /// </summary>
        List<MessageBoard_EmployeeDetailsDS> LoadMultipleEmployeesList(List<RulesConditionsDetailsDS> rulesConditionsDetailsDS = null, long dFromDate = 0L);
    }
}

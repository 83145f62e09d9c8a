/*
 * Declares the system parameter contract on top of IServiceBase. It groups general revision
 * loading and per-type saves that take a request and return a response. Alongside these sit typed
 * loaders, WPS earning queries and revision deletes.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;


namespace ObdeLix.DS.Service
{
    public interface ISystemParametersService : IServiceBase
    {
        #region General
        IResponseMessage LoadAllRevisions(IRequestMessage msg);
        IResponseMessage LoadRevision(IRequestMessage msg);
        #endregion

        #region Gratuity
        IResponseMessage SaveGratuity(IRequestMessage requestMessage);
        #endregion


        SystemParameterTypes GetSystemParameterTypeFromId(int SystemParameterId);
        #region PT
        IResponseMessage SavePT(IRequestMessage requestMessage);
        #endregion



        #region ESI
        IResponseMessage SaveESI(IRequestMessage requestMessage);

        #endregion

        #region IResponseMessage PF
        IResponseMessage SavePF(IRequestMessage requestMessage);
        #endregion
        /// <summary>
        /// Every argument of the four loaders is optional: a details id, a system parameter id and
        /// an existing object of the returned type, defaulting to zero, zero and null.
        /// </summary>
        PFDS LoadPF(int PFDetailsID = 0, int iSysParameterId = 0, PFDS pFDS = null);
        PTDS LoadPT(int PTDetailsID = 0, int iSysParameterId = 0, PTDS pTDS = null);
        ESIDS LoadESI(int ESIDetailsID = 0, int iSysParameterId = 0, ESIDS eSIDS = null);
        CPFDS LoadCPF(int PFDetailsID = 0, int iSysParameterId = 0, CPFDS cPFDS = null);

        List<WPS_Earning_DetailsDS> getWPSIncomeDetails(int iTypeId);

        /// <summary>
        /// Employees arrive as one string, the fixed and variable income kinds as strings, and a
        /// flag selects all employees.
        /// </summary>
        List<WPS_Earning_DetailsDS> getEarningDetails(string selectedEmps, string Person, string Agent, long dFromDate, long dToDate, string FixedIncome, string VariableIncome, int iSponsorFieldId, bool bIsSelectAll);

        void DeleteGratuityRevision(int iRevisionId,int iTemplateId);

        void DeleteRevision(int iRevisionId, int iType);

        bool CanDelete(int iSystemParameterId);
    }
}

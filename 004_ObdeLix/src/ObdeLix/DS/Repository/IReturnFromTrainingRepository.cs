/*
 * Repository contract for return-from-training records. It extends the generic base with save,
 * update and lookup calls that work on a header object and a details object covering many
 * employees.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DS.Repository
{
    /// <summary>
    /// interface for ReturnFromTraining
    /// </summary>
    public interface IReturnFromTrainingRepository : IRepositoryBase<ReturnFromTrainingDS>
    {
        void SaveMultiEmployees(ReturnFromTraining_MultipleEmployeesDS headerDS, ReturnFromTrainingDetails_MultipleEmployeesDS detailsDS);
        void UpdateMultiEmployees(ReturnFromTraining_MultipleEmployeesDS headerDS, ReturnFromTrainingDetails_MultipleEmployeesDS detailsDS);
        /// <summary>
        /// strErrMsg is passed by ref so the implementation can write error text back to the
        /// caller.
        /// </summary>
        IEnumerable<ReturnFromTraining_MultipleEmployeesDS> Find_ReturnFromTraining_MultipleEmployeesDS(int iCourseId, string sDocNo,ref string strErrMsg);
        /// <summary>
        /// Takes a header object of the same type the lookup above yields.
        /// </summary>
        IEnumerable<ReturnFromTrainingDetails_MultipleEmployeesDS> Find_ReturnFromTrainingDetails_MultipleEmployeesDS(ReturnFromTraining_MultipleEmployeesDS returnFromTraining_MultipleEmployeesDS, ref string strErrMsg);
    }
}

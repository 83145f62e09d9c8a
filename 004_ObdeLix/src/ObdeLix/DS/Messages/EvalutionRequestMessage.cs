/*
 * Request holding two integer ids, evaluation records, an untyped parameter list, several boolean
 * flags, and an IProgressManager paired with a TaskId string.
 */
using System.Collections.Generic;
using ObdeLix.UI.Controllers;

namespace ObdeLix.DS.Messages
{
    public class EvalutionRequestMessage : ObdeLix.Infrastructure.RequestMessage
    {
        /// <summary>
        /// Starts both lists empty, so callers can add to them without a null check; evalutionDS,
        /// evalutionCriteriaDS, ProgressManager and TaskId stay null until they are set.
        /// </summary>
        public EvalutionRequestMessage() : base()
        {
            lstEvalutionDS = new List<EvalutionDS>();
            Params = new List<object>();
            IsShortlist = false;
        }

        public int iJobOpenId { get; set; }
        public int iPositionId { get; set; }

        public List<EvalutionDS> lstEvalutionDS { get; set; }
        public EvalutionDS evalutionDS { get; set; }
        /// <summary>
        /// Items are untyped, so any reader must cast each entry back to the type the sender
        /// stored.
        /// </summary>
        public List<object> Params { get; set; }
        public EvalutionCriteriaDS evalutionCriteriaDS { get; set; }

        public bool IsShortlist { get; set; }
        public bool IsEvalution { get; set; }

        public IProgressManager ProgressManager { get; set; }
        public string TaskId { get; set; }
        public bool bHiredToNextRound { get; set; }
        public bool bUpdateEmpMaster { get; set; }
    }
}

using ObdeLix.Infrastructure;
namespace ObdeLix.DS.Messages
{
    /// <summary>  
    /// Class for Deduction Request Messages.
    /// </summary>
    public class DeductionRequestMessage : RequestMessage
    {
        #region Data Members
        /// <summary>
        /// Deduction record; null unless the caller sets it.
        /// </summary>
        public DeductionDS deductionDS { get; set; }
        #endregion
    }
}

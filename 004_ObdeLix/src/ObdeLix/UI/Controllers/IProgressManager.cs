namespace ObdeLix.UI.Controllers
{
    /// <summary>
    /// Records how far a task has got, either as a percentage or as a named step.
    /// </summary>
    public interface IProgressManager
    {
        /// <summary>
        /// Sets the given percentage as completed
        /// </summary>
        void SetCompleted(string taskId, int percentage);

        /// <summary>
        /// Sets the given step as completed
        /// </summary>
        void SetCompleted(string taskId, string step);

        /// <summary>
        /// Returns the current task status
        /// </summary>
        string GetStatus(string taskId);
    }
}

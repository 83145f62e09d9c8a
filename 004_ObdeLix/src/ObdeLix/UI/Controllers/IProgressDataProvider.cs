namespace ObdeLix.UI.Controllers
{
    /// <summary>
    /// Stores task progress strings keyed by task id.
    /// </summary>
    public interface IProgressDataProvider
    {
        /// <summary>
        /// Sets the task progress
        /// </summary>
        void Set(string taskId, string progress, int durationInSeconds = 300);

        /// <summary>
        /// Gets the task progress
        /// </summary>
        string Get(string taskId);
    }
}

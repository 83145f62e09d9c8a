/*
 * Records and reads per-task progress through an injected IProgressDataProvider, keyed by task id.
 * The SetCompleted overloads store either a clamped percentage as text or a free-form step string,
 * and GetStatus reads it back, returning "..." when nothing is stored.
 */
using ObdeLix.UI.Controllers;

namespace ObdeLix.DS
{
    public class ProgressManagerDS : IProgressManager
    {
        private readonly IProgressDataProvider _dataProvider;
        public ProgressManagerDS(IProgressDataProvider dataProvider)
        {
            _dataProvider = dataProvider;
        }

        public ProgressManagerDS()
        { }

        public void SetCompleted(string taskId, int percentage)
        {
            // A null or empty task id is ignored, so nothing is written.
            if (string.IsNullOrEmpty(taskId))
            {
                return;
            }

            // Clamps to the 0–100 range before formatting; for example, -5 gives "0 %", 150 gives
            // "100 %" and 42 gives "42 %".
            percentage = (percentage < 0)
                ? 0
                : percentage;

            percentage = (percentage > 100)
                ? 100
                : percentage;

            string statusText = string.Format("{0} %", percentage);
            _dataProvider.Set(taskId, statusText, 300);
        }

        /// <summary>
        /// Stores the step text as given, with no empty check, under the same key that GetStatus
        /// reads.
        /// </summary>
        public void SetCompleted(string taskId, string step)
        {
            if (string.IsNullOrEmpty(taskId))
            {
                return;
            }

            _dataProvider.Set(taskId, step, 300);
        }

        public string GetStatus(string taskId)
        {
            if (string.IsNullOrEmpty(taskId))
            {
                return "...";
            }

            string status = _dataProvider.Get(taskId);

            // A null or empty stored value is treated like a missing one and also yields the
            // placeholder.
            if (!string.IsNullOrEmpty(status))
                return status;

            return "...";
        }
    }
}

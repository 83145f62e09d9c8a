/*
 * Plain mutable holder of a prefix, backup and temp file paths, an integer result and an integer
 * error value, with no logic.
 */
namespace ObdeLix.DS
{
    public class RestoreFileDS
    {
        public string prefix
        { get; set; }

        public string BackUPFilePath
        {
            get; set;
        }

        public string TempFilePath
        {
            get; set;
        }

        public int Result
        {
            get; set;
        }

        public int errorlog
        {
            get; set;
        }
    }
}

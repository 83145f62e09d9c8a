/*
 * Carries an online exam's question count and its total time, given both as a float and as a whole
 * number of seconds. The constructor stores the two time values independently and does no
 * conversion between them.
 */
using ObdeLix.Infrastructure;
using ObdeLix.DataStructs;

namespace ObdeLix.DataStructs
{
    public class OnlineExamDS : EntityBase
    {
        public OnlineExamDS() 
        {
        
        }

        public OnlineExamDS(int NoofQuestions,float TotalTime,int TotalTimeInSec)
        {
            this.NoofQuestions = NoofQuestions;
            this.TotalTime = TotalTime;
            this.TotalTimeInSec = TotalTimeInSec;
        }

        public int iVersion { get; set; }
        public int NoofQuestions { get; set; }
        /// <summary>
        /// The constructor does not derive this from TotalTimeInSec, or the reverse. Callers are
        /// responsible for keeping the two consistent.
        /// </summary>
        public float TotalTime { get; set; }
        public int TotalTimeInSec { get; set; }
    }
}

/*
 * Groups an exam paper's header, namely its name, time in minutes and seconds, question count and
 * read-only flag, with the nested question and answer objects that belong to it. The parameterless
 * constructor leaves all four nested members null. The five-argument constructor allocates a
 * question, a question list, an answer and an answer list.
 */
using System.Collections.Generic;
using ObdeLix.Infrastructure;

namespace ObdeLix.DataStructs
{
    public class ExamPaperSetupDS : EntityBase
    {
        /// <summary>
        /// Creates none of the nested members. Code that uses an instance built here must assign
        /// exampaperds, exampaperdslst and the answer members before reading them.
        /// </summary>
        public ExamPaperSetupDS() 
        {
         
        }

        /// <summary>
        /// The nested ExamPaperDS is built with its default constructor, so it in turn gets its own
        /// empty answer holder and answer list. iVersion stays 0.
        /// </summary>
        public ExamPaperSetupDS(string sName, float fTimeinMin,float fTimeinSec,
            int iTotalQuestions,int iReadOnly)
        {
            this.sName = sName;
            this.fTimeinMin = fTimeinMin;
            this.fTimeinSec = fTimeinSec;
            this.iTotalQuestions = iTotalQuestions;
            this.iReadOnly = iReadOnly;
            exampaperds = new ExamPaperDS();
            exampaperdslst = new List<ExamPaperDS>();

            exampaperanswersds = new ExamPaperAnswersDS();
            exampaperanswersdslist = new List<ExamPaperAnswersDS>(); 


        }
        public string sName { get; set; }
        public float fTimeinMin { get; set; }
        public float fTimeinSec { get; set; }
        public int iTotalQuestions { get; set; }
        public int iVersion { get; set; }
        public int iReadOnly { get; set; }

        public ExamPaperDS exampaperds { get; set; }
        public List<ExamPaperDS> exampaperdslst { get; set; }

        public ExamPaperAnswersDS exampaperanswersds { get; set; }
        public List<ExamPaperAnswersDS> exampaperanswersdslist { get; set; } 

    }
}

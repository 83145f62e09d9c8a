/*
 * Defines two serializable caption records with the same four fields: a link type, a link id, a
 * language id and a caption. Each constructor copies the four arguments by name and leaves
 * iVersion at 0.
 */
using System;
using ObdeLix.Infrastructure;

namespace ObdeLix.DataStructs
{
    [Serializable]
    public class QuestionBankLanguageDS : EntityBase
    {       
            public QuestionBankLanguageDS() 
            {
            }
            /// <summary>
            /// The first two arguments together select the item the caption is attached to, and the
            /// language id selects the translation.
            /// </summary>
            public QuestionBankLanguageDS(int iLinkTypeId, int iLinkId, int iLanguageId, string scaption)            
            {
                this.iLinkTypeId = iLinkTypeId;
                this.iLinkId = iLinkId;
                this.iLanguageId = iLanguageId;
                this.scaption = scaption;

            }
            public int iLinkTypeId { get; set; }
            public int iLinkId { get; set; }
            public int iLanguageId { get; set; }
            public string scaption { get; set; }  

            public int iVersion { get; set; }
    }


    /// <summary>
    /// Same fields as QuestionBankLanguageDS. QuestionBankDS keeps a list of this type.
    /// </summary>
    [Serializable]
    public class QuestionBankLanguageDetailsDS : EntityBase
    {
        public QuestionBankLanguageDetailsDS()
        {
        }
        /// <summary>
        /// Neither caption type derives from the other, so converting between them means copying
        /// the four fields one by one.
        /// </summary>
        public QuestionBankLanguageDetailsDS(int iLinkTypeId, int iLinkId, int iLanguageId, string scaption)            
            {
                this.iLinkTypeId = iLinkTypeId;
                this.iLinkId = iLinkId;
                this.iLanguageId = iLanguageId;
                this.scaption = scaption;

            }
            public int iLinkTypeId { get; set; }
            public int iLinkId { get; set; }
            public int iLanguageId { get; set; }
            public string scaption { get; set; }  
            public int iVersion { get; set; }
    }
}

/*
 * Holds the settings of one company close as a data contract: the close id, closing date and year
 * id, switches for what is carried forward or retired, and two arrays of master type ids. One
 * property keeps an explicit backing field so that it can start as true.
 */
using System;
using System.Runtime.Serialization;


namespace Focus.Company.DataStructs
{
    [Serializable]
    [DataContract]
    public class CompanyClose
    {
        [DataMember]
        public Int32 iCloseCompanyId { get; set; }

        [DataMember]
        public Int32 iClosingDate { get; set; }

        [DataMember]
        public Int32 iYearId { get; set; }

        [DataMember]
        public Boolean bCFrwStockAgeOnWtAvg { get; set; }

        [DataMember]
        public Boolean bCFrwStockByBatch { get; set; }

        [DataMember]
        public Boolean bCFrwStockByBin { get; set; }
        
        [DataMember]
        public Boolean bRetireProdNotInTrans { get; set; }
        
        [DataMember]
        public Boolean bCFrwdUnReconcileVouchers { get; set; }

        [DataMember]
        public Boolean bRetireActNotInTrans { get; set; }

        [DataMember]
        public Boolean bIsTagsForStock { get; set; }

        [DataMember]
        public Boolean RetireProdWithZero { get; set; }

        [DataMember]
        public Boolean RetireAccWithZero { get; set; }

        [DataMember]
        public Boolean bCFrwdPendingPDC { get; set; }

        [DataMember]
        public Int32[] arrStockMatserTypeId { get; set; }

        [DataMember]
        public Int32[] arrFinMatserTypeId { get; set; }

        /// <summary>
        /// The true default holds only for objects made with new; DataContractSerializer builds
        /// objects without running field initializers, so if the payload lacks this member it reads
        /// back as false.
        /// </summary>
        private bool m_bCopyNewTransBelongsToNextyear = true;
        [DataMember]
        public bool bCopyNewTransBelongsToNextyear
        {
            get
            {
                return m_bCopyNewTransBelongsToNextyear;

            }
            set
            {
                m_bCopyNewTransBelongsToNextyear = value;
            }
        }

    }

}

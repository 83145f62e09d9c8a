/*
 * Extends the VoucherDefInt voucher settings with the voucher's text fields and decodes its iFlag
 * word. The copy constructor lifts the listed numeric settings from a VoucherDefInt into a new
 * VoucherDef. Each boolean getter tests a single iFlag bit, one bit per property, covering bits 0
 * through 25 in order. None of the properties has a setter, so flags change only through iFlag.
 */
namespace Focus.Common.DataStructs
{
    public class VoucherDef : VoucherDefInt
    {
        /// <summary>
        /// Text settings held alongside the inherited numeric fields; no member of this class reads
        /// them.
        /// </summary>
        public string strName;
        public string strEntryRestrictMsg;
        public string strAbbr;
        public string strRateFormula;
        public string strQtyFormula;
        public string strEntryRestrictFormula;
        public string Email;
        public string FTP;
        public string FTPUserName;
        public string FTPPwd;

        public VoucherDef()
        {
        }

        /// <summary>
        /// obj must be non-null. Only the assigned base fields are copied, and the ten string
        /// fields declared here stay null until they are set separately.
        /// </summary>
        public VoucherDef(VoucherDefInt obj)
        {
            this.iVoucherOrder = obj.iVoucherOrder;
            this.iFlag = obj.iFlag;
            this.iMenuGroupId = obj.iMenuGroupId;
            this.iWorkFlowVoucher = obj.iWorkFlowVoucher;
            this.iDefAcc = obj.iDefAcc;
            this.iDefACc2 = obj.iDefACc2;
            this.iCostOfIssueAcc = obj.iCostOfIssueAcc;
            this.iSalesPurAcc = obj.iSalesPurAcc;
            this.iRateFormulaBehaviour = obj.iRateFormulaBehaviour;
            this.iBarcodeOptions = obj.iBarcodeOptions;
            this.iBarcodeField = obj.iBarcodeField;
            this.iLinkSeq = obj.iLinkSeq;
            this.iNarrationFieldId = obj.iNarrationFieldId;
            this.iPickEmailFrom = obj.iPickEmailFrom;
            this.iDueDate = obj.iDueDate;
            this.iARAPBillAdj = obj.iARAPBillAdj;
            this.iARAPOptions = obj.iARAPOptions;
            this.iCurrencyPos = obj.iCurrencyPos;
            this.iProdRateOpt = obj.iProdRateOpt;
            this.iReserveStock = obj.iReserveStock;
            this.iBatchPick = obj.iBatchPick;
            this.iRFID = obj.iRFID;
            this.iInvFlag = obj.iInvFlag;
            this.iMiscFlag = obj.iMiscFlag;
        }
        /// <summary>
        /// Tests bit 0. iFlag 5 (binary 101) reads Inventory and UpdateInv as true and UpdateFA as
        /// false.
        /// </summary>
        public bool Inventory
        {
            get
            {
                return (this.iFlag & 1) > 0;
            }
        }

        public bool UpdateFA
        {
            get
            {
                return (this.iFlag & 2) > 0;
            }
        }

        public bool UpdateInv
        {
            get
            {
                return (this.iFlag & 4) > 0;
            }
        }

        public bool AccInLine
        {
            get
            {
                return (this.iFlag & 8) > 0;
            }
        }

        public bool DetailedPosting
        {
            get
            {
                return (this.iFlag & 16) > 0;
            }
        }

        /// <summary>
        /// Bits 5 to 7 are the three tax posting flags: iFlag 160 (32 + 128) reads PostVAT and
        /// PostTDS as true and PostSalesTax as false.
        /// </summary>
        public bool PostVAT
        {
            get
            {
                return (this.iFlag & 32) > 0;
            }
        }

        public bool PostSalesTax
        {
            get
            {
                return (this.iFlag & 64) > 0;
            }
        }

        public bool PostTDS
        {
            get
            {
                return (this.iFlag & 128) > 0;
            }
        }

        /// <summary>
        /// Tests bit 8, the first flag above the low byte, so any iFlag value below 256 reads false
        /// here.
        /// </summary>
        public bool NoEditing
        {
            get
            {
                return (this.iFlag & 256) > 0;
            }
        }

        /// <summary>
        /// Bits 9 to 12 cover exchange rates and the cheque series: iFlag 2560 (512 + 2048) sets
        /// InputExchRate and PostExchRateDiff.
        /// </summary>
        public bool InputExchRate
        {
            get
            {
                return (this.iFlag & 512) > 0;
            }
        }

        public bool MaintainChqSeries
        {
            get
            {
                return (this.iFlag & 1024) > 0;
            }
        }

        public bool PostExchRateDiff
        {
            get
            {
                return (this.iFlag & 2048) > 0;
            }
        }

        public bool LocalExch
        {
            get
            {
                return (this.iFlag & 4096) > 0;
            }
        }

        public bool DontCheckCrLimit
        {
            get
            {
                return (this.iFlag & 8192) > 0;
            }
        }

        public bool UpdateInvCanBeChanged
        {
            get
            {
                return (this.iFlag & 16384) > 0;
            }
        }

        public bool EnableQC
        {
            get
            {
                return (this.iFlag & 32768) > 0;
            }
        }

        /// <summary>
        /// Bits 16 to 19 hold the four intra-company flags: iFlag 196608 (65536 + 131072) sets only
        /// IntraCompTrans and IntraCompEmail among them.
        /// </summary>
        public bool IntraCompTrans
        {
            get
            {
                return (this.iFlag & 65536) > 0;
            }
        }

        public bool IntraCompEmail
        {
            get
            {
                return (this.iFlag & 131072) > 0;
            }
        }

        public bool IntraCompAutoUpdate
        {
            get
            {
                return (this.iFlag & 262144) > 0;
            }
        }

        public bool IntraCompSave
        {
            get
            {
                return (this.iFlag & 524288) > 0;
            }
        }

        public bool WarnAndStop
        {
            get
            {
                return (this.iFlag & 1048576) > 0;
            }
        }

        /// <summary>
        /// Bits 20 to 22 follow: 1048576, 2097152 and 4194304 are 2 to the 20th, 21st and 22nd
        /// powers.
        /// </summary>
        public bool RaiseProductionOrder
        {
            get
            {
                return (this.iFlag & 2097152) > 0;
            }
        }

        public bool DontRefreshRate
        {
            get
            {
                return (this.iFlag & 4194304) > 0;
            }
        }

        /// <summary>
        /// Tests bit 23: iFlag 8388613 is 8388608 + 5, so Confirm, Inventory and UpdateInv all read
        /// true.
        /// </summary>
        public bool Confirm
        {
            get
            {
                return (this.iFlag & 8388608) > 0;
            }
        }

        public bool SendTrans
        {
            get
            {
                return (this.iFlag & 16777216) > 0;
            }
        }

        /// <summary>
        /// Tests bit 25, the highest bit tested; no property here reads any bit above it.
        /// </summary>
        public bool DontPostCogs
        {
            get
            {
                return (this.iFlag & 33554432) > 0;
            }
        }
    }
}

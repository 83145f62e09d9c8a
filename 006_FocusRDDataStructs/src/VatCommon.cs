/*
 * Turns rows of VAT return data into a filled VATReturnsReportData for one of five return layouts:
 * Nepal, UAE, KSA, Oman and Bahrain. Each arrange method walks the rows once and derives a net
 * amount for rows that carry VAT. It then routes each row by its exact Grouping text to a sales or
 * a purchase path, skipping rows grouped as "Others", and by TaxCode adds its figures to named
 * boxes, BodyData entries and running totals. After the loop every method but Nepal's builds
 * TotalSales, TotalPurchase and a footer of due, recoverable and net VAT. Apart from the
 * CalendarType and VatHeader properties the methods keep no state between calls, and each call
 * returns a new result; only the UAE path uses the two private jurisdiction helpers at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Holds the per-country arrangement methods. An instance carries only the two settable
    /// properties below, so a caller sets them before calling an arrange method. Each arrange
    /// method creates its own result object and fills it only from the rows passed in.
    /// </summary>
    public class VatCommon
    {
        /// <summary>
        /// Passed to the Date constructed at the start of the KSA and Bahrain methods; the Nepal,
        /// UAE and Oman methods do not read it.
        /// </summary>
        public CalendarType CalendarType { get; set; }

        /// <summary>
        /// Assigned to HeaderData by the Nepal, UAE and Oman methods before any row is processed,
        /// so those results carry the header even when there are no rows.
        /// </summary>
        public VATReturntHeader VatHeader { get; set; }

        /// <summary>
        /// This function is to arrange data as per Nepal requirement
        /// It will handle all VAT taxcode ad summed the amount
        /// </summary>
        public VATReturnsReportData ArrangeDataForNepal(VATReturnData[] oVATReturnData, IdValuePair[] arrVoucherCount, VATAuditFileInput oInput)
        {
            // Works in decimal throughout and converts to double only when adding to result boxes.
            // dcVATRate is fixed at 15 and serves only to back a net amount out of VAT when a row
            // has VAT but no taxable amount. dcActNetAmount, dcTotalVAT and dcAdjustments
            // accumulate across all rows and are written into TotalSales after the loop.
            // dcSelfTransport takes each row's Adjustment value.
            int i = 0;
            decimal dcNetAmount = 0, dcSelfTransport = 0, dcActNetAmount = 0, dcTotalVAT = 0, dcVATRate = 15, dcVATAmount = 0, dcTaxableAmount = 0, dcAdjustments = 0;
            VATReturnsReportData oVATReturnsReportData = new VATReturnsReportData();
            oVATReturnsReportData.HeaderData = this.VatHeader;
            // With a null or empty array the result carries only HeaderData. TotalSales is not
            // built and arrVoucherCount is not attached, so callers must expect both to be missing
            // on empty input.
            if (oVATReturnData != null && oVATReturnData.Length > 0)
            {
                for (i = 0; i < oVATReturnData.Length; i++)
                {
                    // All four per-row amounts are reloaded at the top of each iteration, so a net
                    // that one row zeroes or derives never carries over into the next row.
                    dcVATAmount = oVATReturnData[i].VATAmount;
                    dcTaxableAmount = oVATReturnData[i].TaxableAmount;
                    dcNetAmount = oVATReturnData[i].NetAmount;
                    dcSelfTransport = oVATReturnData[i].Adjustment;
                    // Picks the net for rows that carry VAT. A non-zero taxable amount is used as
                    // is; otherwise net = (100 / 15) × VAT. For example, VAT 150 with taxable 0
                    // gives about 1000; the decimal quotient 100/15 is rounded, so the product can
                    // differ from 1000 in its last digits. Rows with zero VAT keep their own
                    // NetAmount at this point.
                    if (dcVATAmount != 0)
                    {
                        if (dcTaxableAmount != 0)
                            dcNetAmount = dcTaxableAmount;
                        else
                            dcNetAmount = ((decimal)100 / (decimal)dcVATRate) * dcVATAmount;
                    }
                    // Sales path. Only these four exact Grouping strings qualify, compared
                    // ordinally and case-sensitively. Any other Grouping that is not exactly
                    // "Others" falls to the purchase path. That includes a null Grouping, since
                    // null != "Others" is true.
                    if (oVATReturnData[i].Grouping == "1.1 Taxable Sales" ||
                        oVATReturnData[i].Grouping == "1.2 Export" ||
                        oVATReturnData[i].Grouping == "1.3 Exempt Sales" ||
                        oVATReturnData[i].Grouping == "3.1 Other Adjustments/Sales Returned/Cr. Note")
                    {
                        // For standard-rate sales a row with zero VAT adds nothing to Amount,
                        // because its net is zeroed, but its Adjustment still lands in
                        // StandardRateSales.Adjustments. The row's VAT goes both into the box and
                        // into dcAdjustments. As a result, TotalSales.Adjustments collects sales
                        // VAT here, not the row's Adjustment field.
                        if (oVATReturnData[i].TaxCode == "SR") //SR
                        {
                            if (oVATReturnData[i].VATAmount == 0)
                                dcNetAmount = 0;
                            // Boxes are created lazily on the first matching row. A tax code with
                            // no rows leaves its box null in the result, and readers must allow
                            // for that.
                            if (oVATReturnsReportData.StandardRateSales == null)
                            {
                                oVATReturnsReportData.StandardRateSales = new VATReturnAmount();
                            }
                            oVATReturnsReportData.StandardRateSales.Amount += (double)dcNetAmount;
                            oVATReturnsReportData.StandardRateSales.VATAmount += (double)dcVATAmount;
                            oVATReturnsReportData.StandardRateSales.Adjustments += (double)dcSelfTransport;
                            dcActNetAmount += dcNetAmount;
                            dcAdjustments += dcVATAmount;
                        }
                        else if (oVATReturnData[i].TaxCode == "ZR") //ZR
                        {
                            // Zero-rated sales add their net to the box and to the running net
                            // total with the sign unchanged. No VAT or adjustment is recorded, and
                            // no zero-VAT rule applies.
                            if (oVATReturnsReportData.ZeroRateSales == null)
                            {
                                oVATReturnsReportData.ZeroRateSales = new VATReturnAmount();
                            }
                            oVATReturnsReportData.ZeroRateSales.Amount += (double)dcNetAmount;
                            dcActNetAmount += dcNetAmount;
                        }
                        else if (oVATReturnData[i].TaxCode == "EX") //EX
                        {
                            // Exempt sales follow the zero-rated pattern: the net keeps its sign,
                            // and no VAT or adjustment is recorded.
                            if (oVATReturnsReportData.ExemptedSales == null)
                            {
                                oVATReturnsReportData.ExemptedSales = new VATReturnAmount();
                            }
                            oVATReturnsReportData.ExemptedSales.Amount += (double)dcNetAmount;
                            dcActNetAmount += dcNetAmount;
                        }
                        else if (oVATReturnData[i].TaxCode == "SR-ADJ") //Reverse charge
                        {
                            // Reverse-charge rows book net and VAT into ReverseChargeAmount but
                            // leave dcActNetAmount alone. Their VAT enters dcTotalVAT as an
                            // absolute value, so a row with VAT -60 and one with +60 each add 60.
                            if (oVATReturnsReportData.ReverseChargeAmount == null)
                            {
                                oVATReturnsReportData.ReverseChargeAmount = new VATReturnAmount();
                            }
                            oVATReturnsReportData.ReverseChargeAmount.Amount += (double)dcNetAmount;
                            oVATReturnsReportData.ReverseChargeAmount.VATAmount += (double)dcVATAmount;
                            dcTotalVAT += System.Math.Abs(dcVATAmount);
                        }
                    }
                    else if (oVATReturnData[i].Grouping != "Others")
                    {
                        // Standard-rate recoverable purchases count only when Jurisdiction is not
                        // exactly "Import"; an import row with this code is dropped entirely. A
                        // null Jurisdiction passes the test. Here the row's Adjustment, not its
                        // VAT, feeds dcAdjustments, while the VAT joins dcTotalVAT with its sign
                        // kept.
                        if (oVATReturnData[i].TaxCode == "SR-REC") //SR
                        {
                            if (oVATReturnData[i].Jurisdiction != "Import")
                            {
                                if (dcVATAmount == 0)
                                    dcNetAmount = 0;
                                if (oVATReturnsReportData.StandardRatePurchases == null)
                                {
                                    oVATReturnsReportData.StandardRatePurchases = new VATReturnAmount();
                                }
                                oVATReturnsReportData.StandardRatePurchases.Amount += (double)dcNetAmount;
                                oVATReturnsReportData.StandardRatePurchases.VATAmount += (double)dcVATAmount;
                                dcActNetAmount += dcNetAmount;
                                dcTotalVAT += dcVATAmount;
                                dcAdjustments += dcSelfTransport;
                            }
                        }
                        else if (oVATReturnData[i].TaxCode == "IC") //IC
                        {
                            // IC is the mirror case of SR-REC. It counts only when Jurisdiction is
                            // exactly "Import", and then it feeds the same three running totals in
                            // the same way.
                            if (oVATReturnData[i].Jurisdiction == "Import")
                            {
                                if (dcVATAmount == 0)
                                    dcNetAmount = 0;
                                if (oVATReturnsReportData.ImportToVATPaidCustomer == null)
                                {
                                    oVATReturnsReportData.ImportToVATPaidCustomer = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATPaidCustomer.Amount += (double)dcNetAmount;
                                oVATReturnsReportData.ImportToVATPaidCustomer.VATAmount += (double)dcVATAmount;
                                dcActNetAmount += dcNetAmount;
                                dcTotalVAT += dcVATAmount;
                                dcAdjustments += dcSelfTransport;
                            }
                        }
                        else if (oVATReturnData[i].TaxCode == "EX") //EX
                        {
                            // The exempt-purchase box is created before the jurisdiction check.
                            // Import rows go into the box's Adjustments field and all other rows
                            // into Amount, but both kinds add to dcActNetAmount. Nothing here
                            // zeroes the net, so a row carrying VAT keeps the net derived above.
                            if (oVATReturnsReportData.ExemptedPurchases == null)
                            {
                                oVATReturnsReportData.ExemptedPurchases = new VATReturnAmount();
                            }
                            if (oVATReturnData[i].Jurisdiction == "Import")
                            {
                                oVATReturnsReportData.ExemptedPurchases.Adjustments += (double)dcNetAmount;
                            }
                            else
                            {
                                oVATReturnsReportData.ExemptedPurchases.Amount += (double)dcNetAmount;
                            }
                            dcActNetAmount += dcNetAmount;
                        }
                        else if (oVATReturnData[i].TaxCode == "SR-RADJ") //SR-RADJ
                        {
                            // Supplier reverse charge books net and VAT into its own box. Only its
                            // VAT reaches a running total, through dcAdjustments, so it raises
                            // TotalSales.Adjustments but neither TotalSales.Amount nor
                            // TotalSales.VATAmount.
                            if (dcVATAmount == 0)
                                dcNetAmount = 0;
                            if (oVATReturnsReportData.SupplierReverseCharge == null)
                            {
                                oVATReturnsReportData.SupplierReverseCharge = new VATReturnAmount();
                            }
                            oVATReturnsReportData.SupplierReverseCharge.Amount += (double)dcNetAmount;
                            oVATReturnsReportData.SupplierReverseCharge.VATAmount += (double)dcVATAmount;
                            dcAdjustments += dcVATAmount;
                        }
                    }                    
                }
                // TotalSales.Amount is the net of SR, ZR and EX sales plus SR-REC, IC and EX
                // purchases. VATAmount sums the absolute SR-ADJ VAT plus SR-REC and IC VAT.
                // Adjustments sums SR and SR-RADJ VAT plus the Adjustment of SR-REC and IC rows.
                // Rows whose tax code matches no branch add nothing anywhere.
                oVATReturnsReportData.TotalSales = new VATReturnAmount();
                // Example: an SR sale with taxable 1000 and VAT 150, and a non-import SR-REC
                // purchase with taxable 400, VAT 60 and adjustment 0. They give Amount 1400,
                // VATAmount 60 and Adjustments 150.
                oVATReturnsReportData.TotalSales.Amount = (double)dcActNetAmount;
                oVATReturnsReportData.TotalSales.VATAmount = (double)dcTotalVAT;
                oVATReturnsReportData.TotalSales.Adjustments = (double)dcAdjustments;
                // The voucher count array is attached as given. It is not inspected, so a null
                // array simply passes through.
                oVATReturnsReportData.VouchersCount = arrVoucherCount;
            }
            // The loop has no try/catch. An exception from any row, such as a null element in the
            // array, propagates to the caller and no result is returned.
            return oVATReturnsReportData;
        }

        /// <summary>
        /// UAE arrangement. dVATRate holds each row's VATAmount and dVATAmount its TaxableAmount;
        /// dKSAVatRate (5) serves only to back a net out of VAT. Per-emirate output goes into
        /// BodyData under the code from GetJurisdictionCode. Output figures collect in
        /// dActNetAmount and dActTotalVAT and input figures in the dIn locals; all of them become
        /// TotalSales, TotalPurchase and the footer after the loop. The body runs inside a try, so
        /// an exception ends with a partly filled result whose Message holds the exception text.
        /// </summary>
        public VATReturnsReportData ArrangeDataForUAE(VATReturnData[] oVATReturnData, VATAuditFileInput oInput)
        {
            VATReturnsReportData oVATReturnsReportData = new VATReturnsReportData();
            // Scratch reference to the BodyData entry being updated. It is cleared before each
            // sales or purchase branch so that a lookup miss yields null and a new entry is
            // created.
            VATReturnAmount oOutputVATReturnsAmountData = null;

            double dKSAVatRate = 5, dNetAmount = 0, dActNetAmount = 0, dActTotalVAT = 0, dVATRate = 0, dVATAmount = 0, dTotalVAT = 0,
                dAdjustments = 0, dInActTotalPurchase = 0, dInActTotalVAT = 0, dInAdjustments = 0;
            int ciCounter = 0;

            try
            {
                oVATReturnsReportData.HeaderData = this.VatHeader;

                // BodyData is created before the empty check. Callers therefore get an empty
                // dictionary rather than null when there are no rows.
                oVATReturnsReportData.BodyData = new Dictionary<string, VATReturnAmount>();

                if (oVATReturnData != null && oVATReturnData.Length > 0)
                {
                    // Output VAT Calculation
                    for (ciCounter = 0; ciCounter < oVATReturnData.Length; ciCounter++)
                    {
                        // The branches below add dVATRate to VAT fields and dNetAmount to amount
                        // fields; the taxable amount is only used to choose the net.
                        dVATRate = (double)oVATReturnData[ciCounter].VATAmount;
                        dVATAmount = (double)oVATReturnData[ciCounter].TaxableAmount;
                        dNetAmount = (double)oVATReturnData[ciCounter].NetAmount;
                        // Uses the same net derivation as the other methods, at a rate of 5. A row
                        // with VAT 50 and no taxable amount gets (100 / 5) × 50 = 1000; with
                        // taxable 800 it gets 800. Rows without VAT keep their NetAmount.
                        if (dVATRate != 0)
                        {
                            if (dVATAmount != 0)
                                dNetAmount = dVATAmount;
                            else
                                dNetAmount = ((double)100 / (double)dKSAVatRate) * dVATRate;
                        }

                        if (oVATReturnData[ciCounter].Grouping == "1.a Standard rated supplies in Abu Dhabi" ||
                            oVATReturnData[ciCounter].Grouping == "1.b Standard rated supplies in Dubai" ||
                            oVATReturnData[ciCounter].Grouping == "1.c Standard rated supplies in Sharjah" ||
                            oVATReturnData[ciCounter].Grouping == "1.d Standard rated supplies in Ajman" ||
                            oVATReturnData[ciCounter].Grouping == "1.e Standard rated supplies in Umm Al Quwain" ||
                            oVATReturnData[ciCounter].Grouping == "1.f Standard rated supplies in Ras Al Khaimah" ||
                            oVATReturnData[ciCounter].Grouping == "1.g Standard rated supplies in Fujairah" ||
                            oVATReturnData[ciCounter].Grouping == "2. The Refunds provided to Tourists under the Tax Refunds for Tourists Scheme" ||
                            oVATReturnData[ciCounter].Grouping == "3. Supplies subject to the reverse charge provisions" ||
                            oVATReturnData[ciCounter].Grouping == "4. Zero rated Supplies" ||
                            oVATReturnData[ciCounter].Grouping == "5. Exempt Supplies")
                        {
                            oOutputVATReturnsAmountData = null;

                            // A zero-rated row drops its VAT before any branch runs, so even a ZR
                            // row that carries VAT records none.
                            if (oVATReturnData[ciCounter].TaxCode == "ZR") //ZR
                                dVATRate = 0;

                            // OA and IA rows add their net only to the Adjustments field of the
                            // emirate's BodyData entry and reach no total. A jurisdiction that
                            // names no emirate maps to the empty-string key. A null Jurisdiction
                            // throws inside GetJurisdictionCode, and the catch below turns that
                            // into Message.
                            if (oVATReturnData[ciCounter].TaxCode == "OA" || //OA
                                oVATReturnData[ciCounter].TaxCode == "IA") //IA
                            {
                                oVATReturnsReportData.BodyData.TryGetValue(GetJurisdictionCode(oVATReturnData[ciCounter].Jurisdiction), out oOutputVATReturnsAmountData);

                                if (oOutputVATReturnsAmountData == null)
                                {
                                    oOutputVATReturnsAmountData = new VATReturnAmount();
                                }
                                oOutputVATReturnsAmountData.Adjustments += dNetAmount;
                                // The indexer both inserts a new entry and overwrites an existing
                                // one, so this single line covers the first and later rows for an
                                // emirate.
                                oVATReturnsReportData.BodyData[GetJurisdictionCode(oVATReturnData[ciCounter].Jurisdiction)] = oOutputVATReturnsAmountData;
                                dVATRate = dNetAmount = 0;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "SR" ||
                                oVATReturnData[ciCounter].TaxCode == "SD") //SR & SD
                            {
                                // SD rows always record VAT only, and SR rows with zero VAT record
                                // nothing in Amount. For example, an SD row with VAT 50 and no
                                // taxable amount first derives a net of 1000, which is then
                                // zeroed, so it adds 50 to VATAmount and 0 to Amount.
                                if (dVATRate == 0 || oVATReturnData[ciCounter].TaxCode == "SD") //SD
                                    dNetAmount = 0;

                                // Only jurisdictions naming an emirate are booked; SR or SD rows
                                // for any other jurisdiction are skipped completely.
                                // IsUAEJurisdiction checks the same eight name fragments as
                                // GetJurisdictionCode, so a booked row never lands under the empty
                                // key.
                                if (IsUAEJurisdiction(oVATReturnData[ciCounter].Jurisdiction))
                                {
                                    oVATReturnsReportData.BodyData.TryGetValue(GetJurisdictionCode(oVATReturnData[ciCounter].Jurisdiction), out oOutputVATReturnsAmountData);
                                    // The first row for an emirate creates the entry and inserts
                                    // it with Add. Later rows update the same object through the
                                    // reference that TryGetValue returns.
                                    if (oOutputVATReturnsAmountData == null)
                                    {
                                        oOutputVATReturnsAmountData = new VATReturnAmount();
                                        oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                        oOutputVATReturnsAmountData.Amount += dNetAmount;
                                        oVATReturnsReportData.BodyData.Add(GetJurisdictionCode(oVATReturnData[ciCounter].Jurisdiction), oOutputVATReturnsAmountData);
                                    }
                                    else
                                    {
                                        oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                        oOutputVATReturnsAmountData.Amount += dNetAmount;
                                        oVATReturnsReportData.BodyData[GetJurisdictionCode(oVATReturnData[ciCounter].Jurisdiction)] = oOutputVATReturnsAmountData;
                                    }

                                    // Emirate supplies feed the output totals. dTotalVAT grows by
                                    // dAdjustments in this branch and in the RC and TT branches.
                                    dActNetAmount += dNetAmount;
                                    dActTotalVAT += dVATRate;
                                    dTotalVAT += dAdjustments;
                                }
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "RC" || //RC
                                     oVATReturnData[ciCounter].TaxCode == "RCMS") //RCMS
                            {
                                // Reverse-charge rows in the output groups count on both sides.
                                // Their net and VAT go to SupplierReverseCharge, to the output
                                // totals and to the input totals. Their VAT therefore raises
                                // DueTaxPeriod and RecoverableTaxPeriod alike and cancels out in
                                // NetVatDuePeriod.
                                if (oVATReturnsReportData.SupplierReverseCharge == null)
                                {
                                    oVATReturnsReportData.SupplierReverseCharge = new VATReturnAmount();
                                }

                                oVATReturnsReportData.SupplierReverseCharge.Amount += dNetAmount;
                                oVATReturnsReportData.SupplierReverseCharge.VATAmount += dVATRate;
                                dActNetAmount += dNetAmount;
                                dActTotalVAT += dVATRate;
                                dTotalVAT += dAdjustments;

                                dInActTotalPurchase += dNetAmount;
                                dInActTotalVAT += dVATRate;
                                dInAdjustments += dAdjustments;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "ZR") //ZR
                            {
                                // Zero-rated supplies flip sign before booking. A row with net
                                // -1000 adds 1000 to ZeroRateSupply, a plain numeric field rather
                                // than a box, and 1000 to dActNetAmount.
                                dNetAmount = dNetAmount * -1;
                                oVATReturnsReportData.ZeroRateSupply += dNetAmount;
                                dVATRate = 0;

                                dActNetAmount += dNetAmount;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "ZE") //ZE
                            {
                                // Zero-rated exports keep their sign and add to ZeroRateExport
                                // only; they enter no total.
                                oVATReturnsReportData.ZeroRateExport += dNetAmount;
                                dVATRate = 0;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "EX") //EX
                            {
                                // Exempt supplies flip sign like ZR: net -500 adds 500 to
                                // ExemptedSupply and to dActNetAmount.
                                dNetAmount = dNetAmount * -1;
                                oVATReturnsReportData.ExemptedSupply += dNetAmount;
                                dVATRate = 0;
                                dActNetAmount += dNetAmount;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "CO") //CO
                            {
                                // Corrections from an earlier period are added with their sign and
                                // reach no total; any VAT on such a row is ignored.
                                oVATReturnsReportData.CorrectionFromPreviousPeriod += dNetAmount;
                                dVATRate = 0;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "TT") //TT
                            {
                                // Tourist refund rows follow the SR rule: zero VAT means no
                                // amount. Both their net and VAT join the output totals.
                                if (dVATRate == 0)
                                    dNetAmount = 0;

                                if (oVATReturnsReportData.TouristRefund == null)
                                {
                                    oVATReturnsReportData.TouristRefund = new VATReturnAmount();
                                }
                                oVATReturnsReportData.TouristRefund.Amount += dNetAmount;
                                oVATReturnsReportData.TouristRefund.VATAmount += dVATRate;
                                dActNetAmount += dNetAmount;
                                dActTotalVAT += dVATRate;
                                dTotalVAT += dAdjustments;
                            }
                        }
                        else if (oVATReturnData[ciCounter].Grouping != "Others")
                        {
                            oOutputVATReturnsAmountData = null;

                            // On the input side SR and SR-REC go to StandardRateExpenses and only
                            // to the input totals. The zero-VAT rule again leaves a row without
                            // VAT contributing nothing to Amount.
                            if (oVATReturnData[ciCounter].TaxCode == "SR" ||
                                oVATReturnData[ciCounter].TaxCode == "SR-REC") //SR && SR-REC
                            {
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.StandardRateExpenses == null)
                                {
                                    oVATReturnsReportData.StandardRateExpenses = new VATReturnAmount();
                                }
                                oVATReturnsReportData.StandardRateExpenses.Amount += dNetAmount;
                                oVATReturnsReportData.StandardRateExpenses.VATAmount += dVATRate;
                                dInActTotalPurchase += dNetAmount;
                                dInActTotalVAT += dVATRate;
                                dInAdjustments += dAdjustments;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "RC" ||
                                     oVATReturnData[ciCounter].TaxCode == "RCMS") //RC //RCMS
                            {
                                // Unlike the output-side RC branch, the net here does not join
                                // dActNetAmount. The VAT still goes to both dInActTotalVAT and
                                // dActTotalVAT, so it cancels in NetVatDuePeriod.
                                if (oVATReturnsReportData.SupplierReverseCharge == null)
                                {
                                    oVATReturnsReportData.SupplierReverseCharge = new VATReturnAmount();
                                }
                                oVATReturnsReportData.SupplierReverseCharge.Amount += dNetAmount;
                                oVATReturnsReportData.SupplierReverseCharge.VATAmount += dVATRate;
                                dInActTotalPurchase += dNetAmount;
                                dInActTotalVAT += dVATRate;
                                dInAdjustments += dAdjustments;
                                dActTotalVAT += dVATRate;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "IC") //IC
                            {
                                // IC rows feed their net and VAT to both the output and the input
                                // totals, so TotalSales and TotalPurchase rise by the same figures
                                // and the VAT cancels in the net due.
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.SupplierRCImport == null)
                                {
                                    oVATReturnsReportData.SupplierRCImport = new VATReturnAmount();
                                }
                                oVATReturnsReportData.SupplierRCImport.Amount += dNetAmount;
                                oVATReturnsReportData.SupplierRCImport.VATAmount += dVATRate;
                                dActNetAmount += dNetAmount;
                                dActTotalVAT += dVATRate;
                                dInActTotalPurchase += dNetAmount;
                                dInActTotalVAT += dVATRate;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "AM") //AM
                            {
                                // AM rows feed only the output totals. Their VAT therefore raises
                                // NetVatDuePeriod directly, with nothing offsetting it on the
                                // purchase side.
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.SupplierImportCorrection == null)
                                {
                                    oVATReturnsReportData.SupplierImportCorrection = new VATReturnAmount();
                                }
                                oVATReturnsReportData.SupplierImportCorrection.Amount += dNetAmount;
                                oVATReturnsReportData.SupplierImportCorrection.VATAmount += dVATRate;
                                dActNetAmount += dNetAmount;
                                dActTotalVAT += dVATRate;
                            }
                        }
                    }

                    // Totals and footer are built only when rows exist. Example: an SR row for
                    // Dubai with taxable 1000 and VAT 50, plus an input SR-REC row with taxable
                    // 400 and VAT 20. They give TotalSales 1000/50 and TotalPurchase 400/20. With
                    // dTotalVAT at 0, DueTaxPeriod is 50, RecoverableTaxPeriod 20 and
                    // NetVatDuePeriod 30.
                    oVATReturnsReportData.TotalSales = new VATReturnAmount();
                    oVATReturnsReportData.TotalSales.Amount = dActNetAmount;
                    oVATReturnsReportData.TotalSales.VATAmount = dActTotalVAT;
                    oVATReturnsReportData.TotalSales.Adjustments = dTotalVAT;

                    oVATReturnsReportData.FooterData = new VATReturnFooter();
                    oVATReturnsReportData.FooterData.DueTaxPeriod = dActTotalVAT + dTotalVAT;

                    oVATReturnsReportData.TotalPurchase = new VATReturnAmount();
                    oVATReturnsReportData.TotalPurchase.Amount = dInActTotalPurchase;
                    oVATReturnsReportData.TotalPurchase.VATAmount = dInActTotalVAT;
                    oVATReturnsReportData.TotalPurchase.Adjustments = dInAdjustments;
                }

                // FooterData is only built together with TotalPurchase in the block above. This
                // guard keeps the no-row case from reading TotalPurchase, which this method has
                // not built then.
                if (oVATReturnsReportData.FooterData != null)
                {
                    oVATReturnsReportData.FooterData.RecoverableTaxPeriod = oVATReturnsReportData.TotalPurchase.VATAmount;
                    oVATReturnsReportData.FooterData.NetVatDuePeriod = oVATReturnsReportData.FooterData.DueTaxPeriod - oVATReturnsReportData.FooterData.RecoverableTaxPeriod;
                }
            }
            catch (Exception ce)
            {
                // Any exception, such as a null row or a null Jurisdiction, stops processing. If
                // it happens inside the loop, the returned result keeps the boxes and BodyData
                // entries filled so far but has no totals or footer.
                oVATReturnsReportData.Message = ce.Message;
            }
            return oVATReturnsReportData;
        }

        /// <summary>
        /// KSA arrangement. Unlike the UAE method, it creates the totals up front once rows exist,
        /// and each branch adds directly to TotalSales or TotalPurchase alongside its box. The
        /// footer then comes purely from the VAT difference. dVATRate holds each row's VATAmount,
        /// dVATAmount its TaxableAmount, and dTotalAdjustment its Adjustment.
        /// </summary>
        public VATReturnsReportData ArrangeDataForKSA(VATReturnData[] oVATReturnData, VATAuditFileInput oInput)
        {
            // arrange GST data as per KSA GST Return Box 
            double dNetAmount = 0, dVATAmount = 0, dVATRate = 0, dTotalAdjustment = 0;
            // The rate is used only to back a net out of VAT: VAT 50 with no taxable amount gives
            // (100 / 5) × 50 = 1000.
            double KSAVatRate = 5;

            int ciCounter = 0;
            Date dtEntryDate = new Date(CalendarType);
            VATReturnsReportData oVATReturnsReportData = new VATReturnsReportData();

            try
            {
                // With no rows, the result has no totals, footer or boxes. The only other way out
                // of the method is the catch.
                if (oVATReturnData != null && oVATReturnData.Length > 0)
                {
                    // Output VAT Calculation
                    oVATReturnsReportData.TotalSales = new VATReturnAmount();
                    // TotalPurchase and FooterData exist whenever there is at least one row, so
                    // the footer assignment after the loop always has both objects to use.
                    oVATReturnsReportData.TotalPurchase = new VATReturnAmount();
                    oVATReturnsReportData.FooterData = new VATReturnFooter();

                    //Simple loop to go thru all the data
                    for (ciCounter = 0; ciCounter < oVATReturnData.Length; ciCounter++)
                    {
                        dVATRate = (double)oVATReturnData[ciCounter].VATAmount;
                        dVATAmount = (double)oVATReturnData[ciCounter].TaxableAmount;
                        dNetAmount = (double)oVATReturnData[ciCounter].NetAmount;
                        dTotalAdjustment = (double)oVATReturnData[ciCounter].Adjustment;
                        if (dVATRate != 0)
                        {
                            if (dVATAmount != 0)
                                dNetAmount = dVATAmount;
                            else
                                dNetAmount = ((double)100 / (double)KSAVatRate) * dVATRate;
                        }

                        // Output path: six exact Grouping strings. A null Grouping, or any other
                        // Grouping apart from "Others", goes to the input path.
                        if (oVATReturnData[ciCounter].Grouping == "1. Standard rated sales (15%)" ||
                            oVATReturnData[ciCounter].Grouping == "1.1 Sales subject to VAT (5%)" ||
                            oVATReturnData[ciCounter].Grouping == "2. Sales to customers in VAT implementing GCC countries" ||
                            oVATReturnData[ciCounter].Grouping == "3. Zero rated domestic sales" ||
                            oVATReturnData[ciCounter].Grouping == "4. Exports" ||
                            oVATReturnData[ciCounter].Grouping == "5. Exempt sales")
                        {
                            // SR and OA share StandardRateSales. A zero-VAT row adds no Amount but
                            // still adds its Adjustment, and every figure is mirrored into
                            // TotalSales.
                            if (oVATReturnData[ciCounter].TaxCode == "SR" || //SR
                                oVATReturnData[ciCounter].TaxCode == "OA")
                            {
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.StandardRateSales == null)
                                {
                                    oVATReturnsReportData.StandardRateSales = new VATReturnAmount();
                                }
                                oVATReturnsReportData.StandardRateSales.Amount += dNetAmount;
                                oVATReturnsReportData.StandardRateSales.VATAmount += dVATRate;
                                oVATReturnsReportData.StandardRateSales.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                                oVATReturnsReportData.TotalSales.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalSales.Adjustments += dTotalAdjustment;

                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "SR5") //SR@5%
                            {
                                // SR5 follows the SR rules but uses its own StandardRateSales5
                                // box, while still feeding the shared TotalSales.
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.StandardRateSales5 == null)
                                {
                                    oVATReturnsReportData.StandardRateSales5 = new VATReturnAmount();
                                }
                                oVATReturnsReportData.StandardRateSales5.Amount += dNetAmount;
                                oVATReturnsReportData.StandardRateSales5.VATAmount += dVATRate;
                                oVATReturnsReportData.StandardRateSales5.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                                oVATReturnsReportData.TotalSales.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalSales.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "ZR") //ZR
                            {
                                // Zero-rated, exempt and export sales flip the sign of the net
                                // before booking. A row with net -2000 adds 2000 to its box and to
                                // TotalSales.Amount. These rows add no VAT and no adjustment.
                                if (oVATReturnsReportData.ZeroRateSales == null)
                                {
                                    oVATReturnsReportData.ZeroRateSales = new VATReturnAmount();
                                }
                                dNetAmount = dNetAmount * -1;
                                oVATReturnsReportData.ZeroRateSales.Amount += dNetAmount;

                                oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "EX") //EX
                            {
                                if (oVATReturnsReportData.ExemptedSales == null)
                                {
                                    oVATReturnsReportData.ExemptedSales = new VATReturnAmount();
                                }
                                dNetAmount = dNetAmount * -1;
                                oVATReturnsReportData.ExemptedSales.Amount += dNetAmount;

                                oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "IG") //IG
                            {
                                // Intra-GCC sales keep their sign and feed net, VAT and
                                // adjustment. No zero-VAT rule applies, so a row without VAT still
                                // adds its net.
                                if (oVATReturnsReportData.IntraGCCSales == null)
                                {
                                    oVATReturnsReportData.IntraGCCSales = new VATReturnAmount();
                                }
                                oVATReturnsReportData.IntraGCCSales.Amount += dNetAmount;
                                oVATReturnsReportData.IntraGCCSales.VATAmount += dVATRate;
                                oVATReturnsReportData.IntraGCCSales.Adjustments += dTotalAdjustment;
                                oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                                oVATReturnsReportData.TotalSales.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalSales.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "ZE") //ZE
                            {
                                if (oVATReturnsReportData.ExportSales == null)
                                {
                                    oVATReturnsReportData.ExportSales = new VATReturnAmount();
                                }
                                dNetAmount = dNetAmount * -1;
                                oVATReturnsReportData.ExportSales.Amount += dNetAmount;

                                oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "CO") //CO
                            {
                                // Corrections are kept apart with their sign and reach neither
                                // total nor the footer.
                                oVATReturnsReportData.CorrectionFromPreviousPeriod += dNetAmount;
                                dVATRate = 0;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "RCMS") //RCMS 
                            {
                                // RCMS rows in an output group are still counted as purchases.
                                // Their net goes to ImportToVATAccountReverse and
                                // TotalPurchase.Amount, while their VAT and adjustment are
                                // recorded nowhere.
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.ImportToVATAccountReverse == null)
                                {
                                    oVATReturnsReportData.ImportToVATAccountReverse = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATAccountReverse.Amount += dNetAmount;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                            }
                        }
                        else if (oVATReturnData[ciCounter].Grouping != "Others")
                        {
                            // Input path. SR and SR-REC share StandardRatePurchases and mirror
                            // into TotalPurchase. A zero-VAT row contributes no net, but its
                            // Adjustment still counts.
                            if (oVATReturnData[ciCounter].TaxCode == "SR" ||
                                oVATReturnData[ciCounter].TaxCode == "SR-REC") //SR
                            {
                                if (dVATRate == 0 && oVATReturnData[ciCounter].TaxCode != "SR-NON")
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.StandardRatePurchases == null)
                                {
                                    oVATReturnsReportData.StandardRatePurchases = new VATReturnAmount();
                                }
                                oVATReturnsReportData.StandardRatePurchases.Amount += dNetAmount;
                                oVATReturnsReportData.StandardRatePurchases.VATAmount += dVATRate;
                                oVATReturnsReportData.StandardRatePurchases.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "SR5" ||
                                oVATReturnData[ciCounter].TaxCode == "SR-REC5") //SR@5%
                            {
                                // SR5 and SR-REC5 follow the same rules in their own
                                // StandardRatePurchases5 box.
                                if (dVATRate == 0 && oVATReturnData[ciCounter].TaxCode != "SR-NON")
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.StandardRatePurchases5 == null)
                                {
                                    oVATReturnsReportData.StandardRatePurchases5 = new VATReturnAmount();
                                }
                                oVATReturnsReportData.StandardRatePurchases5.Amount += dNetAmount;
                                oVATReturnsReportData.StandardRatePurchases5.VATAmount += dVATRate;
                                oVATReturnsReportData.StandardRatePurchases5.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "ZRP") //ZR
                            {
                                // Zero-rated and exempt purchases add their net with its sign
                                // kept, unlike their sales-side counterparts, and no VAT.
                                if (oVATReturnsReportData.ZeroRatePurchases == null)
                                {
                                    oVATReturnsReportData.ZeroRatePurchases = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ZeroRatePurchases.Amount += dNetAmount;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "EXP") //EX
                            {
                                if (oVATReturnsReportData.ExemptedPurchases == null)
                                {
                                    oVATReturnsReportData.ExemptedPurchases = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ExemptedPurchases.Amount += dNetAmount;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "RC") //RC
                            {
                                // RC fills ImportToVATAccountReverse with net, adjustment and VAT.
                                // The same box also receives RCMS rows from the output path, which
                                // add net only.
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.ImportToVATAccountReverse == null)
                                {
                                    oVATReturnsReportData.ImportToVATAccountReverse = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATAccountReverse.Amount += dNetAmount;
                                oVATReturnsReportData.ImportToVATAccountReverse.Adjustments += dTotalAdjustment;
                                oVATReturnsReportData.ImportToVATAccountReverse.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "RC5" || //RC5
                                     oVATReturnData[ciCounter].TaxCode == "RCM5") //RCM@5 
                            {
                                // RC5 and RCM5 share ImportToVATAccountReverse5 and feed
                                // TotalPurchase the same way RC does.
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.ImportToVATAccountReverse5 == null)
                                {
                                    oVATReturnsReportData.ImportToVATAccountReverse5 = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATAccountReverse5.Amount += dNetAmount;
                                oVATReturnsReportData.ImportToVATAccountReverse5.Adjustments += dTotalAdjustment;
                                oVATReturnsReportData.ImportToVATAccountReverse5.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "IC") //IC
                            {
                                // IC rows fill ImportToVATPaidCustomer. IV rows below add to the
                                // same box, so it holds the combined figures of both codes.
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.ImportToVATPaidCustomer == null)
                                {
                                    oVATReturnsReportData.ImportToVATPaidCustomer = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATPaidCustomer.Amount += dNetAmount;
                                oVATReturnsReportData.ImportToVATPaidCustomer.VATAmount += dVATRate;
                                oVATReturnsReportData.ImportToVATPaidCustomer.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "IC5") //IC5
                            {
                                // IC5 keeps its own ImportToVATPaidCustomer5 box but feeds the
                                // shared TotalPurchase.
                                if (dVATRate == 0)
                                    dNetAmount = 0;

                                if (oVATReturnsReportData.ImportToVATPaidCustomer5 == null)
                                {
                                    oVATReturnsReportData.ImportToVATPaidCustomer5 = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATPaidCustomer5.Amount += dNetAmount;
                                oVATReturnsReportData.ImportToVATPaidCustomer5.VATAmount += dVATRate;
                                oVATReturnsReportData.ImportToVATPaidCustomer5.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "IV") //IV
                            {
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.ImportToVATPaidCustomer == null)
                                {
                                    oVATReturnsReportData.ImportToVATPaidCustomer = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATPaidCustomer.Amount += dNetAmount;
                                oVATReturnsReportData.ImportToVATPaidCustomer.VATAmount += dVATRate;
                                oVATReturnsReportData.ImportToVATPaidCustomer.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "CO") //CO
                            {
                                oVATReturnsReportData.CorrectionFromPreviousPeriod += dNetAmount;
                                dVATRate = 0;
                            }
                        }
                    }
                    // Both footer fields receive the same value: output VAT minus input VAT. For
                    // example, TotalSales VAT 150 and TotalPurchase VAT 40 give 110 for each.
                    // RecoverableTaxPeriod is not set here, and adjustments and corrections do not
                    // enter the result.
                    oVATReturnsReportData.FooterData.NetVatDuePeriod = oVATReturnsReportData.FooterData.DueTaxPeriod = oVATReturnsReportData.TotalSales.VATAmount - oVATReturnsReportData.TotalPurchase.VATAmount;
                }
            }
            catch (Exception ce)
            {
                // A failure inside the loop leaves the pre-built totals partly summed and the
                // footer at whatever its constructor set; Message carries the exception text.
                oVATReturnsReportData.Message = ce.Message;
            }
            return oVATReturnsReportData;
        }

        /// <summary>
        /// Function to arrange data is as per GCC Returns OMAN
        /// </summary>
        public VATReturnsReportData ArrangeDataForOMAN(VATReturnData[] oVATReturnData, VATAuditFileInput oInput, string[] arrJurisdiction)
        {
            // Oman arrangement. dVATRate holds each row's VATAmount and dVATAmount its
            // TaxableAmount, and dOMANVatRate (5) backs a net out of VAT. arrJurisdiction decides
            // which of two reverse-charge boxes an RC purchase lands in. Several input codes also
            // accumulate in named BodyData entries next to TotalPurchase.
            double dNetAmount = 0, dVATAmount = 0, dVATRate = 0, dTotalAdjustment = 0,
                dOMANVatRate = 5;
            int iIndex = 0;

            VATReturnsReportData oVATReturnsReportData = new VATReturnsReportData();
            VATReturnAmount oOutputVATReturnsAmountData = null;

            try
            {
                oVATReturnsReportData.HeaderData = this.VatHeader;

                // BodyData is created before the empty check, so callers get an empty dictionary
                // rather than null when there are no rows.
                oVATReturnsReportData.BodyData = new Dictionary<string, VATReturnAmount>();

                if (oVATReturnData != null && oVATReturnData.Length > 0)
                {
                    // Output VAT Calculation
                    oVATReturnsReportData.TotalSales = new VATReturnAmount();
                    oVATReturnsReportData.TotalPurchase = new VATReturnAmount();
                    oVATReturnsReportData.FooterData = new VATReturnFooter();
                    //Simple loop to go thru all the data
                    for (iIndex = 0; iIndex < oVATReturnData.Length; iIndex++)
                    {
                        dVATRate = (double)oVATReturnData[iIndex].VATAmount;
                        dVATAmount = (double)oVATReturnData[iIndex].TaxableAmount;
                        dNetAmount = (double)oVATReturnData[iIndex].NetAmount;
                        dTotalAdjustment = (double)oVATReturnData[iIndex].Adjustment;
                        // The scratch reference is cleared for every row, so a lookup miss in this
                        // row yields null and creates a new entry.
                        oOutputVATReturnsAmountData = null;
                        // Same net derivation at 5: VAT 50 without a taxable amount gives 1000.
                        if (dVATRate != 0)
                        {
                            if (dVATAmount != 0)
                                dNetAmount = dVATAmount;
                            else
                                dNetAmount = ((double)100 / (double)dOMANVatRate) * dVATRate;
                        }

                        // Output path: four exact Grouping strings. A null Grouping, or anything
                        // else except "Others", goes to the input switch.
                        if (oVATReturnData[iIndex].Grouping == "1 a. Supplies of goods / services taxed at 5%" ||
                            oVATReturnData[iIndex].Grouping == "1 b. Supplies of goods / services taxed at 0%" ||
                            oVATReturnData[iIndex].Grouping == "1 c. Supplies of goods / services tax exempt" ||
                            oVATReturnData[iIndex].Grouping == "3 a. Exports"
                            )
                        {
                            // Tax codes with no case here add nothing to any box or total.
                            switch (oVATReturnData[iIndex].TaxCode)
                            {
                                // SR follows the usual rule: a zero-VAT row adds no Amount but
                                // keeps its adjustment. Each figure also goes into TotalSales, and
                                // TotalSales.Adjustments later feeds DueTaxPeriod.
                                case "SR"://SR
                                    if (dVATRate == 0)
                                        dNetAmount = 0;
                                    if (oVATReturnsReportData.StandardRateSales == null)
                                    {
                                        oVATReturnsReportData.StandardRateSales = new VATReturnAmount();
                                    }
                                    oVATReturnsReportData.StandardRateSales.Amount += dNetAmount;
                                    oVATReturnsReportData.StandardRateSales.VATAmount += dVATRate;
                                    oVATReturnsReportData.StandardRateSales.Adjustments += dTotalAdjustment;

                                    oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                                    oVATReturnsReportData.TotalSales.VATAmount += dVATRate;
                                    oVATReturnsReportData.TotalSales.Adjustments += dTotalAdjustment;
                                    break;

                                case "ZR"://ZR

                                    if (oVATReturnsReportData.ZeroRateSales == null)
                                    {
                                        oVATReturnsReportData.ZeroRateSales = new VATReturnAmount();
                                    }
                                    // Zero-rated and exempt amounts keep their sign in their boxes,
                                    // which are turned positive after the loop; the sales total
                                    // takes them turned as the boxes show them.
                                    oVATReturnsReportData.ZeroRateSales.Amount += dNetAmount;

                                    // Example: a ZR row with net -1000 leaves ZeroRateSales.Amount
                                    // at -1000 until the post-loop flip makes it 1000, and raises
                                    // TotalSales.Amount by 1000 at once. Mixed signs stay
                                    // consistent: rows of -1000 and +300 give a box of -700, shown
                                    // as 700, and a total rise of 700.
                                    oVATReturnsReportData.TotalSales.Amount -= dNetAmount;
                                    break;

                                case "EX"://EX

                                    if (oVATReturnsReportData.ExemptedSales == null)
                                    {
                                        oVATReturnsReportData.ExemptedSales = new VATReturnAmount();
                                    }
                                    oVATReturnsReportData.ExemptedSales.Amount += dNetAmount;

                                    oVATReturnsReportData.TotalSales.Amount -= dNetAmount;
                                    break;

                                // Zero-rated exports add to a plain numeric field and to no total;
                                // a negative sum is flipped after the loop.
                                case "ZE":
                                    oVATReturnsReportData.ZeroRateExport += dNetAmount;
                                    dVATRate = 0;
                                    break;

                                // IC rows on the output side accumulate in BodyData under the key
                                // "IC - F9" with spaces and also feed TotalSales. The input-side
                                // IC case uses the separate key "IC-F9". No zero-VAT rule applies
                                // here.
                                case "IC":
                                    oOutputVATReturnsAmountData = null;
                                    oVATReturnsReportData.BodyData.TryGetValue("IC - F9", out oOutputVATReturnsAmountData);
                                    if (oOutputVATReturnsAmountData == null)
                                    {
                                        oOutputVATReturnsAmountData = new VATReturnAmount();
                                        oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                        oOutputVATReturnsAmountData.Amount += dNetAmount;
                                        oVATReturnsReportData.BodyData.Add("IC - F9", oOutputVATReturnsAmountData);
                                    }
                                    else
                                    {
                                        oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                        oOutputVATReturnsAmountData.Amount += dNetAmount;
                                        oVATReturnsReportData.BodyData["IC - F9"] = oOutputVATReturnsAmountData;
                                    }
                                    oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                                    oVATReturnsReportData.TotalSales.VATAmount += dVATRate;
                                    break;
                            }

                        }
                        else if (oVATReturnData[iIndex].Grouping != "Others")
                        {
                            switch (oVATReturnData[iIndex].TaxCode)
                            {
                                // Input SR goes to StandardRateExpenses and TotalPurchase with net
                                // and VAT only; adjustments are not recorded.
                                case "SR"://SR
                                    if (dVATRate == 0)
                                        dNetAmount = 0;
                                    if (oVATReturnsReportData.StandardRateExpenses == null)
                                    {
                                        oVATReturnsReportData.StandardRateExpenses = new VATReturnAmount();
                                    }
                                    oVATReturnsReportData.StandardRateExpenses.Amount += dNetAmount;
                                    oVATReturnsReportData.StandardRateExpenses.VATAmount += dVATRate;

                                    oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                    oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                    break;

                                // These eight codes share one path. Zero-VAT rows drop their net,
                                // and rows in grouping "6 a. Purchases (except import of goods)"
                                // also accumulate into BodyData["InputVAT6a"]. RC rows are split
                                // further below, and every row here adds its net and VAT to
                                // TotalPurchase.
                                case "SREC":
                                case "SREC-NON":
                                case "ZRP":
                                case "EXP":
                                case "RC":
                                case "SR-REC":
                                case "SR-NON":
                                case "OS": //OS
                                    if (dVATRate == 0)
                                        dNetAmount = 0;
                                    if (oVATReturnData[iIndex].Grouping == "6 a. Purchases (except import of goods)")
                                    {
                                        oVATReturnsReportData.BodyData.TryGetValue("InputVAT6a", out oOutputVATReturnsAmountData);

                                        if (oOutputVATReturnsAmountData == null)
                                        {
                                            oOutputVATReturnsAmountData = new VATReturnAmount();
                                            oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                            oOutputVATReturnsAmountData.Amount += dNetAmount;

                                            oVATReturnsReportData.BodyData.Add("InputVAT6a", oOutputVATReturnsAmountData);
                                        }
                                        else
                                        {
                                            oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                            oOutputVATReturnsAmountData.Amount += dNetAmount;
                                            oVATReturnsReportData.BodyData["InputVAT6a"] = oOutputVATReturnsAmountData;
                                        }
                                    }

                                    if (oVATReturnData[iIndex].TaxCode == "RC")
                                    {
                                        // Both reverse-charge boxes are created together when the
                                        // first RC row arrives, so later rows can add to either
                                        // box.
                                        if (oVATReturnsReportData.ImportToVATAccountReverse == null)
                                        {
                                            oVATReturnsReportData.ImportToVATAccountReverse = new VATReturnAmount();
                                            oVATReturnsReportData.ImportToVATAccountReverse5 = new VATReturnAmount();
                                        }
                                        // blnFind ends up true when the list is null or empty,
                                        // when the row has no jurisdiction, or when the row's
                                        // jurisdiction is not in the list; such rows go to
                                        // ImportToVATAccountReverse. Only a row whose jurisdiction
                                        // exactly equals a list entry goes to
                                        // ImportToVATAccountReverse5. Example: with the list
                                        // {"A"}, a row for "A" goes to the 5 box and a row for "B"
                                        // to the other.
                                        bool blnFind = false;
                                        if (arrJurisdiction != null && arrJurisdiction.Length > 0 && !string.IsNullOrEmpty(oVATReturnData[iIndex].Jurisdiction))
                                        {
                                            // The lambda captures iIndex, but Count() runs it
                                            // immediately, so it always compares against the
                                            // current row.
                                            if (arrJurisdiction.Where(p => p == oVATReturnData[iIndex].Jurisdiction).Count() == 0)
                                            {
                                                blnFind = true;
                                            }
                                        }
                                        else
                                        {
                                            blnFind = true;
                                        }
                                        if (!blnFind)
                                        {
                                            oVATReturnsReportData.ImportToVATAccountReverse5.Amount += dNetAmount;
                                            oVATReturnsReportData.ImportToVATAccountReverse5.VATAmount += dVATRate;
                                        }
                                        else
                                        {
                                            oVATReturnsReportData.ImportToVATAccountReverse.Amount += dNetAmount;
                                            oVATReturnsReportData.ImportToVATAccountReverse.VATAmount += dVATRate;
                                        }
                                    }

                                    // Added for every code in this group, RC included, so
                                    // reverse-charge VAT counts as recoverable in the footer.
                                    oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                    oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;

                                    break;



                                // Input IC rows follow the zero-VAT rule and accumulate under the
                                // BodyData key "IC-F9", separate from the output-side "IC - F9"
                                // entry, and in TotalPurchase.
                                case "IC":
                                    if (dVATRate == 0)
                                        dNetAmount = 0;

                                    oVATReturnsReportData.BodyData.TryGetValue("IC-F9", out oOutputVATReturnsAmountData);

                                    if (oOutputVATReturnsAmountData == null)
                                    {
                                        oOutputVATReturnsAmountData = new VATReturnAmount();
                                        oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                        oOutputVATReturnsAmountData.Amount += dNetAmount;

                                        oVATReturnsReportData.BodyData.Add("IC-F9", oOutputVATReturnsAmountData);
                                    }
                                    else
                                    {
                                        oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                        oOutputVATReturnsAmountData.Amount += dNetAmount;
                                        oVATReturnsReportData.BodyData["IC-F9"] = oOutputVATReturnsAmountData;
                                    }

                                    oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                    oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                    break;

                                // IC-REC rows are recorded twice in BodyData, under "IC-REC" and
                                // under "InputVAT6b", but are added to TotalPurchase only once.
                                case "IC-REC":
                                    if (dVATRate == 0)
                                        dNetAmount = 0;

                                    oVATReturnsReportData.BodyData.TryGetValue("IC-REC", out oOutputVATReturnsAmountData);

                                    if (oOutputVATReturnsAmountData == null)
                                    {
                                        oOutputVATReturnsAmountData = new VATReturnAmount();
                                        oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                        oOutputVATReturnsAmountData.Amount += dNetAmount;

                                        oVATReturnsReportData.BodyData.Add("IC-REC", oOutputVATReturnsAmountData);
                                    }
                                    else
                                    {
                                        oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                        oOutputVATReturnsAmountData.Amount += dNetAmount;
                                        oVATReturnsReportData.BodyData["IC-REC"] = oOutputVATReturnsAmountData;
                                    }

                                    oOutputVATReturnsAmountData = null;
                                    oVATReturnsReportData.BodyData.TryGetValue("InputVAT6b", out oOutputVATReturnsAmountData);

                                    if (oOutputVATReturnsAmountData == null)
                                    {
                                        oOutputVATReturnsAmountData = new VATReturnAmount();
                                        oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                        oOutputVATReturnsAmountData.Amount += dNetAmount;

                                        oVATReturnsReportData.BodyData.Add("InputVAT6b", oOutputVATReturnsAmountData);
                                    }
                                    else
                                    {
                                        oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                        oOutputVATReturnsAmountData.Amount += dNetAmount;
                                        oVATReturnsReportData.BodyData["InputVAT6b"] = oOutputVATReturnsAmountData;
                                    }

                                    oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                    oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;

                                    break;

                                // SREC-FA rows go to "InputVAT6c" and TotalPurchase without the
                                // zero-VAT rule, so a row without VAT still adds its net.
                                case "SREC-FA":
                                    oVATReturnsReportData.BodyData.TryGetValue("InputVAT6c", out oOutputVATReturnsAmountData);

                                    if (oOutputVATReturnsAmountData == null)
                                    {
                                        oOutputVATReturnsAmountData = new VATReturnAmount();
                                        oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                        oOutputVATReturnsAmountData.Amount += dNetAmount;

                                        oVATReturnsReportData.BodyData.Add("InputVAT6c", oOutputVATReturnsAmountData);
                                    }
                                    else
                                    {
                                        oOutputVATReturnsAmountData.VATAmount += dVATRate;
                                        oOutputVATReturnsAmountData.Amount += dNetAmount;
                                        oVATReturnsReportData.BodyData["InputVAT6c"] = oOutputVATReturnsAmountData;

                                    }

                                    oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                    oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                    break;
                            }
                        }
                    }
                    // A new footer replaces the one created before the loop; the loop never wrote
                    // to either.
                    oVATReturnsReportData.FooterData = new VATReturnFooter();
                    // Due VAT is output VAT plus TotalSales.Adjustments, which only SR rows feed;
                    // recoverable VAT is input VAT. Example: sales VAT 200, adjustments -10 and
                    // purchase VAT 80 give Due 190, Recoverable 80 and Net 110. These figures use
                    // the signed totals from before the box flips below.
                    oVATReturnsReportData.FooterData.DueTaxPeriod = oVATReturnsReportData.TotalSales.VATAmount + oVATReturnsReportData.TotalSales.Adjustments;
                    oVATReturnsReportData.FooterData.RecoverableTaxPeriod = oVATReturnsReportData.TotalPurchase.VATAmount;
                    oVATReturnsReportData.FooterData.NetVatDuePeriod = oVATReturnsReportData.FooterData.DueTaxPeriod - oVATReturnsReportData.FooterData.RecoverableTaxPeriod;

                    // The flips below touch only box fields, never a total or footer value. A
                    // negative SR adjustment of -10 therefore shows as 10 in the box, while
                    // DueTaxPeriod has already used -10.
                    if (oVATReturnsReportData.StandardRateSales != null)
                    {
                        if (oVATReturnsReportData.StandardRateSales.Adjustments < 0)
                        {
                            oVATReturnsReportData.StandardRateSales.Adjustments = oVATReturnsReportData.StandardRateSales.Adjustments * -1;
                        }
                    }

                    // Besides flipping a negative adjustment, a StandardRatePurchases box whose
                    // adjustment is exactly zero also has its Amount cleared.
                    if (oVATReturnsReportData.StandardRatePurchases != null)
                    {
                        if (oVATReturnsReportData.StandardRatePurchases.Adjustments < 0)
                        {
                            oVATReturnsReportData.StandardRatePurchases.Adjustments = oVATReturnsReportData.StandardRatePurchases.Adjustments * -1;
                        }
                        else if (oVATReturnsReportData.StandardRatePurchases.Adjustments == 0)
                        {
                            oVATReturnsReportData.StandardRatePurchases.Amount = 0;
                        }
                    }

                    // Exempt and zero-rated sales amounts are shown positive, matching the sign
                    // TotalSales.Amount was given in the loop.
                    if (oVATReturnsReportData.ExemptedSales != null)
                    {
                        if (oVATReturnsReportData.ExemptedSales.Amount < 0)
                        {
                            oVATReturnsReportData.ExemptedSales.Amount = oVATReturnsReportData.ExemptedSales.Amount * -1;
                        }
                    }

                    if (oVATReturnsReportData.ZeroRateSales != null)
                    {
                        if (oVATReturnsReportData.ZeroRateSales.Amount < 0)
                        {
                            oVATReturnsReportData.ZeroRateSales.Amount = oVATReturnsReportData.ZeroRateSales.Amount * -1;
                        }
                    }
                    // ZeroRateExport is a plain number, so it is flipped directly when its sum is
                    // negative.
                    if (oVATReturnsReportData.ZeroRateExport < 0)
                    {
                        oVATReturnsReportData.ZeroRateExport = oVATReturnsReportData.ZeroRateExport * -1;
                    }
                }
            }
            catch (Exception ce)
            {
                oVATReturnsReportData.Message = ce.Message;
            }
            return oVATReturnsReportData;
        }

        /// <summary>
        /// Function to arrange data is as per VAT Return BAHRAIN
        /// </summary>
        public VATReturnsReportData ArrangeDataForBAHRAIN(VATReturnData[] oVATReturnData, VATAuditFileInput oInput)
        {
            // Bahrain arrangement, with the same structure as the KSA method but its own Grouping
            // strings. Zero-rated, exempt and export sales keep their sign. RC, RC5 and RCM5
            // purchases record net and adjustment but no VAT, so their VAT reaches neither
            // TotalPurchase nor the footer. The rate local is 5 and only backs a net out of VAT:
            // VAT 50 with no taxable amount gives 1000.
            double dNetAmount = 0, dVATAmount = 0, dVATRate = 0, dTotalAdjustment = 0;
            double KSAVatRate = 5;

            int ciCounter = 0;
            Date dtEntryDate = new Date(CalendarType);
            VATReturnsReportData oVATReturnsReportData = new VATReturnsReportData();

            try
            {
                // With no rows, the result has no totals, footer or boxes.
                if (oVATReturnData != null && oVATReturnData.Length > 0)
                {
                    // Output VAT Calculation
                    oVATReturnsReportData.TotalSales = new VATReturnAmount();
                    oVATReturnsReportData.TotalPurchase = new VATReturnAmount();
                    oVATReturnsReportData.FooterData = new VATReturnFooter();

                    //Simple loop to go thru all the data
                    for (ciCounter = 0; ciCounter < oVATReturnData.Length; ciCounter++)
                    {
                        dVATRate = (double)oVATReturnData[ciCounter].VATAmount;
                        dVATAmount = (double)oVATReturnData[ciCounter].TaxableAmount;
                        dNetAmount = (double)oVATReturnData[ciCounter].NetAmount;
                        dTotalAdjustment = (double)oVATReturnData[ciCounter].Adjustment;
                        if (dVATRate != 0)
                        {
                            if (dVATAmount != 0)
                                dNetAmount = dVATAmount;
                            else
                                dNetAmount = ((double)100 / (double)KSAVatRate) * dVATRate;
                        }

                        // Output path: six exact Grouping strings. A null Grouping, or any other
                        // Grouping except "Others", goes to the input path.
                        if (oVATReturnData[ciCounter].Grouping == "1. Standard rated sales" ||
                            oVATReturnData[ciCounter].Grouping == "2. Sales to registered customers in other GCC States" ||
                            oVATReturnData[ciCounter].Grouping == "3. Sales subject to domestic reverse charge mechanism" ||
                            oVATReturnData[ciCounter].Grouping == "4. Zero rated domestic sales" ||
                            oVATReturnData[ciCounter].Grouping == "5. Exports" ||
                            oVATReturnData[ciCounter].Grouping == "6. Exempt sales"
                            )
                        {
                            // SR and OA share StandardRateSales. A zero-VAT row adds no Amount but
                            // keeps its adjustment, and every figure is mirrored into TotalSales.
                            if (oVATReturnData[ciCounter].TaxCode == "SR" || //SR
                                oVATReturnData[ciCounter].TaxCode == "OA")
                            {
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.StandardRateSales == null)
                                {
                                    oVATReturnsReportData.StandardRateSales = new VATReturnAmount();
                                }
                                oVATReturnsReportData.StandardRateSales.Amount += dNetAmount;
                                oVATReturnsReportData.StandardRateSales.VATAmount += dVATRate;
                                oVATReturnsReportData.StandardRateSales.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                                oVATReturnsReportData.TotalSales.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalSales.Adjustments += dTotalAdjustment;

                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "SR5") //SR@5%
                            {
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.StandardRateSales5 == null)
                                {
                                    oVATReturnsReportData.StandardRateSales5 = new VATReturnAmount();
                                }
                                oVATReturnsReportData.StandardRateSales5.Amount += dNetAmount;
                                oVATReturnsReportData.StandardRateSales5.VATAmount += dVATRate;
                                oVATReturnsReportData.StandardRateSales5.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                                oVATReturnsReportData.TotalSales.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalSales.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "ZR") //ZR
                            {
                                // Zero-rated sales are added with their sign as given. A row with
                                // net -2000 lowers TotalSales.Amount by 2000, where the KSA method
                                // would raise it by 2000. Exempt and export rows below behave the
                                // same way.
                                if (oVATReturnsReportData.ZeroRateSales == null)
                                {
                                    oVATReturnsReportData.ZeroRateSales = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ZeroRateSales.Amount += dNetAmount;

                                oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "EX") //EX
                            {
                                if (oVATReturnsReportData.ExemptedSales == null)
                                {
                                    oVATReturnsReportData.ExemptedSales = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ExemptedSales.Amount += dNetAmount;

                                oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "IG") //IG
                            {
                                // Intra-GCC sales feed net, VAT and adjustment with no zero-VAT
                                // rule, so a row without VAT still adds its net.
                                if (oVATReturnsReportData.IntraGCCSales == null)
                                {
                                    oVATReturnsReportData.IntraGCCSales = new VATReturnAmount();
                                }
                                oVATReturnsReportData.IntraGCCSales.Amount += dNetAmount;
                                oVATReturnsReportData.IntraGCCSales.VATAmount += dVATRate;
                                oVATReturnsReportData.IntraGCCSales.Adjustments += dTotalAdjustment;
                                oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                                oVATReturnsReportData.TotalSales.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalSales.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "ZE") //ZE
                            {
                                if (oVATReturnsReportData.ExportSales == null)
                                {
                                    oVATReturnsReportData.ExportSales = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ExportSales.Amount += dNetAmount;

                                oVATReturnsReportData.TotalSales.Amount += dNetAmount;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "CO") //CO
                            {
                                // Corrections are kept apart with their sign and reach no total.
                                oVATReturnsReportData.CorrectionFromPreviousPeriod += dNetAmount;
                                dVATRate = 0;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "RCMS") //RCMS 
                            {
                                // RCMS rows in an output group count as purchases: net only, into
                                // ImportToVATAccountReverse and TotalPurchase.Amount.
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.ImportToVATAccountReverse == null)
                                {
                                    oVATReturnsReportData.ImportToVATAccountReverse = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATAccountReverse.Amount += dNetAmount;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                            }
                        }
                        else if (oVATReturnData[ciCounter].Grouping != "Others")
                        {
                            if (oVATReturnData[ciCounter].TaxCode == "SR" ||
                                oVATReturnData[ciCounter].TaxCode == "SR-REC") //SR
                            {
                                // A zero-VAT SR or SR-REC purchase contributes no net, but its
                                // adjustment still reaches the box and TotalPurchase.
                                if (dVATRate == 0 && oVATReturnData[ciCounter].TaxCode != "SR-NON")
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.StandardRatePurchases == null)
                                {
                                    oVATReturnsReportData.StandardRatePurchases = new VATReturnAmount();
                                }
                                oVATReturnsReportData.StandardRatePurchases.Amount += dNetAmount;
                                oVATReturnsReportData.StandardRatePurchases.VATAmount += dVATRate;
                                oVATReturnsReportData.StandardRatePurchases.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "SR5" ||
                                oVATReturnData[ciCounter].TaxCode == "SR-REC5") //SR@5%
                            {
                                if (dVATRate == 0 && oVATReturnData[ciCounter].TaxCode != "SR-NON")
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.StandardRatePurchases5 == null)
                                {
                                    oVATReturnsReportData.StandardRatePurchases5 = new VATReturnAmount();
                                }
                                oVATReturnsReportData.StandardRatePurchases5.Amount += dNetAmount;
                                oVATReturnsReportData.StandardRatePurchases5.VATAmount += dVATRate;
                                oVATReturnsReportData.StandardRatePurchases5.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "ZRP") //ZR
                            {
                                // Zero-rated and exempt purchases add their net with its sign
                                // kept, and no VAT.
                                if (oVATReturnsReportData.ZeroRatePurchases == null)
                                {
                                    oVATReturnsReportData.ZeroRatePurchases = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ZeroRatePurchases.Amount += dNetAmount;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "EXP") //EX
                            {
                                if (oVATReturnsReportData.ExemptedPurchases == null)
                                {
                                    oVATReturnsReportData.ExemptedPurchases = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ExemptedPurchases.Amount += dNetAmount;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "RC") //RC
                            {
                                // RC books net and adjustment only; the VAT is left out of the box
                                // and of TotalPurchase, and therefore out of the footer.
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.ImportToVATAccountReverse == null)
                                {
                                    oVATReturnsReportData.ImportToVATAccountReverse = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATAccountReverse.Amount += dNetAmount;
                                oVATReturnsReportData.ImportToVATAccountReverse.Adjustments += dTotalAdjustment;
                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "RC5" || //RC5
                                     oVATReturnData[ciCounter].TaxCode == "RCM5") //RCM@5 
                            {
                                // RC5 and RCM5 share ImportToVATAccountReverse5 and, like RC,
                                // record no VAT.
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.ImportToVATAccountReverse5 == null)
                                {
                                    oVATReturnsReportData.ImportToVATAccountReverse5 = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATAccountReverse5.Amount += dNetAmount;
                                oVATReturnsReportData.ImportToVATAccountReverse5.Adjustments += dTotalAdjustment;
                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "IC") //IC
                            {
                                // IC and IV rows share ImportToVATPaidCustomer, and both feed net,
                                // VAT and adjustment into it and into TotalPurchase.
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.ImportToVATPaidCustomer == null)
                                {
                                    oVATReturnsReportData.ImportToVATPaidCustomer = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATPaidCustomer.Amount += dNetAmount;
                                oVATReturnsReportData.ImportToVATPaidCustomer.VATAmount += dVATRate;
                                oVATReturnsReportData.ImportToVATPaidCustomer.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "IC5") //IC5
                            {
                                // IC5 uses its own box but the shared TotalPurchase.
                                if (dVATRate == 0)
                                    dNetAmount = 0;

                                if (oVATReturnsReportData.ImportToVATPaidCustomer5 == null)
                                {
                                    oVATReturnsReportData.ImportToVATPaidCustomer5 = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATPaidCustomer5.Amount += dNetAmount;
                                oVATReturnsReportData.ImportToVATPaidCustomer5.VATAmount += dVATRate;
                                oVATReturnsReportData.ImportToVATPaidCustomer5.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "IV") //IV
                            {
                                if (dVATRate == 0)
                                    dNetAmount = 0;
                                if (oVATReturnsReportData.ImportToVATPaidCustomer == null)
                                {
                                    oVATReturnsReportData.ImportToVATPaidCustomer = new VATReturnAmount();
                                }
                                oVATReturnsReportData.ImportToVATPaidCustomer.Amount += dNetAmount;
                                oVATReturnsReportData.ImportToVATPaidCustomer.VATAmount += dVATRate;
                                oVATReturnsReportData.ImportToVATPaidCustomer.Adjustments += dTotalAdjustment;

                                oVATReturnsReportData.TotalPurchase.Amount += dNetAmount;
                                oVATReturnsReportData.TotalPurchase.VATAmount += dVATRate;
                                oVATReturnsReportData.TotalPurchase.Adjustments += dTotalAdjustment;
                            }
                            else if (oVATReturnData[ciCounter].TaxCode == "CO") //CO
                            {
                                oVATReturnsReportData.CorrectionFromPreviousPeriod += dNetAmount;
                                dVATRate = 0;
                            }
                        }
                    }
                    // Both footer fields get output VAT minus input VAT. Example: TotalSales VAT
                    // 150 and TotalPurchase VAT 40 give 110. RecoverableTaxPeriod is not set here.
                    oVATReturnsReportData.FooterData.NetVatDuePeriod = oVATReturnsReportData.FooterData.DueTaxPeriod = oVATReturnsReportData.TotalSales.VATAmount - oVATReturnsReportData.TotalPurchase.VATAmount;
                }
            }
            catch (Exception ce)
            {
                // A failure inside the loop leaves the totals partly summed; Message carries the
                // exception text.
                oVATReturnsReportData.Message = ce.Message;
            }
            return oVATReturnsReportData;
        }

        /// <summary>
        /// Maps free-text jurisdiction to an emirate code by searching the lowercased text for a
        /// fragment, and the first fragment found in the order shown wins. For example, "Dubai
        /// Mainland" gives "DXB". Text that matches no fragment returns the empty string, which the
        /// UAE method then uses as a BodyData key. A null argument throws at ToLower, and ToLower
        /// uses the current culture.
        /// </summary>
        private string GetJurisdictionCode(string strJuris)
        {
            strJuris = strJuris.ToLower();
            if (strJuris.Contains("dhabi")) //Abu Dhabi
            {
                return "AUH";
            }
            else if (strJuris.Contains("dubai")) //Dubai
            {
                return "DXB";
            }
            else if (strJuris.Contains("quwain")) //Umm Al Quwain
            {
                return "UAQ";
            }
            else if (strJuris.Contains("sharjah")) //Sharjah
            {
                return "SHJ";
            }
            else if (strJuris.Contains("ajman")) //Ajman
            {
                return "AJM";
            }
            else if (strJuris.Contains("rak") || strJuris.Contains("khaima")) //Ras Al Khaimah
            {
                return "RAK";
            }
            else if (strJuris.Contains("fujair")) //Fujairah
            {
                return "FUJ";
            }
            else
                return "";
        }

        /// <summary>
        /// True when the lowercased text contains any of the same eight fragments
        /// GetJurisdictionCode searches for, so a true result always pairs with a non-empty code
        /// there. A null argument throws at ToLower.
        /// </summary>
        private bool IsUAEJurisdiction(string sJurisdiction)
        {
            sJurisdiction = sJurisdiction.ToLower();
            return sJurisdiction.Contains("dubai") || sJurisdiction.Contains("sharjah") || sJurisdiction.Contains("dhabi") || sJurisdiction.Contains("fujair") ||
                    sJurisdiction.Contains("rak") || sJurisdiction.Contains("khaima") || sJurisdiction.Contains("quwain") || sJurisdiction.Contains("ajman");

        }

    }
}

/*
 * Builds an ordered table of key and caption string pairs and maps a caption back to its key.
 * NumberListTypeCaptions is an ObservableCollection of NumberListKeyValue items. Its constructor
 * appends 182 pairs in a fixed order. GetKey scans the collection from index 0 and returns the key
 * of the first item whose caption equals the argument exactly, or the argument itself when none
 * does. Each instance builds its own items, and the collection stays open to Add, Remove and
 * Clear, so a lookup sees whatever that instance holds at the moment of the call, not only the
 * constructor's pairs.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace Focus.Masters.DataStructs
{
    /// <summary>
    /// As an ObservableCollection, the list keeps items in insertion order, allows repeated and
    /// null entries, and raises CollectionChanged for every later add, remove, replace or move. The
    /// adds made inside the constructor happen before any outside code can hold a reference, so no
    /// subscriber can see them as changes.
    /// </summary>
    public class NumberListTypeCaptions : ObservableCollection<NumberListKeyValue>
    {
        /// <summary>
        /// Every entry below follows one shape: create a pair, set Key, set Caption, append. Add
        /// performs no uniqueness check, so repeated keys or captions become separate items. The
        /// order written here is the final index order, and it decides the winner when GetKey meets
        /// a repeated caption. After the constructor returns, Count is 182 and the last item sits
        /// at index 181.
        /// </summary>
        public NumberListTypeCaptions()
        {
            // This item is at index 0. Every key in this constructor starts with lbl and no
            // caption does, so a key and its caption are never the same string. While only
            // constructor pairs are present, a caller can therefore compare GetKey's result with
            // its argument to tell a hit from a miss.
            NumberListKeyValue nLKeyValue1 = new NumberListKeyValue();
            nLKeyValue1.Key = "lblBuilding";
            nLKeyValue1.Caption = "Building";
            Add(nLKeyValue1);
            NumberListKeyValue nLKeyValue2 = new NumberListKeyValue();
            nLKeyValue2.Key = "lblComputers";
            nLKeyValue2.Caption = "Computers";
            Add(nLKeyValue2);
            // Key and caption do not follow one spelling rule: here the key writes asset in lower
            // case while the caption is Fixed Asset, so a key cannot be rebuilt from a caption by
            // dropping spaces. GetKey("Fixed Asset") returns "lblFixedasset", while GetKey("Fixed
            // asset") matches nothing under the case-sensitive comparison and comes back as "Fixed
            // asset".
            NumberListKeyValue nLKeyValue3 = new NumberListKeyValue();
            nLKeyValue3.Key = "lblFixedasset";
            nLKeyValue3.Caption = "Fixed Asset";
            Add(nLKeyValue3);
            NumberListKeyValue nLKeyValue4 = new NumberListKeyValue();
            nLKeyValue4.Key = "lblFurniture";
            nLKeyValue4.Caption = "Furniture";
            Add(nLKeyValue4);
            NumberListKeyValue nLKeyValue5 = new NumberListKeyValue();
            nLKeyValue5.Key = "lblLand";
            nLKeyValue5.Caption = "Land";
            Add(nLKeyValue5);
            // The hyphen belongs to the caption only. GetKey("Plant-Machinary") gives
            // "lblPlantMachinary", but "Plant Machinary" or "PlantMachinary" find no item and are
            // returned as given, so callers must pass the caption character for character.
            NumberListKeyValue nLKeyValue6 = new NumberListKeyValue();
            nLKeyValue6.Key = "lblPlantMachinary";
            nLKeyValue6.Caption = "Plant-Machinary";
            Add(nLKeyValue6);
            NumberListKeyValue nLKeyValue7 = new NumberListKeyValue();
            nLKeyValue7.Key = "lblVehicle";
            nLKeyValue7.Caption = "Vehicle";
            Add(nLKeyValue7);
            // Captions in upper case, such as PRT here and TDS, KM, SMS and FIFO further down,
            // match only in that exact case because string equality is ordinal, so GetKey("prt")
            // returns "prt".
            NumberListKeyValue nLKeyValue8 = new NumberListKeyValue();
            nLKeyValue8.Key = "lblPRT";
            nLKeyValue8.Caption = "PRT";
            Add(nLKeyValue8);
            NumberListKeyValue nLKeyValue9 = new NumberListKeyValue();
            nLKeyValue9.Key = "lblElectrical";
            nLKeyValue9.Caption = "Electrical";
            Add(nLKeyValue9);
            NumberListKeyValue nLKeyValue10 = new NumberListKeyValue();
            nLKeyValue10.Key = "lblOfficeEquipment";
            nLKeyValue10.Caption = "Office Equipment";
            Add(nLKeyValue10);
            NumberListKeyValue nLKeyValue11 = new NumberListKeyValue();
            nLKeyValue11.Key = "lblDataProcessing";
            nLKeyValue11.Caption = "Data Processing";
            Add(nLKeyValue11);
            NumberListKeyValue nLKeyValue12 = new NumberListKeyValue();
            nLKeyValue12.Key = "lblBasedonUsage";
            nLKeyValue12.Caption = "Based on Usage";
            Add(nLKeyValue12);
            NumberListKeyValue nLKeyValue13 = new NumberListKeyValue();
            nLKeyValue13.Key = "lblChargeoff";
            nLKeyValue13.Caption = "Charge off";
            Add(nLKeyValue13);
            NumberListKeyValue nLKeyValue14 = new NumberListKeyValue();
            nLKeyValue14.Key = "lblStraightLine";
            nLKeyValue14.Caption = "Straight Line";
            Add(nLKeyValue14);
            // This caption is also the opening words of the next one, yet the two never collide.
            // GetKey compares whole strings, not prefixes, so "WDV Diminishing Value" returns
            // "lblWDVDiminishingValue" and the longer caption returns
            // "lblWDVDiminishingValueCalculatedHalfYearly", whichever order they are listed in.
            NumberListKeyValue nLKeyValue15 = new NumberListKeyValue();
            nLKeyValue15.Key = "lblWDVDiminishingValue";
            nLKeyValue15.Caption = "WDV Diminishing Value";
            Add(nLKeyValue15);
            NumberListKeyValue nLKeyValue16 = new NumberListKeyValue();
            nLKeyValue16.Key = "lblWDVDiminishingValueCalculatedHalfYearly";
            nLKeyValue16.Caption = "WDV Diminishing Value Calculated Half Yearly";
            Add(nLKeyValue16);
            NumberListKeyValue nLKeyValue17 = new NumberListKeyValue();
            nLKeyValue17.Key = "lblHour";
            nLKeyValue17.Caption = "Hour";
            Add(nLKeyValue17);
            NumberListKeyValue nLKeyValue18 = new NumberListKeyValue();
            nLKeyValue18.Key = "lblKM";
            nLKeyValue18.Caption = "KM";
            Add(nLKeyValue18);
            NumberListKeyValue nLKeyValue19 = new NumberListKeyValue();
            nLKeyValue19.Key = "lblProductionQuantity";
            nLKeyValue19.Caption = "Production Quantity";
            Add(nLKeyValue19);
            NumberListKeyValue nLKeyValue20 = new NumberListKeyValue();
            nLKeyValue20.Key = "lblProductionRuns";
            nLKeyValue20.Caption = "Production Runs";
            Add(nLKeyValue20);
            NumberListKeyValue nLKeyValue21 = new NumberListKeyValue();
            nLKeyValue21.Key = "lblComprehensive";
            nLKeyValue21.Caption = "Comprehensive";
            Add(nLKeyValue21);
            NumberListKeyValue nLKeyValue22 = new NumberListKeyValue();
            nLKeyValue22.Key = "lblThirdParty";
            nLKeyValue22.Caption = "Third Party";
            Add(nLKeyValue22);
            NumberListKeyValue nLKeyValue23 = new NumberListKeyValue();
            nLKeyValue23.Key = "lblInHouse";
            nLKeyValue23.Caption = "In House";
            Add(nLKeyValue23);
            // This item is at index 23. The same key and caption are added again at index 168, so
            // the collection holds two distinct objects with equal strings. GetKey("External")
            // stops here and returns "lblExternal", the same text either way, but code that
            // counts, removes or rebinds items by key sees two of them.
            NumberListKeyValue nLKeyValue24 = new NumberListKeyValue();
            nLKeyValue24.Key = "lblExternal";
            nLKeyValue24.Caption = "External";
            Add(nLKeyValue24);
            NumberListKeyValue nLKeyValue25 = new NumberListKeyValue();
            nLKeyValue25.Key = "lblFixed";
            nLKeyValue25.Caption = "Fixed";
            Add(nLKeyValue25);
            NumberListKeyValue nLKeyValue26 = new NumberListKeyValue();
            nLKeyValue26.Key = "lblFloating";
            nLKeyValue26.Caption = "Floating";
            Add(nLKeyValue26);
            NumberListKeyValue nLKeyValue27 = new NumberListKeyValue();
            nLKeyValue27.Key = "lblBasedonPlan";
            nLKeyValue27.Caption = "Based on Plan";
            Add(nLKeyValue27);
            NumberListKeyValue nLKeyValue28 = new NumberListKeyValue();
            nLKeyValue28.Key = "lblScheduled";
            nLKeyValue28.Caption = "Scheduled";
            Add(nLKeyValue28);
            // Cash at index 28 is a separate caption from "Cash/Petty Cash Account" at index 62.
            // Equality is whole-string, so neither lookup returns the other's key.
            NumberListKeyValue nLKeyValue29 = new NumberListKeyValue();
            nLKeyValue29.Key = "lblCash";
            nLKeyValue29.Caption = "Cash";
            Add(nLKeyValue29);
            NumberListKeyValue nLKeyValue30 = new NumberListKeyValue();
            nLKeyValue30.Key = "lblBank";
            nLKeyValue30.Caption = "Bank";
            Add(nLKeyValue30);
            // The key carries a trailing 3 that the caption lacks, another case where only this
            // table links the two strings. GetKey("Sales") returns "lblSales3", and nothing
            // derived from the word Sales alone would produce it.
            NumberListKeyValue nLKeyValue31 = new NumberListKeyValue();
            nLKeyValue31.Key = "lblSales3";
            nLKeyValue31.Caption = "Sales";
            Add(nLKeyValue31);
            // Index 31 is the first pair captioned Purchase; the pair at index 93 has the same
            // caption with key lblPurchase. GetKey returns on the first match, so
            // GetKey("Purchase") yields "lblNLPurchase", and no caption passed to GetKey yields
            // "lblPurchase" while both items stay in this order.
            NumberListKeyValue nLKeyValue32 = new NumberListKeyValue();
            nLKeyValue32.Key = "lblNLPurchase";
            nLKeyValue32.Caption = "Purchase";
            Add(nLKeyValue32);
            NumberListKeyValue nLKeyValue33 = new NumberListKeyValue();
            nLKeyValue33.Key = "lblCustomer";
            nLKeyValue33.Caption = "Customer";
            Add(nLKeyValue33);
            NumberListKeyValue nLKeyValue34 = new NumberListKeyValue();
            nLKeyValue34.Key = "lblVendor";
            nLKeyValue34.Caption = "Vendor";
            Add(nLKeyValue34);
            // The slash here has no spaces around it, whereas "Income / Expense" at index 65 has a
            // space on each side. A caller has to copy that spacing exactly, since "Customer /
            // Vendor" would be returned unchanged.
            NumberListKeyValue nLKeyValue35 = new NumberListKeyValue();
            nLKeyValue35.Key = "lblCustomerVendor";
            nLKeyValue35.Caption = "Customer/Vendor";
            Add(nLKeyValue35);
            NumberListKeyValue nLKeyValue36 = new NumberListKeyValue();
            nLKeyValue36.Key = "lblAssets";
            nLKeyValue36.Caption = "Assets";
            Add(nLKeyValue36);
            NumberListKeyValue nLKeyValue37 = new NumberListKeyValue();
            nLKeyValue37.Key = "lblLiabilities";
            nLKeyValue37.Caption = "Liabilities";
            Add(nLKeyValue37);
            NumberListKeyValue nLKeyValue38 = new NumberListKeyValue();
            nLKeyValue38.Key = "lblIncome";
            nLKeyValue38.Caption = "Income";
            Add(nLKeyValue38);
            // Several later captions end in expenses, but matching is not by substring.
            // GetKey("Expenses") returns "lblExpenses", and "Selling expenses" returns its own
            // key, not this one; those later captions also use a lower-case e.
            NumberListKeyValue nLKeyValue39 = new NumberListKeyValue();
            nLKeyValue39.Key = "lblExpenses";
            nLKeyValue39.Caption = "Expenses";
            Add(nLKeyValue39);
            NumberListKeyValue nLKeyValue40 = new NumberListKeyValue();
            nLKeyValue40.Key = "lblPettycashexpenses";
            nLKeyValue40.Caption = "Petty cash expenses";
            Add(nLKeyValue40);
            // The caption holds two spaces between Entertainment and expenses, and the key drops
            // the ampersand. GetKey needs the double space, so the same words with a single space
            // find no item and come back unchanged.
            NumberListKeyValue nLKeyValue41 = new NumberListKeyValue();
            nLKeyValue41.Key = "lblTravelEntertainmentexpenses";
            nLKeyValue41.Caption = "Travel & Entertainment  expenses";
            Add(nLKeyValue41);
            NumberListKeyValue nLKeyValue42 = new NumberListKeyValue();
            nLKeyValue42.Key = "lblSellingexpenses";
            nLKeyValue42.Caption = "Selling expenses";
            Add(nLKeyValue42);
            NumberListKeyValue nLKeyValue43 = new NumberListKeyValue();
            nLKeyValue43.Key = "lblManufacturingexpenses";
            nLKeyValue43.Caption = "Manufacturing expenses";
            Add(nLKeyValue43);
            NumberListKeyValue nLKeyValue44 = new NumberListKeyValue();
            nLKeyValue44.Key = "lblTDS";
            nLKeyValue44.Caption = "TDS";
            Add(nLKeyValue44);
            NumberListKeyValue nLKeyValue45 = new NumberListKeyValue();
            nLKeyValue45.Key = "lblTaxespayable";
            nLKeyValue45.Caption = "Taxes payable";
            Add(nLKeyValue45);
            // The key drops the ampersand and spaces of the caption. GetKey("General &
            // Administration") returns "lblGeneralAdministration", and "General and
            // Administration" misses.
            NumberListKeyValue nLKeyValue46 = new NumberListKeyValue();
            nLKeyValue46.Key = "lblGeneralAdministration";
            nLKeyValue46.Caption = "General & Administration";
            Add(nLKeyValue46);
            NumberListKeyValue nLKeyValue47 = new NumberListKeyValue();
            nLKeyValue47.Key = "lblDepreciationAmortization";
            nLKeyValue47.Caption = "Depreciation & Amortization";
            Add(nLKeyValue47);
            NumberListKeyValue nLKeyValue48 = new NumberListKeyValue();
            nLKeyValue48.Key = "lblOtherexpenses";
            nLKeyValue48.Caption = "Other expenses";
            Add(nLKeyValue48);
            NumberListKeyValue nLKeyValue49 = new NumberListKeyValue();
            nLKeyValue49.Key = "lblControl";
            nLKeyValue49.Caption = "Control";
            Add(nLKeyValue49);
            NumberListKeyValue nLKeyValue50 = new NumberListKeyValue();
            nLKeyValue50.Key = "lblCost";
            nLKeyValue50.Caption = "Cost";
            Add(nLKeyValue50);
            // Treasury and stock are again separated by two spaces in the caption. "Treasury
            // stock" with one space misses and is returned as passed, while the exact caption
            // gives "lblTreasurystock".
            NumberListKeyValue nLKeyValue51 = new NumberListKeyValue();
            nLKeyValue51.Key = "lblTreasurystock";
            nLKeyValue51.Caption = "Treasury  stock";
            Add(nLKeyValue51);
            NumberListKeyValue nLKeyValue52 = new NumberListKeyValue();
            nLKeyValue52.Key = "lblShortterminvestments";
            nLKeyValue52.Caption = "Short term investments";
            Add(nLKeyValue52);
            NumberListKeyValue nLKeyValue53 = new NumberListKeyValue();
            nLKeyValue53.Key = "lblRevenuesnotproducingworkingcapital";
            nLKeyValue53.Caption = "Revenues not producing working capital";
            Add(nLKeyValue53);
            NumberListKeyValue nLKeyValue54 = new NumberListKeyValue();
            nLKeyValue54.Key = "lblSinkingfundpayable";
            nLKeyValue54.Caption = "Sinking fund payable";
            Add(nLKeyValue54);
            NumberListKeyValue nLKeyValue55 = new NumberListKeyValue();
            nLKeyValue55.Key = "lblSalesreturnsdiscounts";
            nLKeyValue55.Caption = "Sales returns & discounts";
            Add(nLKeyValue55);
            NumberListKeyValue nLKeyValue56 = new NumberListKeyValue();
            nLKeyValue56.Key = "lblPropertyplantEquipment";
            nLKeyValue56.Caption = "Property plant & Equipment";
            Add(nLKeyValue56);
            NumberListKeyValue nLKeyValue57 = new NumberListKeyValue();
            nLKeyValue57.Key = "lblProjectoperationexpense";
            nLKeyValue57.Caption = "Project operation expense";
            Add(nLKeyValue57);
            NumberListKeyValue nLKeyValue58 = new NumberListKeyValue();
            nLKeyValue58.Key = "lblPreferreddividends";
            nLKeyValue58.Caption = "Preferred dividends";
            Add(nLKeyValue58);
            NumberListKeyValue nLKeyValue59 = new NumberListKeyValue();
            nLKeyValue59.Key = "lblProspect";
            nLKeyValue59.Caption = "Prospect";
            Add(nLKeyValue59);
            NumberListKeyValue nLKeyValue60 = new NumberListKeyValue();
            nLKeyValue60.Key = "lblInventory";
            nLKeyValue60.Caption = "Inventory";
            Add(nLKeyValue60);
            // Fixed Assets differs from Fixed Asset at index 2 only by the final s, and it maps to
            // a differently cased key: lblFixedAssets against lblFixedasset. The plural decides
            // which key GetKey returns.
            NumberListKeyValue nLKeyValue61 = new NumberListKeyValue();
            nLKeyValue61.Key = "lblFixedAssets";
            nLKeyValue61.Caption = "Fixed Assets";
            Add(nLKeyValue61);
            NumberListKeyValue nLKeyValue62 = new NumberListKeyValue();
            nLKeyValue62.Key = "lblTradingAccount";
            nLKeyValue62.Caption = "Trading Account";
            Add(nLKeyValue62);
            NumberListKeyValue nLKeyValue63 = new NumberListKeyValue();
            nLKeyValue63.Key = "lblCashPettyCashAccount";
            nLKeyValue63.Caption = "Cash/Petty Cash Account";
            Add(nLKeyValue63);
            NumberListKeyValue nLKeyValue64 = new NumberListKeyValue();
            nLKeyValue64.Key = "lblEmployee";
            nLKeyValue64.Caption = "Employee";
            Add(nLKeyValue64);
            // A combined caption is its own item. GetKey("Assets/Liabilities") returns
            // "lblAssetsLiabilities", not the key of Assets at index 35 or Liabilities at index
            // 36.
            NumberListKeyValue nLKeyValue65 = new NumberListKeyValue();
            nLKeyValue65.Key = "lblAssetsLiabilities";
            nLKeyValue65.Caption = "Assets/Liabilities";
            Add(nLKeyValue65);
            // Spaces surround the slash in this caption, unlike Customer/Vendor and
            // Assets/Liabilities, so GetKey("Income/Expense") finds no item and returns
            // "Income/Expense".
            NumberListKeyValue nLKeyValue66 = new NumberListKeyValue();
            nLKeyValue66.Key = "lblIncomeExpense";
            nLKeyValue66.Caption = "Income / Expense";
            Add(nLKeyValue66);
            NumberListKeyValue nLKeyValue67 = new NumberListKeyValue();
            nLKeyValue67.Key = "lblTrustReceiptAccount";
            nLKeyValue67.Caption = "Trust Receipt Account";
            Add(nLKeyValue67);
            // None is an ordinary caption with its own key, so GetKey("None") returns "lblNone". A
            // null or empty argument matches no pair built here, because every caption in this
            // constructor is a non-empty string, and it is returned as it came.
            NumberListKeyValue nLKeyValue68 = new NumberListKeyValue();
            nLKeyValue68.Key = "lblNone";
            nLKeyValue68.Caption = "None";
            Add(nLKeyValue68);
            NumberListKeyValue nLKeyValue69 = new NumberListKeyValue();
            nLKeyValue69.Key = "lblDebit";
            nLKeyValue69.Caption = "Debit";
            Add(nLKeyValue69);
            NumberListKeyValue nLKeyValue70 = new NumberListKeyValue();
            nLKeyValue70.Key = "lblCredit";
            nLKeyValue70.Caption = "Credit";
            Add(nLKeyValue70);
            NumberListKeyValue nLKeyValue71 = new NumberListKeyValue();
            nLKeyValue71.Key = "lblAverageRate";
            nLKeyValue71.Caption = "Average Rate";
            Add(nLKeyValue71);
            NumberListKeyValue nLKeyValue72 = new NumberListKeyValue();
            nLKeyValue72.Key = "lblClosingRate";
            nLKeyValue72.Caption = "Closing Rate";
            Add(nLKeyValue72);
            NumberListKeyValue nLKeyValue73 = new NumberListKeyValue();
            nLKeyValue73.Key = "lblHistoricalRate";
            nLKeyValue73.Caption = "Historical Rate";
            Add(nLKeyValue73);
            // Rate is capitalized in the three captions above and lower-case in Composite rate and
            // Equity rate. A caller writing "Composite Rate" therefore gets that text back rather
            // than "lblCompositerate".
            NumberListKeyValue nLKeyValue74 = new NumberListKeyValue();
            nLKeyValue74.Key = "lblCompositerate";
            nLKeyValue74.Caption = "Composite rate";
            Add(nLKeyValue74);
            NumberListKeyValue nLKeyValue75 = new NumberListKeyValue();
            nLKeyValue75.Key = "lblEquityrate";
            nLKeyValue75.Caption = "Equity rate";
            Add(nLKeyValue75);
            NumberListKeyValue nLKeyValue76 = new NumberListKeyValue();
            nLKeyValue76.Key = "lblService";
            nLKeyValue76.Caption = "Service";
            Add(nLKeyValue76);
            NumberListKeyValue nLKeyValue77 = new NumberListKeyValue();
            nLKeyValue77.Key = "lblRawmaterial";
            nLKeyValue77.Caption = "Raw material";
            Add(nLKeyValue77);
            NumberListKeyValue nLKeyValue78 = new NumberListKeyValue();
            nLKeyValue78.Key = "lblIntermediateItem";
            nLKeyValue78.Caption = "Intermediate Item";
            Add(nLKeyValue78);
            NumberListKeyValue nLKeyValue79 = new NumberListKeyValue();
            nLKeyValue79.Key = "lblFinishedgoods";
            nLKeyValue79.Caption = "Finished goods";
            Add(nLKeyValue79);
            NumberListKeyValue nLKeyValue80 = new NumberListKeyValue();
            nLKeyValue80.Key = "lblNonstockitem";
            nLKeyValue80.Caption = "Non stock item";
            Add(nLKeyValue80);
            NumberListKeyValue nLKeyValue81 = new NumberListKeyValue();
            nLKeyValue81.Key = "lblModifier";
            nLKeyValue81.Caption = "Modifier";
            Add(nLKeyValue81);
            // PRT Consumable and PRT Tools sit beside the plain PRT at index 7 without interfering
            // with it, because a lookup must equal the whole caption. GetKey("PRT Tools") returns
            // "lblPRTTools".
            NumberListKeyValue nLKeyValue82 = new NumberListKeyValue();
            nLKeyValue82.Key = "lblPRTConsumable";
            nLKeyValue82.Caption = "PRT Consumable";
            Add(nLKeyValue82);
            NumberListKeyValue nLKeyValue83 = new NumberListKeyValue();
            nLKeyValue83.Key = "lblPRTTools";
            nLKeyValue83.Caption = "PRT Tools";
            Add(nLKeyValue83);
            NumberListKeyValue nLKeyValue84 = new NumberListKeyValue();
            nLKeyValue84.Key = "lblTicket";
            nLKeyValue84.Caption = "Ticket";
            Add(nLKeyValue84);
            NumberListKeyValue nLKeyValue85 = new NumberListKeyValue();
            nLKeyValue85.Key = "lblWeightedAvg";
            nLKeyValue85.Caption = "Weighted Avg";
            Add(nLKeyValue85);
            NumberListKeyValue nLKeyValue86 = new NumberListKeyValue();
            nLKeyValue86.Key = "lblMonthlyweightedAvg";
            nLKeyValue86.Caption = "Monthly weighted Avg";
            Add(nLKeyValue86);
            NumberListKeyValue nLKeyValue87 = new NumberListKeyValue();
            nLKeyValue87.Key = "lblFIFO";
            nLKeyValue87.Caption = "FIFO";
            Add(nLKeyValue87);
            NumberListKeyValue nLKeyValue88 = new NumberListKeyValue();
            nLKeyValue88.Key = "lblLIFO";
            nLKeyValue88.Caption = "LIFO";
            Add(nLKeyValue88);
            // The text in parentheses belongs to this caption. GetKey("FIFO") still returns
            // "lblFIFO" from index 86, and only the full "FIFO (Consider Transaction time)"
            // returns "lblFIFOConsiderTransactiontime".
            NumberListKeyValue nLKeyValue89 = new NumberListKeyValue();
            nLKeyValue89.Key = "lblFIFOConsiderTransactiontime";
            nLKeyValue89.Caption = "FIFO (Consider Transaction time)";
            Add(nLKeyValue89);
            NumberListKeyValue nLKeyValue90 = new NumberListKeyValue();
            nLKeyValue90.Key = "lblStandard";
            nLKeyValue90.Caption = "Standard";
            Add(nLKeyValue90);
            NumberListKeyValue nLKeyValue91 = new NumberListKeyValue();
            nLKeyValue91.Key = "lblBatchRate";
            nLKeyValue91.Caption = "Batch Rate";
            Add(nLKeyValue91);
            // Made to stock and Made to Order differ in the capital on their last word as well as
            // in the word itself, and each must be passed with that casing to resolve.
            NumberListKeyValue nLKeyValue92 = new NumberListKeyValue();
            nLKeyValue92.Key = "lblMadetostock";
            nLKeyValue92.Caption = "Made to stock";
            Add(nLKeyValue92);
            NumberListKeyValue nLKeyValue93 = new NumberListKeyValue();
            nLKeyValue93.Key = "lblMadetoOrder";
            nLKeyValue93.Caption = "Made to Order";
            Add(nLKeyValue93);
            // This is index 93, the second Purchase caption. GetKey stops at index 31, so it never
            // returns this key for any caption while the earlier pair stays ahead of it. Removing
            // that earlier item, or moving this one before it, would make GetKey("Purchase")
            // return "lblPurchase" instead.
            NumberListKeyValue nLKeyValue94 = new NumberListKeyValue();
            nLKeyValue94.Key = "lblPurchase";
            nLKeyValue94.Caption = "Purchase";
            Add(nLKeyValue94);
            NumberListKeyValue nLKeyValue95 = new NumberListKeyValue();
            nLKeyValue95.Key = "lblProduction";
            nLKeyValue95.Caption = "Production";
            Add(nLKeyValue95);
            NumberListKeyValue nLKeyValue96 = new NumberListKeyValue();
            nLKeyValue96.Key = "lblManual";
            nLKeyValue96.Caption = "Manual";
            Add(nLKeyValue96);
            NumberListKeyValue nLKeyValue97 = new NumberListKeyValue();
            nLKeyValue97.Key = "lblForward";
            nLKeyValue97.Caption = "Forward";
            Add(nLKeyValue97);
            NumberListKeyValue nLKeyValue98 = new NumberListKeyValue();
            nLKeyValue98.Key = "lblBackward";
            nLKeyValue98.Caption = "Backward";
            Add(nLKeyValue98);
            NumberListKeyValue nLKeyValue99 = new NumberListKeyValue();
            nLKeyValue99.Key = "lblItem";
            nLKeyValue99.Caption = "Item";
            Add(nLKeyValue99);
            NumberListKeyValue nLKeyValue100 = new NumberListKeyValue();
            nLKeyValue100.Key = "lblSet";
            nLKeyValue100.Caption = "Set";
            Add(nLKeyValue100);
            NumberListKeyValue nLKeyValue101 = new NumberListKeyValue();
            nLKeyValue101.Key = "lblKit";
            nLKeyValue101.Caption = "Kit";
            Add(nLKeyValue101);
            NumberListKeyValue nLKeyValue102 = new NumberListKeyValue();
            nLKeyValue102.Key = "lblCombo";
            nLKeyValue102.Caption = "Combo";
            Add(nLKeyValue102);
            NumberListKeyValue nLKeyValue103 = new NumberListKeyValue();
            nLKeyValue103.Key = "lblDynamicset";
            nLKeyValue103.Caption = "Dynamic set";
            Add(nLKeyValue103);
            NumberListKeyValue nLKeyValue104 = new NumberListKeyValue();
            nLKeyValue104.Key = "lblReorderLevel";
            nLKeyValue104.Caption = "Reorder Level";
            Add(nLKeyValue104);
            NumberListKeyValue nLKeyValue105 = new NumberListKeyValue();
            nLKeyValue105.Key = "lblMaxLevel";
            nLKeyValue105.Caption = "Max Level";
            Add(nLKeyValue105);
            // The hyphens are part of this caption. GetKey("Order-to-Order") returns
            // "lblOrdertoOrder", and "Order to Order" comes back unchanged.
            NumberListKeyValue nLKeyValue106 = new NumberListKeyValue();
            nLKeyValue106.Key = "lblOrdertoOrder";
            nLKeyValue106.Caption = "Order-to-Order";
            Add(nLKeyValue106);
            NumberListKeyValue nLKeyValue107 = new NumberListKeyValue();
            nLKeyValue107.Key = "lblLotSize";
            nLKeyValue107.Caption = "Lot Size";
            Add(nLKeyValue107);
            NumberListKeyValue nLKeyValue108 = new NumberListKeyValue();
            nLKeyValue108.Key = "lblNearest";
            nLKeyValue108.Caption = "Nearest";
            Add(nLKeyValue108);
            NumberListKeyValue nLKeyValue109 = new NumberListKeyValue();
            nLKeyValue109.Key = "lblDown";
            nLKeyValue109.Caption = "Down";
            Add(nLKeyValue109);
            NumberListKeyValue nLKeyValue110 = new NumberListKeyValue();
            nLKeyValue110.Key = "lblUp";
            nLKeyValue110.Caption = "Up";
            Add(nLKeyValue110);
            NumberListKeyValue nLKeyValue111 = new NumberListKeyValue();
            nLKeyValue111.Key = "lblText";
            nLKeyValue111.Caption = "Text";
            Add(nLKeyValue111);
            NumberListKeyValue nLKeyValue112 = new NumberListKeyValue();
            nLKeyValue112.Key = "lblInteger";
            nLKeyValue112.Caption = "Integer";
            Add(nLKeyValue112);
            // Index 112 is the first Double; the same pair appears again at index 171.
            // GetKey("Double") returns "lblDouble" from this item, and the text is identical
            // either way, but the collection still contains two separate objects with that key.
            NumberListKeyValue nLKeyValue113 = new NumberListKeyValue();
            nLKeyValue113.Key = "lblDouble";
            nLKeyValue113.Caption = "Double";
            Add(nLKeyValue113);
            NumberListKeyValue nLKeyValue114 = new NumberListKeyValue();
            nLKeyValue114.Key = "lblCheckbox";
            nLKeyValue114.Caption = "Checkbox";
            Add(nLKeyValue114);
            NumberListKeyValue nLKeyValue115 = new NumberListKeyValue();
            nLKeyValue115.Key = "lblCombobox";
            nLKeyValue115.Caption = "Combobox";
            Add(nLKeyValue115);
            NumberListKeyValue nLKeyValue116 = new NumberListKeyValue();
            nLKeyValue116.Key = "lblInformation";
            nLKeyValue116.Caption = "Information";
            Add(nLKeyValue116);
            NumberListKeyValue nLKeyValue117 = new NumberListKeyValue();
            nLKeyValue117.Key = "lblBin";
            nLKeyValue117.Caption = "Bin";
            Add(nLKeyValue117);
            NumberListKeyValue nLKeyValue118 = new NumberListKeyValue();
            nLKeyValue118.Key = "lblFloor";
            nLKeyValue118.Caption = "Floor";
            Add(nLKeyValue118);
            NumberListKeyValue nLKeyValue119 = new NumberListKeyValue();
            nLKeyValue119.Key = "lblStage";
            nLKeyValue119.Caption = "Stage";
            Add(nLKeyValue119);
            NumberListKeyValue nLKeyValue120 = new NumberListKeyValue();
            nLKeyValue120.Key = "lblYard";
            nLKeyValue120.Caption = "Yard";
            Add(nLKeyValue120);
            NumberListKeyValue nLKeyValue121 = new NumberListKeyValue();
            nLKeyValue121.Key = "lblMezzanine";
            nLKeyValue121.Caption = "Mezzanine";
            Add(nLKeyValue121);
            NumberListKeyValue nLKeyValue122 = new NumberListKeyValue();
            nLKeyValue122.Key = "lblMale";
            nLKeyValue122.Caption = "Male";
            Add(nLKeyValue122);
            NumberListKeyValue nLKeyValue123 = new NumberListKeyValue();
            nLKeyValue123.Key = "lblFemale";
            nLKeyValue123.Caption = "Female";
            Add(nLKeyValue123);
            // The caption splits the word with a space that the key does not have. GetKey("E
            // mail") returns "lblEmail", while GetKey("Email") misses and returns "Email".
            NumberListKeyValue nLKeyValue124 = new NumberListKeyValue();
            nLKeyValue124.Key = "lblEmail";
            nLKeyValue124.Caption = "E mail";
            Add(nLKeyValue124);
            NumberListKeyValue nLKeyValue125 = new NumberListKeyValue();
            nLKeyValue125.Key = "lblCall";
            nLKeyValue125.Caption = "Call";
            Add(nLKeyValue125);
            NumberListKeyValue nLKeyValue126 = new NumberListKeyValue();
            nLKeyValue126.Key = "lblSMS";
            nLKeyValue126.Caption = "SMS";
            Add(nLKeyValue126);
            NumberListKeyValue nLKeyValue127 = new NumberListKeyValue();
            nLKeyValue127.Key = "lblAmount";
            nLKeyValue127.Caption = "Amount";
            Add(nLKeyValue127);
            NumberListKeyValue nLKeyValue128 = new NumberListKeyValue();
            nLKeyValue128.Key = "lblPercentage";
            nLKeyValue128.Caption = "Percentage";
            Add(nLKeyValue128);
            NumberListKeyValue nLKeyValue129 = new NumberListKeyValue();
            nLKeyValue129.Key = "lblNormaloutlets";
            nLKeyValue129.Caption = "Normal outlets";
            Add(nLKeyValue129);
            NumberListKeyValue nLKeyValue130 = new NumberListKeyValue();
            nLKeyValue130.Key = "lblFranchisee";
            nLKeyValue130.Caption = "Franchisee";
            Add(nLKeyValue130);
            NumberListKeyValue nLKeyValue131 = new NumberListKeyValue();
            nLKeyValue131.Key = "lblMinimart";
            nLKeyValue131.Caption = "Minimart";
            Add(nLKeyValue131);
            NumberListKeyValue nLKeyValue132 = new NumberListKeyValue();
            nLKeyValue132.Key = "lblFairs";
            nLKeyValue132.Caption = "Fairs";
            Add(nLKeyValue132);
            NumberListKeyValue nLKeyValue133 = new NumberListKeyValue();
            nLKeyValue133.Key = "lblChinesenewyear";
            nLKeyValue133.Caption = "Chinese new year";
            Add(nLKeyValue133);
            NumberListKeyValue nLKeyValue134 = new NumberListKeyValue();
            nLKeyValue134.Key = "lblMall";
            nLKeyValue134.Caption = "Mall";
            Add(nLKeyValue134);
            // SerialPort is written as one word inside this caption but as two words in Serial
            // Port at index 181. The two captions are distinct strings, so each resolves only to
            // its own key.
            NumberListKeyValue nLKeyValue135 = new NumberListKeyValue();
            nLKeyValue135.Key = "lblWindowsSerialPortDriver";
            nLKeyValue135.Caption = "Windows SerialPort Driver";
            Add(nLKeyValue135);
            NumberListKeyValue nLKeyValue136 = new NumberListKeyValue();
            nLKeyValue136.Key = "lblOPOSDriver";
            nLKeyValue136.Caption = "OPOS Driver";
            Add(nLKeyValue136);
            NumberListKeyValue nLKeyValue137 = new NumberListKeyValue();
            nLKeyValue137.Key = "lblWindowsDriver";
            nLKeyValue137.Caption = "Windows Driver";
            Add(nLKeyValue137);
            // From here through RequestToSendXOnXOff, the captions are single words with internal
            // capitals and no spaces, such as OnePointFive. The argument to GetKey must match that
            // run-together spelling and case.
            NumberListKeyValue nLKeyValue138 = new NumberListKeyValue();
            nLKeyValue138.Key = "lblOdd";
            nLKeyValue138.Caption = "Odd";
            Add(nLKeyValue138);
            NumberListKeyValue nLKeyValue139 = new NumberListKeyValue();
            nLKeyValue139.Key = "lblEven";
            nLKeyValue139.Caption = "Even";
            Add(nLKeyValue139);
            NumberListKeyValue nLKeyValue140 = new NumberListKeyValue();
            nLKeyValue140.Key = "lblMark";
            nLKeyValue140.Caption = "Mark";
            Add(nLKeyValue140);
            NumberListKeyValue nLKeyValue141 = new NumberListKeyValue();
            nLKeyValue141.Key = "lblSpace";
            nLKeyValue141.Caption = "Space";
            Add(nLKeyValue141);
            NumberListKeyValue nLKeyValue142 = new NumberListKeyValue();
            nLKeyValue142.Key = "lblOne";
            nLKeyValue142.Caption = "One";
            Add(nLKeyValue142);
            NumberListKeyValue nLKeyValue143 = new NumberListKeyValue();
            nLKeyValue143.Key = "lblTwo";
            nLKeyValue143.Caption = "Two";
            Add(nLKeyValue143);
            // One at index 141 and OnePointFive here are separate captions. Whole-string equality
            // keeps GetKey("One") on "lblOne", and "One Point Five" with spaces finds no item.
            NumberListKeyValue nLKeyValue144 = new NumberListKeyValue();
            nLKeyValue144.Key = "lblOnePointFive";
            nLKeyValue144.Caption = "OnePointFive";
            Add(nLKeyValue144);
            NumberListKeyValue nLKeyValue145 = new NumberListKeyValue();
            nLKeyValue145.Key = "lblXOnXOff";
            nLKeyValue145.Caption = "XOnXOff";
            Add(nLKeyValue145);
            NumberListKeyValue nLKeyValue146 = new NumberListKeyValue();
            nLKeyValue146.Key = "lblRequestToSend";
            nLKeyValue146.Caption = "RequestToSend";
            Add(nLKeyValue146);
            NumberListKeyValue nLKeyValue147 = new NumberListKeyValue();
            nLKeyValue147.Key = "lblRequestToSendXOnXOff";
            nLKeyValue147.Caption = "RequestToSendXOnXOff";
            Add(nLKeyValue147);
            NumberListKeyValue nLKeyValue148 = new NumberListKeyValue();
            nLKeyValue148.Key = "lblMother";
            nLKeyValue148.Caption = "Mother";
            Add(nLKeyValue148);
            NumberListKeyValue nLKeyValue149 = new NumberListKeyValue();
            nLKeyValue149.Key = "lblFather";
            nLKeyValue149.Caption = "Father";
            Add(nLKeyValue149);
            NumberListKeyValue nLKeyValue150 = new NumberListKeyValue();
            nLKeyValue150.Key = "lblSpouse";
            nLKeyValue150.Caption = "Spouse";
            Add(nLKeyValue150);
            NumberListKeyValue nLKeyValue151 = new NumberListKeyValue();
            nLKeyValue151.Key = "lblChild";
            nLKeyValue151.Caption = "Child";
            Add(nLKeyValue151);
            // Other here is a different caption from Other expenses at index 47, so
            // GetKey("Other") returns "lblOther".
            NumberListKeyValue nLKeyValue152 = new NumberListKeyValue();
            nLKeyValue152.Key = "lblOther";
            nLKeyValue152.Caption = "Other";
            Add(nLKeyValue152);
            NumberListKeyValue nLKeyValue153 = new NumberListKeyValue();
            nLKeyValue153.Key = "lblFirstClass";
            nLKeyValue153.Caption = "First Class";
            Add(nLKeyValue153);
            NumberListKeyValue nLKeyValue154 = new NumberListKeyValue();
            nLKeyValue154.Key = "lblBusiness";
            nLKeyValue154.Caption = "Business";
            Add(nLKeyValue154);
            NumberListKeyValue nLKeyValue155 = new NumberListKeyValue();
            nLKeyValue155.Key = "lblEconomy";
            nLKeyValue155.Caption = "Economy";
            Add(nLKeyValue155);
            // The Child and Infant variants extend the three class captions with a suffix in
            // parentheses, giving nine distinct captions across indexes 152 to 160.
            // GetKey("Business (Child)") returns "lblBusinessChild", and "Business Child" without
            // parentheses is returned unchanged.
            NumberListKeyValue nLKeyValue156 = new NumberListKeyValue();
            nLKeyValue156.Key = "lblFirstClassChild";
            nLKeyValue156.Caption = "First Class (Child)";
            Add(nLKeyValue156);
            NumberListKeyValue nLKeyValue157 = new NumberListKeyValue();
            nLKeyValue157.Key = "lblBusinessChild";
            nLKeyValue157.Caption = "Business (Child)";
            Add(nLKeyValue157);
            NumberListKeyValue nLKeyValue158 = new NumberListKeyValue();
            nLKeyValue158.Key = "lblEconomyChild";
            nLKeyValue158.Caption = "Economy (Child)";
            Add(nLKeyValue158);
            NumberListKeyValue nLKeyValue159 = new NumberListKeyValue();
            nLKeyValue159.Key = "lblFirstClassInfant";
            nLKeyValue159.Caption = "First Class (Infant)";
            Add(nLKeyValue159);
            NumberListKeyValue nLKeyValue160 = new NumberListKeyValue();
            nLKeyValue160.Key = "lblBusinessInfant";
            nLKeyValue160.Caption = "Business (Infant)";
            Add(nLKeyValue160);
            NumberListKeyValue nLKeyValue161 = new NumberListKeyValue();
            nLKeyValue161.Key = "lblEconomyInfant";
            nLKeyValue161.Caption = "Economy (Infant)";
            Add(nLKeyValue161);
            // These captions are entirely upper case, so under the ordinal comparison
            // GetKey("Divorcee") or GetKey("divorcee") returns the argument unchanged. Only
            // "DIVORCEE" gives "lblDIVORCEE".
            NumberListKeyValue nLKeyValue162 = new NumberListKeyValue();
            nLKeyValue162.Key = "lblDIVORCEE";
            nLKeyValue162.Caption = "DIVORCEE";
            Add(nLKeyValue162);

            NumberListKeyValue nLKeyValue163 = new NumberListKeyValue();
            nLKeyValue163.Key = "lblWIDOWER";
            nLKeyValue163.Caption = "WIDOWER";
            Add(nLKeyValue163);

            NumberListKeyValue nLKeyValue164 = new NumberListKeyValue();
            nLKeyValue164.Key = "lblMARRIED";
            nLKeyValue164.Caption = "MARRIED";
            Add(nLKeyValue164);

            NumberListKeyValue nLKeyValue165 = new NumberListKeyValue();
            nLKeyValue165.Key = "lblREMARRIED";
            nLKeyValue165.Caption = "REMARRIED";
            Add(nLKeyValue165);

            NumberListKeyValue nLKeyValue166 = new NumberListKeyValue();
            nLKeyValue166.Key = "lblUNMARRIED";
            nLKeyValue166.Caption = "UNMARRIED";
            Add(nLKeyValue166);

            NumberListKeyValue nLKeyValue167 = new NumberListKeyValue();
            nLKeyValue167.Key = "lblWIDOW";
            nLKeyValue167.Caption = "WIDOW";
            Add(nLKeyValue167);
            NumberListKeyValue nLKeyValue168 = new NumberListKeyValue();
            nLKeyValue168.Key = "lblInternal";
            nLKeyValue168.Caption = "Internal";
            Add(nLKeyValue168);
            // This is the second pair with key lblExternal and caption External, at index 168.
            // GetKey never reaches it for that caption while the pair at index 23 comes first, so
            // editing this item's Key changes nothing GetKey returns for External.
            NumberListKeyValue nLKeyValue169 = new NumberListKeyValue();
            nLKeyValue169.Key = "lblExternal";
            nLKeyValue169.Caption = "External";
            Add(nLKeyValue169);
            NumberListKeyValue nLKeyValue170 = new NumberListKeyValue();
            nLKeyValue170.Key = "lblMachine";
            nLKeyValue170.Caption = "Machine";
            Add(nLKeyValue170);
            NumberListKeyValue nLKeyValue171 = new NumberListKeyValue();
            nLKeyValue171.Key = "lblLabour";
            nLKeyValue171.Caption = "Labour";
            Add(nLKeyValue171);
            // This is the second lblDouble pair, at index 171. As with External, GetKey("Double")
            // resolves to index 112, so changes to this item show only to code that walks or
            // indexes the collection directly.
            NumberListKeyValue nLKeyValue172 = new NumberListKeyValue();
            nLKeyValue172.Key = "lblDouble";
            nLKeyValue172.Caption = "Double";
            Add(nLKeyValue172);
            NumberListKeyValue nLKeyValue173 = new NumberListKeyValue();
            nLKeyValue173.Key = "lblTriple";
            nLKeyValue173.Caption = "Triple";
            Add(nLKeyValue173);
            NumberListKeyValue nLKeyValue174 = new NumberListKeyValue();
            // Specific Validity and Months from Sale Day mix capitalized and lower-case words, and
            // a lookup must keep that exact pattern; "Months From Sale Day" is returned unchanged.
            nLKeyValue174.Key = "lblSpecificValidity";
            nLKeyValue174.Caption = "Specific Validity";
            Add(nLKeyValue174);
            NumberListKeyValue nLKeyValue175 = new NumberListKeyValue();
            nLKeyValue175.Key = "lblMonthsfromSaleDay";
            nLKeyValue175.Caption = "Months from Sale Day";
            Add(nLKeyValue175);
            NumberListKeyValue nLKeyValue176 = new NumberListKeyValue();
            nLKeyValue176.Key = "lblBulk";
            nLKeyValue176.Caption = "Bulk";
            Add(nLKeyValue176);
            NumberListKeyValue nLKeyValue177 = new NumberListKeyValue();
            nLKeyValue177.Key = "lblPick";
            nLKeyValue177.Caption = "Pick";
            Add(nLKeyValue177);
            // These two captions begin with a lower-case per. GetKey("Per Table") misses and
            // returns "Per Table", while "per PAX" gives "lblperPAX".
            NumberListKeyValue nLKeyValue178 = new NumberListKeyValue();
            nLKeyValue178.Key = "lblperTable";
            nLKeyValue178.Caption = "per Table";
            Add(nLKeyValue178);
            NumberListKeyValue nLKeyValue179 = new NumberListKeyValue();
            nLKeyValue179.Key = "lblperPAX";
            nLKeyValue179.Caption = "per PAX";
            Add(nLKeyValue179);
            NumberListKeyValue nLKeyValue180 = new NumberListKeyValue();
            nLKeyValue180.Key = "lblBasic";
            nLKeyValue180.Caption = "Basic";
            Add(nLKeyValue180);
            NumberListKeyValue nLKeyValue181 = new NumberListKeyValue();
            nLKeyValue181.Key = "lblPallet";
            nLKeyValue181.Caption = "Pallet";
            Add(nLKeyValue181);
            // This last entry, at index 181, brings Count to 182. A pair appended after it can
            // never shadow an earlier caption in GetKey, while a pair placed before an existing
            // one with the same caption would take over its lookups.
            NumberListKeyValue nLKeyValue182 = new NumberListKeyValue();
            nLKeyValue182.Key = "lblSerialPort";
            nLKeyValue182.Caption = "Serial Port";
            Add(nLKeyValue182);
        }

        /// <summary>
        /// Resolves a caption to its key with a linear scan from index 0, so a call costs up to one
        /// comparison per item: 182 for the constructor's list when nothing matches. A hit returns
        /// the first matching item's Key and a miss returns the argument itself, so GetKey("Land")
        /// gives "lblLand" and GetKey("Unknown") gives "Unknown".
        /// </summary>
        public string GetKey(string sCaption)
        {
            // Where is lazy and FirstOrDefault stops at the first item that passes, so later
            // duplicates are never examined. String == is ordinal and case-sensitive, and two
            // nulls compare equal. GetKey(null) therefore returns null, unless an item added after
            // construction has a null Caption, in which case that item's Key is returned. An item
            // that is itself null makes the lambda throw a NullReferenceException when the scan
            // reaches it.
            NumberListKeyValue nLKeyValue = this.Where(p => p.Caption == sCaption).FirstOrDefault();
            // The hit test is on the item, not on its Key. A matching item whose Key was set to
            // null or never set therefore returns null rather than falling back to the caption;
            // the argument comes back only when no item matches.
            if (nLKeyValue != null)
                return nLKeyValue.Key;
            else
                return sCaption;
        }
    }

    /// <summary>
    /// A plain mutable pair with no change notification and no equality override. Editing Key or
    /// Caption on an item already in a NumberListTypeCaptions raises no collection event. Two pairs
    /// with equal strings are still different objects, so Remove called with a freshly built copy
    /// finds nothing to remove.
    /// </summary>
    public class NumberListKeyValue
    {
        /// <summary>
        /// The value GetKey returns on a hit. It is not required to be unique: lblExternal and
        /// lblDouble each occur twice in the constructor's list.
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// The text GetKey compares with its argument using ordinal equality, so case, spacing and
        /// punctuation must match exactly. Among equal captions, only the earliest item's Key is
        /// ever returned.
        /// </summary>
        public string Caption { get; set; }
    }
}

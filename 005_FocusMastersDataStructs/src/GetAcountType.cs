/*
 * Builds the fixed list of account types as id/name pairs whose Tag holds a category, 1 or 2, and
 * answers lookups against it. CreateAccountTypes builds the list fresh on each request; when a
 * comma-separated string of id,name pairs is given, CreateNumberList parses it instead, and
 * AccountCategoryType gives those entries their category. The filtering constructor and
 * GetAcountTypes keep only entries whose Tag equals the filter's integer value. GetActTypeById and
 * GetActTypeByName map an id or a display name to the category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Focus.Common.DataStructs;

namespace Focus.Masters.DataStructs
{
    public class GetAcountType
    {

        #region Constructor
        public GetAcountType() { }
        #endregion

        #region Filtration for Account Type

        /// <summary>
        /// Filters once and stores the result through AccountTpes, so every later read of that
        /// property returns this same list rather than a fresh one; with All the stored list holds
        /// every built-in type.
        /// </summary>
        public GetAcountType(AccountFilter objAccountFilter)
        {

               IList<IdNamePair> objAccountList = null;

                    if (objAccountFilter == AccountFilter.All)
                        AccountTpes = CreateAccountTypes();
                    else
                    {
                        objAccountList = CreateAccountTypes();
                        List<IdNamePair> objTempIdNamePairList = new List<IdNamePair>();
                        for (int count = 0; count < objAccountList.Count; count++)
                        {
                            // Compares each entry's category Tag with the filter's numeric value:
                            // for a filter worth 2, Sales (Tag 2) is kept and Cash (Tag 1) is
                            // dropped; a filter value matching no Tag leaves an empty list.
                            if (Convert.ToInt32(objAccountList[count].Tag) == (int)objAccountFilter)
                                objTempIdNamePairList.Add(objAccountList[count]);
                        }
                        AccountTpes = objTempIdNamePairList;
                    }
            
        }

        /// <summary>
        /// Null until the filtering constructor or the setter stores a list. While it is null, the
        /// getter builds a new list on every read, so changes made to that returned list are gone
        /// on the next read.
        /// </summary>
        private IList<IdNamePair> m_lstAccountTypes = null;

        /// <summary>
        /// Returns the list set by the filtering constructor, else a fresh, unfiltered list.
        /// </summary>
        public IList<IdNamePair> AccountTpes
        {
            get
            {
                return m_lstAccountTypes ?? CreateAccountTypes();
            }
            set { m_lstAccountTypes = value; }
            
        }

        /// <summary>
        /// Returns a new list on each call and leaves AccountTpes alone. An empty strDefaultValue
        /// uses the built-in list; any other value is parsed as id,name pairs whose Tags come from
        /// AccountCategoryType, and those are filtered the same way.
        /// </summary>
        public IList<IdNamePair> GetAcountTypes(AccountFilter objAccountFilter, string strDefaultValue)
        {

            if (objAccountFilter == AccountFilter.All)
                return CreateAccountTypes(strDefaultValue);
            else
                return CreateAccountTypes(strDefaultValue).Where(p => (int)p.Tag == (int)objAccountFilter).ToList();
        }
        #endregion

        #region Account Type
        /// <summary>
        /// Returns 1 for the first group, 2 for the second and 0 for any other id. The groups match
        /// the Tags that CreateAccountTypes assigns, so the id of Sales gives 2 and the id of Cash
        /// gives 1.
        /// </summary>
        public int GetActTypeById(int iAccountTypeId)
        {
            int actType = 0;

            // These are the same two groups as in AccountCategoryType, but an id in neither group
            // gives 0 here and 1 there. When adding a type, keep this method, AccountCategoryType
            // and the Tags in CreateAccountTypes in step.
            if (iAccountTypeId == (int)AccountType.Cash || iAccountTypeId == (int)AccountType.Bank
                || iAccountTypeId == (int)AccountType.Customer || iAccountTypeId == (int)AccountType.Vendor
                || iAccountTypeId == (int)AccountType.CustomerOrVendor || iAccountTypeId == (int)AccountType.Assets
                || iAccountTypeId == (int)AccountType.Liabilities || iAccountTypeId == (int)AccountType.PettyCashExpenses
                || iAccountTypeId == (int)AccountType.TaxesPayable || iAccountTypeId == (int)AccountType.GeneralAndAdministration
                || iAccountTypeId == (int)AccountType.Control || iAccountTypeId == (int)AccountType.TreasuryStock
                || iAccountTypeId == (int)AccountType.ShortTermInvestment || iAccountTypeId == (int)AccountType.SinkingFundPayable
                || iAccountTypeId == (int)AccountType.PropertyPlantAndEquipment || iAccountTypeId == (int)AccountType.PreferredDividends
                || iAccountTypeId == (int)AccountType.Prospect || iAccountTypeId == (int)AccountType.Inventory
                || iAccountTypeId == (int)AccountType.FixedAssets || iAccountTypeId == (int)AccountType.CashPettyCash || iAccountTypeId == (int)AccountType.Employee
                || iAccountTypeId == (int)AccountType.AssetsLiabilities || iAccountTypeId == (int)AccountType.TrustReceipt
                ) { actType = 1; }

            else if (iAccountTypeId == (int)AccountType.Sales || iAccountTypeId == (int)AccountType.Purchases
                || iAccountTypeId == (int)AccountType.Income || iAccountTypeId == (int)AccountType.Expenses
                || iAccountTypeId == (int)AccountType.TravelAndEntertainmentExpenses || iAccountTypeId == (int)AccountType.SellingExpenses
                || iAccountTypeId == (int)AccountType.ManufacturingExpenses || iAccountTypeId == (int)AccountType.TDS
                || iAccountTypeId == (int)AccountType.DepreciationAndAmortization || iAccountTypeId == (int)AccountType.OtherExpenses
                || iAccountTypeId == (int)AccountType.Cost || iAccountTypeId == (int)AccountType.RevenuesNotProducingWorkingCapital
                || iAccountTypeId == (int)AccountType.SalesReturnsAndDiscounts || iAccountTypeId == (int)AccountType.ProjectOperationExpense
                || iAccountTypeId == (int)AccountType.TradingAccount || iAccountTypeId == (int)AccountType.IncomeExpense
                ) { actType = 2; }

            return actType;
                        
        }

        /// <summary>
        /// Searches only the built-in list, using a case-sensitive culture comparison on the
        /// display name, and returns the first match's Tag: "Bank" gives 1, "Customer/Vendor" gives
        /// 1, and "bank" or an unknown name gives 0.
        /// </summary>
        public int GetActTypeByName(string strActType)
        {
            IList<IdNamePair> idNamePair = CreateAccountTypes();
            int actType = 0;
            for (int count = 0; count < idNamePair.Count; count++)
            {
                if (string.Compare(idNamePair[count].Name, strActType) == 0)
                {
                    actType = Convert.ToInt32(idNamePair[count].Tag);
                    break;
                }
            }
            return actType;
        }

        /// <summary>
        /// Parses "id,name,id,name". With an odd count, the last id has no name, so the index+1
        /// read throws. The entries parsed so far are then returned, without the unset slots.
        /// </summary>
        public IdNamePair[] CreateNumberList(string strDefaultValue)
        {
            // Stays null until the array is allocated, so the catch can tell a failure before
            // allocation, such as a null input throwing at Trim, from one partway through the
            // pairs.
            IdNamePair[] arrNameValue = null;

            try
            {
                // A whitespace-only string also returns null, without parsing.
                if (strDefaultValue.Trim().Length == 0) return null;

                string[] list = strDefaultValue.Split(',');
                // Integer division sizes the array: "1,Cash,2,Bank" has 4 items and gets 2 slots.
                arrNameValue = new IdNamePair[list.Length / 2];
                for (int index = 0, listIndex = 0; index < list.Length; index += 2)
                {
                    // The id is parsed twice: as Int32 for the pair, and as a byte cast to
                    // AccountType for its category. An id above 255 therefore throws
                    // OverflowException and stops parsing there, so "1,Cash,300,X" yields only the
                    // Cash entry. A non-numeric id throws FormatException in the same way. Names
                    // keep any spaces around them; ids may carry spaces, since numeric parsing
                    // allows them.
                    arrNameValue[listIndex++] = new IdNamePair(
                        Convert.ToInt32(list[index]), list[index + 1],
                        AccountCategoryType((AccountType)Convert.ToByte(list[index])));

                }
            }
            catch (Exception)
            {
                // Every exception type ends here, whether a missing name, a bad number or an
                // overflow; the entries parsed before it keep their order.
                return arrNameValue == null ? null : arrNameValue.Where(p => p != null).ToArray();
            }

            return arrNameValue;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Gives the category Tag for entries parsed from a string. Any type not listed, including
        /// CashPettyCash and any number outside the named enum values, falls to the default and
        /// counts as 1.
        /// </summary>
        private int AccountCategoryType(AccountType acctype)
        {
            switch (acctype)
            {
                case AccountType.Cash:
                case AccountType.Bank:
                case AccountType.Customer:
                case AccountType.Vendor:
                case AccountType.CustomerOrVendor:
                case AccountType.Assets:
                case AccountType.Liabilities:
                case AccountType.PettyCashExpenses:
                case AccountType.TaxesPayable:
                case AccountType.GeneralAndAdministration:
                case AccountType.Control:
                case AccountType.TreasuryStock:
                case AccountType.ShortTermInvestment:
                case AccountType.SinkingFundPayable:
                case AccountType.PropertyPlantAndEquipment:
                case AccountType.PreferredDividends:
                case AccountType.Prospect:
                case AccountType.Inventory:
                case AccountType.FixedAssets:
                case AccountType.Employee:
                case AccountType.AssetsLiabilities:
                case AccountType.TrustReceipt:
                    return 1;
                case AccountType.Sales:
                case AccountType.Purchases:
                case AccountType.Income:
                case AccountType.Expenses:
                case AccountType.TravelAndEntertainmentExpenses:
                case AccountType.SellingExpenses:
                case AccountType.ManufacturingExpenses:
                case AccountType.TDS:
                case AccountType.DepreciationAndAmortization:
                case AccountType.OtherExpenses:
                case AccountType.Cost:
                case AccountType.RevenuesNotProducingWorkingCapital:
                case AccountType.SalesReturnsAndDiscounts:
                case AccountType.ProjectOperationExpense:
                case AccountType.TradingAccount:
                case AccountType.IncomeExpense:
                    return 2;
                default:
                    return 1;
            }

        }

        /// <summary>
        /// Builds a new list on every call, so a caller may change the result without affecting
        /// anyone else. With an empty string it gives each built-in account type with its display
        /// name and category, in a fixed order; otherwise it gives the parsed pairs.
        /// </summary>
        private IList<IdNamePair> CreateAccountTypes(string strDefaultValue = "")
        {
            IList<IdNamePair> objNamePairs = new List<IdNamePair>();

            if (strDefaultValue.Length == 0)
            {

                // The third argument is the category Tag. Filters and GetActTypeByName read it,
                // while string-parsed entries take theirs from AccountCategoryType, so the two
                // must agree.
                objNamePairs.Add(new IdNamePair((int)AccountType.Cash, "Cash", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.Bank, "Bank", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.Sales, "Sales", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.Purchases, "Purchases", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.Customer, "Customer", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.Vendor, "Vendor", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.CustomerOrVendor, "Customer/Vendor", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.Assets, "Assets", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.Liabilities, "Liabilities", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.Income, "Income", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.Expenses, "Expenses", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.PettyCashExpenses, "Petty cash expenses", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.TravelAndEntertainmentExpenses, "Travel & Entertainment expenses", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.SellingExpenses, "Selling expenses", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.ManufacturingExpenses, "Manufacturing expenses", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.TDS, "TDS", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.TaxesPayable, "Taxes payable", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.GeneralAndAdministration, "General & Administration", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.DepreciationAndAmortization, "Depreciation & Amortization", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.OtherExpenses, "Other expenses", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.Control, "Control", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.Cost, "Cost", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.TreasuryStock, "Treasury stock", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.ShortTermInvestment, "Short term investments", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.RevenuesNotProducingWorkingCapital, "Revenues not producing working capital", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.SinkingFundPayable, "Sinking fund payable", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.SalesReturnsAndDiscounts, "Sales returns & discounts", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.PropertyPlantAndEquipment, "Property plant & Equipment", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.ProjectOperationExpense, "Project operation expense", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.PreferredDividends, "Preferred dividends", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.Prospect, "Prospect", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.Inventory, "Inventory", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.FixedAssets, "FixedAssets", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.TradingAccount, "Trading Account", 2));
                objNamePairs.Add(new IdNamePair((int)AccountType.CashPettyCash, "Cash/Petty Cash Account", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.Employee, "Employee", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.AssetsLiabilities, "Assets / Liabilities", 1));
                objNamePairs.Add(new IdNamePair((int)AccountType.IncomeExpense, "Income / Expense", 2));
				objNamePairs.Add(new IdNamePair((int)AccountType.TrustReceipt, "Trust Receipt Account", 1));

            }
            else
            {
                // GetActTypeByName never passes a string, so name lookups always see the built-in
                // names, never parsed ones.
                objNamePairs = CreateNumberList(strDefaultValue).ToList();
            }

            return objNamePairs;            
        }
        #endregion
    }
}

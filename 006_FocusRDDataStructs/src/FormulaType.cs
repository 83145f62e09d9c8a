/*
 * Names formula kinds numbered from 0 upward; ProductRelated's explicit 8 equals what implicit
 * numbering would give after AccountBalance at 7.
 */
namespace Focus.RD.DataStructs
{
    public enum FormulaType
        {
            Number,
            SqlFunction,
            Arithmetic,
            ProdcutRate,
            Transaction,
           PreviousRow,
            FinalCalculation,
            AccountBalance,
            ProductRelated = 8,
        }
}

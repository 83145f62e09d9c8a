/*
 * Holds a tag id with a decimal quantity, stock value and unit price; none of these is computed
 * from the others.
 */
namespace Focus.RD.DataStructs
{
    public class TagWiseStockData
    {
        public int TagId { get; set; }
        public decimal Quantity { get; set; }
        public decimal StockValue { get; set; }
        public decimal UnitPrice { get; set; }
    }
}

using System.Collections;
using System.Collections.Generic;

namespace BraraVia.Models
{
    /// <summary>A master record (id and name) in the item search.</summary>
    public class MasterData
    {
        public int iMasterId { get; set; }
        public string sName { get; set; }
    }

    /// <summary>An entry of a drop-down filled by the page's script.</summary>
    public class MultiDropDown
    {
        public int Value { get; set; }
        public string Text { get; set; }
    }

    /// <summary>An input item of a BOM variant.</summary>
    public class InputItems
    {
        public int BomId { get; set; }
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public decimal Quntity { get; set; }
    }

    /// <summary>A BOM variant.</summary>
    public class BomVars
    {
        public int BomVarId { get; set; }
        public string BomdVarName { get; set; }
    }

    /// <summary>The main output of a BOM variant.</summary>
    public class BomOp
    {
        public int BomOpid { get; set; }
        public string BomopName { get; set; }
    }

    /// <summary>An input item of an order row as the page edits it; ProductName holds the product's id.</summary>
    public class Intermediateitem
    {
        public int MainRowNo { get; set; }
        public int BomId { get; set; }
        public int ProductId { get; set; }
        public int ProductName { get; set; }
        public decimal SubProcessBOMQty { get; set; }
        public decimal SubProcessQty { get; set; }
        public decimal ActualQty { get; set; }
    }

    /// <summary>An order row of the production batch order page.</summary>
    public class PostingProOrdData
    {
        public int MainRowNo { get; set; }
        public string PostingDate { get; set; }
        public string ChallanNo { get; set; }
        public string ChallanDate { get; set; }
        public int WorkOrderNo { get; set; }
        public string ProductionOrdNo { get; set; }
        public int ProductId { get; set; }
        public int IntermediateProduct { get; set; }
        public int BomId { get; set; }
        public decimal BatchSize { get; set; }
        public decimal Quantity { get; set; }
        public int IssueWareHouseId { get; set; }
        public int ReceiptWarehouseId { get; set; }
        public int LocationId { get; set; }
    }

    /// <summary>The body of a voucher posted to the ERP API.</summary>
    public class PostingData
    {
        public List<Hashtable> data { get; set; }
    }
}

namespace BraraVia.Models.APIResponse
{
    /// <summary>The ERP API's answer to a posted voucher.</summary>
    public class PostResponse
    {
        public int result { get; set; }
        public string message { get; set; }
        public List<Hashtable> data { get; set; }
    }
}

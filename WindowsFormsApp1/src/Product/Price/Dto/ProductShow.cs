/*
 * Holds one row of a customer price grid: the customer and quotation type, plus the product's
 * code, name and price fields.
 */
namespace WindowsFormsApp1.Product.Price.Dto
{
    /// <summary>
    /// 批量报价表格的一行（一个客户）；价格都是显示文字
    /// </summary>
    public class ProductShow
    {
        public int ShopID { get; set; }
        public string ShopName { get; set; }
        public string CTypes { get; set; }
        public int ProductId { get; set; }
        public string ProductBarCode { get; set; }
        public string ProductName { get; set; }
        public string Specification { get; set; }
        public string StepLength { get; set; }
        /// <summary>
        /// Prices, margins and step length are display strings, so they keep their shown format and
        /// must be parsed before any arithmetic.
        /// </summary>
        public string PurchasingPrice { get; set; }
        public string MinPurchasingPrice { get; set; }
        public string MaxProvisionalPrice { get; set; }
        public string MinProvisionalPrice { get; set; }
        public string RetailPrice { get; set; }
        public string MaxPrice { get; set; }
        public string MinPrice { get; set; }
        public string GrossSalesMargin { get; set; }
        public string RetailGrossMargin { get; set; }
    }
}

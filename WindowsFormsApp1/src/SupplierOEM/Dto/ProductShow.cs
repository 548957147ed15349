
namespace WindowsFormsApp1.SupplierOEM.Dto
{
    /// <summary>
    /// Display row for a product in an order. Prices, quantity and amount are held as strings, so
    /// any arithmetic needs parsing first.
    /// </summary>
    public class ProductShow
    {
        public int ProductId { get; set; }
        /// <summary>
        /// 产品条码
        /// </summary>
        public string ProductBarCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 规格属性
        /// </summary>
        public string Specification { get; set; }
        /// <summary>
        /// 步长
        /// </summary>
        public string StepLength { get; set; }
        /// <summary>
        /// 采购单价
        /// </summary>
        public string PurchasingPrice { get; set; }
        /// <summary>
        /// Kept as a string like the other price fields.
        /// </summary>
        public string MinPurchasingPrice { get; set; }
        /// <summary>
        /// 采购数量
        /// </summary>
        public string Num { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string MaxUnit { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string Money { get; set; }
        
        public int PackingType { get; set; }
    }
}

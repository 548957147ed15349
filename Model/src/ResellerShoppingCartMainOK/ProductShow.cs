namespace Model.ResellerShoppingCartMainOK
{
    /// <summary>
    /// One product row in a cart order. Prices, counts and amounts are held as strings for display,
    /// so do the arithmetic on parsed values, not on these fields.
    /// </summary>
    public class ProductShow
    {
        /// <summary>
        /// ProductId
        /// </summary>
        public int ProductId { get; set; }
        /// <summary>
        /// ProductBarCode
        /// </summary>
        public string ProductBarCode { get; set; }
        /// <summary>
        /// ProductName
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// Specification
        /// </summary>
        public string Specification { get; set; }
        /// <summary>
        /// StepLength
        /// </summary>
        public string StepLength { get; set; }
        /// <summary>
        /// PurchasingPrice 采购价
        /// </summary>
        public string PurchasingPrice { get; set; }
        /// <summary>
        /// MinPurchasingPrice
        /// </summary>
        public string MinPurchasingPrice { get; set; }
        /// <summary>
        /// initialShopCarCount
        /// </summary>
        public string initialShopCarCount { get; set; }
        /// <summary>
        /// initialShopCarCountMoney
        /// </summary>
        public string initialShopCarCountMoney { get; set; }
        /// <summary>
        /// Num
        /// </summary>
        public string Num { get; set; }
        /// <summary>
        /// MaxUnit
        /// </summary>
        public string MaxUnit { get; set; }
        /// <summary>
        /// Money
        /// </summary>
        public string Money { get; set; }
        /// <summary>
        /// PackingType
        /// </summary>
        public int PackingType { get; set; }
        /// <summary>
        /// 报价计价单位
        /// </summary>
        public string QuantityUnit { get; set; }
    }
}

namespace Model.Shop
{
    /// <summary>
    /// #新增报价单产品信息
    /// </summary>
    public class ShopBingDing
    {
        /// <summary> 产品ID </summary>
        /// <returns></returns>
        public int ProductId { get; set; }

        /// <summary> 条形码 </summary>
        /// <returns></returns>
        public string ProductBarCode { get; set; }

        /// <summary> 产品名称 </summary>
        /// <returns></returns>
        public string ProductName { get; set; }

        /// <summary> 规格 </summary>
        /// <returns></returns>
        public string Specification { get; set; }

        /// <summary> 采购跳级 </summary>
        /// <returns></returns>
        public string StepLength { get; set; }

        /// <summary>
        /// Purchase price shown as text. In this display row every price is a string, so formatting
        /// comes from whoever fills it and no numeric check is made.
        /// </summary>
        public string PurchasingPrice { get; set; }

        /// <summary>
        /// Upper provisional price, already formatted as text, and paired with MinProvisionalPrice.
        /// </summary>
        public string MaxProvisionalPrice { get; set; }

        /// <summary>
        /// Price at the largest purchase quantity, as text. It pairs with MinPrice.
        /// </summary>
        public string MaxPrice { get; set; }

        /// <summary> 最大采购量对应价格 </summary>
        public string MinPurchasingPrice { get; set; }

        /// <summary>
        /// Lower provisional price, already formatted as text. It is the other end of the
        /// MaxProvisionalPrice range.
        /// </summary>
        public string MinProvisionalPrice { get; set; }

        /// <summary> 价格 </summary>
        public string MinPrice { get; set; }

        /// <summary> 毛利率 </summary>
        public string GrossSalesMargin { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public string RetailPrice { get; set; }
        /// <summary>
        /// 零售毛利率
        /// </summary>
        public string RetailGrossMargin { get; set; }
    }
}

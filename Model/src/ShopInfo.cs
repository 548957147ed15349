namespace Model
{
    /// <summary>
    /// 显示产品效用是否是供应商产品
    /// </summary>
    public class ShopInfo
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public int productId { get; set; }

        /// <summary>
        /// 条形码
        /// </summary>
        public string ProductBarCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 包装系数
        /// </summary>
        public string StepLength { get; set; }

        /// <summary>
        /// 产品规格
        /// </summary>
        public string Specification { get; set; }

        /// <summary>
        /// 采购价
        /// </summary>
        public string PurchasingPrice { get; set; }

        /// <summary>
        /// 临采价
        /// </summary>
        public string ProvisionalPrice { get; set; }

        /// <summary>
        /// 销售价
        /// </summary>
        public string SellingPrice { get; set; }

        /// <summary>
        /// 毛利率
        /// </summary>
        public string GrossSalesMargin { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public string RetailPrice { get; set; }

        /// <summary>
        /// 社会报价新
        /// </summary>
        public string RetailPriceEdit { get; set; }

        /// <summary>
        /// 零售毛利率
        /// </summary>
        public string RetailGrossMargin { get; set; }
    }
}

namespace Model.Shop
{
    /// <summary>
    /// #新增报价单产品信息
    /// </summary>
    public class ShopBingDingLY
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

        /// <summary> 最大采购量对应价格 </summary>
        public string MinPurchasingPrice { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        public string RetailPrice { get; set; }

        /// <summary> 价格 </summary>
        public string Price { get; set; }
        /// <summary> 积分 </summary>
        public string Points { get; set; }
        /// <summary> 毛利率 </summary>
        public string RetailGrossMargin { get; set; }
    }
}

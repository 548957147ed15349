namespace Model.ResellerShoppingCartMain
{
    /// <summary>
    /// ResellerShoppingCart
    /// </summary>
    public class ResellerShoppingCartModel
    {
        /// <summary> 条码 </summary> 
        public string ProductBarCode { get; set; }

        /// <summary> 产品名称 </summary> 
        public string ProductName { get; set; }

        /// <summary> 规格 </summary> 
        public string Specification { get; set; }

        /// <summary> 采购跳级 </summary> 
        public string StepLength { get; set; }

        /// <summary> 进价 </summary>
        public string PurchasingPrice { get; set; }

        /// <summary> 最大采购量对应价格 </summary>
        public string MinPurchasingPrice { get; set; }

        /// <summary> 最初采购量 </summary> 
        public int InitialShopCarCount { get; set; }

        /// <summary> 金额 </summary>
        public string Money { get; set; }
    }
}

namespace Model.SupplierOrder
{
    /// <summary>
    /// 供应商查看详情
    /// </summary>
    public class SupplierShow
    {
        /// <summary>
        /// 条形码
        /// </summary>
        public string productCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string productName { get; set; }

        /// <summary>
        /// 规格(包装系数/进货规格)
        /// </summary>
        public string Specification { get; set; }

        /// <summary>
        /// 加减量 / 进箱量
        /// </summary>
        public string stepLength { set; get; }

        /// <summary>
        /// 单价
        /// </summary>
        public string productPrice { set; get; }

        /// <summary>
        /// 价格
        /// </summary>
        public string MinPurchasingPrice { set; get; }

        /// <summary>
        /// 采购量
        /// </summary>
        public string quantity { set; get; }

        /// <summary>
        /// 采购金额
        /// </summary>
        public string quantityMoney { set; get; }

        /// <summary>
        /// 实际采购量
        /// </summary>
        public string actualQuantity { set; get; }

        /// <summary>
        /// 金额
        /// </summary>
        public string Money { get; set; }
    }

}

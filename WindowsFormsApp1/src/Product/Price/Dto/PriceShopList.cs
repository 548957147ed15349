namespace WindowsFormsApp1.Product.Price.Dto
{
    /// <summary>
    /// 客户列表查询：放在 data 下
    /// </summary>
    public class PriceShopListInputData
    {
        public PriceShopListInput data { get; set; }
    }

    public class PriceShopListInput
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public int ProductID { get; set; }
    }

    /// <summary>
    /// 客户（一种合作方式一行）
    /// </summary>
    public class PriceShopListOutput
    {
        /// <summary>
        /// 店铺ID
        /// </summary>
        public int ID { get; set; }
        public string ShopName { get; set; }
        /// <summary>
        /// 该商品未报价（默认选中）
        /// </summary>
        public bool quotation { get; set; }
        /// <summary>
        /// 报价单类型
        /// </summary>
        public string CTypes { get; set; }
    }
}

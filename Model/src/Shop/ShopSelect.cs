namespace Model.Shop
{
    /// <summary>
    /// #查询报价单供应商的选项列表
    /// </summary>
    public class ShopSelectData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public ShopSelect data { get; set; }
        /// <summary>
        /// 类
        /// </summary>
        public ShopSelectData() { }
    }

    /// <summary>
    /// #查询报价单供应商的选项列表
    /// </summary>
    public class ShopSelect
    {
        /// <summary>
        /// 公司Id
        /// </summary>
        public int companyId { get; set; }

        /// <summary>
        /// 小店名称
        /// </summary>
        public string shopName { get; set; }

        /// <summary>
        /// 小店类型
        /// </summary>
        public int shopType { get; set; }
    }
}

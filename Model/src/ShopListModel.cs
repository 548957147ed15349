namespace Model
{
    /// <summary>
    /// #得到报价单列表
    /// </summary>
    public class ShopListData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public ShopList data { get; set; }
        /// <summary>
        /// 类
        /// </summary>
        public ShopListData() { }
    }

    /// <summary>
    /// #得到报价单列表
    /// </summary>
    public class ShopList
    {
        /// <summary>
        /// 报价单类型
        /// </summary>
        public int shopType { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int companyId { get; set; }
    }
}

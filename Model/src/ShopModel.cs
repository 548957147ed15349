namespace Model
{
    /// <summary>
    /// #得到产品单位
    /// </summary>
    public class ShopData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public Shop1 data { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public ShopData() { }
    }

    /// <summary>
    /// #得到产品单位
    /// </summary>
    public class Shop1
    {
        /// <summary>
        /// 品牌Id
        /// </summary>
        public string brandId { get; set; }
        /// <summary>
        /// 社会报价类型
        /// </summary>
        public string packingType { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public Shop1() { }
    }
}

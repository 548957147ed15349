namespace Model.Shop
{
    /// <summary>
    /// #得到产品单位
    /// </summary>
    public class ProductData
    {
        /// <summary>
        /// 参数 
        /// </summary>
        public Product data { get; set; }
        /// <summary>
        /// 类 
        /// </summary>
        public ProductData() { }
    }

    /// <summary>
    /// #得到产品单位
    /// </summary>
    public class Product
    {
        /// <summary>
        /// 品牌Id
        /// </summary>
        public string brandId { get; set; }
        /// <summary>
        /// 社会报价类型
        /// </summary>
        public string packingType { get; set; }
    }
}

namespace Model.Supplier
{
    /// <summary>
    /// #下拉选择产品列表
    /// </summary>
    public class ProductSelecttData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public ProductSelect data { get; set; }
        /// <summary>
        /// 类
        /// </summary>
        public ProductSelecttData() { }
    }

    /// <summary>
    /// #下拉选择产品列表
    /// </summary>
    public class ProductSelect
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        public int companyId { get; set; }

        /// <summary>
        /// 品牌ID
        /// </summary>
        public int brandId { get; set; }

        /// <summary>
        /// 产品分类
        /// </summary>
        public int productTypeThreeId { get; set; }

        /// <summary>
        /// 产品标题
        /// </summary>
        public string productTitle { get; set; }
    }
}

namespace Model
{
    /// <summary>
    /// #得到自己或自营产品
    /// </summary>
    public class ProductZSData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public ProductZS data { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public ProductZSData() { }
    }


    /// <summary>
    /// #得到自己或自营产品
    /// </summary>
    public class ProductZS
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        public int companyId { get; set; }

        /// <summary>
        /// 1-自营,2-自己的
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 当前类
        /// </summary>
        public ProductZS() { }
    }
}

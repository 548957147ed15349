namespace Model
{
    /// <summary>
    /// #获取公司信息返回Result  {"list": [...]}
    /// </summary> 
    public class Company
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        public int companyId { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string companyName { get; set; }
        /// <summary>
        /// 品牌Id
        /// </summary>
        public int brandId { get; set; }
        /// <summary>
        /// 品牌名称
        /// </summary>
        public string brandName { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public Company() { }
    }
}

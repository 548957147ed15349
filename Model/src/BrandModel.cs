namespace Model
{
    #region #获取品牌信息POST提交BODY
    /// <summary>
    /// 获取某个品牌下的信息
    /// </summary>
    public class BrandData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public Brand data { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public BrandData() { }

    }

    /// <summary>
    /// 根据品牌id获取此品牌供应商信息
    /// </summary>
    public class Brand
    {

        /// <summary>
        /// 当前登录人公司CompanyId
        /// </summary>
        public int CurrentCompanyId { get; set; }
        /// <summary>
        /// 品牌ID
        /// </summary>
        public int SupplierId { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public Brand() { }
    }
    #endregion

    /// <summary>
    /// #获取品牌信息返回Result  {"list": [...]}
    /// </summary> 
    public class BrandInfo
    {
        /// <summary>
        /// 品牌ID
        /// </summary>
        public int brandId { get; set; }
        /// <summary>
        /// 品牌name
        /// </summary>
        public string brandName { get; set; }
        /// <summary>
        /// 提示，返回空，暂时为0.
        /// </summary>
        public int tips { get; set; }
    }
}

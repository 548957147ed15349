namespace Model.SupplierCheck
{
    /// <summary>
    /// 待供应商审核首页列表
    /// </summary>
    public class IndexShowList
    {
        /// <summary>
        /// 企业Id
        /// </summary>
        public int companyId { set; get; }
        /// <summary>
        /// 跟公司Id
        /// </summary>
        public int parentCompanyId { set; get; }


        /// <summary>
        /// 状态
        /// </summary>
        public string status { set; get; }

        /// <summary>
        /// 操作
        /// </summary>
        public string operate { set; get; }

        /// <summary>
        /// 删除
        /// </summary>
        public string Del { get; set; }

        /// <summary>
        /// Output
        /// </summary>
        public string output { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 公司名字
        /// </summary>
        public string companyName { get; set; }

        /// <summary>
        /// 地址明细
        /// </summary>
        public string detailedAddress { get; set; }

        /// <summary>
        /// 运输费
        /// </summary>
        public string freight { set; get; }
    }

}

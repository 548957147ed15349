namespace Model.Storehouse
{
    /// <summary>
    /// 下拉框选择参数
    /// </summary>
    public class SelectData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public Select data { get; set; }
    }
    /// <summary>
    /// 下拉选择条件
    /// </summary>
    public class Select
    {
        /// <summary>
        /// 供应商名字
        /// </summary>
        public string companyName { set; get; }
        /// <summary>
        /// 业务类型ID
        /// </summary>
        public int parentCompanyId { set; get; }

        /// <summary>
        /// 入库类型
        /// </summary>
        public int status { set; get; }
    }
}

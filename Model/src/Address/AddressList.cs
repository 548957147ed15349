namespace Model.Address
{
    /// <summary>
    /// Address list row. It carries both codes and resolved names. addressInfo is the full address
    /// text, and isDefault marks the default address, while Default holds the set-default action
    /// cell.
    /// </summary>
    public class AddressList
    {
        /// <summary>
        /// ID
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 编辑
        /// </summary>
        public string Edit { get; set; }
        /// <summary>
        /// 删除
        /// </summary>
        public string Del { get; set; }
        /// <summary>
        /// 地址设置默认
        /// </summary>
        public string Default { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string linkMan { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string mobile { get; set; }
        /// <summary>
        /// 省代码
        /// </summary>
        public string provinceCode { get; set; }
        /// <summary>
        /// 市代码
        /// </summary>
        public string cityCode { get; set; }
        /// <summary>
        /// 区代码
        /// </summary>
        public string regionCode { get; set; }
        /// <summary>
        /// 街道代码
        /// </summary>
        public string townCode { get; set; }
        /// <summary>
        /// 省
        /// </summary>
        public string provinceName { get; set; }
        /// <summary>
        /// 市
        /// </summary>
        public string cityName { get; set; }
        /// <summary>
        /// 区
        /// </summary>
        public string regionName { get; set; }
        /// <summary>
        /// 街道
        /// </summary>
        public string townName { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 全地址
        /// </summary>
        public string addressInfo { get; set; }
        /// <summary>
        /// 公司Id
        /// </summary>
        public int companyId { get; set; }
        /// <summary>
        /// 是否默认
        /// </summary>
        public bool isDefault { get; set; }
    }
}

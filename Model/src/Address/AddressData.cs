namespace Model.Address
{
    /// <summary>
    /// Wrapper that carries one delivery address under "data".
    /// </summary>
    public class AddressData
    {
        /// <summary>
        /// data
        /// </summary>
        public Address data { get; set; }
    }
    /// <summary>
    /// Delivery address for saving. It stores only the province, city, region and town codes, not
    /// their names, and the address string holds the remaining detail.
    /// </summary>
    public class Address
    {
        /// <summary>
        /// Id
        /// </summary>
        public int id { get; set; }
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
        /// 地址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 公司Id
        /// </summary>
        public int companyId { get; set; }
    }
}

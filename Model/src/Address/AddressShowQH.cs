namespace Model.Address
{
    /// <summary>
    /// Short address row for choosing a delivery address. Edit holds the set-default action, not an
    /// edit action.
    /// </summary>
    public class AddressShowQH
    {
        /// <summary>
        /// ID
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 地址设置默认
        /// </summary>
        public string Edit { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string linkMan { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string mobile { get; set; }
        /// <summary>
        /// 全地址
        /// </summary>
        public string addressInfo { get; set; }
    }
}

namespace Model.SupplierOrder
{
    /// <summary>
    /// 供应商订单列表
    /// </summary>
    public class Supplier
    {

        /// <summary>
        /// 唯一标识
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 修改权限
        /// </summary>
        public string Edit { get; set; }

        /// <summary>
        /// 查看权限
        /// </summary>
        public string Show { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string orderNo { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        public string affiliatedCompanyName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string creationTime { set; get; }

        /// <summary>
        /// 采购金额
        /// </summary>
        public string totalAmount { get; set; }
    }
}

namespace Model.ResellerShoppingCartMainOK.Contract
{
    /// <summary>
    /// A contract list row. PaymentType, InvoiceType and Freight are display strings here, not the
    /// Payment, Invoice and Undertaker enums used when saving.
    /// </summary>
    public class OrderContract
    {
        /// <summary>
        /// 序号
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// check选中
        /// </summary>
        public string Choose { get; set; }
        /// <summary>
        /// 编辑
        /// </summary>
        public string Edit { get; set; }
        /// <summary>
        /// 删除
        /// </summary>
        public string Del { get; set; }
        /// <summary>
        /// 合同标题
        /// </summary>
        public string ContractName { get; set; }
        /// <summary>
        /// 付款方式
        /// </summary>
        public string PaymentType { get; set; }
        /// <summary>
        /// 发票类型
        /// </summary>
        public string InvoiceType { get; set; }
        /// <summary>
        /// 最终承运方
        /// </summary>
        public string Freight { get; set; }
    }
}

using System.Collections.Generic;

namespace Model.ResellerShoppingCartMainOK.Contract
{
    /// <summary>
    /// Contract details for display. PaymentType, InvoiceType and Freight are strings, unlike the
    /// typed enums in OrderContractAddSave, so any mapping between the two has to convert them.
    /// BeforeMoney and AfterMoney are decimals, but their percentages are strings.
    /// </summary>
    public class OrderContractInfo
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 供应商Id
        /// </summary>
        public int SupplierId { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string ContractName { get; set; }
        /// <summary>
        /// 付款方式 1：全款 2：货到付款 3：分期
        /// </summary>
        public string PaymentType { get; set; }
        /// <summary>
        /// 预付款金额
        /// </summary>
        public decimal BeforeMoney { get; set; }
        /// <summary>
        /// 预付款百分比
        /// </summary>
        public string BeforeMoneyTage { get; set; }
        /// <summary>
        /// 到货款金额
        /// </summary>
        public decimal AfterMoney { get; set; }
        /// <summary>
        /// 到货款百分比
        /// </summary>
        public string AfterMoneyTage { get; set; }
        /// <summary>
        /// 发票类型. 1：增值税普通发票 2：增值税专用发票3：无需发票
        /// </summary>
        public string InvoiceType { get; set; }
        /// <summary>
        /// 发票税率
        /// </summary>
        public decimal InvoiceTax { get; set; }
        /// <summary>
        /// 最终承运方 1：供应商2：购买方
        /// </summary>
        public string Freight { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public List<ResellerShoppingCartMainContractImg> resellerShoppingCartMainContractImgs { get; set; }
    }
}

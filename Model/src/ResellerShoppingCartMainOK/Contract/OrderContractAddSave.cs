using System.Collections.Generic;

namespace Model.ResellerShoppingCartMainOK.Contract
{
    /// <summary>
    /// 外层去掉data
    /// </summary>
    public class OrderContractAddSaveData
    {
        /// <summary>
        /// data
        /// </summary>
        public OrderContractAddSave data { get; set; }
    }

    /// <summary>
    /// 保存合同列表
    /// </summary>
    public class OrderContractAddSave
    {
        /// <summary>
        /// 0新建  或者订单列表ID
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
        public Payment PaymentType { get; set; }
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
        public Invoice InvoiceType { get; set; }
        /// <summary>
        /// 发票税率
        /// </summary>
        public decimal InvoiceTax { get; set; }
        /// <summary>
        /// 最终承运方 1：供应商2：购买方
        /// </summary>
        public Undertaker Freight { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        public List<OrderContractImgList> OrderContractImgList { get; set; }
    }

    /// <summary>
    /// 图片集合
    /// </summary>
    public class OrderContractImgList
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// imgpath
        /// </summary>
        public string Path { get; set; }
    }

}

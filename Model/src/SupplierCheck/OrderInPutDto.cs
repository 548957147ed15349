using System;
using System.Collections.Generic;

namespace Model.SupplierCheck
{
    /// <summary>
    /// 参数主体
    /// </summary>
    public class OrderInPutDtoData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public OrderInPutDto data { get; set; }
    }

    /// <summary>
    /// 获取经营小店列表列表Dto
    /// </summary>
    public class OrderInPutDto
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Int32 ID { get; set; }

        /// <summary>
        /// 主体公司
        /// </summary>
        public Int32 CompanyId { get; set; }

        /// <summary>
        /// 对方公司
        /// </summary>
        public Int32 AffiliatedCompanyId { get; set; }

        /// <summary>
        /// 购物车订单号
        /// </summary>
        public Int32 ResellerShoppingCartMainID { get; set; }

        /// <summary>
        /// 公司账户Id
        /// </summary>
        public Int32 CompanyAccountId { get; set; }

        /// <summary>
        /// 类型  0供应商发起整单采购  1供应商发起订货单  2采购商发起订货单
        /// </summary> 
        public Int32 Type { get; set; }

        /// <summary>
        /// 采购量合计
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 采购金额
        /// </summary>
        public decimal TotalAmountMoney { get; set; }

        /// <summary>
        /// 积分大熔
        /// </summary>
        public decimal PreferentialAmount { get; set; }

        /// <summary>
        /// 总计
        /// </summary>
        public decimal TotalActualAmount { get; set; }

        /// <summary>
        /// 买家留言
        /// </summary>
        public String BuyerRemark { get; set; }

        /// <summary>
        /// 代金券金额
        /// </summary>
        public Decimal Voucher { get; set; }

        /// <summary>
        /// 代金券留言
        /// </summary>
        public String VoucherRemark { get; set; }

        /// <summary>
        /// 状态   0待处理   1处理中  2交易成功 3交易暂停
        /// </summary> 
        public Int32 Status { get; set; }

        /// <summary>
        /// 交易暂停原因
        /// </summary>
        public String DeliveryAddress { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public Int32 ResellerAddressId { get; set; }

        /// <summary>
        /// 付款状态
        /// </summary> 
        public Int32 PaymentStatus { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 是否取消
        /// </summary>
        public Boolean IsCancel { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public Boolean IsDeleted { get; set; }

        /// <summary>
        /// 收货时间
        /// </summary>
        public DateTime ReceivingTime { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public String OrderNo { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public String ProvinceCode { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public String CityCode { get; set; }

        /// <summary>
        /// 区
        /// </summary>
        public String RegionCode { get; set; }


        /// <summary>
        /// 活动入款
        /// </summary>
        public decimal FreightAmount { get; set; }

        /// <summary>
        /// 活动入款
        /// </summary>
        public string BookIngs { set; get; }


        /// <summary>
        /// 授权人
        /// </summary>
        public List<voucher> voucherList { set; get; }

        /// <summary>
        /// 修改时，带过来的供应商ID 
        /// </summary>
        public int SupplierId { get; set; }
        /// <summary>
        /// 修改时，带过来的供应商名称 
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// 修改时，带过来的供应商名称 
        /// </summary>
        public string ContractName { get; set; }
        /// <summary>
        /// 付款方式:对公转账/现金
        /// </summary>
        public Model.ResellerShoppingCartMainOK.Contract.Payment PaymentType { get; set; }

        /// <summary>
        /// 合同账期before
        /// </summary>
        public decimal BeforeMoney { get; set; }
        /// <summary>
        /// 合同账期before
        /// </summary>
        public string BeforeMoneyTage { get; set; }
        /// <summary>
        /// 合同账期after
        /// </summary>
        public decimal AfterMoney { get; set; }
        /// <summary>
        /// 合同账期after
        /// </summary>
        public string AfterMoneyTage { get; set; }
        /// <summary>
        /// 发票:普票/增票
        /// </summary>
        public Model.ResellerShoppingCartMainOK.Contract.Invoice InvoiceType { get; set; }

        /// <summary>
        /// 发票税率
        /// </summary>
        public decimal InvoiceTax { get; set; }
        /// <summary>
        /// 是否含运费
        /// </summary>
        public Model.ResellerShoppingCartMainOK.Contract.Undertaker Freight { get; set; }


        /// <summary>
        /// 是否可排序
        /// </summary>
        public bool CanSort { set; get; }

        /// <summary>
        /// 商品类型
        /// </summary>
        public ProductType PType { set; get; }
        /// <summary>
        /// 是否合同模式
        /// </summary>
        public int ContractType { set; get; }
        /// <summary>
        /// 是否委托
        /// </summary>
        public int IsFoundry { set; get; } = 0;

        /// <summary>
        /// 合同ID
        /// </summary> 
        public List<Model.ResellerShoppingCartMainOK.Contract.ResellerShoppingCartMainContractImg> resellerShoppingCartMainContractImgs { get; set; }
    }

    /// <summary>
    /// 授权人voucher
    /// </summary>
    public class voucher
    {
        /// <summary>
        /// 采购量合计
        /// </summary>
        public decimal voucherAmount { get; set; }

        /// <summary>
        /// 采购金额
        /// </summary>
        public string voucherRemark { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string TextName { get; set; }
    }

}

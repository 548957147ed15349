using System;
using System.Collections.Generic;

namespace Model.Shop
{
    /// <summary>
    /// #新增报价单包含产品
    /// </summary>
    public class ShopAddTypeData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public ShopAddType data { get; set; }

        /// <summary>
        /// 当前类
        /// </summary>
        public ShopAddTypeData() { }
    }

    /// <summary>
    /// #新增报价单包含产品
    /// </summary>
    public class ShopAddType
    {
        /// <summary>
        /// 公司Id
        /// </summary>
        public int companyLevelId { get; set; }
        /// <summary>
        /// 类型 
        /// </summary>
        public int QType { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int companyId { get; set; }

        /// <summary>
        /// 报价单名称
        /// </summary>
        public string quotationName { get; set; }

        /// <summary>
        /// 小店ID
        /// </summary>
        public int shopId { get; set; }
        /// <summary>
        /// 该小店可以使用的报价单类型
        /// </summary>
        public int CooperationType { get; set; }

        /// <summary>
        /// 保底人数
        /// </summary>
        public int CardinalNumber { get; set; }

        /// <summary>
        /// 保底费用
        /// </summary>
        public decimal ExpenseAmount { get; set; }

        /// <summary>
        /// 该小店是否为正世
        /// </summary>
        public bool isFormal { get; set; }
        /// <summary>
        /// 合作关系ID
        /// </summary>
        public int cooperationId { set; get; }
        /// <summary>
        /// 公司类型
        /// </summary>
        public string Ctypes { set; get; }

        /// <summary>
        /// Products on the new price list, each one carrying its own range of price and margin. The
        /// list is not checked against shopId, QType or companyId here, so those must agree
        /// wherever it is built. It is sent as it stands, so null and empty are not the same
        /// request, and duplicate products are not removed.
        /// </summary>
        public List<ShopAdd> productList { get; set; }

        /// <summary>
        /// 当前类
        /// </summary>
        public ShopAddType() { }
    }

    /// <summary>
    /// 小店添加
    /// </summary>
    public class ShopAdd
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public int ProductId { get; set; }

        /// <summary>
        /// 条形码
        /// </summary>
        public string ProductBarCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 品牌ID
        /// </summary>
        public int BrandId { get; set; }

        /// <summary>
        /// Purchase price at the largest purchase quantity. It pairs with MinPurchasingPrice, and
        /// the two set the price range for this product on the list. Nothing here requires Max to
        /// be at least Min, so if the order matters it must be checked by the code that fills or
        /// reads this row. Both are decimal, so they default to zero when they are not set, and a
        /// zero cannot be told apart from a real price of zero.
        /// </summary>
        public decimal MaxPurchasingPrice { get; set; }

        /// <summary>
        /// 极低采购量对应价格
        /// </summary>
        public decimal MinPurchasingPrice { get; set; }

        /// <summary>
        /// 采购跳级
        /// </summary>
        public decimal StepLength { get; set; }

        /// <summary>
        /// 极低采购量单位
        /// </summary>
        public string MinProductUnit { get; set; }

        /// <summary>
        /// 最大采购量单位
        /// </summary>
        public string MaxProductUnit { get; set; }

        /// <summary>
        /// 极低采购量
        /// </summary>
        public decimal MinPrice { get; set; }

        /// <summary>
        /// 最大采购量对应价格
        /// </summary>
        public decimal MaxPrice { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Specification { get; set; }

        /// <summary>
        /// 供应商Id
        /// </summary>
        public int SupplierId { get; set; }
        /// <summary>
        /// Upper end of the provisional purchase price range, paired with MinProvisionalPrice
        /// below. It is decimal, so it defaults to zero when left unset, and the ordering between
        /// the two is not enforced in this class.
        /// </summary>
        public decimal MaxProvisionalPrice { get; set; }

        /// <summary>
        /// Lower end of the provisional purchase price range. Together with MaxProvisionalPrice it
        /// plays the same role for provisional purchases that the Max and MinPurchasingPrice pair
        /// plays for normal ones.
        /// </summary>
        public decimal MinProvisionalPrice { get; set; }

        /// <summary>
        /// 毛利率
        /// </summary>
        public decimal MaxGrossSalesMargin { get; set; }

        /// <summary>
        /// 毛利率
        /// </summary>
        public decimal MinGrossSalesMargin { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal MaxRetailGrossMargin { get; set; }
        /// <summary>
        /// 零售毛利率
        /// </summary>
        public decimal MinRetailGrossMargin { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal RetailPrice { get; set; }

        /// <summary>
        /// 报价类型
        /// </summary>
        public int QuoteType { set; get; }

        /// <summary>
        /// 社会报价类型
        /// </summary>
        public int PackingType { set; get; }
        /// <summary>
        /// 该小店是否为正世
        /// </summary>
        public bool isFormal { get; set; }
        /// <summary>
        /// 是否是当前报价
        /// </summary>
        public bool IsUpdate { get; set; }
    }


    /// <summary>
    /// #新增报价单产品信息
    /// </summary>
    public class ShopAddInfo
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public int productId { get; set; }
        /// <summary>
        /// 公司唯一标识CompanyId
        /// </summary>
        public int CompanyId { set; get; }

        /// <summary>
        /// 品牌标识BrandId
        /// </summary>
        public int BrandId { set; get; }
        /// <summary>
        /// 产品名字
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 产品分类一
        /// </summary>
        public int ProductTypeOneId { get; set; }

        /// <summary>
        /// 产品分类二
        /// </summary>
        public int ProductTypeTwoId { get; set; }

        /// <summary>
        /// 产品分类三
        /// </summary>
        public int ProductTypeThreeId { get; set; }

        /// <summary>
        /// 采购价
        /// </summary>
        public decimal PurchasingPrice { get; set; }

        /// <summary>
        /// 采购单位
        /// </summary>
        public string PurchasingUnit { get; set; }

        /// <summary>
        /// 最低采购量
        /// </summary>
        public string MinUnit { set; get; }

        /// <summary>
        /// 采购增长倍数
        /// </summary>
        public decimal StepLength { set; get; }

        /// <summary>
        /// 省份
        /// </summary>
        public string ProvinceCode { get; set; }

        /// <summary>
        /// 城市
        /// </summary>
        public string CityCode { get; set; }

        /// <summary>
        /// 区县
        /// </summary>
        public string RegionCode { get; set; }

        /// <summary>
        /// 产品条码
        /// </summary>
        public string ProductBarCode { get; set; }

        /// <summary>
        /// 保质期
        /// </summary>
        public int QualityDays { set; get; }

        /// <summary>
        /// 厂商保障
        /// </summary>
        public string QualityGuaranteeType { get; set; }

        /// <summary>
        /// 代理商品
        /// </summary>
        public string Manufacturer { set; get; }

        /// <summary>
        /// 交易凭证
        /// </summary>
        public string TaxReceiptType { get; set; }

        /// <summary>
        /// 税普率
        /// </summary>
        public decimal Tate { set; get; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { set; get; }

        /// <summary>
        /// 缩略图(多张图片;拼接一个)
        /// </summary>
        public string Thumbs { set; get; }

        /// <summary>
        /// 类型
        /// </summary>
        public string Type { set; get; }

        /// <summary>
        /// 销售单位
        /// </summary>
        public string PackingType { set; get; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Specification { set; get; }

        /// <summary>
        /// 产品来源
        /// </summary>
        public string SourceType { set; get; }

        /// <summary>
        /// 临采价
        /// </summary>
        public decimal ProvisionalPrice { set; get; }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal RetailPrice { set; get; }
    }
}

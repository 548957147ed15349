using System;

namespace Model.Products
{
    /// <summary>
    /// One row of the product price list. Prices and rates are strings for display.
    /// ProvisionalPriceRate and RetailPriceRate are percentages, so 25 means 25%, not 0.25. Edit
    /// and Del hold the action cells.
    /// </summary>
    public class FListPrice
    {

        /// <summary>
        /// productId
        /// </summary>
        public int productId { get; set; }
        /// <summary>
        /// 编辑
        /// </summary>
        public string Edit { get; set; }
        /// <summary>
        /// 删除
        /// </summary>
        public string Del { get; set; }
        /// <summary>
        /// FoundryType
        /// </summary>
        public string FoundryType { get; set; }
        /// <summary>
        /// ALLPrice
        /// </summary>
        public string ALLPrice { get; set; }
        /// <summary>
        /// IsFoundry
        /// </summary>
        public string IsFoundry { get; set; }
        /// <summary>
        /// BrandName
        /// </summary>
        public string BrandName { get; set; }
        /// <summary>
        /// 包装形式
        /// </summary>
        public string PackingType { get; set; }
        /// <summary>
        /// ProductBarCode
        /// </summary>
        public string ProductBarCode { get; set; }
        /// <summary>
        /// ProductName
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string Specification { get; set; }
        /// <summary>
        /// StepLength
        /// </summary>
        public string StepLength { get; set; }
        /// <summary>
        /// 采购价格
        /// </summary>
        public string PurchasingPrice { get; set; }
        /// <summary>
        /// MinPurchasingPrice
        /// </summary>
        public string MinPurchasingPrice { get; set; }
        /// <summary>
        /// 保质期（天）
        /// </summary>
        public int QualityDays { get; set; }
        /// <summary>
        /// 临时售价(元)
        /// </summary>
        public string ProvisionalPrice { get; set; }
        /// <summary>
        /// 临时毛利率(%)
        /// </summary>
        public string ProvisionalPriceRate { get; set; }
        /// <summary>
        /// 指导零售价(元)
        /// </summary>
        public string RetailPrice { get; set; }
        /// <summary>
        /// 指导零售毛利率(%)
        /// </summary>
        public string RetailPriceRate { get; set; }
    }

    /// <summary>
    /// Wrapper that carries the price edit under "data".
    /// </summary>
    public class ProductPriceData
    {
        public ProductPrice data { get; set; }
    }
    /// <summary>
    /// Price update for one product. Only the two sale prices and the Id are carried, as decimals
    /// rather than strings.
    /// </summary>
    public class ProductPrice
    {
        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 临时售价(元)
        /// </summary>
        public decimal ProvisionalPrice { get; set; }
        /// <summary>
        /// 指导零售价(元)
        /// </summary>
        public decimal RetailPrice { get; set; }
    }

    /// <summary>
    /// 查看品类下商品列表
    /// </summary>
    public class ProductSelectData 
    {
        /// <summary>
        /// Search filter for products in a category, wrapped under "data".
        /// </summary>
        public ProductSelect data { get; set; }
    }

    /// <summary>
    /// 查看品类下商品列表
    /// </summary>
    public class ProductSelect
    {
        /// <summary>
        /// ctype
        /// </summary>
        public int Ctype { get; set; }
        /// <summary>
        /// companyId
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// keyword
        /// </summary>
        public string Keyword { get; set; }
    }


    /// <summary>
    /// Wrapper that carries the product edit under "data".
    /// </summary>
    public class ProductEditData 
    {
        public ProductEdit data { get; set; }
    }

    /// <summary>
    /// Full editable product record. Enum members are byte-backed, and a value of 0 is not a
    /// defined member of any of them, so an unset field defaults to an undefined value.
    /// PurchasingPrice, StepLength and Tate are decimals here but strings in the list models.
    /// </summary>
    public class ProductEdit
    {
        public int Id { get; set; }
        public int BrandId { get; set; }
        public int CompanyId { get; set; }
        public string Manufacturer { get; set; }
        public string MinUnit { get; set; }
        public string ProductBarCode { get; set; }
        public string ProductName { get; set; }
        public int ProductTypeOneId { get; set; }
        public int ProductTypeTwoId { get; set; }
        public int ProductTypeThreeId { get; set; }
        public decimal PurchasingPrice { get; set; }
        public string PurchasingUnit { get; set; }
        public int QualityDays { get; set; }
        /// <summary>
        /// Defined values are Yes = 1 and No = 2.
        /// </summary>
        public QualityGuarantee QualityGuaranteeType { get; set; }
        public string Remarks { get; set; }
        public decimal StepLength { get; set; }
        public decimal Tate { get; set; }
        public TaxReceipt TaxReceiptType { get; set; }
        public string Thumbs { get; set; }
        /// <summary>
        /// Defined values are Quoted = 1 and NotQuoted = 2.
        /// </summary>
        public OffProductType Type { get; set; }
        public Packing PackingType { get; set; }
        public ProductSourceType SourceType { get; set; }
        public string Specification { get; set; }
        /// <summary>
        /// 临时售价(元)
        /// </summary>
        public decimal ProvisionalPrice { get; set; }
        /// <summary>
        /// 指导零售价(元)
        /// </summary>
        public decimal RetailPrice { get; set; }
        /// <summary>
        /// Kept as a plain int even though SupplierCheck.ProductType defines Goods = 1 and Material
        /// = 2.
        /// </summary>
        public int ProductType { get; set; }
    }
    /// <summary>
    /// One product list row. Price holds the view-price action cell. Tate is a percentage, while
    /// the other prices are strings.
    /// </summary>
    public class ProductModel
    {
        /// <summary>
        /// productId
        /// </summary>
        public int productId { get; set; }
        /// <summary>
        /// 编辑
        /// </summary>
        public string Edit { get; set; }
        /// <summary>
        /// 查看价格
        /// </summary>
        public string Price { get; set; }
        /// <summary>
        /// 删除
        /// </summary>
        public string Del { get; set; }
        /// <summary>
        /// BrandName
        /// </summary>
        public string BrandName { get; set; }
        /// <summary>
        /// 包装形式
        /// </summary>
        public string PackingType { get; set; }
        /// <summary>
        /// ProductBarCode
        /// </summary>
        public string ProductBarCode { get; set; }
        /// <summary>
        /// ProductName
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string Specification { get; set; }
        /// <summary>
        /// StepLength
        /// </summary>
        public string StepLength { get; set; }
        /// <summary>
        /// 采购价格
        /// </summary>
        public string PurchasingPrice { get; set; }
        /// <summary>
        /// MinPurchasingPrice
        /// </summary>
        public string MinPurchasingPrice { get; set; }
        /// <summary>
        /// 保质期（天）
        /// </summary>
        public int QualityDays { get; set; }
        /// <summary>
        /// 销售毛利率(%)
        /// </summary>
        public decimal Tate { get; set; }
    }
}

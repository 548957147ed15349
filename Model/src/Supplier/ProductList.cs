using System;

namespace Model.Supplier
{
    /// <summary>
    /// 产品列表
    /// </summary>
    public class ProductList
    {
        /// <summary> 产品ID </summary>
        /// <returns></returns>
        public Int32 productId { get; set; }
        /// <summary> CompanyId </summary>
        /// <returns></returns>
        public int CompanyId { set; get; }

        /// <summary> companyName </summary>
        /// <returns></returns>
        public string companyName { set; get; }

        /// <summary> BrandId </summary>
        /// <returns></returns>
        public int BrandId { set; get; }
        /// <summary> brandName </summary>
        /// <returns></returns>
        public string brandName { set; get; }

        /// <summary> ProductCode </summary>
        /// <returns></returns>
        public string ProductCode { get; set; }

        /// <summary> ProductName </summary>
        /// <returns></returns>
        public string ProductName { get; set; }

        /// <summary> ProductTypeOneId </summary>
        /// <returns></returns>
        public int ProductTypeOneId { get; set; }

        /// <summary> ProductTypeTwoId </summary>
        /// <returns></returns>
        public int ProductTypeTwoId { get; set; }

        /// <summary> ProductTypeThreeId </summary>
        /// <returns></returns>
        public int ProductTypeThreeId { get; set; }

        /// <summary> PurchasingPrice </summary>
        /// <returns></returns>
        public decimal PurchasingPrice { get; set; }

        /// <summary> PurchasingUnit </summary>
        /// <returns></returns>
        public string PurchasingUnit { get; set; }

        /// <summary>最低采购量 </summary>
        /// <returns></returns>
        public string MinUnit { set; get; }

        /// <summary> 最大采购量 </summary>
        /// <returns></returns>
        public string MaxUnit { get; set; }

        /// <summary> 采购增长倍数 </summary>
        /// <returns></returns>
        public decimal StepLength { set; get; }

        /// <summary> ProvinceCode </summary>
        /// <returns></returns>
        public string ProvinceCode { get; set; }

        /// <summary> CityCode </summary>
        /// <returns></returns>
        public string CityCode { get; set; }

        /// <summary> RegionCode </summary>
        /// <returns></returns>
        public string RegionCode { get; set; }

        /// <summary> 产品条码 </summary>
        /// <returns></returns>
        public string ProductBarCode { get; set; }

        /// <summary> 保质期 </summary>
        /// <returns></returns>
        public int QualityDays { set; get; }

        /// <summary> QualityGuaranteeType </summary>
        /// <returns></returns>
        public int QualityGuaranteeType { get; set; }

        /// <summary> 代理商品 </summary>
        /// <returns></returns>
        public string Manufacturer { set; get; }

        /// <summary>交易凭证 </summary>
        /// <returns></returns>
        public int TaxReceiptType { get; set; }

        /// <summary> 税普率 </summary>
        /// <returns></returns>
        public decimal Tate { set; get; }

        /// <summary> Remarks </summary>
        /// <returns></returns>
        public string Remarks { set; get; }

        /// <summary> ProductSpec </summary>
        /// <returns></returns>
        public string ProductSpec { set; get; }

        /// <summary> Thumbs </summary>
        /// <returns></returns>
        public string Thumbs { set; get; }

        /// <summary> Type </summary>
        /// <returns></returns>
        public int Type { set; get; }

        /// <summary> PackingType </summary>
        /// <returns></returns>
        public int PackingType { set; get; }

        /// <summary> 规格说明信息填写 </summary>
        /// <returns></returns>
        public string Specification { set; get; }

        /// <summary> ProvisionalPrice </summary>
        /// <returns></returns>
        public decimal ProvisionalPrice { set; get; }

        /// <summary> RetailPrice </summary>
        /// <returns></returns>
        public decimal RetailPrice { set; get; }

        /// <summary>
        /// 类型
        /// </summary>
        public int sourceType { set; get; }

    }
}

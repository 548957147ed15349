using System.Collections.Generic;

namespace Model
{
    /// <summary>
    /// 获取某个公司下的产品信息Body
    /// </summary>
    public class ImportProductData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public ImportproductModelList data { get; set; }

        /// <summary>
        /// 当前类
        /// </summary>
        public ImportProductData() { }
    }
    /// <summary>
    /// 参数
    /// </summary>
    public class ImportproductModelList
    {
        /// <summary>
        /// 导入产品实体集合
        /// </summary>
        public List<ImportProduct> importproductModelList { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public ImportproductModelList() { }
    }
    /// <summary>
    /// 导入产品实体
    /// </summary>
    public class ImportProduct
    {
        /// <summary>
        /// 公司唯一标识CompanyId
        /// </summary>
        public int CompanyId { set; get; }

        /// <summary>
        /// 品牌标识BrandId
        /// </summary>
        public int BrandId { set; get; }

        /// <summary>
        /// 名称
        /// </summary>
        public string ProductName { set; get; }

        /// <summary>
        /// 采购价
        /// </summary>
        public string PurchasingPrice { set; get; }

        /// <summary>
        /// 条形码
        /// </summary>
        public string ProductBarCode { set; get; }

        /// <summary>
        /// 保质期天数
        /// </summary>
        public int QualityDays { set; get; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { set; get; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Specification { set; get; }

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

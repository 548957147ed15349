using System;
using System.ComponentModel.DataAnnotations;

namespace Model
{
    /// <summary>
    /// #列表及显示相关实体
    /// </summary>
    public class ProductShow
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
        /// 规格说明
        /// </summary>
        public string Specification { set; get; }

        /// <summary>
        /// 来源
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

using System.Collections.Generic;

namespace Model
{
    /// <summary>
    /// #保存实体
    /// </summary>
    public class PriceListData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public PriceList data { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public PriceListData() { }
    }


    /// <summary>
    /// #保存实体
    /// </summary>
    public class PriceList
    {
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
        /// Products quoted on this price list, one entry per product. The list is serialized as
        /// given, so a null list and an empty list can reach the receiver differently.
        /// </summary>
        public List<PriceInfo> productList { get; set; }

        /// <summary>
        /// 当前类
        /// </summary>
        public PriceList() { }
    }

    /// <summary>
    /// 报价单-添加产品
    /// </summary>
    public class PriceInfo
    {
        /// <summary>
        /// 产品ID
        /// </summary>
        public int productId { get; set; }

        /// <summary>
        /// 条形码
        /// </summary>
        public string productBarCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string productName { get; set; }

        /// <summary>
        /// 品牌ID
        /// </summary>
        public int brandId { get; set; }

        /// <summary>
        /// 运算符
        /// </summary>
        public string operandA { get; set; }

        /// <summary>
        /// Operator placed between operandA and operandB. All three are kept as strings, so no
        /// arithmetic is done on them in this class.
        /// </summary>
        public string operatorB { get; set; }

        /// <summary>
        /// Second operand paired with operandA through operatorB; it is a string, so any parsing or
        /// check of its value happens where it is read.
        /// </summary>
        public string operandB { get; set; }
        /// <summary>
        /// 采购价
        /// </summary>
        public decimal purchasingPrice { get; set; }
        /// <summary>
        /// 最小采购倍数
        /// </summary>
        public decimal StepLength { get; set; }

        /// <summary>
        /// 极低采购量单位
        /// </summary>
        public string minProductUnit { get; set; }

        /// <summary>
        /// 最大采购量单位
        /// </summary>
        public string maxProductUnit { get; set; }

        /// <summary>
        /// 极低采购量对应价格
        /// </summary>
        public decimal minPrice { get; set; }

        /// <summary>
        /// 最大采购量对应价格
        /// </summary>
        public decimal maxPrice { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string specification { get; set; }
        /// <summary>
        /// 供应商Id
        /// </summary>
        public long supplierId { get; set; }
        /// <summary>
        /// 社会报价类型
        /// </summary>
        public int PackingType { get; set; }
        /// <summary>
        /// 销售价
        /// </summary>
        public string SellingPrice { get; set; }
        /// <summary>
        /// 销售毛利率
        /// </summary>
        public string GrossSalesMargin { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public string RetailPrice { get; set; }
        /// <summary>
        /// 零售价新
        /// </summary>
        public string RetailPriceEdit { get; set; }
        /// <summary>
        /// 零售毛利率
        /// </summary>
        public string RetailGrossMargin { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public PriceInfo() { }
    }
}

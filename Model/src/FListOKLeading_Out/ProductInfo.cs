namespace Model.FListOKLeading_Out
{
    /// <summary>
    /// One product export row, with every value as a string. xsmll and zdmll hold the margins that
    /// belong with provisionalPrice and retailPrice.
    /// </summary>
    public class ProductInfo
    {
        /// <summary>
        /// 公司Id
        /// </summary>
        public int companyId { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string companyName { get; set; }
        /// <summary>
        /// 品牌Id
        /// </summary>
        public int brandId { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string brandName { get; set; }
        /// <summary>
        ///包装形式
        /// </summary>
        public string packingType { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string productBarCode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string productName { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string specification { get; set; }
        /// <summary>
        /// 采购价格
        /// </summary>
        public string purchasingPrice { get; set; }
        /// <summary>
        /// 步长
        /// </summary>
        public string stepLength { get; set; }
        /// <summary>
        /// 临时售价
        /// </summary>
        public string provisionalPrice { get; set; }
        /// <summary>
        /// 线上毛利率
        /// </summary>
        public string xsmll { get; set; }
        /// <summary>
        /// 指导零售价
        /// </summary>
        public string retailPrice { get; set; }
        /// <summary>
        /// 终端毛利率
        /// </summary>
        public string zdmll { get; set; }
        /// <summary>
        /// 最小单位
        /// </summary>
        public string minUnit { get; set; }
        /// <summary>
        /// 采购单位
        /// </summary>
        public string purchasingUnit { get; set; }
        /// <summary>
        /// 保质期
        /// </summary>
        public string qualityDays { get; set; }
    }
}

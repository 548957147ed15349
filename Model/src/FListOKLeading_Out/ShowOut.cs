namespace Model.FListOKLeading_Out
{
    /// <summary>
    /// Columns written on export. This is ProductInfo without the company, brand id and unit
    /// fields, so the column order follows the property order.
    /// </summary>
    public class ShowOut
    {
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
        /// 保质期
        /// </summary>
        public string qualityDays { get; set; }
    }
}

namespace Model.FListOKLeading_Out
{
    /// <summary>
    /// 查询
    /// </summary>
    public class ProductSelecttData 
    {
        /// <summary>
        /// Export filter wrapped under "data".
        /// </summary>
        public ProductSelect data { get; set; }
    }
    /// <summary>
    /// BrandId holds several brand ids as strings. PackingType is a plain int meant to match the
    /// values in the Packing enum.
    /// </summary>
    public class ProductSelect
    {
        /// <summary>
        /// 品牌Id
        /// </summary>
        public string[] BrandId { get; set; }
        /// <summary>
        /// 包装形式
        /// </summary>
        public int PackingType { get; set; }
    }
}

namespace Model.FListOKLeading_Out
{
    /// <summary>
    /// A brand option offered for export filtering.
    /// </summary>
    public class Brand
    {
        /// <summary>
        /// 品牌Id
        /// </summary>
        public int brandId { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string brandName { get; set; }
    }
}

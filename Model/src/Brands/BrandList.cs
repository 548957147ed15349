namespace Model.Brands
{
    /// <summary>
    /// Brand list row. brandId is a string here but an int in ModelEdit and Brand.
    /// </summary>
    public class BrandList
    {
        /// <summary>
        /// brandId
        /// </summary>
        public string brandId { get; set; }
        /// <summary>
        /// 编辑
        /// </summary>
        public string Edit { get; set; }
        /// <summary>
        /// 删除
        /// </summary>
        public string Del { get; set; }
        /// <summary>
        /// brandName
        /// </summary>
        public string brandName { get; set; }
    }
}

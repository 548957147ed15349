namespace WindowsFormsApp1.Product.Price.Dto
{
    /// <summary>
    /// 报价的商品：商品修改实体加上 ID 和代工信息
    /// </summary>
    public class ProductInfo : Model.Products.ProductEdit
    {
        public int ID { get; set; }
        /// <summary>
        /// 是否代工 0/1
        /// </summary>
        public int IsFoundry { get; set; }
        public int FoundryCompanyID { get; set; }
    }
}

namespace WindowsFormsApp1.Product.Price.Dto
{
    /// <summary>
    /// 一个客户的一条报价：报价行加上客户和报价单类型
    /// </summary>
    public class ShopAdd : Model.Shop.ShopAdd
    {
        public int shopId { get; set; }
        /// <summary>
        /// 报价单名称（客户名称）
        /// </summary>
        public string quotationName { get; set; }
        /// <summary>
        /// 报价单类型
        /// </summary>
        public string Ctypes { get; set; }
    }
}

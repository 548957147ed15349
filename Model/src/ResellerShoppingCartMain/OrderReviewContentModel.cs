namespace Model.ResellerShoppingCartMain
{
    /// <summary>
    /// 订单审核
    /// </summary>
    public class OrderReviewContentModel
    {
        /// <summary>
        /// 联系人
        /// </summary> 
        public string UserName { set; get; }

        /// <summary>
        /// 说明
        /// </summary> 
        public string Status { set; get; }
    }
}

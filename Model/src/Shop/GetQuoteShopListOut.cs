namespace Model.Shop
{
    /// <summary>
    /// 获取供应商品牌经营小店列表
    /// </summary>
    public class GetQuoteShopListOut
    {
        /// <summary>
        /// 合作关系ID
        /// </summary>
        public int CooperationId { get; set; }
        /// <summary>
        /// 合作关系ID old
        /// </summary>
        public int CooperationIdOld { get; set; }
        /// <summary>
        /// 小店ID
        /// </summary> 
        public int ShopId { set; get; }

        /// <summary>
        /// 小店名称
        /// </summary> 
        public string ShopName { set; get; }

        /// <summary>
        /// 产品采购商
        /// </summary>
        public string Name { set; get; }

        /// <summary>
        /// 小店ID Old
        /// </summary> 
        public int ShopIdOld { get; set; }
        /// <summary>
        /// 类型 0-正式 1-测试
        /// </summary>
        public int CooperationType { set; get; }

        /// <summary>
        /// 保底人数
        /// </summary>
        public int CardinalNumber { set; get; }

        /// <summary>
        /// 保底费用
        /// </summary>
        public decimal ExpenseAmount { set; get; }

        /// <summary>
        /// 1-报价，2-临采，3-零售
        /// </summary>
        public int qType { set; get; }

        /// <summary>
        /// 报价单类型
        /// </summary>
        public string CTypes { set; get; }
    }
}

namespace Model.ResellerShoppingCartMainOK.Contract
{
    /// <summary>
    /// A saved contract image. ID 0 marks an image not yet stored.
    /// </summary>
    public class ResellerShoppingCartMainContractImg
    {
        /// <summary>
        /// 流水号（0新建）
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 标题（照片名称）
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 照片路径
        /// </summary>
        public string Path { get; set; }

    }
    /// <summary>
    /// 付款方式 1：全款 2：货到付款 3：分期
    /// </summary>
    public enum Payment : byte
    {
        /// <summary>
        /// 1：全款
        /// </summary>
        FullPayment = 1,
        /// <summary>
        /// 2：货到付款
        /// </summary>
        GoodsBeforePayment = 2,
        /// <summary>
        /// 3：分期
        /// </summary>
        Staging = 3
    }

    /// <summary>
    /// 发票类型. 1：增值税普通发票 2：增值税专用发票3：无需发票
    /// </summary>
    public enum Invoice : byte
    {
        /// <summary>
        /// 1：增值税普通发票
        /// </summary>
        Ordinary = 1,
        /// <summary>
        /// 2：增值税专用发票
        /// </summary>
        Specialized = 2,
        /// <summary>
        /// 3：无需发票
        /// </summary>
        Nothing = 3
    }


    /// <summary>
    /// 最终承运方 1：供应商2：购买方
    /// </summary>
    public enum Undertaker : byte
    {
        /// <summary>
        /// 1：供应商
        /// </summary>
        Seller = 1,
        /// <summary>
        /// 2：购买方
        /// </summary>
        Buyer = 2
    }
}

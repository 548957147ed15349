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
        Staging = 3,
        // 各页面使用的别名
        Full = FullPayment, All = FullPayment, 付全款 = FullPayment, 预付全款 = FullPayment, pai_cheng_1 = FullPayment,
        Afters = GoodsBeforePayment, Arrive = GoodsBeforePayment, COD = GoodsBeforePayment, Delivery = GoodsBeforePayment, PayOnDelivery = GoodsBeforePayment, hou_fu_2 = GoodsBeforePayment, 货到付款 = GoodsBeforePayment, 货到后付款 = GoodsBeforePayment,
        Phase = Staging, Staged = Staging, StagedPayment = Staging, Installment = Staging, PartPayment = Staging, fen_jie_3 = Staging, 分阶段付款 = Staging, 前后共同承担 = Staging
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
        Nothing = 3,
        // 各页面使用的别名
        Normal = Ordinary, GeneralBill = Ordinary, Generali = Ordinary, pu_1 = Ordinary, 增值税普票 = Ordinary, 增值税普通发票 = Ordinary,
        Special = Specialized, SpecialBill = Specialized, Speciali = Specialized, zhan_2 = Specialized, 增值税专票 = Specialized, 增值税专用发票 = Specialized,
        No = Nothing, None = Nothing, NoBill = Nothing, NoInvoice = Nothing, chou_3 = Nothing, 无票 = Nothing, 硬件销售发票 = Nothing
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
        Buyer = 2,
        // 各页面使用的别名
        SELLER = Seller, Child = Seller, Supplier = Seller, SupplierBear = Seller, Supply = Seller, gong_1 = Seller, 供应商承担 = Seller, 供方承担 = Seller,
        Purchaser = Buyer, PurchaserBear = Buyer, Us = Buyer, jing_2 = Buyer, 经销商承担 = Buyer, 需方承担 = Buyer
    }
}

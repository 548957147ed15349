using System.Collections.Generic;

namespace Model.Supplier
{
    /// <summary>
    /// #查询当前选择的供应商进入，商品的展示及供应商选择下的列表
    /// </summary>
    public class SupplierList
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        public int companyId { set; get; }

        /// <summary>
        /// 跟公司ID
        /// </summary>
        public int parentCompanyId { set; get; }

        /// <summary>
        /// 类型
        /// </summary>
        public string NameType { get; set; }

        /// <summary>
        /// 品牌名称字符串用,分割
        /// </summary>
        public string BandName { get; set; }

        /// <summary>
        /// 公司名字
        /// </summary>
        public string companyName { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string linkMan { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string mobile { get; set; }

        /// <summary>
        /// 地址明细
        /// </summary>
        public string detailedAddress { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int type { set; get; }

        /// <summary>
        /// 是否停用
        /// </summary>
        public bool IsStop { set; get; }

        /// <summary>
        /// 运输费
        /// </summary>
        public int Freight { get; set; }

        /// <summary>
        /// 状态
        /// </summary> 
        public int stauts { set; get; }
        /// <summary>
        /// 是否需采购审批 
        /// </summary> 
        public bool PurchaseApprove { get; set; }
    }

    /// <summary>
    /// 选择供应商后，进入采购商城
    /// </summary>
    public class SupplierSaveData
    {
        /// <summary>
        /// 上传参数
        /// </summary>
        public SupplierSave data { get; set; }
    }

    /// <summary>
    /// 选择供应商后，进入采购商城，返回参赛
    /// </summary>
    public class SupplierSave
    {
        /// <summary>
        /// 当前采购商Id
        /// </summary>
        public int companyId { get; set; }
        /// <summary>
        /// 当前选择的供应商Id 
        /// </summary> 
        public int supplierId { get; set; }
        /// <summary>
        /// 当前选择的供应商名称
        /// </summary> 
        public string supplierName { get; set; }
        /// <summary>
        /// 当前选择供应商-登录人Id 
        /// </summary>
        public int userId { get; set; }
        /// <summary>
        /// 下单时购物车云信列表主键 
        /// </summary>
        public int ResellerShoppingCartMainID { get; set; }
        /// <summary>
        /// Cart rows sent along when the order is placed. Each entry is a full
        /// ResellerShoppingCart, including its prices, quantities and checked flag.
        /// ResellerShoppingCartMainID above identifies the main cart these rows belong to. The list
        /// carries no unique constraint, so a product can appear in more than one entry, and any
        /// merging or rejection of duplicates has to happen where the list is built or received.
        /// </summary>
        public List<ResellerShoppingCart> PlaceAndOrderCartList { get; set; }
    }


    /// <summary>
    /// #查询当前选择的供应商进入，商品的展示及供应商选择下的列表
    /// </summary>
    public class SupplierSelectData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public SupplierSelect data { get; set; }
        /// <summary>
        /// 类
        /// </summary>
        public SupplierSelectData() { }
    }
    /// <summary>
    /// #查询当前选择的供应商进入，商品的展示及供应商选择下的列表
    /// </summary>
    public class SupplierSelect
    {
        /// <summary>
        /// 公司名称
        /// </summary>
        public string companyName { get; set; }
        /// <summary>
        /// 企业类型ID
        /// </summary>
        public int parentCompanyId { get; set; }
    }
}

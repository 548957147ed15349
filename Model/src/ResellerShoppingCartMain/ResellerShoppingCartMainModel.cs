using System;

namespace Model.ResellerShoppingCartMain
{
    /// <summary>
    /// One list row of a shopping-cart order. All fields but ID and CreateTime are strings, so the
    /// display text and the action cells (ShowJindu, ShowInfo, ShowJinduInfo, Edit, Del) are filled
    /// in before binding.
    /// </summary>
    public class ResellerShoppingCartMainModel
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 采购意向单/采购单
        /// </summary>
        public string ShowJindu { get; set; }
        /// <summary>
        /// 查看
        /// </summary>
        public string ShowInfo { get; set; }
        /// <summary>
        /// 进度查看
        /// </summary>
        public string ShowJinduInfo { get; set; }
        /// <summary>
        /// 编辑
        /// </summary>
        public string Edit { get; set; }
        /// <summary>
        /// 删除
        /// </summary>
        public string Del { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 供应商Id
        /// </summary>
        public string SupplierID { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// 采购人姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 当前流程处理人姓名
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }

    }
}

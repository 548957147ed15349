namespace Model.ResellerShoppingCartMainOK.Contract
{
    /// <summary>
    /// Supplier id and name used to start a new contract.
    /// </summary>
    public class OrderContractAdd
    {
        /// <summary>
        /// 供应商Id
        /// </summary>
        public int SupplierId { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName { get; set; }
    }
}

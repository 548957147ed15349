/*
 * SupplierSaveData wraps one SupplierSave under a property named data; SupplierSave holds company,
 * supplier and user ids, an integer foundry field and a list of cart entries, with no validation
 * or logic.
 */
using System.Collections.Generic;

namespace WindowsFormsApp1.SupplierOEM.Dto
{
    public class SupplierSaveData
    {
        public SupplierSave data { get; set; }
    }
    public class SupplierSave
    {
        public int companyId { get; set; }
        public int supplierId { get; set; }
        public string supplierName { get; set; }
        public int userId { get; set; }
        public int ResellerShoppingCartMainID { get; set; }
        public int IsFoundry { get; set; }
        public List<Model.Supplier.ResellerShoppingCart> PlaceAndOrderCartList { get; set; }
    }
}

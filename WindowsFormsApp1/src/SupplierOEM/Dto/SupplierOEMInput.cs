/*
 * Holds a company id, a product name and two integer foundry fields, with no behavior of its own.
 */
namespace WindowsFormsApp1.SupplierOEM.Dto
{
    public class SupplierOEMInput
    {
        public int CompanyId { get; set; }
        public string ProductName { get; set; }
        public int IsFoundry { get; set; }
        public int FoundryCompanyID { get; set; }
    }
}

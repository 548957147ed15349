/*
 * Request and response shapes for the OEM order-product search. FrmList fills IsFoundry and
 * Keyword, wraps the input under data and serializes the wrapper. It builds one
 * OrderProductListOEMOutput per row of the response and binds the list to its grid, where each
 * property feeds the column whose DataPropertyName matches.
 */
namespace WindowsFormsApp1.SupplierOEM.Dto
{
   public class OrderProductListOEMInputData
    {
        public OrderProductListOEMInput data { get; set; }
      
    }

    public class OrderProductListOEMInput
    {
        public int IsFoundry { get; set; }
        public int CompanyId { get; set; }
        public string Keyword { get; set; }
        
      

    }

    public class OrderProductListOEMOutput
    { 
        public int parentCompanyId { get; set; }
        public string NameType { get; set; }
        public string ProductName { get; set; }
        public string BandName { get; set; }
        
        public string companyName { get; set; }
        public string detailedAddress { get; set; }
        public int companyId { get; set;}
        public int type { get; set; }
        public bool IsStop { get; set; }
        public int stauts { get; set; }
        public bool PurchaseApprove { get; set; }
        public string freight { get; set; }
    }
}

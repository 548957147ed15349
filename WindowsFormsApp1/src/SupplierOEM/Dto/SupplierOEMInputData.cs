/*
 * Wraps a SupplierOEMInput under a property named data.
 */
namespace WindowsFormsApp1.SupplierOEM.Dto
{
   public class SupplierOEMInputData
    {
        public SupplierOEMInput data { get; set; }
         
    }
}

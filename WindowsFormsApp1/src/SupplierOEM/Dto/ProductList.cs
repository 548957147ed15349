/*
 * Plain property bag for one product. It holds company, brand and three product-type ids, the
 * decimal prices PurchasingPrice, ProvisionalPrice and RetailPrice, StepLength, unit names,
 * province, city and region codes, the barcode, and quality, tax and packing fields. It has no
 * logic, so unset ints and decimals stay 0 and unset strings stay null, and a zero price cannot be
 * told apart from an unset one.
 */
using System;

namespace WindowsFormsApp1.SupplierOEM.Dto
{
    public class ProductList
    {
        public int productId { get; set; }
        public int CompanyId { get; set; }
        public string companyName { get; set; }
        public int BrandId { get; set; }
        public string brandName { get; set; }
        public string ProductCode { get; set; }
		public string ProductName { get; set; }
		public int ProductTypeOneId { get; set; }
		public int ProductTypeTwoId { get; set; }
		public int ProductTypeThreeId { get; set; }
		public decimal PurchasingPrice { get; set; }
		public string PurchasingUnit { get; set; }
		public string MinUnit { get; set; }
		public string MaxUnit { get; set; }
		public decimal StepLength { get; set; }
		public string ProvinceCode { get; set; }
		public string CityCode { get; set; }
		public string RegionCode { get; set; }
		public string ProductBarCode { get; set; }
		public int QualityDays { get; set; }
		public int QualityGuaranteeType { get; set; }
		public string Manufacturer { get; set; }
		public int TaxReceiptType { get; set; }
		public decimal Tate { get; set; }
		public string Remarks { get; set; }
		public string ProductSpec { get; set; }
		public string Thumbs { get; set; }
		public int Type { get; set; }
		public int PackingType { get; set; }
		public string Specification { get; set; }
		public decimal ProvisionalPrice { get; set; }
         public decimal RetailPrice { get; set; }
		 public int sourceType { get; set; }
    }
}

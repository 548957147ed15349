/*
 * Holds an integer BanrID together with a list of ProductName entries.
 */
using System.Collections.Generic;

namespace WindowsFormsApp1.DuiBi.Dto
{
    public class ProductNamesList
    {

        public int BanrID { get; set; }

      public  List<ProductName> productNames { get; set; }
    }
}

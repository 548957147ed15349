// Stand-in, NOT the product's form: WindowsFormsApp1.SupplierOEMOrderReject.FrmEntry_Save_OK (order submission)
// is brought into the build by issue 6. SupplierOEMOrderReject/FrmEntry_Save.cs:262 opens it, and the order
// screens of SupplierOEM.FrmList lead there, so this empty dialog only lets them build until then.
// Drop this file and its line in 003_WindowsFormsApp1/WindowsFormsApp1.csproj when issue 6 is merged.
using System.Collections.Generic;

namespace WindowsFormsApp1.SupplierOEMOrderReject
{
    public partial class FrmEntry_Save_OK : Sunny.UI.UIForm
    {
        public FrmEntry_Save_OK(Model.ResellerShoppingCartMain.EditModel editModel, List<Model.Supplier.ResellerShoppingCart> cart)
        {
            Text = "订单提交";
        }
    }
}

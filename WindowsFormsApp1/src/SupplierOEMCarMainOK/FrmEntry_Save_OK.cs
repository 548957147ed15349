/*
 * Builds and submits a supplier purchase order from shopping-cart lines through a WinForms dialog.
 * The constructor prices the cart, packs each line into the delimited BookIngs string and seeds
 * the shared OrderInPutDto. Load and the two address-dialog handlers fetch the default delivery
 * address from the API and turn its province, city and region codes into names through the DAL
 * lookups. Paired show and remove handlers add or drop voucher rows in flowLayoutPanel1 and
 * recompute the payable from voucherList. The save handler checks contract, payment amounts and
 * address, folds the vouchers into the DTO, posts it as JSON and closes with DialogResult.OK when
 * the server reports success.
 */
using Common;
using DAL;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WindowsFormsApp1.Address;

namespace WindowsFormsApp1.SupplierOEMCarMainOK
{
    public partial class FrmEntry_Save_OK : Sunny.UI.UIForm
    {
        /// <summary>
        /// Designer-created controls. The handlers read their Text and Visible state directly, and
        /// voucherList entries are matched by literal control names such as "uiTextBox3", so
        /// renaming a text box in the designer also means changing those strings.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UITextBox uiTextBox4;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UITextBox uiTextBox3;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox uiTextBox2;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UILabel lblMoney2;
        private System.Windows.Forms.Panel panel2;
        private Sunny.UI.UIPanel uiPanel2;
        private Sunny.UI.UISymbolButton btnInfo;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UISymbolButton uiSymbolButton6;
        private Sunny.UI.UISymbolButton uiSymbolButton1;
        private Sunny.UI.UILine uiLine3;
        private Sunny.UI.UIPanel uiPanel3;
        private System.Windows.Forms.Panel panel3;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILine uiLine1;
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Sunny.UI.UIPanel uiPanel4;
        private Sunny.UI.UISymbolButton uiSymbolButton3;
        private Sunny.UI.UISymbolButton uiSymbolButton4;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UITextBox uiTextBox1;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UITextBox uiTextBox5;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UIPanel uiPanel5;
        private Sunny.UI.UISymbolButton uiSymbolButton5;
        private Sunny.UI.UISymbolButton uiSymbolButton7;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox uiTextBox6;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UITextBox uiTextBox7;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UIPanel uiPanel6;
        private Sunny.UI.UISymbolButton uiSymbolButton8;
        private Sunny.UI.UISymbolButton uiSymbolButton9;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UITextBox uiTextBox8;
        private Sunny.UI.UILabel uiLabel16;
        private Sunny.UI.UITextBox uiTextBox9;
        private Sunny.UI.UILabel uiLabel17;
        private Sunny.UI.UIPanel uiPanel7;
        private Sunny.UI.UISymbolButton uiSymbolButton11;
        private Sunny.UI.UISymbolButton uiSymbolButton12;
        private Sunny.UI.UILabel uiLabel18;
        private Sunny.UI.UITextBox uiTextBox10;
        private Sunny.UI.UILabel uiLabel19;
        private Sunny.UI.UITextBox uiTextBox11;
        private Sunny.UI.UILabel uiLabel20;
        private Sunny.UI.UIPanel uiPanel8;
        private Sunny.UI.UISymbolButton uiSymbolButton13;
        private Sunny.UI.UISymbolButton uiSymbolButton14;
        private Sunny.UI.UILabel uiLabel21;
        private Sunny.UI.UITextBox uiTextBox12;
        private Sunny.UI.UILabel uiLabel22;
        private Sunny.UI.UITextBox uiTextBox13;
        private Sunny.UI.UILabel uiLabel23;
        private Sunny.UI.UIPanel uiPanel10;
        private Sunny.UI.UISymbolButton uiSymbolButton15;
        private Sunny.UI.UISymbolButton uiSymbolButton16;
        private Sunny.UI.UILabel uiLabel27;
        private Sunny.UI.UITextBox uiTextBox16;
        private Sunny.UI.UILabel uiLabel28;
        private Sunny.UI.UITextBox uiTextBox17;
        private Sunny.UI.UILabel uiLabel29;
        private Sunny.UI.UIPanel uiPanel11;
        private Sunny.UI.UISymbolButton uiSymbolButton17;
        private Sunny.UI.UISymbolButton uiSymbolButton18;
        private Sunny.UI.UILabel uiLabel30;
        private Sunny.UI.UITextBox uiTextBox18;
        private Sunny.UI.UILabel uiLabel31;
        private Sunny.UI.UITextBox uiTextBox19;
        private Sunny.UI.UILabel uiLabel32;
        private Sunny.UI.UIPanel uiPanel12;
        private Sunny.UI.UISymbolButton uiSymbolButton19;
        private Sunny.UI.UISymbolButton uiSymbolButton20;
        private Sunny.UI.UILabel uiLabel33;
        private Sunny.UI.UITextBox uiTextBox20;
        private Sunny.UI.UILabel uiLabel34;
        private Sunny.UI.UITextBox uiTextBox21;
        private Sunny.UI.UILabel uiLabel35;
        private Sunny.UI.UIPanel uiPanel13;
        private Sunny.UI.UISymbolButton uiSymbolButton22;
        private Sunny.UI.UILabel uiLabel36;
        private Sunny.UI.UITextBox uiTextBox22;
        private Sunny.UI.UILabel uiLabel37;
        private Sunny.UI.UITextBox uiTextBox23;
        private Sunny.UI.UILabel uiLabel38;
        private Sunny.UI.UIPanel uiPanel9;
        private Sunny.UI.UILine uiLine4;
        private Sunny.UI.UISymbolButton uiSymbolButton10;
        private Sunny.UI.UISymbolButton uiSymbolButton21;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel lblMoney1;
        private Sunny.UI.UILine uiLine5;
        private Sunny.UI.UITextBox uiTextBox14;
        private Sunny.UI.UILabel uiLabel40;
        private Sunny.UI.UILabel uiLabel24;
        private Sunny.UI.UILabel uiLabel25;
        private Sunny.UI.UICheckBox uiCheckBox1;
        private Sunny.UI.UICheckBox uiCheckBox5;
        private Sunny.UI.UILabel uiLabel26;
        private Sunny.UI.UICheckBox uiCheckBox3;
        private Sunny.UI.UICheckBox uiCheckBox4;
        private Sunny.UI.UICheckBox uiCheckBox2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private Sunny.UI.UILabel uiLabel39;
        private Sunny.UI.UILabel uiLabel41;
        private Sunny.UI.UICheckBox uiCheckBox6;
        private Sunny.UI.UILabel uiLabel47;
        private Sunny.UI.UITextBox uiTextBox25;
        private Sunny.UI.UILabel uiLabel48;
        private Sunny.UI.UILabel uiLabel42;
        private Sunny.UI.UITextBox uiTextBox15;
        private Sunny.UI.UILabel uiLabel43;
        private Sunny.UI.UILabel uiLabel49;
        private Sunny.UI.UILabel uiLabel46;
        private Sunny.UI.UITextBox uiTextBox26;
        private Sunny.UI.UILabel uiLabel45;
        private Sunny.UI.UITextBox uiTextBox24;
        private Sunny.UI.UILabel uiLabel44;
        private Sunny.UI.UILabel lblAddressID;

        /// <summary>
        /// Code-to-name lookups for the delivery address. Each GetList call receives a raw filter
        /// string, so the handlers double any single quote in a code before embedding it.
        /// </summary>
        Province provinceDAL = new DAL.Province();
        City cityDAL = new DAL.City();
        Area areaDAL = new DAL.Area();
        Way wayDAL = new DAL.Way();


        /// <summary>
        /// The one order DTO that every handler writes into. The constructor seeds items and
        /// totals, the address handlers fill the region codes and DeliveryAddress, and the save
        /// handler sets the remaining fields before serialising it.
        /// </summary>
        Model.SupplierCheck.OrderInPutDto OrderInPutDto = new Model.SupplierCheck.OrderInPutDto();
        /// <summary>
        /// Voucher entries, each tagged with the TextName of the text box it belongs to. The remove
        /// handlers find their own entry by that name, and both the displayed payable and the saved
        /// Voucher total are sums over this list.
        /// </summary>
        List<Model.SupplierCheck.voucher> voucherList = new List<Model.SupplierCheck.voucher>();
        /// <summary>
        /// Cart header passed to the constructor; its SupplierID, ID and Type are what seed
        /// OrderInPutDto.
        /// </summary>
        private Model.ResellerShoppingCartMain.EditModel GetEditModel = new Model.ResellerShoppingCartMain.EditModel();
        List<Model.Supplier.ResellerShoppingCart> resellerShoppingCartList = new List<Model.Supplier.ResellerShoppingCart>();
        /// <summary>
        /// Only SupplierId and SupplierName are set on this object, in the constructor; the save
        /// handler posts OrderInPutDto.
        /// </summary>
        Model.ResellerShoppingCartMainOK.Contract.OrderContractAdd OrderContractAdd = new Model.ResellerShoppingCartMainOK.Contract.OrderContractAdd();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Designer path: it does no order seeding, so OrderInPutDto keeps its initial values and
        /// BookIngs, the totals and the order number stay unset.
        /// </summary>
        public FrmEntry_Save_OK()
        {
            InitializeComponent();
        }
       /// <summary>
       /// Prices the cart and prepares the order before the form is shown. InitializeComponent has
       /// to run first because the label and text box writes below need the controls to exist.
       /// </summary>
       public FrmEntry_Save_OK(Model.ResellerShoppingCartMain.EditModel _GetEditModel, List<Model.Supplier.ResellerShoppingCart> _resellerShoppingCartList)
        {
            InitializeComponent();

            OrderContractAdd.SupplierId = _GetEditModel.SupplierID;
            OrderContractAdd.SupplierName = _GetEditModel.SupplierName;
            uiLabel1.Text = _GetEditModel.SupplierName;
            GetEditModel = _GetEditModel;
            resellerShoppingCartList = _resellerShoppingCartList;


            // Both company fields carry the supplier ID from the cart header.
            OrderInPutDto.CompanyId = _GetEditModel.SupplierID;
            OrderInPutDto.AffiliatedCompanyId = _GetEditModel.SupplierID;
            OrderInPutDto.CompanyAccountId = 0;//当前是从汽配商市场进来的，所以销售人员为空
            OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.Child;//运费承担 1：卖家承担 2：买家承担 3：与卖家协商
            OrderInPutDto.ResellerShoppingCartMainID = _GetEditModel.ID;
            // Collects one record per cart line for BookIngs, in the same pass that adds up the
            // total.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < _resellerShoppingCartList.Count; i++)
            {
                // A line sold in its larger unit is priced at count × Price. Otherwise Price is
                // divided by StepLength to get a per-small-unit price before multiplying by the
                // count. For example, Price 120, StepLength 12 and count 5 give 120 / 12 = 10,
                // then 5 × 10 = 50 added to TotalAmount.
                if (_resellerShoppingCartList[i].SellUnit == _resellerShoppingCartList[i].MaxUnit)
                {
                    decimal MaxUnitMoney = _resellerShoppingCartList[i].ShopCarCount * _resellerShoppingCartList[i].Price;
                    OrderInPutDto.TotalAmount = OrderInPutDto.TotalAmount + MaxUnitMoney;
                }
                else
                {
                    // StepLength has to be nonzero here, because decimal division by zero throws
                    // DivideByZeroException and the constructor fails.
                    decimal MinUnitMoney = _resellerShoppingCartList[i].Price / _resellerShoppingCartList[i].StepLength;
                    decimal MinUnitTotalMoney = _resellerShoppingCartList[i].ShopCarCount * MinUnitMoney;
                    OrderInPutDto.TotalAmount = OrderInPutDto.TotalAmount + MinUnitTotalMoney;
                }
                // Each record has twelve fields:
                // ProductId|ProductCode|ProductName|SellUnit|Specification|Price|Price|ShopCarCount|(empty)|StepLength|MinUnit|MaxUnit
                // followed by a comma. The string therefore ends in a trailing comma, and an empty
                // cart gives an empty string.
                sb.Append(_resellerShoppingCartList[i].ProductId.ToString() + "|");
                sb.Append(_resellerShoppingCartList[i].ProductCode + "|");
                sb.Append(_resellerShoppingCartList[i].ProductName + "|");
                sb.Append(_resellerShoppingCartList[i].SellUnit + "|");
                sb.Append(_resellerShoppingCartList[i].Specification + "|");
                sb.Append(_resellerShoppingCartList[i].Price.ToString() + "|");//市场价
                sb.Append(_resellerShoppingCartList[i].Price.ToString() + "|");
                sb.Append(_resellerShoppingCartList[i].ShopCarCount.ToString() + "|");
                // This bare pipe leaves the ninth field empty. Every later field depends on it for
                // its position, so removing it would move StepLength, MinUnit and MaxUnit one slot
                // left.
                sb.Append("|");
                sb.Append(_resellerShoppingCartList[i].StepLength.ToString() + "|");
                sb.Append(_resellerShoppingCartList[i].MinUnit + "|");
                sb.Append(_resellerShoppingCartList[i].MaxUnit + ",");
            }
            OrderInPutDto.BookIngs = sb.ToString();
            // N3 gives three decimals plus the current culture's group separator. For example,
            // 1234.5 becomes "1,234.500" in a culture that groups with commas. The same text goes
            // into uiTextBox14, which the save handler parses back as PreferentialAmount.
            lblMoney1.Text = OrderInPutDto.TotalAmount.ToString("N3") + "元";
            uiTextBox14.Text = OrderInPutDto.TotalAmount.ToString("N3");
            lblMoney2.Text = lblMoney1.Text;
            // TotalAmount, TotalActualAmount and TotalAmountMoney start out equal. The voucher
            // remove handlers later reset TotalActualAmount from TotalAmountMoney, which keeps the
            // base value.
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmount;
            OrderInPutDto.TotalAmountMoney = OrderInPutDto.TotalAmount;
            OrderInPutDto.Status = 0;//订单状态0:未确认 1已确认 2已关闭
            OrderInPutDto.PaymentStatus = 0;//付款状态
            OrderInPutDto.CreationTime = DateTime.Now; OrderInPutDto.IsCancel = false;
            OrderInPutDto.IsDeleted = false;
            OrderInPutDto.ReceivingTime = DateTime.Now;
            // Order number is the local time down to hundredths of a second. The hh part is the
            // 12-hour hour, so afternoon hours appear as 01 to 12.
            OrderInPutDto.OrderNo = DateTime.Now.ToString("yyyyMMddhhmmssff");
            OrderInPutDto.Type = _GetEditModel.Type;//订单类型 0:商城订单 1:进货单 2:代下单
        }
        /// <summary>
        /// Sizes the voucher area to one 100-pixel row, shows both address panels, then loads the
        /// default delivery address. The HTTP call and the outer JSON parse sit outside the try, so
        /// an exception there leaves the method before HideWaitForm runs. Only failures while
        /// reading the result reach the catch.
        /// </summary>
        private void FrmEntry_Save_OK_Load(object sender, EventArgs e)
        {
            flowLayoutPanel1.Height = 100;
            uiPanel1.Visible = true;
            // Both panels start visible, and the branches below only ever set one of them visible
            // and never hide either, so after Load both stay shown.
            uiPanel2.Visible = true;
            //加载默认地址
            ShowWaitForm("系统正在处理中，请稍候...");
            //加载默认地址
            string addressJson = APIService.HttpPost("api/ResellerApp/OffLine/GetDefaultAddress", "", UserInfo.token);
            JObject addressResponse = JObject.Parse(addressJson);
            // A response whose success is not true skips address filling entirely, leaving
            // OrderInPutDto's address fields and lblAddressID as they were.
            if (addressResponse["success"].ToString().ToLower() == "true")
            {//权限验证成功
                try
                {
                    // The server reports no default address as an empty JSON array, which is
                    // detected by comparing the serialised text to "[]". Any other result is
                    // parsed as a single address object.
                    if (addressResponse["result"].ToString() != "[]")
                    {
                        uiPanel2.Visible = true;
                        JObject defaultAddress = JObject.Parse(addressResponse["result"].ToString());
                        OrderInPutDto.ProvinceCode = defaultAddress["provinceCode"].ToString();
                        string ProvinceName = "";
                        // Each code is looked up in its own table, and a code with no matching row
                        // leaves that name empty instead of failing. For example, province name A
                        // found, city missing, region name B and street S give "ABS".
                        DataSet _dsProvince = provinceDAL.GetList("Code='" + OrderInPutDto.ProvinceCode.Replace("'", "''") + "'");
                        if (_dsProvince.Tables[0].Rows.Count > 0)
                        {
                            ProvinceName = _dsProvince.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.CityCode = defaultAddress["cityCode"].ToString();
                        string CityName = "";
                        DataSet _dsCity = cityDAL.GetList("Code='" + OrderInPutDto.CityCode.Replace("'", "''") + "'");
                        if (_dsCity.Tables[0].Rows.Count > 0)
                        {
                            CityName = _dsCity.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.RegionCode = defaultAddress["regionCode"].ToString();
                        string RegionName = "";
                        DataSet _dsRegion = areaDAL.GetList("Code='" + OrderInPutDto.RegionCode.Replace("'", "''") + "'");
                        if (_dsRegion.Tables[0].Rows.Count > 0)
                        {
                            RegionName = _dsRegion.Tables[0].Rows[0]["PName"].ToString();
                        }
                        // The names are joined with no separators, and the same text is both sent
                        // as DeliveryAddress and shown in uiLabel3.
                        OrderInPutDto.DeliveryAddress = (ProvinceName + CityName + RegionName + defaultAddress["address"].ToString());
                        uiLabel3.Text = (ProvinceName + CityName + RegionName + defaultAddress["address"].ToString());
                        // lblAddressID also serves as storage for the address ID. The save handler
                        // reads it back with int.Parse and treats 0 as no address.
                        lblAddressID.Text = defaultAddress["id"].ToString();
                    }
                    else
                    {
                        uiPanel1.Visible = true;
                    }
                }
                catch
                {
                    // Any failure while reading the fields ends here, for example a missing key
                    // giving a null token. Codes already written into OrderInPutDto before the
                    // failure stay set.
                    uiPanel1.Visible = true;
                }
            }
            HideWaitForm();
        }

        /// <summary>
        /// Checks the form, completes OrderInPutDto and posts it. The checks run in this order:
        /// contract, down payment, balance payment, preferential amount, address. A failed check
        /// shows a dialog and returns before any request, while parse exceptions raised before the
        /// try leave the handler uncaught.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            if (!uiCheckBox3.Checked && !uiCheckBox5.Checked && !uiCheckBox4.Checked)
            {
                ShowErrorDialog("请选择本单适用的合同");
                return;
            }
            // The three checks are not exclusive, so with several boxes ticked the last assignment
            // wins. uiCheckBox4 (3) overrides uiCheckBox5 (2), which overrides uiCheckBox3 (1).
            if (uiCheckBox3.Checked)
            {
                OrderInPutDto.ContractType = 1;
            }
            if (uiCheckBox5.Checked)
            {
                OrderInPutDto.ContractType = 2;
            }
            if (uiCheckBox4.Checked)
            {
                OrderInPutDto.ContractType = 3;
            }
            // Commas are stripped only for the check, so grouped input such as "1,000.5" passes.
            // decimal.Parse below still reads the raw text, and its default number style accepts
            // the culture's group separator.
            string entiretyPayment_Money = uiTextBox24.Text.Replace(",", "");
            if (!PageValidate.IsDecimal(entiretyPayment_Money) && !PageValidate.IsNumber(entiretyPayment_Money))
            {
                ShowErrorDialog("请正确输入付款金额");
                return;
            }
            OrderInPutDto.BeforeMoney = decimal.Parse(uiTextBox24.Text);
            OrderInPutDto.BeforeMoneyTage = uiTextBox15.Text;
            // The balance amount uses TryParse, so a bad entry shows the same message as a bad
            // down payment.
            decimal afterMoney;
            if (!decimal.TryParse(uiTextBox26.Text, out afterMoney))
            {
                ShowErrorDialog("请正确输入付款金额");
                return;
            }
            OrderInPutDto.AfterMoney = afterMoney;
            OrderInPutDto.AfterMoneyTage = uiTextBox25.Text;

            // uiTextBox14 is not validated; text that is not a number makes
            // decimal.Parse throw FormatException. This happens before the try below.
            OrderInPutDto.PreferentialAmount = decimal.Parse(uiTextBox14.Text);

            // Voucher is reset, then the amounts are added onto it.
            OrderInPutDto.Voucher = 0;
            foreach (Model.SupplierCheck.voucher item in voucherList)
            {
                OrderInPutDto.Voucher = (OrderInPutDto.Voucher + item.voucherAmount);
            }

            // The list is sent whole next to the summed Voucher, so the request carries both the
            // total and each entry.
            OrderInPutDto.voucherList = voucherList;
            OrderInPutDto.BuyerRemark = uiTextBox2.Text;


            // Product type follows the same last-wins rule: uiCheckBox2 (Oem) overrides
            // uiCheckBox1 (Normal). With neither ticked, PType keeps whatever value it already
            // had.
            if (uiCheckBox1.Checked)
            {
                OrderInPutDto.PType = Model.SupplierCheck.ProductType.Normal;
            }
            if (uiCheckBox2.Checked)
            {
                OrderInPutDto.PType = Model.SupplierCheck.ProductType.Oem;
            }
            // int.Parse throws FormatException on non-numeric text. This happens before the try,
            // so the catch below does not handle it.
            OrderInPutDto.ResellerAddressId = int.Parse(lblAddressID.Text);
            if (OrderInPutDto.ResellerAddressId == 0)
            {
                ShowErrorDialog("请添加收货地址");
                return;
            }
            // IsFoundry is set to 1 on every save from this form.
            OrderInPutDto.IsFoundry = 1;
            // The DTO is sent as the data member of an OrderInPutDtoData wrapper.
            Model.SupplierCheck.OrderInPutDtoData OrderInPutDtoData = new Model.SupplierCheck.OrderInPutDtoData();
            OrderInPutDtoData.data = OrderInPutDto;
            string strjson = JsonConvert.SerializeObject(OrderInPutDtoData);
            string path = "/api/ResellerApp/PlaceAndOrder/PlaceAndOrderNewOrderSave";
            ShowWaitForm("系统正在处理中，请稍候...");
            // Everything from the POST to the result handling is inside this try, so network
            // errors, invalid JSON and missing keys all lead to the generic system error dialog.
            try
            {
                string resultStr = APIService.HttpPost(path, strjson, UserInfo.token);
                HideWaitForm();
                JObject saveResponse = JObject.Parse(resultStr);
                // Success needs three checks to pass: success is true, result is not empty, and
                // states is true inside it. Only then does the form return DialogResult.OK. A
                // false states shows the server's tips text, while the other two failures show a
                // generic network message.
                if (saveResponse["success"].ToString().ToLower() == "true")
                {//保存成功
                    if (saveResponse["result"].ToString() != "[]")
                    {
                        JObject saveResult = JObject.Parse(saveResponse["result"].ToString());
                        if (saveResult["states"].ToString().ToLower() == "true")
                        {
                            HideWaitForm();
                            ShowSuccessDialog("成功");
                            // Setting DialogResult before Close lets a caller that checks
                            // DialogResult see OK.
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                        {
                            HideWaitForm();
                            ShowErrorDialog(saveResult["tips"].ToString());
                        }
                    }
                    else
                    {
                        HideWaitForm();
                        ShowErrorDialog("网络异常，请稍后再试！");
                    }
                }
                else
                {
                    HideWaitForm();
                    ShowErrorDialog("网络异常，请稍后再试！");
                }
            }
            catch
            {
                HideWaitForm();
                ShowErrorDialog("系统异常，请联系管理员");
                return;
            }
        }
        /// <summary>
        /// Opens the Add dialog. Only when it returns OK does it hide both address panels and fetch
        /// the default address again with the same lookups as Load. There is no try here, so a
        /// failure while reading the address leaves the handler as an exception.
        /// </summary>
        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            Add frm = new Add();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                ShowWaitForm("系统正在处理中，请稍候...");
                uiPanel1.Visible = false;
                uiPanel2.Visible = false;
                string addressJson = APIService.HttpPost("api/ResellerApp/OffLine/GetDefaultAddress", "", UserInfo.token);
                JObject addressResponse = JObject.Parse(addressJson);
                // If success is not true, neither panel is made visible again, so both stay hidden
                // until a later refresh.
                if (addressResponse["success"].ToString().ToLower() == "true")
                {//权限验证成功
                    // An empty result shows uiPanel1 only; uiPanel2 stays hidden because both were
                    // hidden above.
                    if (addressResponse["result"].ToString() != "[]")
                    {
                        uiPanel2.Visible = true;
                        JObject defaultAddress = JObject.Parse(addressResponse["result"].ToString());
                        OrderInPutDto.ProvinceCode = defaultAddress["provinceCode"].ToString();
                        string ProvinceName = "";
                        DataSet _dsProvince = provinceDAL.GetList("Code='" + OrderInPutDto.ProvinceCode.Replace("'", "''") + "'");
                        if (_dsProvince.Tables[0].Rows.Count > 0)
                        {
                            ProvinceName = _dsProvince.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.CityCode = defaultAddress["cityCode"].ToString();
                        string CityName = "";
                        DataSet _dsCity = cityDAL.GetList("Code='" + OrderInPutDto.CityCode.Replace("'", "''") + "'");
                        if (_dsCity.Tables[0].Rows.Count > 0)
                        {
                            CityName = _dsCity.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.RegionCode = defaultAddress["regionCode"].ToString();
                        string RegionName = "";
                        DataSet _dsRegion = areaDAL.GetList("Code='" + OrderInPutDto.RegionCode.Replace("'", "''") + "'");
                        if (_dsRegion.Tables[0].Rows.Count > 0)
                        {
                            RegionName = _dsRegion.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.DeliveryAddress = (ProvinceName + CityName + RegionName + defaultAddress["address"].ToString());
                        uiLabel3.Text = (ProvinceName + CityName + RegionName + defaultAddress["address"].ToString());
                        lblAddressID.Text = defaultAddress["id"].ToString();
                    }
                    else
                    {
                        uiPanel1.Visible = true;
                    }
                }
                //加载默认地址 end
                HideWaitForm();
            }

        }

        /// <summary>
        /// Runs the same refresh as the Add handler after FrmListQH closes with OK. Whatever the
        /// server now reports as the default address is reloaded into OrderInPutDto, uiLabel3 and
        /// lblAddressID.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            FrmListQH frm = new FrmListQH();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                ShowWaitForm("系统正在处理中，请稍候...");
                uiPanel1.Visible = false;
                uiPanel2.Visible = false;
                string addressJson = APIService.HttpPost("api/ResellerApp/OffLine/GetDefaultAddress", "", UserInfo.token);
                JObject addressResponse = JObject.Parse(addressJson);
                if (addressResponse["success"].ToString().ToLower() == "true")
                {//权限验证成功
                    if (addressResponse["result"].ToString() != "[]")
                    {
                        uiPanel2.Visible = true;
                        JObject defaultAddress = JObject.Parse(addressResponse["result"].ToString());
                        OrderInPutDto.ProvinceCode = defaultAddress["provinceCode"].ToString();
                        string ProvinceName = "";
                        DataSet _dsProvince = provinceDAL.GetList("Code='" + OrderInPutDto.ProvinceCode.Replace("'", "''") + "'");
                        if (_dsProvince.Tables[0].Rows.Count > 0)
                        {
                            ProvinceName = _dsProvince.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.CityCode = defaultAddress["cityCode"].ToString();
                        string CityName = "";
                        DataSet _dsCity = cityDAL.GetList("Code='" + OrderInPutDto.CityCode.Replace("'", "''") + "'");
                        if (_dsCity.Tables[0].Rows.Count > 0)
                        {
                            CityName = _dsCity.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.RegionCode = defaultAddress["regionCode"].ToString();
                        string RegionName = "";
                        DataSet _dsRegion = areaDAL.GetList("Code='" + OrderInPutDto.RegionCode.Replace("'", "''") + "'");
                        if (_dsRegion.Tables[0].Rows.Count > 0)
                        {
                            RegionName = _dsRegion.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.DeliveryAddress = (ProvinceName + CityName + RegionName + defaultAddress["address"].ToString());
                        uiLabel3.Text = (ProvinceName + CityName + RegionName + defaultAddress["address"].ToString());
                        lblAddressID.Text = defaultAddress["id"].ToString();
                    }
                    else
                    {
                        uiPanel1.Visible = true;
                    }
                }
                //加载默认地址 end
                HideWaitForm();
            }
        }
        /// <summary>
        /// Shows voucher row uiPanel4 and grows the flow panel by one 100-pixel row. The visibility
        /// check stops repeated clicks from growing it twice.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            if (!uiPanel4.Visible)
            {
                uiPanel4.Visible = true;
                flowLayoutPanel1.Height = flowLayoutPanel1.Height + 100;
            }

        }
        /// <summary>
        /// This clears the box, hides the row, shrinks the flow panel by 100 and drops the
        /// row's voucher. It then recomputes the payable from TotalAmountMoney. Example: total 1000
        /// with remaining vouchers 200 and 50 gives "750.000 元".
        /// </summary>
        private void uiSymbolButton10_Click(object sender, EventArgs e)
        {
            uiTextBox3.Text = "";
            uiPanel3.Visible = false;
            flowLayoutPanel1.Height = flowLayoutPanel1.Height - 100;
            // Matching uses the literal name "uiTextBox3", so the row's voucher is found only if
            // it was tagged with that TextName when it was added.
            List<Model.SupplierCheck.voucher> list1 = voucherList.Where(x => x.TextName == "uiTextBox3").ToList();
            if (list1.Count > 0)
            {
                voucherList.Remove(list1[0]);
            }

            decimal Money = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                Money += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - Money).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - Money;

        }

        /// <summary>
        /// Shows voucher row uiPanel5 and grows the flow panel by 100 only if the row was hidden.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            if (!uiPanel5.Visible)
            {
                uiPanel5.Visible = true;
                flowLayoutPanel1.Height = flowLayoutPanel1.Height + 100;
            }

        }
        /// <summary>
        /// Remove handler for the uiPanel4 row, whose voucher is tagged "uiTextBox1". The height
        /// drops by 100 on every click, whether or not the row was visible.
        /// </summary>
        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            uiTextBox1.Text = "";
            uiPanel4.Visible = false;
            flowLayoutPanel1.Height = flowLayoutPanel1.Height - 100;
            // Where and ToList collect every match, but only the first is removed, so a second
            // entry with the same TextName stays in the list and in the sums.
            List<Model.SupplierCheck.voucher> list1 = voucherList.Where(x => x.TextName == "uiTextBox1").ToList();
            if (list1.Count > 0)
            {
                voucherList.Remove(list1[0]);
            }

            // The payable is rebuilt from TotalAmountMoney minus the remaining vouchers, so
            // removals in any order give the same result. An empty list restores the full total,
            // for example 1000 with no vouchers shows "1,000.000 元".
            decimal Money = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                Money += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - Money).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - Money;
        }

        /// <summary>
        /// Shows voucher row uiPanel6, growing the flow panel by 100 only on the first click while
        /// it is hidden.
        /// </summary>
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            if (!uiPanel6.Visible)
            {
                uiPanel6.Visible = true;
                flowLayoutPanel1.Height = flowLayoutPanel1.Height + 100;
            }
        }

        /// <summary>
        /// Remove handler for the uiPanel5 row, keyed by "uiTextBox6", with the same unconditional
        /// 100-pixel shrink as the other remove handlers.
        /// </summary>
        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            uiTextBox6.Text = "";
            uiPanel5.Visible = false;
            flowLayoutPanel1.Height = flowLayoutPanel1.Height - 100;
            List<Model.SupplierCheck.voucher> list1 = voucherList.Where(x => x.TextName == "uiTextBox6").ToList();
            if (list1.Count > 0)
            {
                voucherList.Remove(list1[0]);
            }

            // The sum covers every voucher still listed, including those of other rows. For
            // example, a total of 500 with 80 left gives TotalActualAmount 420.
            decimal Money = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                Money += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - Money).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - Money;

        }

        /// <summary>
        /// Shows voucher row uiPanel7 and adds one 100-pixel row to the flow panel when it was
        /// hidden.
        /// </summary>
        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            if (!uiPanel7.Visible)
            {
                uiPanel7.Visible = true;
                flowLayoutPanel1.Height = flowLayoutPanel1.Height + 100;
            }
        }

        /// <summary>
        /// Remove handler for the uiPanel6 row, keyed by "uiTextBox8". It clears the box, hides the
        /// row and shrinks the flow panel by 100.
        /// </summary>
        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            uiTextBox8.Text = "";
            uiPanel6.Visible = false;
            flowLayoutPanel1.Height = flowLayoutPanel1.Height - 100;
            List<Model.SupplierCheck.voucher> list1 = voucherList.Where(x => x.TextName == "uiTextBox8").ToList();
            if (list1.Count > 0)
            {
                voucherList.Remove(list1[0]);
            }

            // TotalActualAmount changes only in these remove handlers. The save handler recomputes
            // Voucher on its own from voucherList.
            decimal Money = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                Money += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - Money).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - Money;
        }

        /// <summary>
        /// Shows voucher row uiPanel8, the last row in this chain, and grows the flow panel by 100
        /// only if it was hidden.
        /// </summary>
        private void uiSymbolButton11_Click(object sender, EventArgs e)
        {
            if (!uiPanel8.Visible)
            {
                uiPanel8.Visible = true;
                flowLayoutPanel1.Height = flowLayoutPanel1.Height + 100;
            }
        }
    }
}

/*
 * Turns a shopping-cart list into an order for one supplier and posts it to the server as an order
 * update. The parameterised constructor fills the shared OrderInPutDto with totals and a packed
 * line-item string. Load and the two address-dialog handlers fetch the default delivery address
 * and write its codes, name text and id into the DTO and the form. The remove-voucher handlers
 * recompute the payable amount from voucherList. The submit handler reads the contract, amount and
 * type controls into the same DTO, posts it as JSON and closes with DialogResult.OK on success.
 */
using Model.ResellerShoppingCartMainOK.Contract;
using Model.Supplier;
using Model.SupplierCheck;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApp1.SupplierOEMOrderReject
{
    public partial class FrmEntry_Save_OK : UIForm
    {
        /// <summary>
        /// Parameterless constructor: it builds the controls only, so OrderInPutDto keeps its
        /// default values, with nothing added to TotalAmount, no BookIngs and no supplier shown.
        /// </summary>
        public FrmEntry_Save_OK()
        {
            InitializeComponent();
        }
        /// <summary>
        /// provinceDAL, cityDAL and areaDAL turn the province, city and region codes of the default
        /// address into names for the delivery text.
        /// </summary>
        DAL.Province provinceDAL = new DAL.Province();
        DAL.City cityDAL = new DAL.City();
        DAL.Area areaDAL = new DAL.Area();
        DAL.Way wayDAL = new DAL.Way();
        /// <summary>
        /// The order being built. The constructor, the address handlers, the voucher removal
        /// handlers and the submit handler all write into this one instance, and submit serializes
        /// it as it stands.
        /// </summary>
        OrderInPutDto OrderInPutDto = new OrderInPutDto();
        /// <summary>
        /// Voucher entries tagged by TextName, the name of a text box. Each remove handler drops
        /// the first entry whose TextName matches its text box, then sums what is left to get the
        /// discount.
        /// </summary>
        List<voucher> voucherList = new List<voucher>();
        Model.ResellerShoppingCartMain.EditModel GetEditModel = new Model.ResellerShoppingCartMain.EditModel();
        List<Model.Supplier.ResellerShoppingCart> resellerShoppingCartList = new List<Model.Supplier.ResellerShoppingCart>();
        OrderContractAdd OrderContractAdd = new OrderContractAdd();
        /// <summary>
        /// 带参方法
        /// </summary>
        /// <param name="_GetEditModel"></param>
        /// <param name="_resellerShoppingCartList"></param>
        public FrmEntry_Save_OK(Model.ResellerShoppingCartMain.EditModel _GetEditModel, List<Model.Supplier.ResellerShoppingCart> _resellerShoppingCartList)
        {
            // InitializeComponent must run first, because the lines below write to uiLabel1,
            // lblMoney1, lblMoney2 and uiTextBox14, which it creates.
            InitializeComponent();
            OrderContractAdd.SupplierId = _GetEditModel.SupplierID;//供应商ID
            OrderContractAdd.SupplierName = _GetEditModel.SupplierName;//供应商名称
            uiLabel1.Text = _GetEditModel.SupplierName;
            GetEditModel = _GetEditModel;
            resellerShoppingCartList = _resellerShoppingCartList;
            // ID and ResellerShoppingCartMainID both take the edit model's ID, and CompanyId and
            // AffiliatedCompanyId both take its SupplierID.
            OrderInPutDto.ID = _GetEditModel.ID;
            OrderInPutDto.CompanyId = _GetEditModel.SupplierID;
            OrderInPutDto.AffiliatedCompanyId = _GetEditModel.SupplierID;
            // CompanyAccountId starts at zero, and Freight gets the Undertaker member whose value
            // is 0.
            OrderInPutDto.CompanyAccountId = 0;
            OrderInPutDto.Freight = (Undertaker)0;

            OrderInPutDto.ResellerShoppingCartMainID = _GetEditModel.ID;
            // sb collects one record per cart line for BookIngs: twelve fields, the first eleven
            // each followed by '|' and the last followed by ',' to close the record.
            StringBuilder sb = new StringBuilder();
            // Each pass adds one line's amount to TotalAmount and appends its record. An empty
            // list leaves TotalAmount unchanged and BookIngs empty.
            for (int i = 0; i < _resellerShoppingCartList.Count; i++)
            {
                // When the sell unit equals MaxUnit, Price is used as the price of one sell unit.
                // Otherwise Price is divided by StepLength to get the price of one sell unit.
                if (_resellerShoppingCartList[i].SellUnit == _resellerShoppingCartList[i].MaxUnit)
                {
                    // Example: ShopCarCount 3 at Price 10 adds 30.
                    decimal lineAmount = _resellerShoppingCartList[i].ShopCarCount * _resellerShoppingCartList[i].Price;
                    OrderInPutDto.TotalAmount = OrderInPutDto.TotalAmount + lineAmount;
                }
                else
                {
                    // Example: Price 120 with StepLength 12 gives 10 per sell unit, so
                    // ShopCarCount 5 adds 50. A StepLength of 0 makes this decimal division throw
                    // DivideByZeroException, which nothing here catches.
                    decimal sellUnitPrice = _resellerShoppingCartList[i].Price / _resellerShoppingCartList[i].StepLength;
                    decimal lineAmount = _resellerShoppingCartList[i].ShopCarCount * sellUnitPrice;
                    OrderInPutDto.TotalAmount = OrderInPutDto.TotalAmount + lineAmount;
                }
                //商品ID
                sb.Append(_resellerShoppingCartList[i].ProductId.ToString() + "|");
                //商品编码
                sb.Append(_resellerShoppingCartList[i].ProductCode + "|");
                //商品名称
                sb.Append(_resellerShoppingCartList[i].ProductName + "|");
                //销售单位
                sb.Append(_resellerShoppingCartList[i].SellUnit + "|");
                //配置参数
                sb.Append(_resellerShoppingCartList[i].Specification + "|");
                //原始价格
                sb.Append(_resellerShoppingCartList[i].Price.ToString() + "|");
                //销售价格
                sb.Append(_resellerShoppingCartList[i].Price.ToString() + "|");
                //购物车数量
                sb.Append(_resellerShoppingCartList[i].ShopCarCount.ToString() + "|");
                //优惠活动标签
                sb.Append("" + "|");
                //转换单位
                sb.Append(_resellerShoppingCartList[i].StepLength.ToString() + "|");
                //主计量单位
                sb.Append(_resellerShoppingCartList[i].MinUnit + "|");
                //最小计量单位
                sb.Append(_resellerShoppingCartList[i].MaxUnit + ",");
            }
            // With two cart lines the string holds two ','-terminated records, so it also ends
            // with ','. The records follow the list order.
            OrderInPutDto.BookIngs = sb.ToString();
            // N3 prints three decimals with group separators under the current culture, so 1234.5
            // shows as 1,234.500 in an en-US culture. The same total appears in lblMoney1,
            // uiTextBox14 and lblMoney2.
            lblMoney1.Text = OrderInPutDto.TotalAmount.ToString("N3") + "元";
            uiTextBox14.Text = OrderInPutDto.TotalAmount.ToString("N3");
            lblMoney2.Text = lblMoney1.Text;
            // TotalActualAmount is the payable amount, which the voucher remove handlers
            // recompute. TotalAmountMoney keeps the undiscounted total that they subtract from.
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmount;
            OrderInPutDto.TotalAmountMoney = OrderInPutDto.TotalAmount;
            //订单状态
            OrderInPutDto.Status = 0;
            //付款完成状态
            OrderInPutDto.PaymentStatus = 0;
            //创建时间
            OrderInPutDto.CreationTime = DateTime.Now;
            //是否已取消
            OrderInPutDto.IsCancel = false;
            //是否已删除
            OrderInPutDto.IsDeleted = false;
            //收货时间
            OrderInPutDto.ReceivingTime = DateTime.Now;
            //订单编号
            OrderInPutDto.OrderNo = DateTime.Now.ToString("yyyyMMddhhmmssff");
            //订单类型
            OrderInPutDto.Type = _GetEditModel.Type;
        }
        /// <summary>
        /// Loads the default delivery address when the form opens. The result is either the text []
        /// when there is no default, or one address object whose provinceCode, cityCode,
        /// regionCode, address and id are read. uiSymbolButton6_Click and btnInfo_Click repeat the
        /// same steps.
        /// </summary>
        private void FrmEntry_Save_OK_Load(object sender, EventArgs e)
        {
            // flowLayoutPanel1 starts at 100 high. Each voucher panel that is shown adds 100, and
            // each removal takes 100 away.
            flowLayoutPanel1.Height = 100;

            // Both address panels start visible here. Load hides neither one first, so when the
            // request reports failure both stay shown.
            uiPanel1.Visible = true;
            uiPanel2.Visible = true;
            // The wait form is shown before the blocking HTTP call and hidden at the end of the
            // method.
            ShowWaitForm("系统正在处理中，请稍候...");
            // Posts an empty body with the user's token. The reply is read as JSON with success
            // and result fields.
            string addressJson = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetDefaultAddress", "", UserInfo.token);
            JObject addressResponse = JObject.Parse(addressJson);
            // success is compared as lower-case text, so true and True both count.
            if (addressResponse["success"].ToString().ToLower() == "true")
            {
                // A result of [] means no default address. Anything else is parsed as a single
                // address object.
                if (addressResponse["result"].ToString() != "[]")
                {
                    uiPanel2.Visible = true;
                    JObject defaultAddress = JObject.Parse(addressResponse["result"].ToString());
                    OrderInPutDto.ProvinceCode = defaultAddress["provinceCode"].ToString();
                    string provinceName = "";
                    // Doubling single quotes keeps a code that contains a quote inside the quoted
                    // literal of the Code filter. When no row matches, the name stays empty and
                    // the address text just lacks that part.
                    DataSet provinceCodeds = provinceDAL.GetList("Code='" + OrderInPutDto.ProvinceCode.Replace("'", "''") + "'");
                    if (provinceCodeds.Tables[0].Rows.Count > 0)
                    {
                        provinceName = provinceCodeds.Tables[0].Rows[0]["PName"].ToString();
                    }
                    OrderInPutDto.CityCode = defaultAddress["cityCode"].ToString();
                    string cityName = "";
                    DataSet CityCodeds = cityDAL.GetList("Code='" + OrderInPutDto.CityCode.Replace("'", "''") + "'");
                    if (CityCodeds.Tables[0].Rows.Count > 0)
                    {
                        cityName = CityCodeds.Tables[0].Rows[0]["PName"].ToString();
                    }
                    OrderInPutDto.RegionCode = defaultAddress["regionCode"].ToString();
                    string regionName = "";
                    DataSet RegionCodeds = areaDAL.GetList("Code='" + OrderInPutDto.RegionCode.Replace("'", "''") + "'");
                    if (RegionCodeds.Tables[0].Rows.Count > 0)
                    {
                        regionName = RegionCodeds.Tables[0].Rows[0]["PName"].ToString();
                    }
                    // The names are joined with no separator: province A, city B, region C and
                    // address D give ABCD, which is stored as DeliveryAddress and shown in
                    // uiLabel3.
                    OrderInPutDto.DeliveryAddress = provinceName + cityName + regionName + defaultAddress["address"].ToString();
                    uiLabel3.Text = provinceName + cityName + regionName + defaultAddress["address"].ToString();
                    // The submit handler parses this label to fill ResellerAddressId.
                    lblAddressID.Text = defaultAddress["id"].ToString();
                }
                else
                {
                    // Reached only when success is true but there is no default address.
                    uiPanel1.Visible = true;
                }
            }
            HideWaitForm();
        }

        /// <summary>
        /// Submits the order. The checks run in order: a contract box must be ticked, both amounts
        /// must parse and an address id must be present. Each failed check shows a message and
        /// returns before anything is posted.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // At least one of uiCheckBox3, uiCheckBox4 and uiCheckBox5 must be ticked.
            if (uiCheckBox3.Checked == false && uiCheckBox5.Checked == false && uiCheckBox4.Checked == false)
            {
                this.ShowErrorDialog("请选择本单适用的合同", false);
            }
            else
            {
                // decimal.TryParse rejects empty or non-numeric text, and these parses run before
                // the try block below.
                decimal beforeMoney, afterMoney;
                // The || stops at the first failure. Nothing in the DTO has changed before this
                // check passes.
                if (!decimal.TryParse(uiTextBox24.Text, out beforeMoney) || !decimal.TryParse(uiTextBox26.Text, out afterMoney))
                {
                    this.ShowErrorDialog("请输入正确的金额", false);
                    return;
                }
                // BeforeMoney and AfterMoney come from uiTextBox24 and uiTextBox26. The matching
                // Tage values are the free text of uiTextBox15 and uiTextBox25.
                OrderInPutDto.BeforeMoney = beforeMoney;
                OrderInPutDto.BeforeMoneyTage = uiTextBox15.Text;
                OrderInPutDto.AfterMoney = afterMoney;
                OrderInPutDto.AfterMoneyTage = uiTextBox25.Text;
                // The DTO holds a reference to voucherList, so it carries the entries left after
                // any remove clicks.
                OrderInPutDto.voucherList = voucherList;
                OrderInPutDto.BuyerRemark = uiTextBox2.Text;
                // If both type boxes are ticked, Oem wins because it is assigned last. If neither
                // is ticked, PType keeps its earlier value.
                if (uiCheckBox1.Checked)
                {
                    OrderInPutDto.PType = ProductType.Normal;
                }
                if (uiCheckBox2.Checked)
                {
                    OrderInPutDto.PType = ProductType.Oem;
                }
                // The chosen address id is kept only in lblAddressID. int.TryParse fails unless a
                // default address has been loaded into it.
                int resellerAddressId;
                // The fields set above stay in the DTO even when this check returns early.
                if (!int.TryParse(lblAddressID.Text, out resellerAddressId))
                {
                    this.ShowErrorDialog("请先选择收货地址", false);
                    return;
                }
                OrderInPutDto.ResellerAddressId = resellerAddressId;
                // The DTO is wrapped in a data property, so the body is JSON shaped as {"data":
                // {...}}.
                OrderInPutDtoData OrderInPutDtoData = new OrderInPutDtoData()
                {
                    data = OrderInPutDto
                };

                string OrderInPutDtoDataCs = JsonConvert.SerializeObject(OrderInPutDtoData);
                string URL = $"/api/ResellerApp/PlaceAndOrder/PlaceAndOrderNewOrderUpdate";
                // On every path below, including the catch, the wait form is hidden before a
                // dialog opens.
                ShowWaitForm("系统正在处理中，请稍候...");
                try
                {
                    // The reply is checked in layers: success must be true, result must not be [],
                    // and result.states must be true. When states is false, result.tips holds the
                    // server's message.
                    string responseJson = Common.APIService.HttpPost(URL, OrderInPutDtoDataCs, UserInfo.token);
                    JObject response = JObject.Parse(responseJson);
                    if (response["success"].ToString().ToLower() == "true")
                    {
                        if (response["result"].ToString() != "[]")
                        {
                            JObject saveResult = JObject.Parse(response["result"].ToString());
                            if (saveResult["states"].ToString().ToLower() == "true")
                            {
                                HideWaitForm();
                                ShowSuccessDialog("成功", false);
                                // In this handler only this path sets DialogResult to OK, which
                                // ShowDialog then returns to the opener.
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                            else
                            {
                                HideWaitForm();
                                ShowErrorDialog(saveResult["tips"].ToString(), false);
                            }
                        }
                        else
                        {
                            // An empty result and a false success give the same network message.
                            HideWaitForm();
                            ShowErrorDialog("网络异常，请稍后再试！", false);
                        }
                    }
                    else
                    {
                        HideWaitForm();
                        ShowErrorDialog("网络异常，请稍后再试！", false);
                    }
                }
                catch
                {
                    // Any exception from the HTTP call, the JSON parsing or a missing field ends
                    // here with one general message. The exception details are not shown.
                    HideWaitForm();
                    ShowErrorDialog("系统异常，请联系管理员", false);
                }
            }
        }
        /// <summary>
        /// Opens the add-address form modally. On OK it reloads the default address with the same
        /// steps as Load, but hides both panels first so that only the matching one is shown
        /// afterwards. If the request reports failure, both stay hidden.
        /// </summary>
        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            WindowsFormsApp1.Address.Add addAddressForm = new WindowsFormsApp1.Address.Add();
            addAddressForm.ShowDialog();
            if (addAddressForm.DialogResult == DialogResult.OK)
            {
                ShowWaitForm("系统正在处理中，请稍候...");
                uiPanel1.Visible = false;
                uiPanel2.Visible = false;
                string addressJson = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetDefaultAddress", "", UserInfo.token);
                JObject addressResponse = JObject.Parse(addressJson);
                if (addressResponse["success"].ToString().ToLower() == "true")
                {
                    if (addressResponse["result"].ToString() != "[]")
                    {
                        uiPanel2.Visible = true;
                        JObject defaultAddress = JObject.Parse(addressResponse["result"].ToString());
                        OrderInPutDto.ProvinceCode = defaultAddress["provinceCode"].ToString();
                        string provinceName = "";
                        DataSet provinceCodeds = provinceDAL.GetList("Code='" + OrderInPutDto.ProvinceCode.Replace("'", "''") + "'");
                        if (provinceCodeds.Tables[0].Rows.Count > 0)
                        {
                            provinceName = provinceCodeds.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.CityCode = defaultAddress["cityCode"].ToString();
                        string cityName = "";
                        DataSet CityCodeds = cityDAL.GetList("Code='" + OrderInPutDto.CityCode.Replace("'", "''") + "'");
                        if (CityCodeds.Tables[0].Rows.Count > 0)
                        {
                            cityName = CityCodeds.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.RegionCode = defaultAddress["regionCode"].ToString();
                        string regionName = "";
                        DataSet RegionCodeds = areaDAL.GetList("Code='" + OrderInPutDto.RegionCode.Replace("'", "''") + "'");
                        if (RegionCodeds.Tables[0].Rows.Count > 0)
                        {
                            regionName = RegionCodeds.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.DeliveryAddress = provinceName + cityName + regionName + defaultAddress["address"].ToString();
                        uiLabel3.Text = provinceName + cityName + regionName + defaultAddress["address"].ToString();
                        lblAddressID.Text = defaultAddress["id"].ToString();
                    }
                    else
                    {
                        uiPanel1.Visible = true;
                    }
                }
                HideWaitForm();
            }
        }

        /// <summary>
        /// Opens the address list form modally. On OK it reloads the default address exactly as
        /// uiSymbolButton6_Click does, so uiLabel3, lblAddressID and the DTO codes show whatever
        /// the server now reports as the default.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            Address.FrmListQH frmEditAdd = new Address.FrmListQH();
            frmEditAdd.ShowDialog();
            if (frmEditAdd.DialogResult == DialogResult.OK)
            {
                ShowWaitForm("系统正在处理中，请稍候...");
                uiPanel1.Visible = false;
                uiPanel2.Visible = false;
                string addressJson = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetDefaultAddress", "", UserInfo.token);
                JObject addressResponse = JObject.Parse(addressJson);
                if (addressResponse["success"].ToString().ToLower() == "true")
                {
                    if (addressResponse["result"].ToString() != "[]")
                    {
                        uiPanel2.Visible = true;
                        JObject defaultAddress = JObject.Parse(addressResponse["result"].ToString());
                        OrderInPutDto.ProvinceCode = defaultAddress["provinceCode"].ToString();
                        string provinceName = "";
                        DataSet provinceCodeds = provinceDAL.GetList("Code='" + OrderInPutDto.ProvinceCode.Replace("'", "''") + "'");
                        if (provinceCodeds.Tables[0].Rows.Count > 0)
                        {
                            provinceName = provinceCodeds.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.CityCode = defaultAddress["cityCode"].ToString();
                        string cityName = "";
                        DataSet CityCodeds = cityDAL.GetList("Code='" + OrderInPutDto.CityCode.Replace("'", "''") + "'");
                        if (CityCodeds.Tables[0].Rows.Count > 0)
                        {
                            cityName = CityCodeds.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.RegionCode = defaultAddress["regionCode"].ToString();
                        string regionName = "";
                        DataSet RegionCodeds = areaDAL.GetList("Code='" + OrderInPutDto.RegionCode.Replace("'", "''") + "'");
                        if (RegionCodeds.Tables[0].Rows.Count > 0)
                        {
                            regionName = RegionCodeds.Tables[0].Rows[0]["PName"].ToString();
                        }
                        OrderInPutDto.DeliveryAddress = provinceName + cityName + regionName + defaultAddress["address"].ToString();
                        uiLabel3.Text = provinceName + cityName + regionName + defaultAddress["address"].ToString();
                        lblAddressID.Text = defaultAddress["id"].ToString();
                    }
                    else
                    {
                        uiPanel1.Visible = true;
                    }
                }
                HideWaitForm();
            }
        }

        /// <summary>
        /// Shows uiPanel4 and grows flowLayoutPanel1 by 100. The Visible check stops repeated
        /// clicks from adding height twice.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            if (uiPanel4.Visible == false)
            {
                uiPanel4.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }

        /// <summary>
        /// Clears uiTextBox3, hides uiPanel3 and removes the voucher tagged uiTextBox3, then
        /// recomputes the payable total from the vouchers left. The height drops by 100 whether or
        /// not the panel was visible.
        /// </summary>
        private void uiSymbolButton10_Click(object sender, EventArgs e)
        {
            uiTextBox3.Text = "";
            uiPanel3.Visible = false;
            flowLayoutPanel1.Height -= 100;
            // Only the first match is removed. Other entries with the same TextName stay and still
            // count toward the discount.
            var VoucherListed = voucherList.Where(x => x.TextName == "uiTextBox3").ToList();
            if (VoucherListed.Count > 0)
            {
                voucherList.Remove(VoucherListed[0]);
            }
            decimal voucherTotal;
            voucherTotal = 0;
            // Example: TotalAmountMoney 500 with remaining vouchers of 50 and 30 gives 420, shown
            // as 420.000 元. With no vouchers left, the payable amount returns to the full total.
            for (int m = 0; m < voucherList.Count; m++)
            {
                voucherTotal = voucherTotal + voucherList[m].voucherAmount;
            }
            // Nothing limits the result at zero, so vouchers worth more than the total give a
            // negative payable amount.
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherTotal).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherTotal;
        }

        /// <summary>
        /// Shows uiPanel5, adding 100 to the layout height only if the panel was hidden.
        /// </summary>
        private void uiSymbolButton3_Click(object sender, EventArgs e)
        {
            if (uiPanel5.Visible == false)
            {
                uiPanel5.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }

        /// <summary>
        /// Same removal steps as uiSymbolButton10_Click, for uiTextBox1, uiPanel4 and vouchers
        /// tagged uiTextBox1.
        /// </summary>
        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            uiTextBox1.Text = "";
            uiPanel4.Visible = false;
            flowLayoutPanel1.Height -= 100;
            var VoucherListed = voucherList.Where(x => x.TextName == "uiTextBox1").ToList();
            if (VoucherListed.Count > 0)
            {
                voucherList.Remove(VoucherListed[0]);
            }
            decimal voucherTotal;
            voucherTotal = 0;
            for (int m = 0; m < voucherList.Count; m++)
            {
                voucherTotal = voucherTotal + voucherList[m].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherTotal).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherTotal;
        }

        /// <summary>
        /// Shows uiPanel6, adding 100 to the layout height only if the panel was hidden.
        /// </summary>
        private void uiSymbolButton5_Click(object sender, EventArgs e)
        {
            if (uiPanel6.Visible == false)
            {
                uiPanel6.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }

        /// <summary>
        /// Same removal steps as uiSymbolButton10_Click, for uiTextBox6, uiPanel5 and vouchers
        /// tagged uiTextBox6.
        /// </summary>
        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            uiTextBox6.Text = "";
            uiPanel5.Visible = false;
            flowLayoutPanel1.Height -= 100;
            var VoucherListed = voucherList.Where(x => x.TextName == "uiTextBox6").ToList();
            if (VoucherListed.Count > 0)
            {
                voucherList.Remove(VoucherListed[0]);
            }
            decimal voucherTotal;
            voucherTotal = 0;
            for (int m = 0; m < voucherList.Count; m++)
            {
                voucherTotal = voucherTotal + voucherList[m].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherTotal).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherTotal;
        }

        /// <summary>
        /// Shows uiPanel7, adding 100 to the layout height only if the panel was hidden.
        /// </summary>
        private void uiSymbolButton8_Click(object sender, EventArgs e)
        {
            if (uiPanel7.Visible == false)
            {
                uiPanel7.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }

        /// <summary>
        /// Same removal steps as uiSymbolButton10_Click, for uiTextBox8, uiPanel6 and vouchers
        /// tagged uiTextBox8.
        /// </summary>
        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            uiTextBox8.Text = "";
            uiPanel6.Visible = false;
            flowLayoutPanel1.Height -= 100;
            var VoucherListed = voucherList.Where(x => x.TextName == "uiTextBox8").ToList();
            if (VoucherListed.Count > 0)
            {
                voucherList.Remove(VoucherListed[0]);
            }
            decimal voucherTotal;
            voucherTotal = 0;
            for (int m = 0; m < voucherList.Count; m++)
            {
                voucherTotal = voucherTotal + voucherList[m].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherTotal).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherTotal;
        }

        /// <summary>
        /// Shows uiPanel8, adding 100 to the layout height only if the panel was hidden.
        /// </summary>
        private void uiSymbolButton11_Click(object sender, EventArgs e)
        {
            if (uiPanel8.Visible == false)
            {
                uiPanel8.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }

        /// <summary>
        /// Same removal steps as uiSymbolButton10_Click, for uiTextBox10, uiPanel7 and vouchers
        /// tagged uiTextBox10.
        /// </summary>
        private void uiSymbolButton12_Click(object sender, EventArgs e)
        {
            uiTextBox10.Text = "";
            uiPanel7.Visible = false;
            flowLayoutPanel1.Height -= 100;
            var VoucherListed = voucherList.Where(x => x.TextName == "uiTextBox10").ToList();
            if (VoucherListed.Count > 0)
            {
                voucherList.Remove(VoucherListed[0]);
            }
            decimal voucherTotal;
            voucherTotal = 0;
            for (int m = 0; m < voucherList.Count; m++)
            {
                voucherTotal = voucherTotal + voucherList[m].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherTotal).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherTotal;
        }

        /// <summary>
        /// Shows uiPanel10, adding 100 to the layout height only if the panel was hidden.
        /// </summary>
        private void uiSymbolButton13_Click(object sender, EventArgs e)
        {
            if (uiPanel10.Visible == false)
            {
                uiPanel10.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private UILine uiLine2;
        private UITextBox uiTextBox4;
        private UILabel uiLabel9;
        private UITextBox uiTextBox3;
        private UILabel uiLabel7;
        private UITextBox uiTextBox2;
        private UILabel uiLabel6;
        private UILabel uiLabel5;
        private UILabel uiLabel14;
        /// <summary>
        /// Shows the payable amount. Each voucher removal rewrites it, while lblMoney1 keeps the
        /// cart total.
        /// </summary>
        private UILabel lblMoney2;
        private Panel panel2;
        private UIPanel uiPanel2;
        private UISymbolButton btnInfo;
        private UILabel uiLabel3;
        private UIPanel uiPanel1;
        private UISymbolButton uiSymbolButton6;
        private UISymbolButton uiSymbolButton1;
        private UILine uiLine3;
        private UIPanel uiPanel3;
        private Panel panel3;
        private UILabel uiLabel1;
        private UILine uiLine1;
        private UISymbolButton uiSymbolButton2;
        /// <summary>
        /// Its height grows and shrinks in steps of 100 as voucher panels are shown and removed.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        private UIPanel uiPanel4;
        private UISymbolButton uiSymbolButton3;
        private UISymbolButton uiSymbolButton4;
        private UILabel uiLabel4;
        private UITextBox uiTextBox1;
        private UILabel uiLabel8;
        private UITextBox uiTextBox5;
        private UILabel uiLabel10;
        private UIPanel uiPanel5;
        private UISymbolButton uiSymbolButton5;
        private UISymbolButton uiSymbolButton7;
        private UILabel uiLabel11;
        private UITextBox uiTextBox6;
        private UILabel uiLabel12;
        private UITextBox uiTextBox7;
        private UILabel uiLabel13;
        private UIPanel uiPanel6;
        private UISymbolButton uiSymbolButton8;
        private UISymbolButton uiSymbolButton9;
        private UILabel uiLabel15;
        private UITextBox uiTextBox8;
        private UILabel uiLabel16;
        private UITextBox uiTextBox9;
        private UILabel uiLabel17;
        private UIPanel uiPanel7;
        private UISymbolButton uiSymbolButton11;
        private UISymbolButton uiSymbolButton12;
        private UILabel uiLabel18;
        private UITextBox uiTextBox10;
        private UILabel uiLabel19;
        private UITextBox uiTextBox11;
        private UILabel uiLabel20;
        private UIPanel uiPanel8;
        private UISymbolButton uiSymbolButton13;
        private UISymbolButton uiSymbolButton14;
        private UILabel uiLabel21;
        private UITextBox uiTextBox12;
        private UILabel uiLabel22;
        private UITextBox uiTextBox13;
        private UILabel uiLabel23;
        private UIPanel uiPanel10;
        private UISymbolButton uiSymbolButton15;
        private UISymbolButton uiSymbolButton16;
        private UILabel uiLabel27;
        private UITextBox uiTextBox16;
        private UILabel uiLabel28;
        private UITextBox uiTextBox17;
        private UILabel uiLabel29;
        private UIPanel uiPanel11;
        private UISymbolButton uiSymbolButton17;
        private UISymbolButton uiSymbolButton18;
        private UILabel uiLabel30;
        private UITextBox uiTextBox18;
        private UILabel uiLabel31;
        private UITextBox uiTextBox19;
        private UILabel uiLabel32;
        private UIPanel uiPanel12;
        private UISymbolButton uiSymbolButton19;
        private UISymbolButton uiSymbolButton20;
        private UILabel uiLabel33;
        private UITextBox uiTextBox20;
        private UILabel uiLabel34;
        private UITextBox uiTextBox21;
        private UILabel uiLabel35;
        private UIPanel uiPanel13;
        private UISymbolButton uiSymbolButton22;
        private UILabel uiLabel36;
        private UITextBox uiTextBox22;
        private UILabel uiLabel37;
        private UITextBox uiTextBox23;
        private UILabel uiLabel38;
        private UIPanel uiPanel9;
        private UILine uiLine4;
        private UISymbolButton uiSymbolButton10;
        private UISymbolButton uiSymbolButton21;
        private UILabel uiLabel2;
        private UILabel lblMoney1;
        private UILine uiLine5;
        /// <summary>
        /// Shows the cart total in N3 form without the 元 unit.
        /// </summary>
        private UITextBox uiTextBox14;
        private UILabel uiLabel40;
        private UILabel uiLabel24;
        private UILabel uiLabel25;
        /// <summary>
        /// uiCheckBox1 and uiCheckBox2 choose the Normal or Oem product type on submit.
        /// </summary>
        private UICheckBox uiCheckBox1;
        /// <summary>
        /// uiCheckBox3, uiCheckBox4 and uiCheckBox5 are the contract boxes, and submit requires at
        /// least one of them to be ticked.
        /// </summary>
        private UICheckBox uiCheckBox5;
        private UILabel uiLabel26;
        private UICheckBox uiCheckBox3;
        private UICheckBox uiCheckBox4;
        private UICheckBox uiCheckBox2;
        private Panel panel4;
        private Panel panel6;
        private Panel panel5;
        private UILabel uiLabel39;
        private UILabel uiLabel41;
        private UICheckBox uiCheckBox6;
        private UILabel uiLabel47;
        /// <summary>
        /// uiTextBox25 and uiTextBox15 are sent as they are, as AfterMoneyTage and BeforeMoneyTage.
        /// </summary>
        private UITextBox uiTextBox25;
        private UILabel uiLabel48;
        private UILabel uiLabel42;
        private UITextBox uiTextBox15;
        private UILabel uiLabel43;
        private UILabel uiLabel49;
        private UILabel uiLabel46;
        /// <summary>
        /// uiTextBox26 and uiTextBox24 must parse as decimals, and they become AfterMoney and
        /// BeforeMoney.
        /// </summary>
        private UITextBox uiTextBox26;
        private UILabel uiLabel45;
        private UITextBox uiTextBox24;
        private UILabel uiLabel44;
        /// <summary>
        /// Holds the id text of the loaded default address. Only Load and the two address handlers
        /// change it.
        /// </summary>
        private UILabel lblAddressID;
    }
}

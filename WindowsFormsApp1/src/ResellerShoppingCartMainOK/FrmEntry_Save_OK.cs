/*
 * Turns a purchase-cart edit model and its cart lines into one order, lets the user pick a
 * delivery address, vouchers, contract type and payment amounts, and posts the order to the web
 * service. The constructor fills OrderInPutDto with the cart total and an encoded list of the
 * lines. The load handler and the two address buttons fetch the default address and turn its
 * province, city and region codes into names through local DAL lookups. The voucher row buttons
 * change voucherList and recompute the amount payable. The save button checks the input, fills the
 * remaining fields of the same OrderInPutDto and closes the form with OK only when the server
 * confirms the save.
 */
using Common;
using DAL;
using Model;
using Model.ResellerShoppingCartMain;
using Model.ResellerShoppingCartMainOK;
using Model.ResellerShoppingCartMainOK.Contract;
using Model.SupplierCheck;
using Model.Supplier;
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
using WindowsFormsApp1.Address;

namespace WindowsFormsApp1.ResellerShoppingCartMainOK
{
    public partial class FrmEntry_Save_OK : UIForm
    {
        /// <summary>
        /// Designer controls. The code gives a few of them fixed roles: uiPanel1 offers to add an
        /// address, uiPanel2 shows the default address with its text in uiLabel3, and
        /// flowLayoutPanel1 holds the voucher rows, whose height is managed by the add and remove
        /// buttons.
        /// </summary>
        private Panel panel1;
        private UILine uiLine2;
        private UITextBox uiTextBox4;
        private UILabel uiLabel9;
        /// <summary>
        /// Voucher text box in the uiPanel3 row. uiSymbolButton10 clears it and removes the voucher
        /// tagged "uiTextBox3".
        /// </summary>
        private UITextBox uiTextBox3;
        private UILabel uiLabel7;
        /// <summary>
        /// Its text becomes BuyerRemark when the order is saved.
        /// </summary>
        private UITextBox uiTextBox2;
        private UILabel uiLabel6;
        private UILabel uiLabel5;
        private UILabel uiLabel14;
        /// <summary>
        /// Shows the amount payable. It starts equal to lblMoney1 and is rewritten as
        /// TotalAmountMoney minus the remaining vouchers each time a voucher row is removed.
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
        /// <summary>
        /// Shows the original cart total computed in the constructor, formatted N3 with the 元
        /// suffix.
        /// </summary>
        private UILabel lblMoney1;
        private UILine uiLine5;
        /// <summary>
        /// Prefilled with the N3 cart total. The save handler parses its text into
        /// PreferentialAmount.
        /// </summary>
        private UITextBox uiTextBox14;
        private UILabel uiLabel40;
        private UILabel uiLabel24;
        private UILabel uiLabel25;
        /// <summary>
        /// Checked selects ProductType.Medicine. If uiCheckBox2 is also checked, CTM wins because
        /// it is tested later.
        /// </summary>
        private UICheckBox uiCheckBox1;
        /// <summary>
        /// Maps to ContractType 2 when saving.
        /// </summary>
        private UICheckBox uiCheckBox5;
        private UILabel uiLabel26;
        /// <summary>
        /// Maps to ContractType 1 when saving.
        /// </summary>
        private UICheckBox uiCheckBox3;
        /// <summary>
        /// Maps to ContractType 3 when saving and takes precedence over the other two contract
        /// boxes because it is tested last.
        /// </summary>
        private UICheckBox uiCheckBox4;
        /// <summary>
        /// Checked selects ProductType.CTM when saving.
        /// </summary>
        private UICheckBox uiCheckBox2;
        private Panel panel4;
        private Panel panel6;
        private Panel panel5;
        private UILabel uiLabel39;
        private UILabel uiLabel41;
        private UICheckBox uiCheckBox6;
        private UILabel uiLabel47;
        /// <summary>
        /// Free text stored as AfterMoneyTage alongside the amount in uiTextBox26.
        /// </summary>
        private UITextBox uiTextBox25;
        private UILabel uiLabel48;
        private UILabel uiLabel42;
        /// <summary>
        /// Free text stored as BeforeMoneyTage alongside the amount in uiTextBox24.
        /// </summary>
        private UITextBox uiTextBox15;
        private UILabel uiLabel43;
        private UILabel uiLabel49;
        private UILabel uiLabel46;
        /// <summary>
        /// Amount parsed with decimal.TryParse into AfterMoney. A value that does not parse stops
        /// the save with an error dialog.
        /// </summary>
        private UITextBox uiTextBox26;
        private UILabel uiLabel45;
        /// <summary>
        /// Amount validated and parsed into BeforeMoney. It is the first amount checked after the
        /// contract choice.
        /// </summary>
        private UITextBox uiTextBox24;
        private UILabel uiLabel44;
        /// <summary>
        /// Holds the default address ID as text. The address handlers write it, and the save
        /// handler parses it with int.Parse, treating 0 as no address.
        /// </summary>
        private UILabel lblAddressID;

        /// <summary>
        /// Local lookups used by the address handlers to turn a province, city or region code into
        /// its name, using the PName column of the first matching row.
        /// </summary>
        DAL.Province provinceDAL = new DAL.Province();
        DAL.City cityDAL = new DAL.City();
        DAL.Area areaDAL = new DAL.Area();
        DAL.Way wayDAL = new DAL.Way();

        /// <summary>
        /// The one order instance shared by every handler. The constructor sets totals and lines,
        /// the address handlers set codes and the delivery address, the voucher handlers set
        /// TotalActualAmount, and the save handler fills the rest before posting it.
        /// </summary>
        OrderInPutDto OrderInPutDto = new OrderInPutDto();//下单模型

        /// <summary>
        /// Vouchers applied to this order. Each is tagged with the TextName of its text box so a
        /// remove button can find its own entry. The save handler sums voucherAmount into Voucher
        /// and also sends the list itself.
        /// </summary>
        List<voucher> voucherList = new List<voucher>();
        /// <summary>
        /// The edit model passed to the constructor, kept for the life of the form.
        /// </summary>
        EditModel GetEditModel = new EditModel();//采购单模型


        /// <summary>
        /// The cart lines passed to the constructor, from which the total and BookIngs were built.
        /// </summary>
        List<ResellerShoppingCart> resellerShoppingCartList = new List<ResellerShoppingCart>();//采购单商品

        /// <summary>
        /// Holds the supplier ID and name copied in the constructor.
        /// </summary>
        OrderContractAdd OrderContractAdd = new OrderContractAdd();//多合同添加模型

        /// <summary>
        /// Standard Windows Forms designer container for non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. No supplier, cart lines or totals are filled in, so the labels
        /// keep their designer text.
        /// </summary>
        public FrmEntry_Save_OK()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the supplier into both models, keeps the model and the cart, and computes
        /// TotalAmount and BookIngs in a single pass over the cart lines. It then sets the payable
        /// and original totals, the initial status flags and a time-based order number.
        /// </summary>
        public FrmEntry_Save_OK(EditModel _GetEditModel, List<ResellerShoppingCart> _resellerShoppingCartList)
        {
            InitializeComponent();

            // This constructor needs a non-null model and cart list. The parameterless one leaves
            // the order model empty.
            OrderContractAdd.SupplierId = _GetEditModel.SupplierID;
            OrderContractAdd.SupplierName = _GetEditModel.SupplierName;
            uiLabel1.Text = _GetEditModel.SupplierName;
            GetEditModel = _GetEditModel;
            resellerShoppingCartList = _resellerShoppingCartList;
            //模型初始化
            OrderInPutDto.CompanyId = _GetEditModel.SupplierID;//采购商ID
            OrderInPutDto.AffiliatedCompanyId = _GetEditModel.SupplierID;//供应商ID
            OrderInPutDto.CompanyAccountId = 0;
            OrderInPutDto.Freight = Undertaker.SELLER;
            OrderInPutDto.ResellerShoppingCartMainID = _GetEditModel.ID;
            // Collects one record per cart line. Fields are separated by "|" and each record ends
            // with ",", so the built string ends with a trailing comma.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < _resellerShoppingCartList.Count; i++)
            {
                //计算订单总额
                if (_resellerShoppingCartList[i].SellUnit == _resellerShoppingCartList[i].MaxUnit)
                {
                    // When the cart sells by the largest unit, ShopCarCount is in that unit, so
                    // the line total is count times price. For example, 3 at 12 adds 36.
                    decimal price = _resellerShoppingCartList[i].ShopCarCount * _resellerShoppingCartList[i].Price;
                    OrderInPutDto.TotalAmount += price;
                }
                else
                {
                    // Below the largest unit, Price is per StepLength smallest units, so it is
                    // divided down first. For example, Price 12, StepLength 6 and ShopCarCount 3
                    // add 12 / 6 * 3 = 6. A StepLength of 0 throws DivideByZeroException here,
                    // inside the constructor.
                    decimal du_price = _resellerShoppingCartList[i].Price / _resellerShoppingCartList[i].StepLength;
                    decimal price = _resellerShoppingCartList[i].ShopCarCount * du_price;
                    OrderInPutDto.TotalAmount += price;
                }

                //计算订单详情
                sb.Append(_resellerShoppingCartList[i].ProductId.ToString() + "|");
                sb.Append(_resellerShoppingCartList[i].ProductCode + "|");
                sb.Append(_resellerShoppingCartList[i].ProductName + "|");
                sb.Append(_resellerShoppingCartList[i].SellUnit + "|");
                sb.Append(_resellerShoppingCartList[i].Specification + "|");
                sb.Append(_resellerShoppingCartList[i].Price.ToString() + "|");
                sb.Append(_resellerShoppingCartList[i].Price.ToString() + "|");
                sb.Append(_resellerShoppingCartList[i].ShopCarCount.ToString() + "|");

                sb.Append("" + "|");//装箱编码
                sb.Append(_resellerShoppingCartList[i].StepLength.ToString() + "|");//步长
                sb.Append(_resellerShoppingCartList[i].MinUnit + "|");
                sb.Append(_resellerShoppingCartList[i].MaxUnit + ",");

            }
            // An empty cart leaves BookIngs as an empty string and TotalAmount at its initial
            // value.
            OrderInPutDto.BookIngs = sb.ToString();
            //初始赋值订单实收总金额、订单总额
            lblMoney1.Text = OrderInPutDto.TotalAmount.ToString("N3") + "元";
            uiTextBox14.Text= OrderInPutDto.TotalAmount.ToString("N3");
            lblMoney2.Text = lblMoney1.Text;
            // The amount payable and the original total both start at the cart total. Removing a
            // voucher recomputes the payable amount from TotalAmountMoney.
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmount;//实收总金额
            OrderInPutDto.TotalAmountMoney = OrderInPutDto.TotalAmount;//原始总金额
            // The order starts unpaid and in status 0. The creation and receiving times are both
            // the moment the form is built.
            OrderInPutDto.Status = 0; //订单状态
            OrderInPutDto.PaymentStatus = 0; //支付状态
            OrderInPutDto.CreationTime = DateTime.Now;//创建时间 
            OrderInPutDto.IsCancel = false;
            OrderInPutDto.IsDeleted = false;
            OrderInPutDto.ReceivingTime = DateTime.Now; //收货时间 
            // The order number is built from the current time down to hundredths of a second. The
            // "hh" in the format uses a 12-hour clock.
            OrderInPutDto.OrderNo = DateTime.Now.ToString("yyyyMMddhhmmssff");
            OrderInPutDto.Type = _GetEditModel.Type; //订单类型
        }

        /// <summary>
        /// Shows the wait form, asks the service for the default address and fills the address
        /// panel from it. It runs after the constructor, so the order model already holds the
        /// totals when the address fields are added.
        /// </summary>
        private void FrmEntry_Save_OK_Load(object sender, EventArgs e)
        {
            // The list starts at one 100-pixel row. Each voucher row shown or hidden adds or
            // removes 100.
            flowLayoutPanel1.Height = 100;

            // Both address panels start visible. The reply handling below only ever sets them
            // visible again and never hides either one.
            uiPanel1.Visible = true;
            uiPanel2.Visible = true;


            ShowWaitForm("系统正在处理中，请稍候...");

            // A failed request or a reply that is not JSON hides the wait form and leaves the
            // add-address panel shown.
            string result;
            JObject jsonObject;
            try
            {
                // The request has an empty body and is authorised with the logged-in user's token.
                // The same call is repeated in the two address buttons.
                result = APIService.HttpPost("api/ResellerApp/OffLine/GetDefaultAddress", "", UserInfo.token);
                jsonObject = JObject.Parse(result);
            }
            catch
            {
                HideWaitForm();
                return;
            }
            // When success is not "true", nothing is looked up and the panels keep the state set
            // above.
            if (jsonObject["success"].ToString().ToLower() == "true")
            {

                try
                {
                    // The service returns the empty array "[]" when there is no default address,
                    // and an object otherwise.
                    if (jsonObject["result"].ToString() != "[]")
                    {
                        uiPanel2.Visible = true;
                        // result arrives as an object whose ToString is parsed again into its own
                        // JObject before its fields are read.
                        JObject defaultAddress = JObject.Parse(jsonObject["result"].ToString());//result为字符串
                        OrderInPutDto.ProvinceCode = defaultAddress["provinceCode"].ToString();

                        string provinceName = "";
                        // Single quotes are doubled because the code is placed inside a quoted
                        // filter string. An unknown code leaves its name part empty.
                        DataSet dsprovince = provinceDAL.GetList("Code='" + OrderInPutDto.ProvinceCode.Replace("'", "''") + "'");
                        if (dsprovince.Tables[0].Rows.Count > 0)
                        {
                            provinceName = dsprovince.Tables[0].Rows[0]["PName"].ToString();
                        }


                        // Each code is stored on the order first and then looked up. A code with
                        // no matching row still stays on the order, with an empty name.
                        OrderInPutDto.CityCode = defaultAddress["cityCode"].ToString();
                        string cityName = "";
                        DataSet dscity = cityDAL.GetList("Code='" + OrderInPutDto.CityCode.Replace("'", "''") + "'");
                        if (dscity.Tables[0].Rows.Count > 0)
                        {
                            cityName = dscity.Tables[0].Rows[0]["PName"].ToString();
                        }

                        OrderInPutDto.RegionCode = defaultAddress["regionCode"].ToString();
                        string REGION_NAME = "";
                        DataSet dsarea = areaDAL.GetList("Code='" + OrderInPutDto.RegionCode.Replace("'", "''") + "'");
                        if (dsarea.Tables[0].Rows.Count > 0)
                        {
                            REGION_NAME = dsarea.Tables[0].Rows[0]["PName"].ToString();
                        }

                        // The stored address includes the province, city and region names.
                        OrderInPutDto.DeliveryAddress = provinceName + cityName + REGION_NAME + defaultAddress["address"].ToString();


                        // The same concatenated text is shown to the user. For example, names A,
                        // B, C and street "No.1" show as "ABCNo.1" with no separators.
                        uiLabel3.Text = provinceName + cityName + REGION_NAME + defaultAddress["address"].ToString();
                        // The address ID is kept as text in the label and is parsed only when the
                        // order is saved.
                        lblAddressID.Text = defaultAddress["id"].ToString();

                    }
                    else
                    {
                        uiPanel1.Visible = true;
                    }
                }
                catch
                {
                    // Any parse failure, or a missing field in result, is treated like having no
                    // default address, and the add-address panel is shown.
                    uiPanel1.Visible = true;
                }

            }
            HideWaitForm();
        }




        /// <summary>
        /// Validates in a fixed order (contract choice, first amount, second amount, delivery
        /// address), and each failure shows a dialog and returns before any request is sent.
        /// Because OrderInPutDto is reused, every field is rewritten on each press, so the user can
        /// fix the input and press again after a failed save.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {

            // At least one contract box must be checked before any amounts are read.
            if (uiCheckBox3.Checked == false && uiCheckBox5.Checked == false && uiCheckBox4.Checked == false)
            {
                ShowErrorDialog("请选择本单适用的合同");
                return;
            }
            //在线合同


            if (uiCheckBox3.Checked == true)
            {
                OrderInPutDto.ContractType = 1;
            }
            if (uiCheckBox5.Checked == true)
            {
                OrderInPutDto.ContractType = 2;
            }
            if (uiCheckBox4.Checked == true)
            {
                OrderInPutDto.ContractType = 3;
            }


            // Grouping commas are removed before the amount is checked as a number.
            String input = uiTextBox24.Text.Replace(",", "");
            if (!Common.PageValidate.IsDecimal(input) && !Common.PageValidate.IsNumber(input))
            {
                ShowErrorDialog("请正确输入付款金额");
                return;
            }

           // This parses the raw box text, not the comma-stripped value checked above.
           OrderInPutDto.BeforeMoney = decimal.Parse(uiTextBox24.Text);
           OrderInPutDto.BeforeMoneyTage = uiTextBox15.Text;
           decimal afterMoney;
           if (!decimal.TryParse(uiTextBox26.Text, out afterMoney))
           {
               ShowErrorDialog("请正确输入付款金额");
               return;
           }
           OrderInPutDto.AfterMoney = afterMoney;
            OrderInPutDto.AfterMoneyTage = uiTextBox25.Text;
           // uiTextBox14 starts as the N3 total, for example "1,234.500". decimal.Parse accepts
           // the group separator because its default style allows thousands.
           OrderInPutDto.PreferentialAmount = decimal.Parse(uiTextBox14.Text);


            //代金券
            OrderInPutDto.Voucher = 0;
            foreach (var item in voucherList)
            {
                OrderInPutDto.Voucher += item.voucherAmount;
            }
            OrderInPutDto.voucherList = voucherList;
            OrderInPutDto.BuyerRemark = uiTextBox2.Text;


            //商品类型
            if (uiCheckBox1.Checked == true)
            {
                OrderInPutDto.PType = ProductType.Medicine;
            }
            if (uiCheckBox2.Checked == true)
            {
                OrderInPutDto.PType = ProductType.CTM;
            }
            // lblAddressID must hold an integer, or int.Parse throws here, outside the try below.
            // An ID of 0 is treated as no delivery address.
            OrderInPutDto.ResellerAddressId = int.Parse(lblAddressID.Text);
            if (OrderInPutDto.ResellerAddressId == 0)
            {
                ShowErrorDialog("请添加收货地址");
                return;
            }
            // The order is wrapped in a "data" property before it is serialized for the web
            // service.
            OrderInPutDtoData Data = new OrderInPutDtoData();
            Data.data = OrderInPutDto;
            string postData = JsonConvert.SerializeObject(Data);
            // The service path is relative and is combined with a base address inside APIService.
            string url = "/api/ResellerApp/PlaceAndOrder/PlaceAndOrderNewOrderSave";

            ShowWaitForm("系统正在处理中，请稍候...");
            try
            {
                // Only the web service call and the reply handling are inside the try. Any
                // exception there, including a reply field that is missing, ends in the generic
                // system-error dialog.
                string result = APIService.HttpPost(url, postData, UserInfo.token);
                // The wait form is hidden before parsing so that any later dialog is not covered
                // by it. The repeated HideWaitForm calls in the branches have the same purpose.
                HideWaitForm();
                JObject jsonObject = JObject.Parse(result);
                // The order counts as saved only when success is "true", result is not the empty
                // array "[]", and result.states is "true". Only then does the form close with
                // DialogResult.OK.
                if (jsonObject["success"].ToString().ToLower() == "true")
                {
                    if (jsonObject["result"].ToString() != "[]")
                    {
                        // result is parsed as a separate object, which must carry the states and
                        // tips fields read below.
                        JObject saveResult = JObject.Parse(jsonObject["result"].ToString());//通过jObject转对象解析  
                        if (saveResult["states"].ToString().ToLower() == "true")
                        {
                            HideWaitForm();
                            ShowSuccessDialog("成功");
                            // Setting DialogResult before Close lets the caller that opened the
                            // form detect a successful save.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            HideWaitForm();
                            // A false states carries the server's message in tips, and that
                            // message is shown as is.
                            ShowErrorDialog(saveResult["tips"].ToString());
                        }
                    }
                    else
                    {
                        // A success reply whose result is the empty array is treated like a
                        // network failure.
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
            }
        }

        /// <summary>
        /// Opens the add-address dialog modally and, on OK, re-reads the default address from the
        /// server rather than taking it from the dialog.
        /// </summary>
        private void uiSymbolButton6_Click(object sender, EventArgs e)
        {
            // The default address is only fetched again when the add dialog returns OK. Both
            // panels are hidden first, so only the branch that matches the reply is shown.
            Address.Add frm = new Address.Add();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {

                ShowWaitForm("系统正在处理中，请稍候...");
                #region 首先配置默认的收货地址
                uiPanel1.Visible = false;
                uiPanel2.Visible = false;
                // Same request and reply handling as the load handler. If success is not "true",
                // both panels stay hidden after the reset above.
                string result = APIService.HttpPost("api/ResellerApp/OffLine/GetDefaultAddress", "", UserInfo.token);
                JObject jsonObject = JObject.Parse(result);
                if (jsonObject["success"].ToString().ToLower() == "true")
                {

                    if (jsonObject["result"].ToString() != "[]")
                    {
                        uiPanel2.Visible = true;
                        JObject defaultAddress = JObject.Parse(jsonObject["result"].ToString());//result为字符串
                        OrderInPutDto.ProvinceCode = defaultAddress["provinceCode"].ToString();
                        string provinceName = "";
                        // Same code-to-name lookups as in the load handler, using the first
                        // matching row and leaving a name empty when no row matches.
                        DataSet dsprovince = provinceDAL.GetList("Code='" + OrderInPutDto.ProvinceCode.Replace("'", "''") + "'");
                        if (dsprovince.Tables[0].Rows.Count > 0)
                        {
                            provinceName = dsprovince.Tables[0].Rows[0]["PName"].ToString();
                        }


                        OrderInPutDto.CityCode = defaultAddress["cityCode"].ToString();
                        string cityName = "";
                        DataSet dscity = cityDAL.GetList("Code='" + OrderInPutDto.CityCode.Replace("'", "''") + "'");
                        if (dscity.Tables[0].Rows.Count > 0)
                        {
                            cityName = dscity.Tables[0].Rows[0]["PName"].ToString();
                        }

                        OrderInPutDto.RegionCode = defaultAddress["regionCode"].ToString();
                        string REGION_NAME = "";
                        DataSet dsarea = areaDAL.GetList("Code='" + OrderInPutDto.RegionCode.Replace("'", "''") + "'");
                        if (dsarea.Tables[0].Rows.Count > 0)
                        {
                            REGION_NAME = dsarea.Tables[0].Rows[0]["PName"].ToString();
                        }

                        OrderInPutDto.DeliveryAddress = provinceName + cityName + REGION_NAME + defaultAddress["address"].ToString();

                        uiLabel3.Text = provinceName + cityName + REGION_NAME + defaultAddress["address"].ToString();
                        // Replacing the ID here is what the save handler later parses, so a newly
                        // added default address becomes the order's delivery address.
                        lblAddressID.Text = defaultAddress["id"].ToString();

                    }
                    else
                    {
                        uiPanel1.Visible = true;
                    }

                }
                #endregion
                HideWaitForm();
            }
        }

        /// <summary>
        /// Opens FrmListQH modally and, on OK, refreshes the default address from the server the
        /// same way the add-address button does. Nothing is read back from the dialog itself.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            //配置收货地址
            FrmListQH frmListQH = new FrmListQH();
            frmListQH.ShowDialog();
            if (frmListQH.DialogResult == DialogResult.OK)
            {
                ShowWaitForm("系统正在处理中，请稍候...");

                #region 首先配置默认的收货地址
                // Both panels are hidden before the request so that only the panel matching the
                // reply ends up shown.
                uiPanel1.Visible = false;
                uiPanel2.Visible = false;
                string result = APIService.HttpPost("api/ResellerApp/OffLine/GetDefaultAddress", "", UserInfo.token);
                JObject jsonObject = JObject.Parse(result);
                // If success is not "true", neither panel is shown again until another refresh
                // succeeds.
                if (jsonObject["success"].ToString().ToLower() == "true")
                {

                    if (jsonObject["result"].ToString() != "[]")
                    {
                        uiPanel2.Visible = true;
                        JObject defaultAddress = JObject.Parse(jsonObject["result"].ToString());//result为字符串
                        OrderInPutDto.ProvinceCode = defaultAddress["provinceCode"].ToString();
                        string provinceName = "";
                        DataSet dsprovince = provinceDAL.GetList("Code='" + OrderInPutDto.ProvinceCode.Replace("'", "''") + "'");
                        if (dsprovince.Tables[0].Rows.Count > 0)
                        {
                            provinceName = dsprovince.Tables[0].Rows[0]["PName"].ToString();
                        }


                        OrderInPutDto.CityCode = defaultAddress["cityCode"].ToString();
                        string cityName = "";
                        DataSet dscity = cityDAL.GetList("Code='" + OrderInPutDto.CityCode.Replace("'", "''") + "'");
                        if (dscity.Tables[0].Rows.Count > 0)
                        {
                            cityName = dscity.Tables[0].Rows[0]["PName"].ToString();
                        }

                        OrderInPutDto.RegionCode = defaultAddress["regionCode"].ToString();
                        string REGION_NAME = "";
                        DataSet dsarea = areaDAL.GetList("Code='" + OrderInPutDto.RegionCode.Replace("'", "''") + "'");
                        if (dsarea.Tables[0].Rows.Count > 0)
                        {
                            REGION_NAME = dsarea.Tables[0].Rows[0]["PName"].ToString();
                        }

                        OrderInPutDto.DeliveryAddress = provinceName + cityName + REGION_NAME + defaultAddress["address"].ToString();

                        uiLabel3.Text = provinceName + cityName + REGION_NAME + defaultAddress["address"].ToString();
                        // The label text is the only place the chosen address ID is kept between
                        // this refresh and the save.
                        lblAddressID.Text = defaultAddress["id"].ToString();

                    }
                    else
                    {
                        uiPanel1.Visible = true;
                    }

                }
                #endregion
                HideWaitForm();
            }
        }

        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // The Visible check means each voucher row adds its 100 pixels of height only once,
            // however often the button is pressed.
            if (uiPanel4.Visible == false)
            {
                uiPanel4.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }

        private void uiSymbolButton10_Click(object sender, EventArgs e)
        {
            uiTextBox3.Text = "";
            uiPanel3.Visible = false;
            // The 100 taken off here matches the 100 added when the row was shown.
            flowLayoutPanel1.Height -= 100;
            // Only the first voucher tagged with this text box's name is removed. The payable
            // amount is then rebuilt from TotalAmountMoney, not from the current
            // TotalActualAmount. For example, a total of 500 with vouchers of 50 and 30 becomes
            // 450 once the 30 is removed.
            List<voucher> vouchers = voucherList.Where(x => x.TextName == "uiTextBox3").ToList();
            if (vouchers.Count > 0)
            {
                voucherList.Remove(vouchers[0]);
            }
            // Starting from zero and summing every remaining voucher means the label and
            // TotalActualAmount always match voucherList. With no vouchers left, the payable
            // amount goes back to the full TotalAmountMoney.
            decimal sum = 0.0M;
            for (int i = 0; i < voucherList.Count; i++)
            {
                sum += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - sum).ToString("N3") + " 元";
            // TotalActualAmount is set to the same figure shown in lblMoney2, so the saved order
            // carries the amount the user sees.
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - sum;
        }

        /// <summary>
        /// Shows the uiPanel5 voucher row, whose remove button is uiSymbolButton7, and adds its 100
        /// pixels only when the row was hidden.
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
        /// Clears the row, takes its 100 pixels back, drops the voucher tagged "uiTextBox1" and
        /// recomputes the payable amount from the original total.
        /// </summary>
        private void uiSymbolButton4_Click(object sender, EventArgs e)
        {
            // This button clears uiTextBox1 and hides uiPanel4; the control numbers do not match
            // one to one.
            uiTextBox1.Text = "";
            uiPanel4.Visible = false;
            flowLayoutPanel1.Height -= 100;
            List<voucher> vouchers = voucherList.Where(x => x.TextName == "uiTextBox1").ToList();
            if (vouchers.Count > 0)
            {
                voucherList.Remove(vouchers[0]);
            }
            // For example, with an original total of 500 and one voucher of 50 still listed, the
            // label becomes "450.000 元".
            decimal sum = 0.0M;
            for (int i = 0; i < voucherList.Count; i++)
            {
                sum += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - sum).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - sum;
        }

        /// <summary>
        /// Shows the uiPanel6 voucher row, whose remove button is uiSymbolButton9, with the same
        /// rule that height is added only once.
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
        /// Clears uiTextBox6, hides uiPanel5 and removes the first voucher tagged "uiTextBox6",
        /// then rebuilds the payable amount from TotalAmountMoney in the same way as the other
        /// remove buttons.
        /// </summary>
        private void uiSymbolButton7_Click(object sender, EventArgs e)
        {
            uiTextBox6.Text = "";
            uiPanel5.Visible = false;
            flowLayoutPanel1.Height -= 100;
            // The tag is matched as exact text, so a voucher whose TextName differs in any
            // character stays in the list and keeps reducing the total.
            List<voucher> vouchers = voucherList.Where(x => x.TextName == "uiTextBox6").ToList();
            if (vouchers.Count > 0)
            {
                voucherList.Remove(vouchers[0]);
            }
            decimal sum = 0.0M;
            for (int i = 0; i < voucherList.Count; i++)
            {
                sum += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - sum).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - sum;
        }

        /// <summary>
        /// Shows the uiPanel7 voucher row and grows the list by 100 pixels only when the row was
        /// hidden.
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
        /// Clears uiTextBox8, hides uiPanel6, takes back its 100 pixels and removes the first
        /// voucher tagged "uiTextBox8".
        /// </summary>
        private void uiSymbolButton9_Click(object sender, EventArgs e)
        {
            uiTextBox8.Text = "";
            uiPanel6.Visible = false;
            flowLayoutPanel1.Height -= 100;
            List<voucher> vouchers = voucherList.Where(x => x.TextName == "uiTextBox8").ToList();
            if (vouchers.Count > 0)
            {
                voucherList.Remove(vouchers[0]);
            }
            decimal sum = 0.0M;
            for (int i = 0; i < voucherList.Count; i++)
            {
                sum += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - sum).ToString("N3") + " 元";
            // As in the other remove handlers, the stored payable amount and the label are updated
            // together from the same sum.
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - sum;
        }

        /// <summary>
        /// Shows the uiPanel8 voucher row and grows the list by 100 pixels only when the row was
        /// hidden.
        /// </summary>
        private void uiSymbolButton11_Click(object sender, EventArgs e)
        {
            if (uiPanel8.Visible == false)
            {
                uiPanel8.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }
    }
}

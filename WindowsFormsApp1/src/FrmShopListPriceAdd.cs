/*
 * Builds a price quote for one shop. Brands arrive as buttons, each brand and packing type loads a
 * product grid, and prices typed into the grid become quote lines. Load calls BrandList, and a
 * brand or radio button calls BingDingProductList, which fills ShopAddInfoList with raw product
 * data and shopBingDingList with the formatted rows bound to the grid. When a price cell is left,
 * CellLeave looks up the raw data, derives the other price and the margins, and keeps one ShopAdd
 * per product in shopAddList, which outlives brand and packing changes. BandListTip then counts
 * those lines per brand onto the button badges, and the next-step button hands shopAddList and the
 * shop model to the save form.
 */
using Common;
using Model.Shop;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// The wait form, error dialog and tip helpers called throughout come from the Sunny.UI UIForm
    /// base class.
    /// </summary>
    public class FrmShopListPriceAdd : UIForm
    {
        /// <summary>
        /// Only sets up the designer controls. It adds no grid columns and leaves _Model as its
        /// empty default, so the fixed column indexes used elsewhere exist only when the form is
        /// built with the quote constructor.
        /// </summary>
        public FrmShopListPriceAdd()
        {
            InitializeComponent();
        }

        #region 品牌
        /// <summary>
        /// Holds the current brand id as text. It stays empty until BrandList finds a brand or a
        /// brand button is clicked, and the radio handlers test it against the empty string.
        /// </summary>
        string _BardID = "";
        /// <summary>
        /// Holds the quote lines built up across every brand and packing type, at most one per
        /// product id. The badges and the save form read this list.
        /// </summary>
        List<ShopAdd> shopAddList = new List<ShopAdd>();
        /// <summary>
        /// Holds the raw product data for the currently loaded brand and packing type only. A
        /// successful load replaces it, and CellLeave searches it by product id.
        /// </summary>
        List<ShopAddInfo> ShopAddInfoList = new List<ShopAddInfo>();
        /// <summary>
        /// Holds the display rows for the current load, with prices already formatted as text. It
        /// is bound to the grid, and the search box filters it.
        /// </summary>
        List<ShopBingDing> shopBingDingList = new List<ShopBingDing>();
        /// <summary>
        /// Holds every brand button in the order created. BandListTip walks it to set each badge.
        /// </summary>
        List<Control> settingBtn = new List<Control>();
        /// <summary>
        /// 品牌按钮
        /// </summary>
        /// <param name="ID">品牌编号</param>
        /// <param name="NameText">按钮文字</param>
        /// <param name="tips">右上角点 为空表示隐藏</param>
        private void BtnBtand(string ID, string NameText, string tips)//不要用Text 有问题
        {
            // Each call makes one new button. Calling BrandList twice would add a second set, and
            // each set would also be kept in settingBtn.
            UIButton btn = new UIButton();
            btn.SetDPIScale();
            btn.Text = NameText;
            btn.Width = 117;
            // The button Name carries the brand id. Btn_Click and BandListTip read it back, and
            // BandListTip parses it as an int.
            btn.Name = ID;
            // An empty tips string leaves the corner badge hidden; BandListTip later sets it from
            // the quote count.
            if (tips != "")
            {
                btn.ShowTips = true;
                btn.TipsText = tips;
            }

            // Each brand button is kept in settingBtn so BandListTip can update its badge.
            btn.Click += new System.EventHandler(Btn_Click);
            settingBtn.Add(btn);
            // The flow panel wraps the buttons into rows, and BrandList sizes its height for that
            // wrapping.
            this.uiFlowLayoutPanel1.Add(btn);
        }
        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Click(object sender, EventArgs e)
        {
            // The packing type comes from the radio buttons, not the button. If none is checked it
            // stays "1"; if several were checked, the last one tested (3) wins.
            UIButton btn = (UIButton)sender;

            string packingType = "1";
            if (this.uiRadioButton1.Checked == true)
            {
                packingType = "1";
            }
            if (this.uiRadioButton2.Checked == true)
            {
                packingType = "2";
            }
            if (this.uiRadioButton3.Checked == true)
            {
                packingType = "3";
            }
            // The brand id is read back from the button Name that BtnBtand set.
            string ID = btn.Name;
            // Remember the clicked brand so that switching the packing type reloads the same
            // brand.
            _BardID = ID;
            // Quote lines already entered for other brands stay in shopAddList, so switching
            // brands never loses entered prices.
            BingDingProductList(_BardID, packingType);
        }

        /// <summary>
        /// 获取品牌
        /// </summary>
        private void BrandList()
        {
            // The brand request has an empty body and the user token. It runs before the try, so
            // an exception thrown by the call itself reaches the catch in the Load handler
            // instead.
            string strData = APIService.HttpPost("api/ResellerApp/Booking/GetBrandList", "",
                UserInfo.token);

            try
            {
                // Text that is not JSON throws here, and the empty catch below leaves the panel
                // with no buttons.
                JObject jObject = JObject.Parse(strData);
                // "success" is compared as lower-case text, so both a JSON true and the string
                // "True" pass.
                if (jObject["success"].ToString().ToLower() == "true")
                {
                    // An empty result array adds no buttons and leaves _BardID unchanged.
                    if (jObject["result"].ToString() != "[]")
                    {
                        // The result token is turned back into text and parsed again as an array.
                        // Each item must carry brandId and brandName.
                        JArray brands = JArray.Parse(jObject["result"].ToString());

                        for (int i = 0; i < brands.Count; i++)
                        {
                            // Brand buttons start with no badge because the tips argument is
                            // empty.
                            BtnBtand(brands[i]["brandId"].ToString(), brands[i]["brandName"].ToString(), "");
                        }

                        if (brands.Count > 0)
                        {
                            // The first brand becomes current so the radio buttons can reload it,
                            // but no products are fetched until a brand button is clicked.
                            _BardID = brands[0]["brandId"].ToString();
                            // Height grows by 50 for each started block of ten buttons, using
                            // whole-number division. For example, 23 brands give 23 / 10 = 2, plus
                            // 1 = 3 rows, so a height of 150. Exactly 10 brands give 2 rows.
                            double buttonRows = brands.Count / 10 + 1;

                            // buttonRows is already a whole number from the integer division, so
                            // Ceiling leaves it as it is and int.Parse reads it back.
                            int FlowLayoutHeight = int.Parse(Math.Ceiling(buttonRows).ToString()) * 50;
                            // The height is set here in code; the designer size of 77 applies only
                            // until brands load.
                            uiFlowLayoutPanel1.Height = FlowLayoutHeight;

                        }

                    }
                }
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// Builds the grid columns in a fixed order that the rest of the form uses by index: 7 is
        /// MaxPrice, 10 is MinPrice, 11 is GrossSalesMargin and 13 is RetailGrossMargin. Adding or
        /// reordering a column shifts every Cells[n] below.
        /// </summary>
        public FrmShopListPriceAdd(GetQuoteShopListOut Model)
        {
            // This must run first, because it creates dgv_Conveyancer and the columns below are
            // added to it.
            InitializeComponent();
            // The shop model is kept for the save form; its ShopName also titles the form below.
            _Model = Model;

            // The designer placeholder title is replaced by the shop name followed by the
            // quote-sheet text.
            uiLabel1.Text = Model.ShopName + "报价单";

            // Hidden column holding the product id. CellLeave reads it by name to find the product
            // being priced.
            DataGridViewTextBoxColumn productIdColumn = new DataGridViewTextBoxColumn();
            productIdColumn.Name = "ProductId";
            productIdColumn.DataPropertyName = "ProductId";
            productIdColumn.HeaderText = "ID";
            productIdColumn.Width = 50;
            productIdColumn.Visible = false;
            // Added before any other column, so it sits at index 0.
            this.dgv_Conveyancer.Columns.Add(productIdColumn);


            // Columns 1 to 6 follow in this order: barcode, name, specification, packing, case
            // cost and case benchmark. Each binds by property name to a ShopBingDing field.
            this.dgv_Conveyancer.AddColumn("商品条码", "ProductBarCode", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("整件销售基准价        点击录入", "MaxProvisionalPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);


            // Editable case-price column. CellLeave reacts to its Name "MaxPrice".
            DataGridViewTextBoxColumn maxPriceColumn = new DataGridViewTextBoxColumn();
            maxPriceColumn.Name = "MaxPrice";
            maxPriceColumn.DataPropertyName = "MaxPrice";
            maxPriceColumn.HeaderText = "整件销售价格";
            maxPriceColumn.ToolTipText = "点击输入价格";
            maxPriceColumn.Width = 60;
            // Added after seven columns, so it lands at index 7. No alignment is passed here, so
            // the grid's default cell style applies.
            this.dgv_Conveyancer.Columns.Add(maxPriceColumn);
            // Index 8 is the unit cost and index 9 the unit benchmark. CellContentClick treats
            // index 9 as the column just before the unit-price cell.
            this.dgv_Conveyancer.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("最小单位销售基准价  点击录入", "MinProvisionalPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);


            // Editable unit-price column. CellLeave reacts to its Name "MinPrice".
            DataGridViewTextBoxColumn minPriceColumn = new DataGridViewTextBoxColumn();
            minPriceColumn.Name = "MinPrice";
            minPriceColumn.DataPropertyName = "MinPrice";
            minPriceColumn.HeaderText = "最小单位销售价格";
            minPriceColumn.Width = 60;
            // Index 10.
            this.dgv_Conveyancer.Columns.Add(minPriceColumn);  
            // Indexes 11, 12 and 13 follow: sales margin, suggested retail price and retail
            // margin. Index 12 is never written by index.
            this.dgv_Conveyancer.AddColumn("销售毛利率", "GrossSalesMargin", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("终端建议零售价", "RetailPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("终端毛利率", "RetailGrossMargin", 100, DataGridViewContentAlignment.MiddleCenter, true);
        }
        /// <summary>
        /// Only the brands load when the form opens. The grid stays empty until a brand button is
        /// clicked.
        /// </summary>
        private void FrmShopListPriceAdd_Load(object sender, EventArgs e)
        {

            try
            {
                // The wait form is hidden on both the normal and the failing path; BrandList
                // swallows its own parse errors.
                ShowWaitForm("系统正在处理中，请稍候...");

                //品牌

                BrandList();

                HideWaitForm();
            }
            catch
            {
                HideWaitForm();
            }
        }


        /// <summary>
        /// Loads one brand's products for one packing type and rebuilds both lists and the grid.
        /// Prices already entered in shopAddList are shown again on their rows.
        /// </summary>
        private void BingDingProductList(string brandId, string packingType)
        {
            // The wait form is shown before the request and hidden once at the end of the method.
            ShowWaitForm("系统正在处理中，请稍候...");
            // The request body is a ProductData wrapper whose data member carries the brand id and
            // packing type as strings. Json.NET serializes it for the post.
            ProductData model = new ProductData();
            // Inside this method the local _Model is the request object and hides the form's shop
            // model of the same name.
            Model.Shop.Product _Model = new Model.Shop.Product();
            _Model.brandId = brandId;
            _Model.packingType = packingType;
            model.data = _Model;
            string strData = JsonConvert.SerializeObject(model);
            // The product request uses the same token as the brand request.
            string PostData = APIService.HttpPost("api/ResellerApp/SalesmanStore/GetProductList", strData,
                  UserInfo.token);
            try
            {
                // The reply must carry success and result, just like the brand reply.
                JObject jObject = JObject.Parse(PostData);
                if (jObject["success"].ToString().ToLower() == "true")
                {
                    // Both lists are cleared only on a successful reply. On failure the grid keeps
                    // the previous brand's rows.
                    ShopAddInfoList.Clear();
                    ShopAddInfoList = new List<ShopAddInfo>();

                    shopBingDingList.Clear();
                    shopBingDingList = new List<ShopBingDing>();
                    // An empty result array leaves both lists empty, and the grid is then bound to
                    // an empty list.
                    if (jObject["result"].ToString() != "[]")
                    {
                        JArray ProductList = JArray.Parse(jObject["result"].ToString());
                        for (int i = 0; i < ProductList.Count; i++)
                        {
                            ShopAddInfo _ShopAddInfo = new ShopAddInfo();

                            // Every numeric field goes through int.Parse or decimal.Parse. A
                            // missing or non-numeric value throws, and the catch shows the error
                            // dialog before the new rows are bound.
                            _ShopAddInfo.productId = int.Parse(ProductList[i]["productId"].ToString());
                            _ShopAddInfo.CompanyId = int.Parse(ProductList[i]["companyId"].ToString());
                            _ShopAddInfo.BrandId = int.Parse(ProductList[i]["brandId"].ToString());
                            _ShopAddInfo.ProductName = ProductList[i]["productName"].ToString();
                            _ShopAddInfo.ProductTypeOneId = int.Parse(ProductList[i]["productTypeOneId"].ToString());
                            _ShopAddInfo.ProductTypeTwoId = int.Parse(ProductList[i]["productTypeTwoId"].ToString());
                            _ShopAddInfo.ProductTypeThreeId = int.Parse(ProductList[i]["productTypeThreeId"].ToString());
                            _ShopAddInfo.PurchasingPrice = decimal.Parse(ProductList[i]["purchasingPrice"].ToString());
                            _ShopAddInfo.PurchasingUnit = ProductList[i]["purchasingUnit"].ToString();
                            _ShopAddInfo.MinUnit = ProductList[i]["minUnit"].ToString();
                            _ShopAddInfo.StepLength = decimal.Parse(ProductList[i]["stepLength"].ToString());
                            _ShopAddInfo.ProductBarCode = ProductList[i]["productBarCode"].ToString();
                            _ShopAddInfo.QualityDays = int.Parse(ProductList[i]["qualityDays"].ToString());
                            _ShopAddInfo.QualityGuaranteeType = ProductList[i]["qualityGuaranteeType"].ToString();
                            _ShopAddInfo.Manufacturer = ProductList[i]["manufacturer"].ToString();
                            _ShopAddInfo.TaxReceiptType = ProductList[i]["taxReceiptType"].ToString();
                            // Tate is copied as it stands from the field of the same name.
                            _ShopAddInfo.Tate = decimal.Parse(ProductList[i]["tate"].ToString());
                            _ShopAddInfo.Remarks = ProductList[i]["remarks"].ToString();
                            _ShopAddInfo.Thumbs = ProductList[i]["thumbs"].ToString();
                            _ShopAddInfo.Type = ProductList[i]["type"].ToString();
                            _ShopAddInfo.PackingType = ProductList[i]["packingType"].ToString();
                            _ShopAddInfo.Specification = ProductList[i]["specification"].ToString();
                            _ShopAddInfo.SourceType = ProductList[i]["sourceType"].ToString();
                            _ShopAddInfo.ProvisionalPrice = decimal.Parse(ProductList[i]["provisionalPrice"].ToString());
                            _ShopAddInfo.RetailPrice = decimal.Parse(ProductList[i]["retailPrice"].ToString());
                            // This list keeps raw decimals, and CellLeave works its margins out
                            // from it.
                            ShopAddInfoList.Add(_ShopAddInfo);

                            // The display row is built from the same JSON item, and every field in
                            // it is text.
                            ShopBingDing _ShopBingDing = new ShopBingDing();

                            _ShopBingDing.ProductId = int.Parse(ProductList[i]["productId"].ToString());
                            _ShopBingDing.ProductBarCode = ProductList[i]["productBarCode"].ToString();
                            _ShopBingDing.ProductName = ProductList[i]["productName"].ToString();
                            // Specification is copied unchanged.
                            _ShopBingDing.Specification = ProductList[i]["specification"].ToString();
                            // Packing text reads as step length, unit, "/", case unit, e.g.
                            // "24瓶/箱".
                            _ShopBingDing.StepLength = ProductList[i]["stepLength"].ToString() + ProductList[i]["minUnit"].ToString() + "/" + ProductList[i]["purchasingUnit"].ToString();
                            // Case cost as three decimals with the case unit. For example, 48 with
                            // unit 箱 shows "48.000元/箱". N3 also adds group separators, so 1234.5
                            // shows "1,234.500".
                            _ShopBingDing.PurchasingPrice = (float.Parse(ProductList[i]["purchasingPrice"].ToString())).ToString("N3") + "元/" + ProductList[i]["purchasingUnit"].ToString();
                            // Unit cost is case cost divided by step length. For example, 48 / 24
                            // = 2.000 per unit.
                            double MinPurchasingPrice = System.Convert.ToDouble(ProductList[i]["purchasingPrice"].ToString()) / System.Convert.ToDouble(ProductList[i]["stepLength"].ToString());
                            // The unit cost is labelled with the smallest unit, not the case unit.
                            _ShopBingDing.MinPurchasingPrice = MinPurchasingPrice.ToString("N3") + "元/" + ProductList[i]["minUnit"].ToString();

                            // provisionalPrice is per smallest unit, so the case benchmark is that
                            // price times step length. For example, 2.5 × 24 = 60.000 per case.
                            double MaxProvisionalPrice = System.Convert.ToDouble(ProductList[i]["provisionalPrice"].ToString()) * System.Convert.ToDouble(ProductList[i]["stepLength"].ToString());
                            _ShopBingDing.MaxProvisionalPrice = MaxProvisionalPrice.ToString("N3") + "元/" + ProductList[i]["purchasingUnit"].ToString();


                            // The unit benchmark is provisionalPrice as it stands. For example,
                            // 2.5 shows "2.500元/瓶".
                            double MinProvisionalPrice = System.Convert.ToDouble(ProductList[i]["provisionalPrice"].ToString());
                            _ShopBingDing.MinProvisionalPrice = MinProvisionalPrice.ToString("N3") + "元/" + ProductList[i]["minUnit"].ToString();

                            // The retail price is labelled per smallest unit, which is why
                            // CellLeave scales it by step length for the case margin.
                            _ShopBingDing.RetailPrice = float.Parse(ProductList[i]["retailPrice"].ToString()).ToString("N3") + "元/" + ProductList[i]["minUnit"].ToString();

                            //查询是否添加过 如果添加过 则默认显示之前的添加的价格

                            List<ShopAdd> _shopAdd = shopAddList.Where(x => x.BrandId == int.Parse(brandId) && x.ProductId == int.Parse(ProductList[i]["productId"].ToString())).ToList();

                            if (_shopAdd.Count > 0)
                            {
                                // QuoteType 1 means the case price was typed and 2 means the unit
                                // price was. Only the typed cell is refilled; the other stays
                                // empty, which keeps it locked below.
                                if (_shopAdd[0].QuoteType == 1)
                                {
                                    // The saved decimal is shown with its own precision, not N3. A
                                    // case price of 60 shows "60" in the cell.
                                    _ShopBingDing.MaxPrice = _shopAdd[0].MaxPrice.ToString();
                                    _ShopBingDing.MinPrice = "";
                                    // The saved margins are shown to three decimals with a percent
                                    // sign, the same text CellLeave writes into the grid.
                                    _ShopBingDing.GrossSalesMargin = _shopAdd[0].MaxGrossSalesMargin.ToString("N3") + "%";
                                    _ShopBingDing.RetailGrossMargin = _shopAdd[0].MaxRetailGrossMargin.ToString("N3") + "%";
                                }
                                else
                                {
                                    _ShopBingDing.MaxPrice = "";
                                    _ShopBingDing.MinPrice = _shopAdd[0].MinPrice.ToString();
                                    _ShopBingDing.GrossSalesMargin = _shopAdd[0].MinGrossSalesMargin.ToString("N3") + "%";
                                    _ShopBingDing.RetailGrossMargin = _shopAdd[0].MinRetailGrossMargin.ToString("N3") + "%";
                                }
                            }
                            else
                            {
                                // A product with no saved line starts with both price cells empty
                                // and both margins at "0%".
                                _ShopBingDing.MaxPrice = "";
                                _ShopBingDing.MinPrice = "";
                                _ShopBingDing.GrossSalesMargin = "0%";
                                _ShopBingDing.RetailGrossMargin = "0%";
                            }

                            shopBingDingList.Add(_ShopBingDing);
                        }
                    }

                    // DataBindings.Clear removes property bindings on the grid control itself. The
                    // rows come from the DataSource set next.
                    dgv_Conveyancer.DataBindings.Clear();
                    // The grid now shows the new list. Until this line it was still bound to the
                    // earlier list object, which was emptied above.
                    this.dgv_Conveyancer.DataSource = shopBingDingList;

                    // Rows with a price in one cell get the other cell locked and shaded. Rows
                    // with neither price keep both cells editable in the light-blue colour.
                    for (int j = 0; j < this.dgv_Conveyancer.Rows.Count; j++)
                    {
                        this.dgv_Conveyancer.Rows[j].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                        this.dgv_Conveyancer.Rows[j].Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                        // Cells[7] is MaxPrice and Cells[10] is MinPrice. Because the saved rows
                        // fill only one of them, at most one of these two tests passes for a row.
                        if (this.dgv_Conveyancer.Rows[j].Cells[7].Value != null && this.dgv_Conveyancer.Rows[j].Cells[7].Value.ToString() != "")
                        {
                            this.dgv_Conveyancer.Rows[j].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);
                            this.dgv_Conveyancer.Rows[j].Cells[10].ReadOnly = true;
                        }
                        if (this.dgv_Conveyancer.Rows[j].Cells[10].Value != null && this.dgv_Conveyancer.Rows[j].Cells[10].Value.ToString() != "")
                        {
                            this.dgv_Conveyancer.Rows[j].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);
                            this.dgv_Conveyancer.Rows[j].Cells[7].ReadOnly = true;
                        }
                    }
                }
            }
            catch
            {
                // The wait form is hidden here and again after the catch, so an error never leaves
                // it showing.
                HideWaitForm();
                // The dialog is modal.
                ShowErrorDialog("数据异常，请联系管理员", false);
            }
            HideWaitForm();
        }




        #region 搜索
        /// <summary>
        /// 切换计量方式后重新加载商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiRadioButton1_Click(object sender, EventArgs e)
        {
            // Before any brand is known there is nothing to reload.
            if (_BardID != "")
            {
                // This handler passes its own packing type directly, whereas Btn_Click works out
                // the type from whichever radio button is checked.
                BingDingProductList(_BardID, "1");
            }
        }

        /// <summary>
        /// 切换计量方式后重新加载商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiRadioButton2_Click(object sender, EventArgs e)
        {
            if (_BardID != "")
            {
                // Packing type 2.
                BingDingProductList(_BardID, "2");
            }
        }

        /// <summary>
        /// 切换计量方式后重新加载商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiRadioButton3_Click(object sender, EventArgs e)
        {
            if (_BardID != "")
            {
                // Packing type 3.
                BingDingProductList(_BardID, "3");
            }
        }


        private void dgv_Conveyancer_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text-box editors get the digit filter.
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                // The digit filter is attached to the editor each time it is shown.
                e.Control.KeyPress += new KeyPressEventHandler(control_KeyPress);
            }
        }
        private void control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits 0–9, Enter (13), Backspace (8) and '.'. Any other key is swallowed
            // and a tip is shown.
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 13 || e.KeyChar == 8 || e.KeyChar == '.')
            {
                // Handled false lets the key reach the cell. More than one dot can get through;
                // such text then fails to convert in CellLeave, whose catch cancels the edit.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                // The rejected key is swallowed and a tip is shown.
                ShowErrorTip("请正确输入数字 - 错误");
            }
        }


        /// <summary>
        /// DataGridView单元格内容被改变 失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Conveyancer_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // With no products loaded, nothing is recalculated and the brand badges are not
            // refreshed.
            if (ShopAddInfoList.Count > 0)
            {
                // Leaving any other column skips the price logic and goes straight to the badge
                // refresh.
                if (this.dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MaxPrice" || this.dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MinPrice")
                {
                    try
                    {
                        // The row and value are read from CurrentRow and the first selected cell,
                        // not from e.RowIndex. EditedFormattedValue gives the text still being
                        // typed before it is committed.
                        string ID = this.dgv_Conveyancer.CurrentRow.Cells["ProductId"].Value.ToString();//当前行
                        // The first selected cell is taken as the cell being left, and CurrentRow
                        // as its row.
                        string NewPrice = this.dgv_Conveyancer.SelectedCells[0].EditedFormattedValue.ToString();//当前修改价格
                        // An empty value or exactly "0" means the price was cleared. That branch
                        // drops the quote line unless the other price cell still holds a value.
                        if (NewPrice.Length != 0 && NewPrice != "0")
                        {
                            // A price of 100000 or more is ignored: no line is added and nothing
                            // is shown.
                            if (Convert.ToDouble(NewPrice.ToString()) < 100000)
                            {
                                // Only products from the current load can be found. If the id is
                                // not in ShopAddInfoList, no line is built and the row is left as
                                // it is.
                                List<ShopAddInfo> _ShopAddInfo = ShopAddInfoList.Where(x => x.productId == int.Parse(ID)).ToList();
                                if (_ShopAddInfo.Count > 0)
                                {
                                    // A new line is built on every leave, even when the price has
                                    // not changed, and it replaces any earlier line below.
                                    ShopAdd _item = new ShopAdd();
                                    _item.ProductId = _ShopAddInfo[0].productId;
                                    _item.ProductBarCode = _ShopAddInfo[0].ProductBarCode;
                                    _item.ProductName = _ShopAddInfo[0].ProductName;
                                    _item.SupplierId = _ShopAddInfo[0].CompanyId;
                                    _item.BrandId = _ShopAddInfo[0].BrandId;
                                    // MaxPurchasingPrice is the case cost, and SupplierId is
                                    // filled from the product's CompanyId.
                                    _item.MaxPurchasingPrice = _ShopAddInfo[0].PurchasingPrice;
                                    // Per-unit cost and case benchmark are worked out again from
                                    // the raw decimals rather than from the formatted grid text.
                                    _item.MinPurchasingPrice = _ShopAddInfo[0].PurchasingPrice / _ShopAddInfo[0].StepLength;
                                    _item.StepLength = _ShopAddInfo[0].StepLength;
                                    _item.MinProductUnit = _ShopAddInfo[0].MinUnit;
                                    _item.MaxProductUnit = _ShopAddInfo[0].PurchasingUnit;
                                    _item.Specification = _ShopAddInfo[0].Specification;
                                    // With provisional 2.5 and step 24, the case benchmark is 60
                                    // and the unit benchmark is 2.5.
                                    _item.MaxProvisionalPrice = _ShopAddInfo[0].ProvisionalPrice * _ShopAddInfo[0].StepLength;
                                    _item.MinProvisionalPrice = _ShopAddInfo[0].ProvisionalPrice;
                                    _item.RetailPrice = _ShopAddInfo[0].RetailPrice;
                                    // The packing type is taken from the radio buttons at the
                                    // moment of leaving the cell. A line records whichever type
                                    // was selected then.
                                    _item.PackingType = 1;
                                    if (this.uiRadioButton1.Checked == true)
                                    {
                                        _item.PackingType = 1;
                                    }
                                    if (this.uiRadioButton2.Checked == true)
                                    {
                                        _item.PackingType = 2;
                                    }
                                    if (this.uiRadioButton3.Checked == true)
                                    {
                                        _item.PackingType = 3;
                                    }
                                    if (this.dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MaxPrice")
                                    {
                                        // Typing one price derives the other. With step 24, a case
                                        // price of 60 gives a unit price of 2.5, and a unit price
                                        // of 2.5 gives a case price of 60.
                                        _item.MinPrice = decimal.Parse(NewPrice) / _ShopAddInfo[0].StepLength;
                                        _item.MaxPrice = decimal.Parse(NewPrice);
                                        _item.QuoteType = 1;
                                    }
                                    if (this.dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MinPrice")
                                    {
                                        _item.MinPrice = decimal.Parse(NewPrice);
                                        _item.MaxPrice = decimal.Parse(NewPrice) * _ShopAddInfo[0].StepLength;
                                        _item.QuoteType = 2;
                                    }

                                    // Margin is (price − cost) / price × 100. For example, case
                                    // price 60 and cost 48 give 12 / 60 × 100 = 20%. A cost of
                                    // zero or less shows 0.
                                    if (_item.MaxPurchasingPrice > 0)
                                    {
                                        // The divisor is the typed price. Text such as "0.0" gets
                                        // past the earlier "0" check, the division throws, and the
                                        // catch cancels the edit.
                                        _item.MaxGrossSalesMargin = (((_item.MaxPrice) - (_item.MaxPurchasingPrice)) / (_item.MaxPrice)) * 100;//计算整件利润
                                    }
                                    else
                                    {
                                        _item.MaxGrossSalesMargin = 0;//计算整件利润
                                    }
                                    // The unit margin uses the same formula. For example, (2.5 −
                                    // 2) / 2.5 × 100 = 20%.
                                    if (_item.MinPurchasingPrice > 0)
                                    {
                                        _item.MinGrossSalesMargin = (((_item.MinPrice) - (_item.MinPurchasingPrice)) / (_item.MinPrice)) * 100;//最小单位利润
                                    }
                                    else
                                    {
                                        _item.MinGrossSalesMargin = 0;//最小单位利润
                                    }

                                    // Retail margin compares with the suggested retail price. For
                                    // a case, retail is scaled by step: 3 × 24 = 72, and (72 − 60)
                                    // / 72 × 100 = 16.667%. For a unit, (3 − 2.5) / 3 × 100 =
                                    // 16.667%.
                                    if (_item.RetailPrice > 0)
                                    {
                                        // Both retail margins are stored whichever price was
                                        // typed; only the pair for the quote type is displayed.
                                        _item.MaxRetailGrossMargin = (((_item.RetailPrice * _item.StepLength) - (_item.MaxPrice)) / ((_item.RetailPrice * _item.StepLength))) * 100;//整件终端利润
                                        _item.MinRetailGrossMargin = (((_item.RetailPrice) - (_item.MinPrice)) / ((_item.RetailPrice))) * 100;//最小单位
                                    }
                                    else
                                    {
                                        _item.MaxRetailGrossMargin = 0;//整件终端利润
                                        _item.MinRetailGrossMargin = 0;//最小单位
                                    }


                                    // The margin cells show the figures for whichever price was
                                    // typed, and the other price cell is locked so a line has only
                                    // one quote type.
                                    if (_item.QuoteType == 1)
                                    {
                                        // Cells[11] is the sales margin and Cells[13] the retail
                                        // margin.
                                        this.dgv_Conveyancer.CurrentRow.Cells[11].Value = _item.MaxGrossSalesMargin.ToString("N3") + "%";
                                        this.dgv_Conveyancer.CurrentRow.Cells[13].Value = _item.MaxRetailGrossMargin.ToString("N3") + "%";
                                        // The typed cell stays editable so its price can be
                                        // changed, and the other price cell is locked and shaded.
                                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = true;
                                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);
                                    }
                                    else
                                    {
                                        // When the unit price was typed, the unit margins are
                                        // displayed.
                                        this.dgv_Conveyancer.CurrentRow.Cells[11].Value = _item.MinGrossSalesMargin.ToString("N3") + "%";
                                        this.dgv_Conveyancer.CurrentRow.Cells[13].Value = _item.MinRetailGrossMargin.ToString("N3") + "%";

                                        // This mirrors the case branch: the case cell is locked
                                        // and shaded, and the unit cell stays open.
                                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = true;
                                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);
                                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;
                                    }

                                    // At most one line per product is kept, and the newest entry
                                    // replaces the old. Removal matches the product id alone.
                                    shopAddList.RemoveAll(j => j.ProductId == int.Parse(ID));//删除重复的数据
                                    // The new line goes to the end of the list.
                                    shopAddList.Add(_item);
                                }
                            }
                        }
                        else
                        {
                            // A cleared case price on its own changes nothing. The row resets only
                            // once the unit cell is empty too.
                            if (this.dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MaxPrice")
                            {
                                // If the other price cell still has a value, the row and its line
                                // are left as they are.
                                object value_MinPrice = this.dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Value;
                                object value_MaxPrice = this.dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Value;
                                // The empty block leaves the row, its lock and its quote line
                                // untouched.
                                if (value_MinPrice != null && value_MinPrice.ToString() != "")
                                {

                                }
                                else
                                {
                                    // With both cells empty, both unlock, the line is dropped and
                                    // the margins reset to 0%.
                                    this.dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                                    this.dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;
                            
                                    this.dgv_Conveyancer.CurrentRow.Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                                    this.dgv_Conveyancer.CurrentRow.Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                                    // The line is removed by product id alone, whatever brand or
                                    // packing type it was saved under.
                                    shopAddList.RemoveAll(j => j.ProductId == int.Parse(ID));//删除
                                    // Both margin cells reset to the text a fresh row starts with.
                                    this.dgv_Conveyancer.CurrentRow.Cells[11].Value = "0%";
                                    this.dgv_Conveyancer.CurrentRow.Cells[13].Value = "0%";
                                }

                            }
                            // The unit-price mirror: it resets the row only when the case cell is
                            // also empty.
                            if (this.dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MinPrice")
                            {
                                object value_MaxPrice = this.dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Value;
                                // A case price still present keeps the row and its line as they
                                // are.
                                if (value_MaxPrice != null && value_MaxPrice.ToString() != "")
                                {

                                }
                                else
                                {
                                    this.dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                                    this.dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;

                                    this.dgv_Conveyancer.CurrentRow.Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                                    this.dgv_Conveyancer.CurrentRow.Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                                    // Once both price cells are empty, the product has no quote
                                    // line.
                                    shopAddList.RemoveAll(j => j.ProductId == int.Parse(ID));//删除
                                    this.dgv_Conveyancer.CurrentRow.Cells[11].Value = "0%";
                                    this.dgv_Conveyancer.CurrentRow.Cells[13].Value = "0%";
                                }

                            }
                        }
                    }
                    catch
                    {
                        // CancelEdit throws away the text still being typed, and the cell shows
                        // its committed value again.
                        this.dgv_Conveyancer.CancelEdit();
                        // The same tip the key filter uses is shown for any failure in the price
                        // logic, including text that will not parse.
                        ShowErrorTip("请正确输入数字 - 错误");
                    }
                }
                // Badges are recounted after every cell leave, whether or not a price changed.
                BandListTip();
            }
        }
        /// <summary>
        /// 品牌DataGridView单元格内容被改变 失去焦点 右上角提示商品数量
        /// </summary>
        private void BandListTip()
        {
            // Every brand button is updated, not just the current brand's.
            for (int i = 0; i < settingBtn.Count; i++)
            {
                UIButton btn = settingBtn[i] as UIButton;
                // Counts quote lines per brand by parsing the button Name as the brand id.
                int count = shopAddList.Where(x => x.BrandId == int.Parse(btn.Name)).Count();//查询相应品牌添加的商品数量
                // A brand whose lines have all been cleared loses its badge.
                if (count > 0)
                {
                    btn.ShowTips = true;
                    btn.TipsText = count.ToString();
                }
                else
                {
                    btn.ShowTips = false;
                }
            }

        }


        private void uiButton4_Click(object sender, EventArgs e)
        {
            // The save step opens only with at least one quote line.
            if (shopAddList.Count > 0)
            {
                // The save form gets the shop model and the accumulated lines.
                FrmShopListPriceAddSave saveForm = new FrmShopListPriceAddSave(_Model, shopAddList);
                // ShowDialog blocks until the save form closes, so its result can be read next.
                saveForm.ShowDialog();
                // This form closes with OK only when the save dialog returns OK; otherwise the
                // entered lines stay for more editing.
                if (saveForm.DialogResult == DialogResult.OK)
                {
                    // Returning OK lets the form that opened this one tell a finished quote apart
                    // from a closed one.
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                // With no quote lines, the form stays open and shows a warning tip.
                ShowWarningTip("您还没有选择商品报价 - 警告");
            }
        }


        #endregion

        /// <summary>
        /// Filters the loaded rows by barcode or name with a case-sensitive substring match. An
        /// empty box shows every row.
        /// </summary>
        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {
            // The filter runs on every keystroke against the rows of the current load only.
            if (this.uiTextBox1.Text == "")
            {
                this.dgv_Conveyancer.DataBindings.Clear();
                // Rebinding the full list brings back every row of the current load.
                this.dgv_Conveyancer.DataSource = shopBingDingList;
            }
            else
            {
                this.dgv_Conveyancer.DataBindings.Clear();
                // ToList builds a new list that holds the same row objects, so filtering does not
                // copy any rows.
                var filteredRows = shopBingDingList.Where(x => x.ProductBarCode.Contains(this.uiTextBox1.Text) || x.ProductName.Contains(this.uiTextBox1.Text)).ToList();
                this.dgv_Conveyancer.DataSource = filteredRows;
            }

            // Rebinding rebuilds the rows and their cell styles, so the shading and locks are set
            // again from the cell values.
            for (int j = 0; j < this.dgv_Conveyancer.Rows.Count; j++)
            {
                this.dgv_Conveyancer.Rows[j].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                this.dgv_Conveyancer.Rows[j].Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                if (this.dgv_Conveyancer.Rows[j].Cells[7].Value != null && this.dgv_Conveyancer.Rows[j].Cells[7].Value.ToString() != "")
                {
                    this.dgv_Conveyancer.Rows[j].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);
                    this.dgv_Conveyancer.Rows[j].Cells[10].ReadOnly = true;
                }
                if (this.dgv_Conveyancer.Rows[j].Cells[10].Value != null && this.dgv_Conveyancer.Rows[j].Cells[10].Value.ToString() != "")
                {
                    this.dgv_Conveyancer.Rows[j].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);
                    this.dgv_Conveyancer.Rows[j].Cells[7].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// 点击表格空白处时移除表格焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Conveyancer_MouseClick(object sender, MouseEventArgs e)
        {
            // The sender is the grid itself.
            DataGridView dgv = sender as DataGridView;
            // A click below the last row or on the header gives null, which moves focus away from
            // the grid.
            DataGridViewRow dgrow = GetClickedRow(dgv, e.Y);
            if (dgrow == null)
            {
                //DataGridView无焦点
                this.uiLabel27.Focus();
            }
        }
        /// <summary>
        /// Returns the displayed row under a y position, or null for the header area, an empty grid
        /// or space below the rows.
        /// </summary>
        public DataGridViewRow GetClickedRow(DataGridView dgv, int mouseY)
        {
            // The index is negative when the grid has no displayed rows, for example before any
            // brand is loaded.
            if (dgv.FirstDisplayedScrollingRowIndex < 0)
                return null;

            // The designer sets the header height to 75. For example, a click at y = 75 still
            // counts as the header.
            if (dgv.ColumnHeadersVisible && mouseY <= dgv.ColumnHeadersHeight)
                return null;

            // The search starts at the top visible row, so rows scrolled out of view are never
            // tested.
            int rowIndex = dgv.FirstDisplayedScrollingRowIndex;// 获取指定列中可见行的索引。 
            // Passing true counts a row that is only partly visible at the bottom.
            int dispRowCount = dgv.DisplayedRowCount(true);

            // Only visible rows count against DisplayedRowCount, so hidden rows are stepped over
            // without using up the count.
            int index = 1;
            while (index <= dispRowCount)
            {
                if (dgv.Rows[rowIndex].Visible)
                {
                    // Passing true clips the rectangle to the part of the row that is shown.
                    Rectangle r = dgv.GetRowDisplayRectangle(rowIndex, true);
                    // Top is inclusive and Bottom exclusive, so a border pixel belongs to only one
                    // row. With 23-pixel rows under a 75-pixel header, y = 98 falls in the second
                    // row, which spans 98 to 121.
                    if (r.Top <= mouseY && mouseY < r.Bottom)
                        return dgv.Rows[rowIndex];

                    index++;
                }
                // rowIndex moves on each pass, visible or not, while index grows only for visible
                // rows.
                rowIndex++;
            }

            // Reached when y lies below the last displayed row.
            return null;
        }



        private void dgv_Conveyancer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The sender is the grid that raised the click.
            DataGridView dgv = sender as DataGridView;

            if (dgv.Rows.Count > 0)
            {

                // Header clicks give an index of -1 and are ignored.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    string colid = dgv.Columns[e.ColumnIndex].Name;
                    // Reacts when the column name contains the case-benchmark text. It copies the
                    // benchmark into the case-price cell, clears and locks the unit-price cell,
                    // and moves the current cell to the next column.
                    if (colid.ToString().Contains("整件销售基准价"))
                    {
                        // The benchmark cell holds formatted text such as "60.000元/箱".
                        string benchmarkPrice = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        // Keeps only digits and dots, so "1,234.000元/箱" becomes "1234.000".
                        benchmarkPrice = Regex.Replace(benchmarkPrice, @"[^\d.\d]", "");

                        // The cleaned number goes into the case-price cell. No quote line is built
                        // here; one is built when that cell is later left and CellLeave reads it.
                        this.dgv_Conveyancer.CurrentRow.Cells[7].Value = benchmarkPrice;
                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                        // The case benchmark is column 6, so the next column, 7, is the case-price
                        // cell, and the current cell moves there.
                        this.dgv_Conveyancer.CurrentCell = this.dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex + 1];
                        // The unit cell is cleared after the move, so the row ends with only the
                        // case price.
                        this.dgv_Conveyancer.CurrentRow.Cells[10].Value = "";
                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);
                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = true;
                    }

                    // The unit-benchmark mirror of the case-benchmark branch: it clears and locks
                    // the case-price cell and fills the unit-price cell.
                    if (colid.ToString().Contains("最小单位销售基准价"))
                    {
                        // The unit benchmark cell holds text such as "2.500元/瓶".
                        string benchmarkPrice = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        benchmarkPrice = Regex.Replace(benchmarkPrice, @"[^\d.\d]", "");

                        // The case-price cell is cleared and locked first.
                        this.dgv_Conveyancer.CurrentRow.Cells[7].Value = "";
                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);
                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = true;

                        // The cleaned unit benchmark goes into the unit-price cell, which is
                        // opened and shaded light blue.
                        this.dgv_Conveyancer.CurrentRow.Cells[10].Value = benchmarkPrice;
                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;
                        this.dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);

                        // The unit benchmark is column 9, so the move lands on column 10, the
                        // unit-price cell.
                        this.dgv_Conveyancer.CurrentCell = this.dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex + 1];
                    }
                }

            }
        }









        #region 控件
        private UIPanel uiPanel1;
        private UIPanel uiPanel4;
        /// <summary>
        /// The next-step button opens the save form.
        /// </summary>
        private UIButton uiButton4;
        /// <summary>
        /// The container the brand buttons are added to; BrandList sets its height.
        /// </summary>
        private UIFlowLayoutPanel uiFlowLayoutPanel1;
        private UILine uiLine1;
        /// <summary>
        /// The title label; the quote constructor puts the shop name in it.
        /// </summary>
        private UILabel uiLabel1;
        private UIPanel uiPanel5;
        private UIRadioButton uiRadioButton3;
        private UIRadioButton uiRadioButton2;
        /// <summary>
        /// The three radio buttons stand for packing types 1, 2 and 3, in the order 定量装, 散装, 礼盒装.
        /// The designer checks the first one.
        /// </summary>
        private UIRadioButton uiRadioButton1;
        private UILine uiLine2;
        private UIPanel uiPanel6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private UIPanel uiPanel2;
        /// <summary>
        /// The quote grid whose columns the quote constructor adds, and which every price handler
        /// addresses by index.
        /// </summary>
        private UIDataGridView dgv_Conveyancer;
        /// <summary>
        /// The hint label, also used as the focus target when the grid is clicked outside its rows.
        /// </summary>
        private UILabel uiLabel27;
        /// <summary>
        /// The search box that filters the grid by barcode or name.
        /// </summary>
        private UITextBox uiTextBox1;
        /// <summary>
        /// An empty default until the quote constructor replaces it; it is later handed to the save
        /// form.
        /// </summary>
        private GetQuoteShopListOut _Model = new GetQuoteShopListOut();
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed during an explicit Dispose and when it is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposes its child controls, including the brand buttons added in
            // code.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.uiLabel27 = new Sunny.UI.UILabel();
            this.uiButton4 = new Sunny.UI.UIButton();
            this.uiFlowLayoutPanel1 = new Sunny.UI.UIFlowLayoutPanel();
            this.uiLine1 = new Sunny.UI.UILine();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiPanel5 = new Sunny.UI.UIPanel();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiRadioButton3 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton2 = new Sunny.UI.UIRadioButton();
            this.uiRadioButton1 = new Sunny.UI.UIRadioButton();
            this.uiLine2 = new Sunny.UI.UILine();
            this.uiPanel6 = new Sunny.UI.UIPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.dgv_Conveyancer = new Sunny.UI.UIDataGridView();
            this.uiPanel4.SuspendLayout();
            this.uiPanel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.uiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            this.uiPanel1.AutoSize = true;
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel1.Location = new System.Drawing.Point(0, 35);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Radius = 1;
            this.uiPanel1.Size = new System.Drawing.Size(1300, 1);
            this.uiPanel1.TabIndex = 102;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel4
            // 
            this.uiPanel4.Controls.Add(this.uiLabel27);
            this.uiPanel4.Controls.Add(this.uiButton4);
            this.uiPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiPanel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel4.Location = new System.Drawing.Point(0, 601);
            this.uiPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.Size = new System.Drawing.Size(1300, 49);
            this.uiPanel4.TabIndex = 104;
            this.uiPanel4.Text = null;
            this.uiPanel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel27
            // 
            this.uiLabel27.AutoSize = true;
            this.uiLabel27.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.uiLabel27.Location = new System.Drawing.Point(630, 11);
            this.uiLabel27.Name = "uiLabel27";
            this.uiLabel27.Size = new System.Drawing.Size(758, 23);
            this.uiLabel27.TabIndex = 218;
            this.uiLabel27.Text = "（需要报价的商品行，填写价格，保存后即完成该商品报价，未填写价格的商品行不会列如报价单）";
            this.uiLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel27.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiButton4
            // 
            this.uiButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton4.Location = new System.Drawing.Point(361, 7);
            this.uiButton4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.ShowFocusLine = true;
            this.uiButton4.Size = new System.Drawing.Size(258, 35);
            this.uiButton4.TabIndex = 60;
            this.uiButton4.Text = "下一步";
            this.uiButton4.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiButton4.TipsText = "1";
            this.uiButton4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiFlowLayoutPanel1
            // 
            this.uiFlowLayoutPanel1.AutoSize = true;
            this.uiFlowLayoutPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiFlowLayoutPanel1.Location = new System.Drawing.Point(2, 73);
            this.uiFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiFlowLayoutPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiFlowLayoutPanel1.Name = "uiFlowLayoutPanel1";
            this.uiFlowLayoutPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.uiFlowLayoutPanel1.ShowText = false;
            this.uiFlowLayoutPanel1.Size = new System.Drawing.Size(1260, 77);
            this.uiFlowLayoutPanel1.TabIndex = 44;
            this.uiFlowLayoutPanel1.Text = "uiFlowLayoutPanel1";
            this.uiFlowLayoutPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiFlowLayoutPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLine1
            // 
            this.uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine1.Location = new System.Drawing.Point(12, 43);
            this.uiLine1.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new System.Drawing.Size(1263, 20);
            this.uiLine1.TabIndex = 43;
            this.uiLine1.Text = "品牌";
            this.uiLine1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLine1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.uiLabel1.Location = new System.Drawing.Point(6, 7);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(231, 35);
            this.uiLabel1.TabIndex = 42;
            this.uiLabel1.Text = "某某客户的报价单";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel5
            // 
            this.uiPanel5.Controls.Add(this.uiTextBox1);
            this.uiPanel5.Controls.Add(this.uiRadioButton3);
            this.uiPanel5.Controls.Add(this.uiRadioButton2);
            this.uiPanel5.Controls.Add(this.uiRadioButton1);
            this.uiPanel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel5.Location = new System.Drawing.Point(5, 41);
            this.uiPanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel5.Name = "uiPanel5";
            this.uiPanel5.Size = new System.Drawing.Size(1270, 51);
            this.uiPanel5.TabIndex = 45;
            this.uiPanel5.Text = null;
            this.uiPanel5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox1.Location = new System.Drawing.Point(539, 5);
            this.uiTextBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox1.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.ShowText = false;
            this.uiTextBox1.Size = new System.Drawing.Size(275, 40);
            this.uiTextBox1.TabIndex = 88;
            this.uiTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox1.Watermark = "请输入商品名称或条码关键字";
            this.uiTextBox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiTextBox1.TextChanged += new System.EventHandler(this.uiTextBox1_TextChanged);
            // 
            // uiRadioButton3
            // 
            this.uiRadioButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButton3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiRadioButton3.Location = new System.Drawing.Point(420, 13);
            this.uiRadioButton3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButton3.Name = "uiRadioButton3";
            this.uiRadioButton3.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButton3.Size = new System.Drawing.Size(150, 29);
            this.uiRadioButton3.TabIndex = 2;
            this.uiRadioButton3.Text = "礼盒装";
            this.uiRadioButton3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiRadioButton3.Click += new System.EventHandler(this.uiRadioButton3_Click);
            // 
            // uiRadioButton2
            // 
            this.uiRadioButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButton2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiRadioButton2.Location = new System.Drawing.Point(231, 13);
            this.uiRadioButton2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButton2.Name = "uiRadioButton2";
            this.uiRadioButton2.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButton2.Size = new System.Drawing.Size(150, 29);
            this.uiRadioButton2.TabIndex = 1;
            this.uiRadioButton2.Text = "散装";
            this.uiRadioButton2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiRadioButton2.Click += new System.EventHandler(this.uiRadioButton2_Click);
            // 
            // uiRadioButton1
            // 
            this.uiRadioButton1.Checked = true;
            this.uiRadioButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiRadioButton1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiRadioButton1.Location = new System.Drawing.Point(75, 13);
            this.uiRadioButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiRadioButton1.Name = "uiRadioButton1";
            this.uiRadioButton1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiRadioButton1.Size = new System.Drawing.Size(150, 29);
            this.uiRadioButton1.TabIndex = 0;
            this.uiRadioButton1.Text = "定量装";
            this.uiRadioButton1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiRadioButton1.Click += new System.EventHandler(this.uiRadioButton1_Click);
            // 
            // uiLine2
            // 
            this.uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLine2.Location = new System.Drawing.Point(11, 12);
            this.uiLine2.MinimumSize = new System.Drawing.Size(16, 16);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new System.Drawing.Size(1279, 20);
            this.uiLine2.TabIndex = 44;
            this.uiLine2.Text = "计量方式";
            this.uiLine2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLine2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel6
            // 
            this.uiPanel6.AutoSize = true;
            this.uiPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiPanel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel6.Location = new System.Drawing.Point(0, 36);
            this.uiPanel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel6.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel6.Name = "uiPanel6";
            this.uiPanel6.Radius = 1;
            this.uiPanel6.Size = new System.Drawing.Size(1300, 1);
            this.uiPanel6.TabIndex = 108;
            this.uiPanel6.Text = "uiPanel6";
            this.uiPanel6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.uiFlowLayoutPanel1);
            this.panel1.Controls.Add(this.uiLabel1);
            this.panel1.Controls.Add(this.uiLine1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1300, 155);
            this.panel1.TabIndex = 112;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.uiPanel5);
            this.panel3.Controls.Add(this.uiLine2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 192);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1300, 100);
            this.panel3.TabIndex = 113;
            // 
            // uiPanel2
            // 
            this.uiPanel2.Controls.Add(this.dgv_Conveyancer);
            this.uiPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel2.Location = new System.Drawing.Point(0, 292);
            this.uiPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(1300, 309);
            this.uiPanel2.TabIndex = 114;
            this.uiPanel2.Text = null;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // dgv_Conveyancer
            // 
            this.dgv_Conveyancer.AllowUserToAddRows = false;
            this.dgv_Conveyancer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            this.dgv_Conveyancer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Conveyancer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Conveyancer.BackgroundColor = System.Drawing.Color.FromArgb(243, 249, 255);
            this.dgv_Conveyancer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Conveyancer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Conveyancer.ColumnHeadersHeight = 75;
            this.dgv_Conveyancer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Conveyancer.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Conveyancer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Conveyancer.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_Conveyancer.EnableHeadersVisualStyles = false;
            this.dgv_Conveyancer.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgv_Conveyancer.GridColor = System.Drawing.Color.FromArgb(104, 173, 255);
            this.dgv_Conveyancer.Location = new System.Drawing.Point(0, 0);
            this.dgv_Conveyancer.Name = "dgv_Conveyancer";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Conveyancer.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Conveyancer.RowHeadersVisible = false;
            this.dgv_Conveyancer.RowHeadersWidth = 51;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.dgv_Conveyancer.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_Conveyancer.RowTemplate.Height = 23;
            this.dgv_Conveyancer.ScrollBarHandleWidth = 40;
            this.dgv_Conveyancer.ScrollBarRectColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.dgv_Conveyancer.SelectedIndex = -1;
            this.dgv_Conveyancer.Size = new System.Drawing.Size(1300, 309);
            this.dgv_Conveyancer.TabIndex = 110;
            this.dgv_Conveyancer.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.dgv_Conveyancer.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Conveyancer_CellContentClick);
            this.dgv_Conveyancer.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Conveyancer_CellLeave);
            this.dgv_Conveyancer.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Conveyancer_EditingControlShowing);
            this.dgv_Conveyancer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Conveyancer_MouseClick);

            // 
            // FrmShopListPriceAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1300, 650);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uiPanel6);
            this.Controls.Add(this.uiPanel4);
            this.Controls.Add(this.uiPanel1);
            this.Name = "FrmShopListPriceAdd";
            this.Text = "添加客户报价单";
            this.ZoomScaleRect = new System.Drawing.Rectangle(19, 19, 1055, 711);
            this.Load += new System.EventHandler(this.FrmShopListPriceAdd_Load);
            this.uiPanel4.ResumeLayout(false);
            this.uiPanel4.PerformLayout();
            this.uiPanel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.uiPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

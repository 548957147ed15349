/*
 * Lets a user edit a shop's existing quote one brand and packing type at a time, then hand the
 * collected quote lines to a save form. Loading builds brand buttons and fills shopAddList with
 * the lines already quoted. Choosing a brand or packing radio button fetches that brand's products
 * into ShopAddInfoList and binds formatted rows from shopBingDingList to the grid. Leaving a price
 * cell turns the typed value into a ShopAdd entry with derived margins. Cells 7 and 10 are the
 * case and unit price columns: once either has a value the other locks, formal rows are red and
 * locked, and brand badges count non-formal entries.
 */
using Common;
using DAL;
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
    /// 修改报价信息
    /// </summary>
    public partial class FrmShopQuoteContinueEdit : UIForm
    {
        /// <summary>
        /// Overwritten by every line the quotation-price request returns, so the last line decides
        /// it; it stays 0 when no lines come back and is passed to the save form.
        /// </summary>
        int companyLevelId = 0;//平台上下级级别
        /// <summary>
        /// Builds only the designer controls; the grid columns and shop name label are set up by
        /// the other constructor.
        /// </summary>
        public FrmShopQuoteContinueEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Quote header supplied by the caller; its ShopId, CooperationId and CTypes feed the load
        /// request and the whole object goes to the save form.
        /// </summary>
        private  Model.Shop.GetQuoteShopListOut _Model = new Model.Shop.GetQuoteShopListOut();
        /// <summary>
        /// Adds grid columns in a fixed order that the handlers rely on by index: 0 ProductId, 1 to
        /// 6 barcode, name, specification, packing, case cost and case benchmark, 7 MaxPrice, 8
        /// unit cost, 9 unit benchmark, 10 MinPrice, 11 sales margin, 12 retail price, 13 retail
        /// margin. Each DataPropertyName matches a ShopBingDing property, so binding fills the
        /// column.
        /// </summary>
        public FrmShopQuoteContinueEdit(Model.Shop.GetQuoteShopListOut Model)
        {
            InitializeComponent();
            _Model = Model;
            _Model.ShopName= Model.ShopName;
            // The header label shows the shop name in place of the designer text.
            this.uiLabel1.Text= Model.ShopName;
            // Hidden column that lets every handler read a row's product id through
            // Cells["ProductId"] without showing it.
            DataGridViewTextBoxColumn productIdColumn = new DataGridViewTextBoxColumn();
            productIdColumn.Name = "ProductId";
            productIdColumn.DataPropertyName = "ProductId";
            productIdColumn.HeaderText = "ID";
            productIdColumn.Width = 50;
            productIdColumn.Visible = false;
            dgv_Conveyancer.Columns.Add(productIdColumn);
            dgv_Conveyancer.AddColumn("商品条码", "ProductBarCode");
            dgv_Conveyancer.AddColumn("商品名称", "ProductName");
            dgv_Conveyancer.AddColumn("商品规格", "Specification");
            dgv_Conveyancer.AddColumn("包装规格", "StepLength");
            dgv_Conveyancer.AddColumn("整件成本价", "PurchasingPrice");
            dgv_Conveyancer.AddColumn("整件销售基准价        点击录入", "MaxProvisionalPrice");
            // MaxPrice gets the fixed Name "MaxPrice" that CellMouseDown and CellLeave compare
            // against to recognise the case price column.
            DataGridViewTextBoxColumn maxPriceColumn = new DataGridViewTextBoxColumn();
            maxPriceColumn.Name = "MaxPrice";
            maxPriceColumn.DataPropertyName = "MaxPrice";
            maxPriceColumn.HeaderText = "整件销售价格";
            maxPriceColumn.ToolTipText = "点击输入价格";
            maxPriceColumn.Width = 60;
            dgv_Conveyancer.Columns.Add(maxPriceColumn);

            dgv_Conveyancer.AddColumn("最小单位成本价", "MinPurchasingPrice");

            dgv_Conveyancer.AddColumn("最小单位销售基准价  点击录入", "MinProvisionalPrice");

            // MinPrice likewise carries the Name "MinPrice" that the mouse and leave handlers
            // compare against for the unit price column.
            DataGridViewTextBoxColumn minPriceColumn = new DataGridViewTextBoxColumn();
            minPriceColumn.Name = "MinPrice";
            minPriceColumn.DataPropertyName = "MinPrice";
            minPriceColumn.HeaderText = "最小单位销售价格";
            minPriceColumn.Width = 60;
            dgv_Conveyancer.Columns.Add(minPriceColumn);
            dgv_Conveyancer.AddColumn("销售毛利率", "GrossSalesMargin");
            dgv_Conveyancer.AddColumn("终端建议零售价", "RetailPrice");
            dgv_Conveyancer.AddColumn("终端毛利率", "RetailGrossMargin");
        }
        /// <summary>
        /// Every quote entry gathered so far: the lines already quoted for this shop across all
        /// brands, plus those built in CellLeave. Entries are replaced per product id, and the
        /// whole list is what the next-step button submits.
        /// </summary>
        private List<Model.Shop.ShopAdd> shopAddList = new List<Model.Shop.ShopAdd>();//公司总的要提交的报价
        /// <summary>
        /// Raw product data for the brand and packing type last loaded; CellLeave looks products up
        /// here to build entries and does nothing while it is empty.
        /// </summary>
        private List<Model.Shop.ShopAddInfo> ShopAddInfoList = new List<Model.Shop.ShopAddInfo>();//此品牌总代理下的存储用 提交报价后返回来用
        /// <summary>
        /// Rows bound to the grid, with costs and benchmarks already formatted as text; the search
        /// box filters this list without another request.
        /// </summary>
        private List<Model.Shop.ShopBingDing> shopBingDingList = new List<Model.Shop.ShopBingDing>();
        /// <summary>
        /// Order matters: BrandList runs first so the brand buttons exist before BandListTip sets
        /// their badges from the loaded quote lines. Any exception, including a bad value on one
        /// line, ends loading silently and keeps the lines parsed before it.
        /// </summary>
        private void FrmShopListPriceEdit_Load(object sender, EventArgs e)
        {
            try
            {
                ShowWaitForm("系统正在处理中，请稍候...");
                BrandList();
                // Built by string concatenation: shopId and cooperationId are inserted unquoted as
                // numbers, cTypes as a quoted string, all inside a data object.
                string quotationPostData = "{" +
    "  \"data\": {" +
    "   \"shopId\": " + _Model.ShopId + " " +
    " , \"cooperationId\": " + _Model.CooperationId + " " +
      " , \"cTypes\": \"" + _Model.CTypes + "\" " +
    " } " +
    "}";
                string strData = Common.APIService.HttpPost("/api/ResellerApp/QuotationInfo/GetQuotationPrice", quotationPostData, ModelServer.UserInfo.token);
                JObject reply = JObject.Parse(strData);
                // A reply that is not successful, or a result of "[]", leaves shopAddList empty
                // and skips the badge update.
                if (reply["success"].ToString().ToLower() == "true")
                {
                    if (reply["result"].ToString() != "[]")
                    {
                        JArray ProductList = JArray.Parse(reply["result"].ToString());
                        for (int i = 0; i < ProductList.Count; i++)
                        {
                            Model.Shop.ShopAdd shopAdd = new Model.Shop.ShopAdd();
                            // Assigned on each iteration, so only the last line's level survives
                            // the loop.
                            companyLevelId = int.Parse(ProductList[i]["companyLevelId"].ToString());
                            shopAdd.ProductId = int.Parse(ProductList[i]["productId"].ToString());
                            shopAdd.ProductBarCode = ProductList[i]["productBarCode"].ToString();
                            shopAdd.ProductName = ProductList[i]["productName"].ToString();
                            shopAdd.BrandId = int.Parse(ProductList[i]["brandId"].ToString());
                            shopAdd.MaxPurchasingPrice = decimal.Parse(ProductList[i]["maxPurchasingPrice"].ToString());
                            shopAdd.MinPurchasingPrice = decimal.Parse(ProductList[i]["minPurchasingPrice"].ToString());
                            shopAdd.StepLength = decimal.Parse(ProductList[i]["stepLength"].ToString());
                            shopAdd.MinProductUnit = ProductList[i]["minProductUnit"].ToString();
                            shopAdd.MaxProductUnit = ProductList[i]["maxProductUnit"].ToString();
                            shopAdd.MinPrice = decimal.Parse(ProductList[i]["minPrice"].ToString());
                            shopAdd.MaxPrice = decimal.Parse(ProductList[i]["maxPrice"].ToString());
                            shopAdd.Specification = ProductList[i]["specification"].ToString();
                            shopAdd.SupplierId = int.Parse(ProductList[i]["supplierId"].ToString());
                            shopAdd.MaxProvisionalPrice = decimal.Parse(ProductList[i]["maxProvisionalPrice"].ToString());
                            shopAdd.MinProvisionalPrice = decimal.Parse(ProductList[i]["minProvisionalPrice"].ToString());
                            shopAdd.MaxGrossSalesMargin = decimal.Parse(ProductList[i]["maxGrossSalesMargin"].ToString());
                            shopAdd.MinGrossSalesMargin = decimal.Parse(ProductList[i]["minGrossSalesMargin"].ToString());
                            shopAdd.MaxRetailGrossMargin = decimal.Parse(ProductList[i]["maxRetailGrossMargin"].ToString());
                            shopAdd.MinRetailGrossMargin = decimal.Parse(ProductList[i]["minRetailGrossMargin"].ToString());
                            shopAdd.RetailPrice = decimal.Parse(ProductList[i]["retailPrice"].ToString());
                            shopAdd.QuoteType = int.Parse(ProductList[i]["quoteType"].ToString());
                            shopAdd.PackingType = int.Parse(ProductList[i]["packingType"].ToString());
                            // Formal lines are the ones later painted red and locked in the grid,
                            // skipped when entering prices, and left out of the brand badge
                            // counts.
                            shopAdd.isFormal= bool.Parse(ProductList[i]["isFormal"].ToString());
                            shopAddList.Add(shopAdd);
                        }
                        BandListTip();
                    }
                }
                HideWaitForm();
            }
            catch
            {
                HideWaitForm();
            }


        }
        /// <summary>
        /// 品牌列表
        /// </summary>
        private void BrandList()
        { 
            // The request sits outside this method's try, so an exception from it is caught by the
            // Load handler instead; parse failures inside the try are swallowed here.
            string result = APIService.HttpPost("api/ResellerApp/Booking/GetBrandList", "", ModelServer.UserInfo.token);
            try
            {
                JObject oResult = JObject.Parse(result);
                if (oResult["success"].ToString().ToLower() == "true")
                {
                    if (oResult["result"].ToString() != "[]")
                    {
                        JArray brands = JArray.Parse(oResult["result"].ToString());

                        for (int i = 0; i < brands.Count; i++)
                        {
                            BtnBtand(brands[i]["brandId"].ToString(), brands[i]["brandName"].ToString(), "");
                        }
                        //动态修改容器高度
                        if (brands.Count > 0)
                        {
                            // The first brand becomes current, so the packing radio buttons can
                            // load products before any brand button is clicked.
                            _BardID = brands[0]["brandId"].ToString();
                            // Reserves one 50-pixel row per ten brands plus one: 23 brands give 23
                            // / 10 + 1 = 3 rows and a height of 150, while exactly 10 brands give
                            // 2 rows and 100.
                            var buttonRows = (brands.Count / 10) + 1;
                            int panelHeight = int.Parse(buttonRows.ToString()) * 50;
                            uiFlowLayoutPanel1.Height = panelHeight;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Id of the current brand as text; several filters parse it with int.Parse, which throws
        /// while it is still empty.
        /// </summary>
        private string _BardID = "";
        /// <summary>
        /// Brand buttons in creation order, walked by BandListTip to refresh their badges.
        /// </summary>
        private List<Control> settingBtn = new List<Control>();
        /// <summary>
        /// 创建品牌列表按钮
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="NameText"></param>
        /// <param name="tips">提示报价数量</param>
        private void BtnBtand(string ID, string NameText, string tips)
        {
            // The brand id is stored in the button's Name, where Btn_Click and BandListTip read it
            // back.
            UIButton brandButton = new UIButton();
            brandButton.SetDPIScale();//适配缩放
            brandButton.Text = NameText;
            brandButton.Width = 117;
            brandButton.Name = ID;
            // BrandList passes an empty tips string, so badges stay hidden here and are set later
            // by BandListTip.
            if (tips != "")
            {
                brandButton.ShowTips = true;
                brandButton.TipsText = tips;
            }
            brandButton.Click += Btn_Click;
            settingBtn.Add(brandButton);
            this.uiFlowLayoutPanel1.Add(brandButton);
        }
        private void Btn_Click(object sender, EventArgs e)
        {
            UIButton brandButton = (UIButton)sender;
            // The radio checks run in order, so the last checked one wins, and "1" remains when
            // none is checked.
            string packingType = "1";
            if (uiRadioButton1.Checked)
            {
                packingType = "1";
            }
            if (uiRadioButton2.Checked)
            {
                packingType = "2";
            }
            if (uiRadioButton3.Checked)
            {
                packingType = "3";
            }
            // Keeping the brand id lets the radio buttons, CellLeave and the search box act on
            // this brand later.
            var brandId = brandButton.Name;
            _BardID = brandId;
            BingDingProductList(_BardID, packingType);
        }

        /// <summary>
        /// 品牌下待选择的商品列表
        /// </summary>
        /// <param name="brandId"></param>
        /// <param name="packingType"></param>
        private void BingDingProductList(string brandId, string packingType)
        {
            // Reloads the grid for one brand and packing type. Both lists are cleared only after a
            // successful reply, so a failed or unparsable reply leaves the previous rows and
            // product data in place and shows an error dialog.
            ShowWaitForm("系统正在处理中，请稍候...");
            Model.Shop.ProductData productData = new Model.Shop.ProductData();
            Model.Shop.Product product = new Model.Shop.Product();
            product.brandId = brandId;
            product.packingType = packingType;
            productData.data = product;

            // Sends brandId and packingType as strings inside ProductData's data member.
            string json = JsonConvert.SerializeObject(productData);
            string result = APIService.HttpPost("api/ResellerApp/SalesmanStore/GetProductList", json, ModelServer.UserInfo.token);
            try
            {
                JObject reply = JObject.Parse(result);
                if (reply["success"].ToString().ToLower() == "true")
                {
                    // Replacing ShopAddInfoList means CellLeave can only build entries for
                    // products of the brand now shown.
                    ShopAddInfoList.Clear();
                    ShopAddInfoList = new List<Model.Shop.ShopAddInfo>();
                    shopBingDingList.Clear();
                    shopBingDingList = new List<Model.Shop.ShopBingDing>();
                    if (reply["result"].ToString() != "[]")
                    {
                        JArray ProductList = JArray.Parse(reply["result"].ToString());
                        for (int i = 0; i < ProductList.Count; i++)
                        {
                            Model.Shop.ShopAddInfo productInfo = new Model.Shop.ShopAddInfo();

                            productInfo.productId = int.Parse(ProductList[i]["productId"].ToString());
                            productInfo.CompanyId = int.Parse(ProductList[i]["companyId"].ToString());
                            productInfo.BrandId = int.Parse(ProductList[i]["brandId"].ToString());
                            productInfo.ProductName = ProductList[i]["productName"].ToString();
                            productInfo.ProductTypeOneId = int.Parse(ProductList[i]["productTypeOneId"].ToString());
                            productInfo.ProductTypeTwoId = int.Parse(ProductList[i]["productTypeTwoId"].ToString());
                            productInfo.ProductTypeThreeId = int.Parse(ProductList[i]["productTypeThreeId"].ToString());
                            productInfo.PurchasingPrice = decimal.Parse(ProductList[i]["purchasingPrice"].ToString());
                            productInfo.PurchasingUnit = ProductList[i]["purchasingUnit"].ToString();
                            productInfo.MinUnit = ProductList[i]["minUnit"].ToString();
                            productInfo.StepLength = decimal.Parse(ProductList[i]["stepLength"].ToString());
                            productInfo.ProductBarCode = ProductList[i]["productBarCode"].ToString();
                            productInfo.QualityDays = int.Parse(ProductList[i]["qualityDays"].ToString());
                            productInfo.QualityGuaranteeType = ProductList[i]["qualityGuaranteeType"].ToString();
                            productInfo.Manufacturer = ProductList[i]["manufacturer"].ToString();
                            productInfo.TaxReceiptType = ProductList[i]["taxReceiptType"].ToString();
                            productInfo.Tate = decimal.Parse(ProductList[i]["tate"].ToString());
                            productInfo.Remarks = ProductList[i]["remarks"].ToString();
                            productInfo.Thumbs = ProductList[i]["thumbs"].ToString();
                            productInfo.Type = ProductList[i]["type"].ToString();
                            productInfo.PackingType = ProductList[i]["packingType"].ToString();
                            productInfo.Specification = ProductList[i]["specification"].ToString();
                            productInfo.SourceType = ProductList[i]["sourceType"].ToString();
                            productInfo.ProvisionalPrice = decimal.Parse(ProductList[i]["provisionalPrice"].ToString());
                            productInfo.RetailPrice = decimal.Parse(ProductList[i]["retailPrice"].ToString());
                            ShopAddInfoList.Add(productInfo);
                            //绑丁数据
                            Model.Shop.ShopBingDing shopBingDing= new Model.Shop.ShopBingDing();
                            shopBingDing.ProductId= int.Parse(ProductList[i]["productId"].ToString());
                            shopBingDing.ProductBarCode= ProductList[i]["productBarCode"].ToString();
                            shopBingDing.ProductName= ProductList[i]["productName"].ToString();
                            shopBingDing.Specification= ProductList[i]["specification"].ToString();
                            // Display text only: a step length of 12 becomes "12" followed by the
                            // minimum unit, a slash and the purchasing unit.
                            shopBingDing.StepLength = ProductList[i]["stepLength"].ToString() + ProductList[i]["minUnit"].ToString() + "/"+ ProductList[i]["purchasingUnit"].ToString() ;//包装规格
                            // N3 formatting uses thousands separators and three decimals, so a
                            // cost of 1234.5 shows as "1,234.500" followed by 元/ and the
                            // purchasing unit.
                            shopBingDing.PurchasingPrice = float.Parse(ProductList[i]["purchasingPrice"].ToString()).ToString("N3") + "元/"+ ProductList[i]["purchasingUnit"].ToString();//整件成本
                            // Unit cost is case cost over step length: 120 / 12 = 10, shown as
                            // "10.000" per minimum unit.
                            double MinPurchasingPrice = Convert.ToDouble(ProductList[i]["purchasingPrice"].ToString()) / Convert.ToDouble(ProductList[i]["stepLength"].ToString());//小单位成本
                            shopBingDing.MinPurchasingPrice = MinPurchasingPrice.ToString("N3") + "元/"+ ProductList[i]["minUnit"].ToString() ;//小单位成本
                            // The case benchmark is the unit provisional price times step length:
                            // 15 × 12 = 180, shown as "180.000" per purchasing unit.
                            double MaxProvisionalPrice = Convert.ToDouble(ProductList[i]["provisionalPrice"].ToString()) * Convert.ToDouble(ProductList[i]["stepLength"].ToString());
                            shopBingDing.MaxProvisionalPrice = MaxProvisionalPrice.ToString("N3") + "元/" + ProductList[i]["purchasingUnit"].ToString() ;//整件销售价
                            double MinProvisionalPrice = Convert.ToDouble(ProductList[i]["provisionalPrice"].ToString());
                            shopBingDing.MinProvisionalPrice = MinProvisionalPrice.ToString("N3") + "元/" + ProductList[i]["minUnit"].ToString() ;//小单位销售价
                            shopBingDing.RetailPrice = float.Parse(ProductList[i]["retailPrice"].ToString()).ToString("N3") + "元/"+ ProductList[i]["minUnit"].ToString() ;
                            // Looks for an existing entry for this brand and product; only the
                            // first match decides which price cell is filled.
                            List<Model.Shop.ShopAdd > quotedLines = shopAddList.Where(x => x.BrandId == int.Parse(brandId) && x.ProductId == int.Parse(ProductList[i]["productId"].ToString())).ToList();

                            if (quotedLines.Count > 0)
                            {
                                // QuoteType 1 means the price was entered per case, so only
                                // MaxPrice and the case margins are shown; any other type shows
                                // the unit price and unit margins.
                                if(quotedLines[0].QuoteType==1)//整件销售价格
                                {
                                    shopBingDing.MaxPrice = quotedLines[0].MaxPrice.ToString();//最小单位整件销售价格
                                    shopBingDing.MinPrice = "";//最小单位销售价格
                                    shopBingDing.GrossSalesMargin = quotedLines[0].MaxGrossSalesMargin.ToString("N3")+"%";//销售毛利率
                                    shopBingDing.RetailGrossMargin = quotedLines[0].MaxRetailGrossMargin.ToString("N3") + "%";//终端毛利率
                                }
                                else
                                {
                                    shopBingDing.MaxPrice ="";//最小单位整件销售价格
                                    shopBingDing.MinPrice = quotedLines[0].MinPrice.ToString();//最小单位销售价格
                                    shopBingDing.GrossSalesMargin = quotedLines[0].MinGrossSalesMargin.ToString("N3") + "%";//销售毛利率
                                    shopBingDing.RetailGrossMargin = quotedLines[0].MinRetailGrossMargin.ToString("N3")+"%";//终端毛利率
                                }
                            }
                            else
                            {
                                // Products without an entry start with both price cells empty and
                                // both margins at "0%".
                                shopBingDing.MaxPrice = "";//最小单位整件销售价格
                                shopBingDing.MinPrice = "";//最小单位销售价格
                                shopBingDing.GrossSalesMargin = "0%";//销售毛利率
                                shopBingDing.RetailGrossMargin = "0%";//终端毛利率
                            }
                            
                            shopBingDingList.Add(shopBingDing);
                        }
                    }
                    // Setting DataSource regenerates the rows, so the colours and read-only flags
                    // below are reapplied after every bind.
                    dgv_Conveyancer.DataBindings.Clear();
                    dgv_Conveyancer.DataSource = shopBingDingList;
                    //已经配置的商品打上颜色
                    for (int i = 0; i < dgv_Conveyancer.Rows.Count; i++)
                    {
                        //最小单位整件销售价
                        dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                        //最小单位销售价
                        dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                        // Both price cells start light blue and editable; once one holds a value
                        // the other is greyed and made read-only, so a row carries only one of the
                        // two prices.
                        if (dgv_Conveyancer.Rows[i].Cells[7].Value!=null && dgv_Conveyancer.Rows[i].Cells[7].Value.ToString() != "")
                        {
                            dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);//浅蓝
                            dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                        }
                        if (dgv_Conveyancer.Rows[i].Cells[10].Value != null && dgv_Conveyancer.Rows[i].Cells[10].Value.ToString() != "")
                        {
                            dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);//浅蓝
                            dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;
                        }
                      
                        // Formal entries override that colouring: both price cells turn red and
                        // read-only so they cannot be re-entered.
                        string productId = dgv_Conveyancer.Rows[i].Cells["ProductId"].Value.ToString();
                        List<Model.Shop.ShopAdd> formalLines = shopAddList.Where(x => x.BrandId == int.Parse(brandId) && x.ProductId == int.Parse(productId.ToString())&&x.isFormal).ToList();
                        if (formalLines.Count > 0)
                        {
                            if (formalLines[0].isFormal)
                            {
                                //最小单位整件销售价
                                dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.Red;
                                dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;
                                //最小单位销售价
                                dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.Red;
                                dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                            }
                        }
                    }
                }
            }
            catch
            {
                HideWaitForm();
                ShowErrorDialog("数据异常，请联系管理员");
            }
            HideWaitForm();
        }
        private void uiRadioButton1_Click(object sender, EventArgs e)
        {
            // Reloads the current brand with packing type 1; nothing happens while no brand is
            // known.
            if (_BardID != "")
            {
                BingDingProductList(_BardID, "1");
            }
        }

        private void uiRadioButton2_Click(object sender, EventArgs e)
        {
            // Same reload with packing type 2 for the current brand.
            if (_BardID != "")
            {
                BingDingProductList(_BardID, "2");
            }
        }

        private void uiRadioButton3_Click(object sender, EventArgs e)
        {
            // Same reload with packing type 3 for the current brand.
            if (_BardID != "")
            {
                
                BingDingProductList(_BardID, "3");
            }
        }
        /// <summary>
        /// 点击价格时的判断
        /// </summary>
        private void dgv_Conveyancer_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //绝对不能用 (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MaxPrice" || dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MinPrice")  来判断点击 编辑栏的  因为可能没有点击就去获取光标了
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Clicking MaxPrice: when both cells are already locked nothing changes; when
                // MinPrice is empty both cells are unlocked, otherwise MaxPrice is locked so the
                // row keeps its unit price.
                if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MaxPrice")
                {
                    if (dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly
                        && dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly)
                    {
                        //当前行的单元格都不为空了。输入框都禁用了
                        return;
                    }
                    else
                    {
                        if (dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Value == null
                       || dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Value.ToString() == "")
                        {
                            //解锁
                            dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                            dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;
                        }
                        else//另外一列有值了
                        {
                            //锁定该列
                            dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = true;
                        }
                    }

                }
                // Mirror of the MaxPrice rule: MinPrice stays editable only while the case price
                // in cell 7 is empty.
                if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MinPrice")
                {
                    if (dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly
                        && dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly)
                    {
                        //当前行的单元格都不为空了。输入框都禁用了
                        return;
                    }
                    else
                    {
                        if (dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Value == null
                   || dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Value.ToString() == "")
                        {
                            //解锁
                            dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;
                            dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;
                        }
                        else
                        {
                            dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = true;
                        }
                    }

                }
            }


        }


        private void dgv_Conveyancer_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid's text editing control derives from TextBox, so this attaches the digit
            // filter to whichever text cell is being edited, not only the price columns.
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                e.Control.KeyPress += new KeyPressEventHandler(control_KeyPress);
            }
        }

        /// <summary>
        /// 限制键盘输入
        /// </summary>
        private void control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through the digits 0 to 9 (codes 48 to 57), Enter (13), Backspace (8) and the
            // dot (46); every other key is swallowed and an error tip shown. More than one dot can
            // still be typed, and CellLeave's parsing then throws and cancels the edit.
            if (!((e.KeyChar < 48 || e.KeyChar > 57) && (e.KeyChar != 13) && e.KeyChar != 8) || e.KeyChar == 46)
            {
                //处理数字，回车，删除，点
                e.Handled = false;
            }
            else//否则，成为输入无效，并给出提示
            {
                e.Handled = true;
                this.ShowErrorTip("请正确输入数字 - 错误");
            }
        }

        /// <summary>
        /// Turns the value just typed into a quote entry for the row. Nothing happens until a
        /// product list has been loaded. Formal rows are only recoloured red. A value that is
        /// non-empty, not "0" and below 100000 creates or replaces the entry. An empty or "0" value
        /// clears the entry only when the other price cell is empty too. Any exception, such as
        /// unparsable text, cancels the edit and shows an error tip.
        /// </summary>
        private void dgv_Conveyancer_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (ShopAddInfoList.Count > 0)
            {
                DataGridView dgv = sender as DataGridView;
                if (dgv.Rows.Count > 0)
                {
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0)//表头则不进行操作
                    {
                        if (dgv.Columns[e.ColumnIndex].Name == "MaxPrice" || dgv.Columns[e.ColumnIndex].Name == "MinPrice")
                        {
                            try
                            {

                                // Reading the product id from the hidden column ties the entry to
                                // the row left, whatever the current filter.
                                string ID = dgv.Rows[e.RowIndex].Cells["ProductId"].Value.ToString();
                                // Takes the first selected cell's edited text as the value just
                                // typed, which relies on the left cell being the selected one.
                                string typedPrice = dgv.SelectedCells[0].EditedFormattedValue.ToString();//最终编辑值
                                // Formal entries are never replaced: the row is recoloured red and
                                // the method returns before the badge update.
                                List<Model.Shop.ShopAdd> formalLines = shopAddList.Where(x => x.BrandId == int.Parse(_BardID) && x.ProductId == int.Parse(ID.ToString()) && x.isFormal).ToList();
                                if (formalLines.Count > 0)
                                {
                                    dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.Red;
                                    dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Style.BackColor = Color.Red;
                                    return;
                                }

                                // Only the literal "0" counts as zero; "0.0" passes and would
                                // divide by zero in the margin below, which the catch rejects.
                                if (typedPrice.Length > 0 && typedPrice != "0")
                                {
                                    // Values of 100000 or more are ignored without a message and
                                    // leave any existing entry untouched.
                                    if (Convert.ToDouble(typedPrice.ToString()) < 100000)
                                    {
                                        // A product id missing from the current product data, for
                                        // example after the brand changed, produces no entry.
                                        List<Model.Shop.ShopAddInfo> productInfoList = ShopAddInfoList.Where(x => x.productId == int.Parse(ID)).ToList();
                                        if (productInfoList.Count > 0)
                                        {
                                            // Costs and benchmarks come from the product data:
                                            // case cost 120 with step length 12 gives a unit cost
                                            // of 10, and a provisional price of 15 gives a case
                                            // benchmark of 180.
                                            Model.Shop.ShopAdd shopAdd = new Model.Shop.ShopAdd();//这样耦合得条件严格，集采必须价格报的里右 整件或最小件
                                            shopAdd.ProductId = productInfoList[0].productId;
                                            shopAdd.ProductBarCode = productInfoList[0].ProductBarCode;
                                            shopAdd.ProductName = productInfoList[0].ProductName;
                                            shopAdd.SupplierId = productInfoList[0].CompanyId;
                                            shopAdd.BrandId = productInfoList[0].BrandId;
                                            shopAdd.MaxPurchasingPrice = productInfoList[0].PurchasingPrice;
                                            shopAdd.MinPurchasingPrice = productInfoList[0].PurchasingPrice / productInfoList[0].StepLength;
                                            shopAdd.StepLength = productInfoList[0].StepLength;
                                            shopAdd.MinProductUnit = productInfoList[0].MinUnit;
                                            shopAdd.MaxProductUnit = productInfoList[0].PurchasingUnit;
                                            shopAdd.Specification = productInfoList[0].Specification;
                                            shopAdd.MaxProvisionalPrice = productInfoList[0].ProvisionalPrice * productInfoList[0].StepLength;//整件销售基准价格
                                            shopAdd.MinProvisionalPrice = productInfoList[0].ProvisionalPrice;//单件销售基准价格
                                            shopAdd.RetailPrice = productInfoList[0].RetailPrice;//零售价
                                            shopAdd.PackingType = 1;//默认初始状态
                                            // Packing type is read from the radio buttons at the
                                            // time of the edit, last checked one winning.
                                            if (uiRadioButton1.Checked) { shopAdd.PackingType = 1; }
                                            if (uiRadioButton2.Checked) { shopAdd.PackingType = 2; }
                                            if (uiRadioButton3.Checked) { shopAdd.PackingType = 3; }
                                            // Typing a case price of 180 with step length 12
                                            // stores MaxPrice 180, MinPrice 15 and QuoteType 1;
                                            // typing a unit price of 15 stores MinPrice 15,
                                            // MaxPrice 180 and QuoteType 2.
                                            if (dgv.Columns[e.ColumnIndex].Name == "MaxPrice")
                                            {
                                                shopAdd.MinPrice = decimal.Parse(typedPrice) / productInfoList[0].StepLength;   //最小单位销售价格
                                                shopAdd.MaxPrice = decimal.Parse(typedPrice);//整件销售价格
                                                shopAdd.QuoteType = 1;
                                            }
                                            if (dgv.Columns[e.ColumnIndex].Name == "MinPrice")
                                            {
                                                shopAdd.MinPrice = decimal.Parse(typedPrice);
                                                shopAdd.MaxPrice = decimal.Parse(typedPrice) * productInfoList[0].StepLength;
                                                shopAdd.QuoteType = 2;
                                            }
                                           
                                            // Sales margin is (price − cost) / price × 100: (180 −
                                            // 120) / 180 × 100 = 33.333 per case and (15 − 10) /
                                            // 15 × 100 = 33.333 per unit; a cost of zero gives 0
                                            // instead.
                                            if (shopAdd.MaxPurchasingPrice > 0) { shopAdd.MaxGrossSalesMargin = ((shopAdd.MaxPrice - shopAdd.MaxPurchasingPrice) / (shopAdd.MaxPrice)) * 100; }
                                            else { shopAdd.MaxGrossSalesMargin = 0; }
                                            if (shopAdd.MinPurchasingPrice > 0) { shopAdd.MinGrossSalesMargin = ((shopAdd.MinPrice - shopAdd.MinPurchasingPrice) / (shopAdd.MinPrice)) * 100; }
                                            else { shopAdd.MinGrossSalesMargin = 0; }
                                            // Retail margins compare with retail price times step
                                            // length for the case and with retail price alone per
                                            // unit: with a retail price of 20, (240 − 180) / 240 ×
                                            // 100 = 25 and (20 − 15) / 20 × 100 = 25.
                                            if (shopAdd.RetailPrice > 0)
                                            {
                                                shopAdd.MaxRetailGrossMargin = ((shopAdd.RetailPrice * shopAdd.StepLength - shopAdd.MaxPrice) / (shopAdd.RetailPrice * shopAdd.StepLength)) * 100;//单位是整件
                                                shopAdd.MinRetailGrossMargin = ((shopAdd.RetailPrice - shopAdd.MinPrice) / shopAdd.RetailPrice) * 100;//单位是最小单位
                                            }
                                            else
                                            {
                                                shopAdd.MaxRetailGrossMargin = 0;
                                                shopAdd.MinRetailGrossMargin = 0;
                                            }
                                            // New entries are never formal, so they count toward
                                            // the brand badge and remain editable.
                                            shopAdd.isFormal = false;
                                            // Writes the margins for the quoted unit into cells 11
                                            // and 13 of the current row, keeps the typed cell
                                            // editable and locks and greys the other price cell.
                                            if (shopAdd.QuoteType == 1)
                                            {
                                                string _GrossSalesMargin = shopAdd.MaxGrossSalesMargin.ToString("N3") + "%";//销售毛利率
                                                dgv_Conveyancer.CurrentRow.Cells[11].Value = _GrossSalesMargin;
                                                string _RetailGrossMargin = shopAdd.MaxRetailGrossMargin.ToString("N3") + "%";//终端毛利率
                                                dgv_Conveyancer.CurrentRow.Cells[13].Value = _RetailGrossMargin;
                                                //解锁 和变色
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;//解锁上一行
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = true;
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);
                                            }
                                            else
                                            {
                                                string _GrossSalesMargin = shopAdd.MinGrossSalesMargin.ToString("N3") + "%";//销售毛利率
                                                dgv_Conveyancer.CurrentRow.Cells[11].Value = _GrossSalesMargin;
                                                string _RetailGrossMargin = shopAdd.MinRetailGrossMargin.ToString("N3") + "%";//终端毛利率
                                                dgv_Conveyancer.CurrentRow.Cells[13].Value = _RetailGrossMargin;
                                                //解锁 和变色
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = true;
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);
                                                dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;
                                            }
                                            //删除可能存在的在存值
                                            shopAddList.RemoveAll(j => j.ProductId == int.Parse(ID));
                                            // Together with the RemoveAll above this keeps one
                                            // entry per product id; the removal matches on product
                                            // id alone, whatever the brand.
                                            shopAddList.Add(shopAdd);
                                        }
                                    }

                                }
                                else
                                {
                                    // An empty or "0" case price clears the row only when MinPrice
                                    // is empty as well; otherwise the unit price stays the row's
                                    // quote and nothing changes.
                                    if (dgv.Columns[e.ColumnIndex].Name == "MaxPrice")
                                    {
                                        var otherPrice = dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Value;
                                        if (otherPrice != null && otherPrice.ToString() != "")
                                        {

                                        }
                                        else
                                        {
                                            //金额必须大于0.001
                                            dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;//解锁上一行
                                            // Unlocking both cells puts the row back in the
                                            // unquoted state, with the same light blue, dropped
                                            // entry and "0%" margins that BingDingProductList
                                            // gives unquoted products.
                                            dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;//解锁下一行 列非常重要
                                            dgv_Conveyancer.CurrentRow.Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);//变浅蓝
                                            dgv_Conveyancer.CurrentRow.Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                                            //删除可能存在的在存值
                                            shopAddList.RemoveAll(j => j.ProductId == int.Parse(ID));
                                            dgv_Conveyancer.CurrentRow.Cells[11].Value = "0%";
                                            dgv_Conveyancer.CurrentRow.Cells[13].Value = "0%";
                                        }

                                    }
                                    // Same clearing rule for an empty or "0" unit price, checked
                                    // against the case price in cell 7.
                                    if (dgv.Columns[e.ColumnIndex].Name == "MinPrice")
                                    {
                                        var otherPrice = dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Value;
                                        if (otherPrice != null && otherPrice.ToString() != "")
                                        {

                                        }
                                        else
                                        {
                                            //金额必须大于0.001
                                            dgv_Conveyancer.Rows[e.RowIndex].Cells[7].ReadOnly = false;//解锁上一行
                                            dgv_Conveyancer.Rows[e.RowIndex].Cells[10].ReadOnly = false;//解锁下一行 列非常重要
                                            dgv_Conveyancer.CurrentRow.Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);//变浅蓝
                                            dgv_Conveyancer.CurrentRow.Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);

                                            //删除可能存在的在存值
                                            shopAddList.RemoveAll(j => j.ProductId == int.Parse(ID));
                                            dgv_Conveyancer.CurrentRow.Cells[11].Value = "0%";
                                            dgv_Conveyancer.CurrentRow.Cells[13].Value = "0%";
                                        }

                                    }
                                }

                            }
                            catch
                            {
                                // Any exception in the block discards the pending edit rather than
                                // storing a partial entry.
                                dgv.CancelEdit();
                                this.ShowErrorTip("请正确输入数字 - 错误");
                            }
                        }

                    }
                }
                // Runs after every leave once products are loaded, including cells outside the
                // price columns, so badges follow shopAddList.
                BandListTip();

            }

        }
        /// <summary>
        /// 报价提示
        /// </summary>
        private void BandListTip()
        {
            // For each brand button, counts that brand's non-formal entries in shopAddList: three
            // new entries show a "3" badge, none hides it.
            for (int i = 0; i < settingBtn.Count; i++)
            {
                UIButton btn = settingBtn[i] as UIButton;
                // The button Name must parse as an integer brand id, which BtnBtand guarantees by
                // storing brandId there.
                int pendingCount = shopAddList.Where(x => x.BrandId == int.Parse(btn.Name) && x.isFormal == false).Count();

                if (pendingCount > 0)
                {
                    btn.ShowTips = true;
                    btn.TipsText = pendingCount.ToString();
                }
                else
                {
                    btn.ShowTips = false;
                }

            }
        }

        
        /// <summary>
        /// 下一步
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            // The count includes every line loaded from the server, formal ones too, so the
            // warning only shows when the shop had no quote lines and none were added.
            if (shopAddList.Count > 0)
            {
                // Hands over the quote header, the whole shopAddList across all brands and the
                // company level; this form closes with OK only when the save form returns OK,
                // otherwise editing continues.
                FrmShopListPriceAddSave saveForm = new FrmShopListPriceAddSave(_Model, shopAddList, companyLevelId);
                saveForm.ShowDialog();

                if (saveForm.DialogResult == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            
            }
            else
            {
                this.ShowWarningTip("您还没有选择商品报价 - 警告");
            }

            

        }

        /// <summary>
        /// Filters rows whose barcode or name contains the typed text, using string.Contains, which
        /// is case-sensitive, then reapplies the colouring and locking because rebinding rebuilds
        /// the rows.
        /// </summary>
        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.uiTextBox1.Text == "")
            {
                dgv_Conveyancer.DataBindings.Clear();
                dgv_Conveyancer.DataSource = shopBingDingList;
            }
            else
            {
                dgv_Conveyancer.DataBindings.Clear();
                // The filtered list holds the same ShopBingDing objects, so edits made while
                // filtered also appear in shopBingDingList when the filter is cleared.
                List<Model.Shop.ShopBingDing> filteredRows = shopBingDingList.Where(x=>x.ProductBarCode.Contains(this.uiTextBox1.Text)|| x.ProductName.Contains(this.uiTextBox1.Text)).ToList();
                dgv_Conveyancer.DataSource = filteredRows;
            }
            //已经配置的商品打上颜色
            for (int i = 0; i < dgv_Conveyancer.Rows.Count; i++)
            {
                //最小单位整件销售价
                dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                //最小单位销售价
                dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                if (dgv_Conveyancer.Rows[i].Cells[7].Value != null && dgv_Conveyancer.Rows[i].Cells[7].Value.ToString() != "")
                {
                    dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.FromArgb(220, 236, 255);//浅蓝
                    dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                }
                if (dgv_Conveyancer.Rows[i].Cells[10].Value != null && dgv_Conveyancer.Rows[i].Cells[10].Value.ToString() != "")
                {
                    dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(220, 236, 255);//浅蓝
                    dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;
                }

                string productId = dgv_Conveyancer.Rows[i].Cells["ProductId"].Value.ToString();
                // Uses the current brand id, so this lookup needs a brand to have been set by
                // BrandList or a brand button.
                List<Model.Shop.ShopAdd> formalLines = shopAddList.Where(x => x.BrandId == int.Parse(_BardID) && x.ProductId == int.Parse(productId.ToString()) && x.isFormal).ToList();
                if (formalLines.Count > 0)
                {
                    if (formalLines[0].isFormal)
                    {
                        //最小单位整件销售价
                        dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.Red;
                        dgv_Conveyancer.Rows[i].Cells[7].ReadOnly = true;
                        //最小单位销售价
                        dgv_Conveyancer.Rows[i].Cells[10].Style.BackColor = Color.Red;
                        dgv_Conveyancer.Rows[i].Cells[10].ReadOnly = true;
                    }
                }
            }
        }

        private void dgv_Conveyancer_MouseClick(object sender, MouseEventArgs e)
        {
            // GetClickedRow returns null for clicks in the header or in the empty area below the
            // rows.
            var dgv = sender as DataGridView;
            var row = GetClickedRow(dgv, e.Y);

            if (row == null)
            {
                // Moving focus off the grid ends the cell edit, which raises CellLeave so the
                // typed price becomes an entry.
                uiLabel27.Focus();//解决点击空白位置时datagridview输入框失去数据的提交焦点
            }
        }
        /// <summary>
        /// 获取点击到的行对象
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="mouseY">鼠标点击的Y坐标</param>
        /// <returns></returns>
        public DataGridViewRow GetClickedRow(DataGridView dgv, int mouseY)
        {
            // 当表如果为空时return出去
            if (dgv.FirstDisplayedScrollingRowIndex < 0)
                return null;
            // 只检查表头可见并且鼠标在表头区域，因为可能表头不可见但仍然是有高度的。
            if (dgv.ColumnHeadersVisible && mouseY <= dgv.ColumnHeadersHeight)
                return null;
            // Walks the displayed rows from the first scrolled-in one and compares mouseY with
            // each visible row's rectangle. With a 75-pixel header and 23-pixel rows, the first
            // row spans 75 to 98 and the second 98 to 121, so Y = 100 returns the second.
            int visibleIndex = dgv.FirstDisplayedScrollingRowIndex;   // 循环时取第一行的Index
            int visibleCount = dgv.DisplayedRowCount(true);   // 获取表格里显示了的行的行数
            // pos counts only visible rows, so hidden rows are skipped without using up one of the
            // visibleCount displayed rows.
            int pos = 1;
           while (pos <= visibleCount)
            {
                if (dgv.Rows[visibleIndex].Visible)   // 判断这一行是否可见，如果不可见则无必要比较Y位置
                {
                    var rect = dgv.GetRowDisplayRectangle(visibleIndex, true);    // 当前行的边框
                    if (rect.Top <= mouseY && mouseY < rect.Bottom) // 如果鼠标点击的Y坐标在这个范围内，return Rows的行数
                        return dgv.Rows[visibleIndex];
                    
                    pos++;
                }

                visibleIndex++; // 进入下一行的循环
            }

            // No displayed row contains mouseY, for example a click in the empty space below the
            // last row.
            return null;
        }

        /// <summary>
        /// Clicking a benchmark cell copies its number into the matching price cell and moves the
        /// current cell there, clearing the other price. Any exception is swallowed.
        /// </summary>
        private void dgv_Conveyancer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                var dgv = sender as DataGridView;
                if (dgv.Rows.Count > 0)
                { 
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0)//表头则不进行操作
                    {
                        var curCol = dgv.Columns[e.ColumnIndex].Name;
                        string productId = dgv.Rows[e.RowIndex].Cells["ProductId"].Value.ToString();
                        // Rows with a formal entry ignore benchmark clicks so their prices cannot
                        // be overwritten.
                        List<Model.Shop.ShopAdd> formalLines = shopAddList.Where(x => x.BrandId == int.Parse(_BardID) && x.ProductId == int.Parse(productId.ToString()) && x.isFormal).ToList();
                        if (formalLines.Count > 0) { return; }
                        // Acts only when the benchmark cell is read-only; the column is recognised
                        // by a substring of its name.
                        if (curCol.ToString().Contains("整件销售基准价") && dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
                        {
                            var benchmarkPrice = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                            // Keeps only digits and dots, so the text "1,234.500元/" plus a unit
                            // becomes "1234.500".
                            benchmarkPrice = Regex.Replace(benchmarkPrice, @"[^\d.\d]", "");
                            // The copied value becomes a quote entry only when the price cell is
                            // later left and CellLeave processes it.
                            dgv_Conveyancer.CurrentRow.Cells[7].Value = benchmarkPrice;
                            //解锁 和变色
                            dgv_Conveyancer.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                            // e.ColumnIndex + 1 moves from the case benchmark in column 6 to
                            // MaxPrice in column 7.
                            dgv_Conveyancer.CurrentCell = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex + 1];//跳到对应的值列
                            //把另一列也清空
                            dgv_Conveyancer.CurrentRow.Cells[10].Value = "";//清空
                        }
                        if (curCol.ToString().Contains("最小单位销售基准价") && dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)//最小单位销售价
                        {
                            var benchmarkPrice = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                            benchmarkPrice = Regex.Replace(benchmarkPrice, @"[^\d.\d]", "");
                            // The case price is cleared first so the row carries only the unit
                            // price.
                            dgv_Conveyancer.CurrentRow.Cells[7].Value = "";
                            dgv_Conveyancer.CurrentRow.Cells[10].Value = benchmarkPrice;
                            //解锁 和变色
                            dgv_Conveyancer.Rows[e.RowIndex].Cells[10].Style.BackColor = Color.FromArgb(173, 216, 230);
                            // e.ColumnIndex + 1 moves from the unit benchmark in column 9 to
                            // MinPrice in column 10.
                            dgv_Conveyancer.CurrentCell = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex + 1];//跳到对应的值列

                        }
                    }
                }
            }
            catch
            {
            }
         
        }
    }
}

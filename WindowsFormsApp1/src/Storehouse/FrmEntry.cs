/*
 * Provides a screen where a supplier order's checked quantities are entered product by product,
 * grouped by brand and by packing type. The supplier constructor adds the grid columns and calls
 * BrandList, which fetches the supplier's brands and creates one button for each. The Load handler
 * then fetches the saved server cart and sets each button's tip. Clicking a brand or changing the
 * packing type calls BingDingProductList, which reloads that brand's products, merges saved and
 * typed quantities, and rebinds the grid. Leaving a "Num" cell updates the local cart, which
 * drives the brand tips and is handed to the save form by the Next button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

namespace WindowsFormsApp1.Storehouse
{
    /// <summary>
    /// Only the constructor that takes a supplier sets up the grid columns and brand buttons. The
    /// parameterless constructor builds the bare controls and keeps the default supplier object.
    /// </summary>
    public class FrmEntry : UIForm
    {
        /// <summary>
        /// These controls are created, placed and wired to handlers in InitializeComponent.
        /// </summary>
        private UIPanel uiPanel1;
        private UIPanel uiPanel4;
        private UIButton uiButton4;
        private UIFlowLayoutPanel uiFlowLayoutPanel1;
        private UILine uiLine1;
        private UILabel uiLabel1;
        private UIPanel uiPanel5;
        private UIRadioButton uiRadioButton3;
        private UIRadioButton uiRadioButton2;
        private UIRadioButton uiRadioButton1;
        private UILine uiLine2;
        private UIPanel uiPanel6;
        private Panel panel1;
        private Panel panel3;
        private UIPanel uiPanel2;
        private UILabel uiLabel27;
        /// <summary>
        /// The product grid. Its columns are added in the constructor rather than in the designer,
        /// and per-row colours are set after each bind.
        /// </summary>
        private UIDataGridView dgv_Conveyancer;
        private UITextBox uiTextBox1;

        /// <summary>
        /// This is the supplier being ordered from. Its SupplierId goes into every request and
        /// every cart entry, and Edit == 1 switches the grid into edit mode, where only saved
        /// products can change.
        /// </summary>
        Model.Supplier.GetSupplierOut GetSupplierOut = new Model.Supplier.GetSupplierOut();

        /// <summary>
        /// Holds the full product records of the current brand across all packing types. CellLeave
        /// looks up a product here by id to build its cart entry.
        /// </summary>
        List<Model.Supplier.ProductList> productListInfo = new List<Model.Supplier.ProductList>();

        /// <summary>
        /// Holds the display rows for the current brand that match the selected packing type. It is
        /// the source for both the normal bind and the text filter.
        /// </summary>
        List<Model.Storehouse.ProductShow> productShowsList = new List<Model.Storehouse.ProductShow>();

        /// <summary>
        /// Holds the local cart, with at most one entry per product id. It outlives brand and
        /// packing-type switches, feeds the brand tips, and its positive entries go to the save
        /// form.
        /// </summary>
        List<Model.Supplier.ResellerShoppingCart> resellerShoppingCartList = new List<Model.Supplier.ResellerShoppingCart>();

        /// <summary>
        /// Holds the server cart loaded once in Add_Load. Later code only reads it, to look up
        /// saved ids, the clerk count and which products may be edited.
        /// </summary>
        List<Model.Supplier.GetResellerShoppingCartOutDto> getResellerShoppingCartOutDtoList = new List<Model.Supplier.GetResellerShoppingCartOutDto>();

        /// <summary>
        /// Holds the current brand id as text. If no brand was loaded it stays "", and a
        /// packing-type change then makes int.Parse throw inside BingDingProductList, whose outer
        /// catch only hides the wait form.
        /// </summary>
        private string _BardID = "";

        /// <summary>
        /// Holds the brand buttons in the order the brands were returned. Each button's Name is its
        /// brand id.
        /// </summary>
        List<Control> settingBtn = new List<Control>();

        /// <summary>
        /// This is the designer container, disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Builds the controls only. No grid columns or brand buttons are created, and
        /// GetSupplierOut stays the default instance.
        /// </summary>
        public FrmEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmEntry(Model.Supplier.GetSupplierOut info)
        {
            // InitializeComponent must run before the lines below, because the title label, the
            // grid and the brand panel are created there.
            InitializeComponent();
            // The supplier is stored for Add_Load and every later request, which all read
            // GetSupplierOut.SupplierId.
            GetSupplierOut = info;
            // The title is the supplier's name followed by "下单".
            uiLabel1.Text = info.SupplierName + "下单";
            // The hidden ProductId column is looked up by name in CellLeave, CellContentClick and
            // both row-colouring loops, so its Name must stay "ProductId".
            DataGridViewTextBoxColumn ProductId = new DataGridViewTextBoxColumn();
            ProductId.Name = "ProductId";
            ProductId.DataPropertyName = "ProductId";
            ProductId.HeaderText = "ID";
            ProductId.Width = 50;
            ProductId.Visible = false;

            // The hidden ProductId column must be added first, so it sits at index 0 and the "Num"
            // column added last sits at index 8. Every later Cells[8] reference depends on this
            // column order.
            this.dgv_Conveyancer.Columns.Add(ProductId);//1、必须先添加列
            // Each AddColumn call binds a header to a ProductShow property by name. Together these
            // seven calls fill indexes 1 to 7, after the hidden id column.
            this.dgv_Conveyancer.AddColumn("商品条码", "ProductBarCode", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter, true);
            this.dgv_Conveyancer.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            dgv_Conveyancer.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // This column sits at index 7. CellContentClick copies its number into the next
            // column, which is why "Num" must directly follow it.
            dgv_Conveyancer.AddColumn("录入员录入数据", "InitialShopCarCount", 100, DataGridViewContentAlignment.MiddleCenter, true);

            DataGridViewTextBoxColumn Num = new DataGridViewTextBoxColumn();
            Num.Name = "Num";
            // Binds to ProductShow.Num, which BingDingProductList fills with the saved or locally
            // typed checked count as text.
            Num.DataPropertyName = "Num";
            Num.HeaderText = "仓管输入数量";
            Num.Width = 60;
            // "Num" is added last and is left editable. It is the only column the CellLeave
            // handler reads back into the cart.
            this.dgv_Conveyancer.Columns.Add(Num);//1、必须先添加列
            
            // Brands load during construction, before the Load event, so settingBtn is already
            // filled when Add_Load sets the button tips.
            BrandList(info.SupplierId);
        }

        /// <summary>
        /// The button's Name carries the brand id. Btn_Click and the tip counters parse it back
        /// with int.Parse.
        /// </summary>
        private void BtnBtand(string ID, string NameText, string tips)
        {
            // Buttons are created in code, one per brand, and added both to settingBtn and to the
            // flow panel.
            UIButton Btn = new UIButton();
            Btn.SetDPIScale();
            Btn.Text = NameText;
            Btn.Width = 117;
            Btn.Name = ID;
            // BrandList always passes "", so no tip is set here. Add_Load and BandListTip set the
            // tips later.
            if (tips != "")
            {
                Btn.ShowTips = true; 
                Btn.TipsText = tips;
            }
            // All brand buttons share one handler, which tells them apart by the button's Name.
            Btn.Click += Btn_Click;
            // settingBtn is the list that the tip loops walk. A button not added here would never
            // show a count.
            settingBtn.Add(Btn);
            uiFlowLayoutPanel1.Add(Btn);
        }

        /// <summary>
        /// The packing type comes from whichever radio button is checked and defaults to "1". The
        /// clicked brand becomes the current brand for later radio-button changes.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            // This handler is attached only to the brand buttons, so the cast holds.
            UIButton Button = (UIButton)sender;

            // The radio buttons are checked in order and a later match overrides an earlier one.
            // Because the radio buttons are exclusive, at most one of them applies.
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

            string BardID = Button.Name;

            // Storing the brand first means the radio handlers reload this same brand afterwards.
            _BardID = BardID;

            // Every click fetches the brand's products from the server again. Nothing is cached
            // per brand.
            BingDingProductList(_BardID, packingType);
        }

        /// <summary>
        /// Fetches the supplier's brands and makes one button for each, in response order. It also
        /// sets the first brand as the current one and resizes the brand panel to fit the rows.
        /// </summary>
        private void BrandList(int SupplierId)
        {
            // The wait form is hidden in both the catch block and after it. Every exit path
            // therefore closes it.
            this.ShowWaitForm("系统正在处理中，请稍候...");
            // The supplier id goes in the query string with an empty body, together with the
            // signed-in user's token.
            var brandJson = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetBrandByCompanyId?SupplierId=" + SupplierId.ToString(), "", ModelServer.UserInfo.token);
            try
            {
                Newtonsoft.Json.Linq.JObject brandResponse = Newtonsoft.Json.Linq.JObject.Parse(brandJson);

                // The success flag is compared as lowercase text, so both a JSON true and the
                // string "True" pass. A response without "success" throws and ends in the catch.
                if (brandResponse["success"].ToString().ToLower() == "true")
                {
                    // An empty result array skips button creation entirely, and the brand id stays
                    // "".
                    if (brandResponse["result"].ToString() != "[]")
                    {
                        // The result is parsed again from its string form into an array of brand
                        // objects.
                        Newtonsoft.Json.Linq.JArray BrandOutDto = Newtonsoft.Json.Linq.JArray.Parse(brandResponse["result"].ToString());

                        for (int i = 0; i < BrandOutDto.Count; i++)
                        {
                            // This runs on every pass but always reads element 0. After the loop,
                            // the first brand is the default brand used by the packing-type radio
                            // buttons until a brand button is clicked.
                            _BardID = BrandOutDto[0]["brandId"].ToString();//初始化

                            // Each button shows the brand name and carries the brand id in its
                            // Name. No tip is set yet.
                            BtnBtand(BrandOutDto[i]["brandId"].ToString(), BrandOutDto[i]["brandName"].ToString(),"");
                        }

                        if (BrandOutDto.Count > 0)
                        {
                            // Integer division sizes the panel at ten buttons per row. For
                            // example, 23 brands gives 23 / 10 + 1 = 3 rows, which is 150 pixels.
                            // A count of exactly 10 also gives 2 rows.
                            double size = BrandOutDto.Count / 10 + 1;

                            // size always holds a whole number, so its string form parses as an
                            // int.
                            int panelHeight = int.Parse(size.ToString()) * 50;

                            // The computed height replaces the designer height of 77. With one to
                            // nine brands it becomes 50.
                            uiFlowLayoutPanel1.Height = panelHeight; // 动态高度
                        }
                    }
                }
            }
            catch
            {
                this.HideWaitForm();
            }
            this.HideWaitForm();
        }

        /// <summary>
        /// This loads the saved cart for this supplier into getResellerShoppingCartOutDtoList. The
        /// list is only appended to here, so it holds the server-side state that the grid and the
        /// edit checks compare against.
        /// </summary>
        private void Add_Load(object sender, EventArgs e)
        {
            // The wait form stays up until the tip loop below has finished.
            this.ShowWaitForm("系统正在处理中，请稍候...");

            // purchaserId is sent as 0, matching the PurchaserId = 0 written on every local cart
            // entry.
            var jsonString = "{ \"data\": {" +
                                "    \"supplierId\": "+ GetSupplierOut.SupplierId.ToString()+"," +
                                "    \"purchaserId\": 0  " +
                                "}}";

            // A missing or failed response throws inside the try below, when it is parsed.
            var cartJson = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetResellerShoppingCart ", jsonString, ModelServer.UserInfo.token);
           
            try
            {
                Newtonsoft.Json.Linq.JObject cartResponse = Newtonsoft.Json.Linq.JObject.Parse(cartJson);

                // When success is not true, nothing is loaded, and every brand tip is hidden by
                // the loop below.
                if (cartResponse["success"].ToString().ToLower() == "true")
                {
                    productListInfo.Clear();
                    if (cartResponse["result"].ToString() != "[]")
                    {
                        Newtonsoft.Json.Linq.JArray ProductList = Newtonsoft.Json.Linq.JArray.Parse(cartResponse["result"].ToString());

                        // Each element is parsed field by field. A missing key or bad number
                        // throws, leaving the entries added so far in the list, and the error
                        // dialog is shown.
                        for (int o = 0; o < ProductList.Count; o++)
                        {
                            Model.Supplier.GetResellerShoppingCartOutDto model = new Model.Supplier.GetResellerShoppingCartOutDto();

                            // Id is the server cart row id. Later cart entries copy it into ID, so
                            // a save refers to the existing row.
                            model.Id = int.Parse(ProductList[o]["id"].ToString());

                            model.productId = int.Parse(ProductList[o]["productId"].ToString());

                            model.BrandId = int.Parse(ProductList[o]["brandId"].ToString());

                            // The cart keeps three counts. InitialShopCarCount is the clerk's
                            // entry, CheckedShopCarCount is the warehouse entry shown in "Num",
                            // and ShopCarCount is kept as the server sent it.
                            model.InitialShopCarCount = decimal.Parse(ProductList[o]["initialShopCarCount"].ToString());

                            model.CheckedShopCarCount = decimal.Parse(ProductList[o]["checkedShopCarCount"].ToString());

                            model.ShopCarCount = decimal.Parse(ProductList[o]["shopCarCount"].ToString());

                            model.IsChecked = bool.Parse(ProductList[o]["isChecked"].ToString());

                            // Entries are appended without checking for duplicates, so two rows
                            // with the same productId both count toward a brand's tip.
                            getResellerShoppingCartOutDtoList.Add(model);
                        }
                    }

                }
            }
            catch
            {
                this.HideWaitForm();
                // After the error dialog, execution continues to the tip loop and the closing
                // HideWaitForm.
                this.ShowErrorDialog("数据异常，请联系管理员", false);
            }

            // Initial brand tips count the server cart entries with a checked quantity above zero.
            // After the first product load, BandListTip counts from the local cart instead.
            for (int i = 0; i < settingBtn.Count; i++)
            {
                UIButton btn = settingBtn[i] as UIButton;

                // Each button's Name must parse as an int. A non-numeric brand id would throw
                // here, outside the try block.
                var Count = getResellerShoppingCartOutDtoList.Where(x => x.BrandId == int.Parse(btn.Name) && x.CheckedShopCarCount > 0).Count();

                // For example, a brand with three saved entries, two of them with a checked count
                // above zero, shows "2".
                if (Count > 0)
                {
                    btn.ShowTips = true;
                    btn.TipsText = Count.ToString();
                }
                else
                {
                    btn.ShowTips = false;
                }
            }

            this.HideWaitForm();
        }

        /// <summary>
        /// This reloads every product of the brand from the server. It rebuilds the cart entries
        /// for products already in the server cart, and shows only the rows whose packingType
        /// matches the selected type.
        /// </summary>
        private void BingDingProductList(string brandId, string packingType)
        {           
            // The wait form covers both requests and parsing, and is hidden at the end whatever
            // path is taken.
            this.ShowWaitForm("系统正在处理中，请稍候...");

            try
            {
                // The query is wrapped in a "data" object, like the JSON written by hand in
                // Add_Load.
                Model.Supplier.ProductSelecttData productQueryData = new Model.Supplier.ProductSelecttData();

                Model.Supplier.ProductSelect productQuery = new Model.Supplier.ProductSelect();

                // companyId takes the supplier id, and an empty title with type id 0 asks for the
                // brand's whole list.
                productQuery.companyId = GetSupplierOut.SupplierId;

                // A brand id of "" or any non-numeric text throws here, before any request, and
                // only the outer catch runs.
                productQuery.brandId = int.Parse(brandId);

                productQuery.productTypeThreeId = 0;

                productQuery.productTitle = "";

                productQueryData.data = productQuery;

                // The request body is the Newtonsoft serialization of the query object, with
                // property names as declared on the model.
                string productRequestJson = Newtonsoft.Json.JsonConvert.SerializeObject(productQueryData);

                var result = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetOffLineSaleProductList ", productRequestJson, ModelServer.UserInfo.token);
               
                try
                {
                    // Parse or field errors from here on show the error dialog. Errors while
                    // building the request only hide the wait form.
                    Newtonsoft.Json.Linq.JObject productResponse = Newtonsoft.Json.Linq.JObject.Parse(result);

                    if (productResponse["success"].ToString().ToLower() == "true")
                    {
                        // Both lists are cleared only after a successful response. A failed call
                        // leaves the previous brand's products in place.
                        productListInfo.Clear();

                        productShowsList.Clear();
                        
                        if (productResponse["result"].ToString() != "[]")
                        {
                            Newtonsoft.Json.Linq.JArray ProductList = Newtonsoft.Json.Linq.JArray.Parse(productResponse["result"].ToString());

                            // Each product yields one full record for productListInfo and one
                            // display row. The display row is kept only when its packing type
                            // matches.
                            for (int i = 0; i < ProductList.Count; i++)
                            {
                                // A missing key or bad number in any product throws and ends this
                                // loop. The rebinding and the BandListTip call below are then
                                // skipped, and the error dialog is shown.
                                Model.Supplier.ProductList info = new Model.Supplier.ProductList();
                                info.productId = int.Parse(ProductList[i]["productId"].ToString());
                                info.CompanyId = int.Parse(ProductList[i]["companyId"].ToString());
                                info.BrandId = int.Parse(ProductList[i]["brandId"].ToString());
                                info.ProductName = ProductList[i]["productName"].ToString();
                                info.ProductTypeOneId = int.Parse(ProductList[i]["productTypeOneId"].ToString());
                                info.ProductTypeTwoId = int.Parse(ProductList[i]["productTypeTwoId"].ToString());
                                info.ProductTypeThreeId = int.Parse(ProductList[i]["productTypeThreeId"].ToString());
                                info.PurchasingPrice = decimal.Parse(ProductList[i]["purchasingPrice"].ToString());
                                info.PurchasingUnit = ProductList[i]["purchasingUnit"].ToString();
                                info.MinUnit = ProductList[i]["minUnit"].ToString();
                                info.StepLength = decimal.Parse(ProductList[i]["stepLength"].ToString());
                                info.ProductBarCode = ProductList[i]["productBarCode"].ToString();
                                info.QualityDays = int.Parse(ProductList[i]["qualityDays"].ToString());
                                info.QualityGuaranteeType = int.Parse(ProductList[i]["qualityGuaranteeType"].ToString());
                                info.Manufacturer = ProductList[i]["manufacturer"].ToString();
                                info.TaxReceiptType = int.Parse(ProductList[i]["taxReceiptType"].ToString());
                                info.Tate = decimal.Parse(ProductList[i]["tate"].ToString());
                                info.Remarks = ProductList[i]["remarks"].ToString();
                                info.Thumbs = ProductList[i]["thumbs"].ToString();
                                info.Type = int.Parse(ProductList[i]["type"].ToString());
                                info.PackingType = int.Parse(ProductList[i]["packingType"].ToString());

                                info.Specification = ProductList[i]["specification"].ToString();
                                info.sourceType = int.Parse(ProductList[i]["sourceType"].ToString());
                                info.ProvisionalPrice = decimal.Parse(ProductList[i]["provisionalPrice"].ToString());
                                info.RetailPrice = decimal.Parse(ProductList[i]["retailPrice"].ToString());
                                productListInfo.Add(info);


                                // ProductShow holds display text. The price fields here are
                                // formatted strings, not numbers.
                                Model.Storehouse.ProductShow model = new Model.Storehouse.ProductShow();

                                model.ProductId = int.Parse(ProductList[i]["productId"].ToString());
                                model.ProductBarCode = ProductList[i]["productBarCode"].ToString();
                                model.ProductName = ProductList[i]["productName"].ToString();
                                model.Specification = ProductList[i]["specification"].ToString();
                                // This is shown as step length, then the small unit, then "/",
                                // then the purchasing unit. For example, 24 with small unit "瓶"
                                // and purchasing unit "箱" reads "24瓶/箱".
                                model.StepLength = ProductList[i]["stepLength"].ToString() + ProductList[i]["minUnit"].ToString() + "/" + ProductList[i]["purchasingUnit"].ToString();
                                // The whole-pack price is formatted to three decimals. For
                                // example, 120 becomes "120.000元/箱".
                                model.PurchasingPrice = float.Parse(ProductList[i]["purchasingPrice"].ToString()).ToString("N3") + "元/" + ProductList[i]["purchasingUnit"].ToString();
                                // Unit cost is the pack price divided by the step length. For
                                // example, 120 / 24 gives 5, shown as "5.000元/瓶". A step length of
                                // 0 gives an infinite double rather than an exception.
                                double zhesuan = (Convert.ToDouble(ProductList[i]["purchasingPrice"].ToString()) / Convert.ToDouble(ProductList[i]["stepLength"].ToString()));
                                // "N3" uses the current culture, so in a culture with a comma
                                // group separator, 1500 shows as "1,500.000".
                                model.MinPurchasingPrice = zhesuan.ToString("N3") + "元/" + ProductList[i]["minUnit"].ToString();



                                // Only the first matching cart entry is used. A quantity whose
                                // text is "0" is left blank in the grid.
                                var savedLines = getResellerShoppingCartOutDtoList.Where(x => x.productId == model.ProductId);

                                // Only products already in the server cart get a saved quantity or
                                // a local cart entry here.
                                if(savedLines.ToList().Count > 0)
                                {
                                    if(savedLines.ToList()[0].InitialShopCarCount.ToString() != "0")
                                    {
                                        model.initialShopCarCount = savedLines.ToList()[0].InitialShopCarCount.ToString();
                                    }
                                    if (savedLines.ToList()[0].CheckedShopCarCount.ToString() != "0")
                                    {
                                        model.Num = savedLines.ToList()[0].CheckedShopCarCount.ToString();
                                    }

                                    // A nonzero quantity in the local cart overrides the server
                                    // value. This way a number typed before switching brands or
                                    // packing types is shown again.
                                    var localEntry = resellerShoppingCartList.FirstOrDefault(j => j.ProductId == model.ProductId);
                                    if (localEntry != null && localEntry.CheckedShopCarCount != 0)
                                    {
                                        model.Num = localEntry.CheckedShopCarCount.ToString();
                                    }

                                    // Products already in the server cart are added to the local
                                    // cart once, even when their packing type is not the one
                                    // shown, so a quantity typed since then is kept. The brand
                                    // counts therefore cover all packing types.
                                    Model.Supplier.ResellerShoppingCart cartEntry = new Model.Supplier.ResellerShoppingCart();

                                    // This uses the same filter as savedLines, so inside this
                                    // branch it is never empty.
                                    var savedLinesById = getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(ProductList[i]["productId"].ToString()));

                                    // The server entry is copied only when no local entry exists
                                    // yet. Once a product is in the local cart, later reloads
                                    // leave its entry as it is.
                                    if (savedLinesById.ToList().Count > 0 && localEntry == null)
                                    {
                                        // Keeping the server row id lets the save form treat this
                                        // as an existing cart row.
                                        cartEntry.ID = savedLinesById.ToList()[0].Id;
                                        cartEntry.ProductId = int.Parse(ProductList[i]["productId"].ToString());
                                        cartEntry.BrandId = int.Parse(ProductList[i]["brandId"].ToString());
                                        cartEntry.ProductName = ProductList[i]["productName"].ToString();
                                        cartEntry.Specification = ProductList[i]["specification"].ToString();
                                        cartEntry.SellUnit = ProductList[i]["purchasingUnit"].ToString();
                                        cartEntry.MaxUnit = ProductList[i]["purchasingUnit"].ToString();
                                        cartEntry.MinUnit = ProductList[i]["minUnit"].ToString();
                                        cartEntry.StepLength = decimal.Parse(ProductList[i]["stepLength"].ToString());
                                        cartEntry.Price = decimal.Parse(ProductList[i]["purchasingPrice"].ToString());
                                        cartEntry.InitialShopCarCount = savedLinesById.ToList()[0].InitialShopCarCount;
                                        cartEntry.CheckedShopCarCount = savedLinesById.ToList()[0].CheckedShopCarCount;
                                        cartEntry.ShopCarCount = savedLinesById.ToList()[0].ShopCarCount;
                                        cartEntry.IsChecked = savedLinesById.ToList()[0].IsChecked;
                                        cartEntry.SupplierId = GetSupplierOut.SupplierId;
                                        // The purchaser, creator, remark and gift values are
                                        // fixed, with the same values that CellLeave writes.
                                        cartEntry.PurchaserId = 0;
                                        cartEntry.CreatorId = 0;
                                        cartEntry.CreateTime = DateTime.Now;
                                        cartEntry.Remark = "";
                                        cartEntry.IsGift = 0;
                                        cartEntry.PackingType = int.Parse(ProductList[i]["packingType"].ToString());
                                        // Removing before adding keeps at most one local cart
                                        // entry per product id.
                                        resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(ProductList[i]["productId"].ToString()));
                                        resellerShoppingCartList.Add(cartEntry);
                                    }

                                   
                                }

                                // The packing type is compared as text against "1", "2" or "3"
                                // from the radio buttons.
                                if(packingType == ProductList[i]["packingType"].ToString())
                                {
                                    // Rows of other packing types are left out of the grid, but
                                    // their products stay in productListInfo.
                                    productShowsList.Add(model);
                                }

                                
                            }

                        }

                        // The grid is rebound to a new BindingList over a copy of the shown rows.
                        // Edits in the grid do not reach productShowsList.
                        this.dgv_Conveyancer.DataBindings.Clear();
                        // This bind is what makes the rows below exist, so the colouring must run
                        // after it.
                        this.dgv_Conveyancer.DataSource = new BindingList<Model.Storehouse.ProductShow>(productShowsList);

                        // Cell 8 is the "Num" column. Blue marks a quantity cell that can be
                        // entered.
                        for (int i = 0; i < this.dgv_Conveyancer.Rows.Count; i++)
                        {
                            //蓝色均表示原价
                            this.dgv_Conveyancer.Rows[i].Cells[8].Style.BackColor = Color.FromArgb(173, 216, 230);

                            // In edit mode (Edit == 1), products absent from the saved server cart
                            // turn red and become read-only, so only products already in the cart
                            // can be changed.
                            if (GetSupplierOut.Edit == 1)
                            {
                                // The product id is read from the hidden column by name. A row
                                // whose id cell is empty would throw and end in the error dialog.
                                var savedLines = getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(this.dgv_Conveyancer.Rows[i].Cells["ProductId"].Value.ToString())).ToList();

                                // Products found in the saved cart keep the blue editable style.
                                if (savedLines.Count > 0)
                                {
                                }
                                else
                                {
                                    this.dgv_Conveyancer.Rows[i].Cells[8].Style.BackColor = Color.Red;
                                    this.dgv_Conveyancer.Rows[i].Cells[8].ReadOnly = true;
                                }

                            }

                        }

                    }

                    // This refreshes the brand tips from the rebuilt local cart.
                    BandListTip();
                }
                catch
                {
                    this.HideWaitForm();
                    this.ShowErrorDialog("数据异常，请联系管理员", false);
                }
            }
            catch
            {
                // This catches failures from building the request, including a bad brand id,
                // without showing a dialog.
                this.HideWaitForm();
            }
            this.HideWaitForm();
        }

        /// <summary>
        /// Each brand button shows how many local cart entries of that brand have a checked
        /// quantity above zero. The tip is hidden when the count is zero.
        /// </summary>
        private void BandListTip()
        {
            for (int i = 0; i < settingBtn.Count; i++)
            {
                UIButton btn = settingBtn[i] as UIButton;

                // Each button's Name is parsed again for every cart entry, so a non-numeric Name
                // throws here.
                int count = this.resellerShoppingCartList.Where(x => x.BrandId == int.Parse(btn.Name) && x.CheckedShopCarCount > 0).Count();

                if(count > 0)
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

        /// <summary>
        /// CheckedChanged fires on both the button being cleared and the one being set. A switch
        /// can therefore reload the list twice, the second load ending on the new type.
        /// </summary>
        private void uiRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            BingDingProductList(_BardID, "1");
        }

        private void uiRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // This reloads the current brand with packing type 2, in the same way as
            // uiRadioButton1_CheckedChanged does for type 1.
            BingDingProductList(_BardID, "2");
        }

        private void uiRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // This reloads the current brand with packing type 3.
            BingDingProductList(_BardID, "3");
        }
        /// <summary>
        /// The filter matches a substring of either the barcode or the name, and is case-sensitive.
        /// Clearing the box rebinds the full list for the current brand and packing type.
        /// </summary>
        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {
            // An empty box rebinds the unfiltered rows. Whitespace alone is treated as a filter.
            if(uiTextBox1.Text == "")
            {
                this.dgv_Conveyancer.DataBindings.Clear();
                this.dgv_Conveyancer.DataSource = new BindingList<Model.Storehouse.ProductShow>(productShowsList);

            }
            else
            {
                this.dgv_Conveyancer.DataBindings.Clear();

                // For example, typing "69" keeps every row whose barcode or name contains "69".
                var matchingProducts = productShowsList.Where(x => x.ProductBarCode.Contains(uiTextBox1.Text) || x.ProductName.Contains(uiTextBox1.Text));

                // The filtered rows are copied into a new list before binding, so productShowsList
                // keeps every row of the packing type.
                this.dgv_Conveyancer.DataSource = new BindingList<Model.Storehouse.ProductShow>(matchingProducts.ToList());

            }

            // Colours and read-only flags are per-row cell styles. They are lost on rebinding, so
            // they are reapplied after every bind.
            for (int i = 0; i < this.dgv_Conveyancer.Rows.Count; i++)
            {
                //蓝色均表示原价
                this.dgv_Conveyancer.Rows[i].Cells[8].Style.BackColor = Color.FromArgb(173, 216, 230);

                if (GetSupplierOut.Edit == 1)
                {
                    // This uses the same saved-cart check as BingDingProductList, so filtered rows
                    // get the same red, read-only marking in edit mode.
                    var savedLines = getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(this.dgv_Conveyancer.Rows[i].Cells["ProductId"].Value.ToString())).ToList();                   

                    if (savedLines.Count > 0)
                    {

                    }
                    else
                    {
                        this.dgv_Conveyancer.Rows[i].Cells[8].Style.BackColor = Color.Red;
                        this.dgv_Conveyancer.Rows[i].Cells[8].ReadOnly = true;
                    }

                }
            }

        }

        /// <summary>
        /// Only TextBox-derived editing controls get the key filter, so typing is restricted in
        /// every text column.
        /// </summary>
        private void dgv_Conveyancer_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid's text editing control derives from TextBox, so this matches every text
            // column, not only "Num".
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                e.Control.KeyPress += new KeyPressEventHandler(control_KeyPress);
            }
        }

        private void control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace, Enter and '.' pass through. Any other key is swallowed and a
            // one-second error tip is shown. More than one '.' is not blocked here.
            if (((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '\r')|| e.KeyChar == '.')
            {
                e.Handled = false;
                
            }
            else
            {
                e.Handled = true;
                // The Sunny.UI error tip shows for 1000 milliseconds.
                ShowErrorTip("请正确输入数字 - 错误",1000 ,true);
            }
        }

        /// <summary>
        /// Leaving a "Num" cell writes the typed value into the local cart. A blank or "0" value
        /// removes the product from the cart.
        /// </summary>
        private void dgv_Conveyancer_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The whole handler runs in one try with an empty catch. A null id cell or a
            // non-numeric id stops the update without any message.
            try
            {
                DataGridView dgv = sender as DataGridView;
                if (dgv.Rows.Count > 0)
                {
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    {
                        // Only "Num" is read back. Leaving any other column changes nothing in the
                        // cart.
                        if (this.dgv_Conveyancer.Columns[e.ColumnIndex].Name == "Num")
                        {
                            string ID = this.dgv_Conveyancer.CurrentRow.Cells["ProductId"].Value.ToString();

                            // EditedFormattedValue reads the text still in the editor, before the
                            // cell commits.
                            string Num = this.dgv_Conveyancer.SelectedCells[0].EditedFormattedValue.ToString();

                            // Text such as "0.0" or "00" passes this check and is stored with a
                            // quantity of 0. The tips and the save button skip such entries,
                            // because both keep only counts above 0.
                            if (Num.Length != 0 && Num != "0")
                            {
                                // The entry is built from productListInfo, which holds only the
                                // current brand's products.
                                var matchingProducts = productListInfo.Where(x => x.productId == int.Parse(ID)).ToList();

                                // A product missing from productListInfo leaves the cart
                                // unchanged, but the tips below are still refreshed.
                                if (matchingProducts.Count > 0)
                                {
                                    Model.Supplier.ResellerShoppingCart model = new Model.Supplier.ResellerShoppingCart();

                                    // When the product is not in the server cart, ID and
                                    // InitialShopCarCount keep the model's defaults.
                                    var savedLines = getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(ID)).ToList();

                                    // The server cart id and clerk count are kept when they exist,
                                    // so saving updates that row instead of adding one.
                                    if (savedLines.Count > 0)
                                    {
                                        model.ID = savedLines[0].Id;
                                        model.InitialShopCarCount = savedLines[0].InitialShopCarCount;
                                    }

                                    model.ProductId = matchingProducts[0].productId;
                                    model.BrandId = matchingProducts[0].BrandId;
                                    model.ProductName = matchingProducts[0].ProductName;
                                    model.Specification = matchingProducts[0].Specification;
                                    model.SellUnit = matchingProducts[0].PurchasingUnit;
                                    model.MaxUnit = matchingProducts[0].PurchasingUnit;
                                    model.MinUnit = matchingProducts[0].MinUnit;
                                    model.StepLength = matchingProducts[0].StepLength;
                                    model.Price = matchingProducts[0].PurchasingPrice;
                                    // decimal.Parse throws on text such as "1.2.3". The empty
                                    // catch then leaves the cart unchanged.
                                    model.CheckedShopCarCount = decimal.Parse(Num);
                                    // Every edit resets ShopCarCount to 0 and sets IsChecked to
                                    // true. Server values copied in BingDingProductList are not
                                    // kept for these two fields.
                                    model.ShopCarCount = 0;
                                    model.IsChecked = true;
                                    model.SupplierId = GetSupplierOut.SupplierId;
                                    model.PurchaserId = 0;
                                    model.CreatorId = 0;
                                    model.CreateTime = DateTime.Now;
                                    model.Remark = "";
                                    model.IsGift = 0;
                                    // The packing type comes from the radio button selected when
                                    // the cell is left, not from the product's own type.
                                    model.PackingType = 1;

                                    if (uiRadioButton1.Checked)
                                    {
                                        model.PackingType = 1;
                                    }

                                    if (uiRadioButton2.Checked)
                                    {
                                        model.PackingType = 2;
                                    }

                                    if (uiRadioButton3.Checked)
                                    {
                                        model.PackingType = 3;
                                    }

                                    // Removing before adding keeps one entry per product, so a
                                    // second edit replaces the first.
                                    resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(ID));
                                    resellerShoppingCartList.Add(model);
                                }

                            }
                            else
                            {
                                // A blank or zero value removes the entry altogether, including
                                // one copied from the server cart.
                                resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(ID));
                            }

                            // The tips are refreshed after every "Num" leave, so a brand's count
                            // follows the typed values straight away.
                            BandListTip();

                        }                       
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clicking outside any row moves focus to the label, which ends cell editing and fires
        /// CellLeave, so the value is stored.
        /// </summary>
        private void dgv_Conveyancer_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // Only the Y coordinate is used to find the row, because a row spans the full width.
            DataGridViewRow clickedRow = GetClickedRow(dgv, e.Y);
            if (clickedRow == null)
            {
                // Moving focus out of the grid ends editing, so a value typed just before the
                // click is not lost.
                uiLabel27.Focus();
            }
        }

        /// <summary>
        /// Returns the visible row under the given Y coordinate, or null when the click falls on
        /// the header or on empty space.
        /// </summary>
        public DataGridViewRow GetClickedRow(DataGridView dgv, int mouseY)
        {
            // The index is -1 when the grid shows no rows.
            if (dgv.FirstDisplayedScrollingRowIndex < 0)
            {
                //没有数据显示
                return null;
            }
            //判断鼠标点击是否在dgv列头上
            if (dgv.ColumnHeadersVisible == true)
            {
                //如果dgv显示列头的话，判断鼠标所处行是否在列头上
                if (mouseY <= dgv.ColumnHeadersHeight)
                {
                    //鼠标点在dgv列头上
                    return null;
                }
            }
            //声明一个标记为lineNo，用于记录当前循环到的行号
            int lineNo = dgv.FirstDisplayedScrollingRowIndex;
            //可视dgv中表格的数量
            int displayedCount = dgv.DisplayedRowCount(true);
            //循环所有可视表格，找当当前鼠标处于哪个表格区
            for (int i = 1; i <= displayedCount; )
            {
                //如果当前循环到的行是显示在dgv中的行
                if (dgv.Rows[lineNo].Visible == true)
                {
                    //取得当前行的矩阵区域
                    System.Drawing.Rectangle rec = dgv.GetRowDisplayRectangle(lineNo, true);
                    //如果鼠标点击处于当前行矩阵区内
                    if (rec.Top <= mouseY && mouseY < rec.Bottom)
                    {
                        // The top edge is inclusive and the bottom edge exclusive, so a click on
                        // the line between two rows picks the lower row.
                        return dgv.Rows[lineNo];
                    }
                    else
                    {
                        i++;
                    }
                }
                lineNo++;
            }
            //鼠标点击没有找到对应的行区域
            return null;
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            // An empty cart shows a warning. Only entries with a positive checked quantity are
            // passed to the save form.
            if(resellerShoppingCartList.Count > 0)
            {
                // Only entries with a positive count are passed on. A cart holding only a zero
                // entry therefore opens the save form with an empty list.
                SupplierOEMCarMain.FrmEntry_Save FormInfo = new SupplierOEMCarMain.FrmEntry_Save(GetSupplierOut, resellerShoppingCartList.Where(x => x.CheckedShopCarCount > 0).ToList()) { ShowCheckedCount = true };
                // Opens the save form modally, so its DialogResult is known once ShowDialog
                // returns.
                FormInfo.ShowDialog();
               
                // This form closes with OK only when the save form returns OK.
                if (FormInfo.DialogResult == DialogResult.OK)
                {
                    // The OK result tells the form that opened this one that the order was saved.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                // The warning tip shows for 1000 milliseconds.
                this.ShowWarningTip("您还没有选择商品报价 - 警告", 1000, true);
            }          
        }

        /// <summary>
        /// Clicking the clerk-entry cell copies its number into "Num" and moves the current cell to
        /// the column to its right.
        /// </summary>
        private void dgv_Conveyancer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            if (dgv.Rows.Count > 0)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // The column Name, not its header, is tested below.
                    string ColumnName = dgv.Columns[e.ColumnIndex].Name;

                    string ID = dgv.Rows[e.RowIndex].Cells["ProductId"].Value.ToString();


                    if (ColumnName.ToString().Contains("录入员录入数据"))
                    {
                        string Num = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        // Every character except digits and '.' is removed. For example, "12.5箱"
                        // becomes "12.5".
                        Num = System.Text.RegularExpressions.Regex.Replace(Num, @"[^\d.\d]", "");

                        // The cleaned number is written straight into the "Num" cell of the
                        // current row, at index 8.
                        this.dgv_Conveyancer.CurrentRow.Cells[8].Value = Num;

                        // ColumnIndex + 1 is "Num" only because that column directly follows the
                        // clerk-entry column.
                        dgv_Conveyancer.CurrentCell = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex+1];                      
                    }
                    
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed here. The base class then disposes the form's
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form from top to bottom: title and brand panel, packing-type radios with
        /// the search box, the grid filling the middle, and the Next button at the bottom.
        /// uiRadioButton1 is checked before its CheckedChanged handler is attached, so no product
        /// load runs at startup. The grid opens an editor as soon as a cell is entered and lets
        /// users neither add nor delete rows.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.uiPanel1 = new UIPanel();
            this.uiPanel4 = new UIPanel();
            this.uiLabel27 = new UILabel();
            this.uiButton4 = new UIButton();
            this.uiFlowLayoutPanel1 = new UIFlowLayoutPanel();
            this.uiLine1 = new UILine();
            this.uiLabel1 = new UILabel();
            this.uiPanel5 = new UIPanel();
            this.uiTextBox1 = new UITextBox();
            this.uiRadioButton3 = new UIRadioButton();
            this.uiRadioButton2 = new UIRadioButton();
            this.uiRadioButton1 = new UIRadioButton();
            this.uiLine2 = new UILine();
            this.uiPanel6 = new UIPanel();
            this.panel1 = new Panel();
            this.panel3 = new Panel();
            this.uiPanel2 = new UIPanel();
            this.dgv_Conveyancer = new UIDataGridView();
            this.uiPanel4.SuspendLayout();
            this.uiPanel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.uiPanel2.SuspendLayout();
            ((ISupportInitialize)(this.dgv_Conveyancer)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            this.uiPanel1.AutoSize = true;
            this.uiPanel1.Dock = DockStyle.Top;
            this.uiPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel1.Location = new Point(0, 35);
            this.uiPanel1.Margin = new Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Radius = 1;
            this.uiPanel1.Size = new Size(1300, 1);
            this.uiPanel1.TabIndex = 102;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiPanel4
            // 
            this.uiPanel4.Controls.Add(this.uiLabel27);
            this.uiPanel4.Controls.Add(this.uiButton4);
            this.uiPanel4.Dock = DockStyle.Bottom;
            this.uiPanel4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel4.Location = new Point(0, 601);
            this.uiPanel4.Margin = new Padding(4, 5, 4, 5);
            this.uiPanel4.MinimumSize = new Size(1, 1);
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.Size = new Size(1300, 49);
            this.uiPanel4.TabIndex = 104;
            this.uiPanel4.Text = null;
            this.uiPanel4.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel4.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiLabel27
            // 
            this.uiLabel27.AutoSize = true;
            this.uiLabel27.Font = new Font("微软雅黑", 10F);
            this.uiLabel27.Location = new Point(619, 12);
            this.uiLabel27.Name = "uiLabel27";
            this.uiLabel27.Size = new Size(758, 23);
            this.uiLabel27.TabIndex = 219;
            this.uiLabel27.Text = "（需要报价的商品行，填写价格，保存后即完成该商品报价，未填写价格的商品行不会列如报价单）";
            this.uiLabel27.TextAlign = ContentAlignment.MiddleLeft;
            this.uiLabel27.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiButton4
            // 
            this.uiButton4.Cursor = Cursors.Hand;
            this.uiButton4.Font = new Font("微软雅黑", 12F);
            this.uiButton4.Location = new Point(359, 7);
            this.uiButton4.MinimumSize = new Size(1, 1);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.ShowFocusLine = true;
            this.uiButton4.Size = new Size(258, 35);
            this.uiButton4.TabIndex = 60;
            this.uiButton4.Text = "下一步";
            this.uiButton4.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiButton4.TipsText = "1";
            this.uiButton4.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.uiButton4.Click += new EventHandler(this.uiButton4_Click);
            // 
            // uiFlowLayoutPanel1
            // 
            this.uiFlowLayoutPanel1.AutoSize = true;
            this.uiFlowLayoutPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiFlowLayoutPanel1.Location = new Point(2, 68);
            this.uiFlowLayoutPanel1.Margin = new Padding(4, 5, 4, 5);
            this.uiFlowLayoutPanel1.MinimumSize = new Size(1, 1);
            this.uiFlowLayoutPanel1.Name = "uiFlowLayoutPanel1";
            this.uiFlowLayoutPanel1.Padding = new Padding(2);
            this.uiFlowLayoutPanel1.ShowText = false;
            this.uiFlowLayoutPanel1.Size = new Size(1260, 77);
            this.uiFlowLayoutPanel1.TabIndex = 44;
            this.uiFlowLayoutPanel1.Text = "uiFlowLayoutPanel1";
            this.uiFlowLayoutPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiFlowLayoutPanel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiLine1
            // 
            this.uiLine1.Font = new Font("微软雅黑", 12F);
            this.uiLine1.Location = new Point(14, 43);
            this.uiLine1.MinimumSize = new Size(16, 16);
            this.uiLine1.Name = "uiLine1";
            this.uiLine1.Size = new Size(1256, 20);
            this.uiLine1.TabIndex = 43;
            this.uiLine1.Text = "品牌";
            this.uiLine1.TextAlign = ContentAlignment.MiddleLeft;
            this.uiLine1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new Font("微软雅黑", 16F);
            this.uiLabel1.Location = new Point(8, 6);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new Size(204, 35);
            this.uiLabel1.TabIndex = 42;
            this.uiLabel1.Text = "某某客户的下单";
            this.uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            this.uiLabel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiPanel5
            // 
            this.uiPanel5.Controls.Add(this.uiTextBox1);
            this.uiPanel5.Controls.Add(this.uiRadioButton3);
            this.uiPanel5.Controls.Add(this.uiRadioButton2);
            this.uiPanel5.Controls.Add(this.uiRadioButton1);
            this.uiPanel5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel5.Location = new Point(10, 41);
            this.uiPanel5.Margin = new Padding(4, 5, 4, 5);
            this.uiPanel5.MinimumSize = new Size(1, 1);
            this.uiPanel5.Name = "uiPanel5";
            this.uiPanel5.Size = new Size(1260, 51);
            this.uiPanel5.TabIndex = 45;
            this.uiPanel5.Text = null;
            this.uiPanel5.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel5.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.Cursor = Cursors.IBeam;
            this.uiTextBox1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox1.Location = new Point(576, 5);
            this.uiTextBox1.Margin = new Padding(4, 5, 4, 5);
            this.uiTextBox1.MinimumSize = new Size(1, 16);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.ShowText = false;
            this.uiTextBox1.Size = new Size(275, 40);
            this.uiTextBox1.TabIndex = 90;
            this.uiTextBox1.TextAlignment = ContentAlignment.MiddleLeft;
            this.uiTextBox1.Watermark = "请输入商品名称或条码关键字";
            this.uiTextBox1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.uiTextBox1.TextChanged += new EventHandler(this.uiTextBox1_TextChanged);
            // 
            // uiRadioButton3
            // 
            this.uiRadioButton3.Cursor = Cursors.Hand;
            this.uiRadioButton3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiRadioButton3.Location = new Point(414, 13);
            this.uiRadioButton3.MinimumSize = new Size(1, 1);
            this.uiRadioButton3.Name = "uiRadioButton3";
            this.uiRadioButton3.Padding = new Padding(22, 0, 0, 0);
            this.uiRadioButton3.Size = new Size(150, 29);
            this.uiRadioButton3.TabIndex = 2;
            this.uiRadioButton3.Text = "礼盒装";
            this.uiRadioButton3.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.uiRadioButton3.CheckedChanged += new EventHandler(this.uiRadioButton3_CheckedChanged);
            // 
            // uiRadioButton2
            // 
            this.uiRadioButton2.Cursor = Cursors.Hand;
            this.uiRadioButton2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiRadioButton2.Location = new Point(231, 13);
            this.uiRadioButton2.MinimumSize = new Size(1, 1);
            this.uiRadioButton2.Name = "uiRadioButton2";
            this.uiRadioButton2.Padding = new Padding(22, 0, 0, 0);
            this.uiRadioButton2.Size = new Size(150, 29);
            this.uiRadioButton2.TabIndex = 1;
            this.uiRadioButton2.Text = "散装";
            this.uiRadioButton2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.uiRadioButton2.CheckedChanged += new EventHandler(this.uiRadioButton2_CheckedChanged);
            // 
            // uiRadioButton1
            // 
            this.uiRadioButton1.Checked = true;
            this.uiRadioButton1.Cursor = Cursors.Hand;
            this.uiRadioButton1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiRadioButton1.Location = new Point(75, 13);
            this.uiRadioButton1.MinimumSize = new Size(1, 1);
            this.uiRadioButton1.Name = "uiRadioButton1";
            this.uiRadioButton1.Padding = new Padding(22, 0, 0, 0);
            this.uiRadioButton1.Size = new Size(150, 29);
            this.uiRadioButton1.TabIndex = 0;
            this.uiRadioButton1.Text = "定量装";
            this.uiRadioButton1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.uiRadioButton1.CheckedChanged += new EventHandler(this.uiRadioButton1_CheckedChanged);
            // 
            // uiLine2
            // 
            this.uiLine2.Font = new Font("微软雅黑", 12F);
            this.uiLine2.Location = new Point(19, 13);
            this.uiLine2.MinimumSize = new Size(16, 16);
            this.uiLine2.Name = "uiLine2";
            this.uiLine2.Size = new Size(1251, 20);
            this.uiLine2.TabIndex = 44;
            this.uiLine2.Text = "计量方式";
            this.uiLine2.TextAlign = ContentAlignment.MiddleLeft;
            this.uiLine2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiPanel6
            // 
            this.uiPanel6.AutoSize = true;
            this.uiPanel6.Dock = DockStyle.Top;
            this.uiPanel6.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel6.Location = new Point(0, 36);
            this.uiPanel6.Margin = new Padding(4, 5, 4, 5);
            this.uiPanel6.MinimumSize = new Size(1, 1);
            this.uiPanel6.Name = "uiPanel6";
            this.uiPanel6.Radius = 1;
            this.uiPanel6.Size = new Size(1300, 1);
            this.uiPanel6.TabIndex = 108;
            this.uiPanel6.Text = "uiPanel6";
            this.uiPanel6.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel6.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.uiFlowLayoutPanel1);
            this.panel1.Controls.Add(this.uiLabel1);
            this.panel1.Controls.Add(this.uiLine1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1300, 150);
            this.panel1.TabIndex = 112;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.uiPanel5);
            this.panel3.Controls.Add(this.uiLine2);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 187);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1300, 100);
            this.panel3.TabIndex = 113;
            // 
            // uiPanel2
            // 
            this.uiPanel2.Controls.Add(this.dgv_Conveyancer);
            this.uiPanel2.Dock = DockStyle.Fill;
            this.uiPanel2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel2.Location = new Point(0, 287);
            this.uiPanel2.Margin = new Padding(4, 5, 4, 5);
            this.uiPanel2.MinimumSize = new Size(1, 1);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new Size(1300, 314);
            this.uiPanel2.TabIndex = 114;
            this.uiPanel2.Text = null;
            this.uiPanel2.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // dgv_Conveyancer
            // 
            this.dgv_Conveyancer.AllowUserToAddRows = false;
            this.dgv_Conveyancer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(243, 249, 255);
            this.dgv_Conveyancer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Conveyancer.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Conveyancer.BackgroundColor = Color.FromArgb(243, 249, 255);
            this.dgv_Conveyancer.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgv_Conveyancer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Conveyancer.ColumnHeadersHeight = 50;
            this.dgv_Conveyancer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgv_Conveyancer.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Conveyancer.Dock = DockStyle.Fill;
            this.dgv_Conveyancer.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv_Conveyancer.EnableHeadersVisualStyles = false;
            this.dgv_Conveyancer.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dgv_Conveyancer.GridColor = Color.FromArgb(104, 173, 255);
            this.dgv_Conveyancer.Location = new Point(0, 0);
            this.dgv_Conveyancer.Name = "dgv_Conveyancer";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgv_Conveyancer.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Conveyancer.RowHeadersVisible = false;
            this.dgv_Conveyancer.RowHeadersWidth = 51;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(48, 48, 48);
            this.dgv_Conveyancer.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_Conveyancer.RowTemplate.Height = 23;
            this.dgv_Conveyancer.ScrollBarHandleWidth = 40;
            this.dgv_Conveyancer.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            this.dgv_Conveyancer.SelectedIndex = -1;
            this.dgv_Conveyancer.Size = new Size(1300, 314);
            this.dgv_Conveyancer.TabIndex = 111;
            this.dgv_Conveyancer.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.dgv_Conveyancer.CellContentClick += new DataGridViewCellEventHandler(this.dgv_Conveyancer_CellContentClick);
            this.dgv_Conveyancer.CellLeave += new DataGridViewCellEventHandler(this.dgv_Conveyancer_CellLeave);
            this.dgv_Conveyancer.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgv_Conveyancer_EditingControlShowing);
            this.dgv_Conveyancer.MouseClick += new MouseEventHandler(this.dgv_Conveyancer_MouseClick);
            // 
            // FrmEntry
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1300, 650);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uiPanel6);
            this.Controls.Add(this.uiPanel4);
            this.Controls.Add(this.uiPanel1);
            this.Name = "FrmEntry";
            this.Text = "供应商下单";
            this.ZoomScaleRect = new Rectangle(19, 19, 1055, 711);
            this.Load += new EventHandler(this.Add_Load);
            this.uiPanel4.ResumeLayout(false);
            this.uiPanel4.PerformLayout();
            this.uiPanel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.uiPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv_Conveyancer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

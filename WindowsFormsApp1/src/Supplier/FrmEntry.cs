/*
 * Builds a supplier order form where products are picked brand by brand, quantities are typed into
 * a grid, and the chosen lines are collected as a local cart before a save dialog takes over. The
 * constructor that takes supplier info sets up the grid columns and calls BrandList, which turns
 * each brand the server returns into a button kept in settingBtn. Add_Load then, in edit mode,
 * reads the server cart and seeds resellerShoppingCartList from it. A brand button or a
 * packing-type radio calls BingDingProductList, which reloads that brand's products, shows only
 * the selected packing type and refreshes the per-brand count badges. Leaving an edited Num cell
 * adds, replaces or removes that product's cart entry, and the next-step button hands the whole
 * list to FrmEntry_Save.
 */
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Model;
using Model.Supplier;
using Sunny.UI;

namespace WindowsFormsApp1.Supplier
{
    public partial class FrmEntry : UIForm
    {

        //供应商信息
        GetSupplierOut GetSupplierOut = new GetSupplierOut();

        /// <summary>
        /// Every product of the brand loaded last, across all packing types, as parsed from the
        /// server; CellLeave looks products up here by id, so an edited row must belong to that
        /// brand.
        /// </summary>
        List<ProductList> productListInfo = new List<ProductList>();
        /// <summary>
        /// Rows bound to the grid: only the loaded brand's products whose packingType matches the
        /// selected radio. The search box filters this list in memory rather than fetching again.
        /// </summary>
        List<Model.Supplier.ProductShow> productShowsList = new List<Model.Supplier.ProductShow>();
        /// <summary>
        /// Local cart, held to one entry per ProductId because Add_Load, BingDingProductList and
        /// CellLeave each remove any entry with the same id before adding. It spans all brands and
        /// is the list the next-step button passes on.
        /// </summary>
        List<ResellerShoppingCart> resellerShoppingCartList = new List<ResellerShoppingCart>();
        // 购物车数据
        List<GetResellerShoppingCartOutDto> getResellerShoppingCartOutDtoList = new List<GetResellerShoppingCartOutDto>();
        /// <summary>
        /// Id of the brand the radios reload; set by brand clicks and, during BrandList, to the
        /// first returned brand.
        /// </summary>
        string _BardID = "";

        /// <summary>
        /// Brand buttons in creation order; each Name holds a brand id, which the badge loops read
        /// back with int.Parse.
        /// </summary>
        List<Control> settingBtn = new List<Control>();
        /// <summary>
        /// Leaves the grid without columns and creates no brand buttons; only the supplier-info
        /// constructor builds them.
        /// </summary>
        public FrmEntry()
        {
            InitializeComponent();
        }
        /// <summary>
        /// info.SupplierId and info.Type must be set before BrandList runs. Edit == 1 only changes
        /// the caption here, while Add_Load reads it to decide whether to fetch the server cart.
        /// </summary>
        public FrmEntry(GetSupplierOut info)
        {
            InitializeComponent();
            GetSupplierOut = info;
            uiLabel1.Text = info.SupplierName + "下单";
            if (info.Edit == 1)
            {
                this.Text = "编辑";
            }
            else
            {
                this.Text = "新增";
            }
            // Hidden id column: each row keeps its ProductId so CellLeave can map it back to
            // productListInfo.
            DataGridViewTextBoxColumn productIdColumn = new DataGridViewTextBoxColumn();
            productIdColumn.Name = "ProductId";
            productIdColumn.DataPropertyName = "ProductId";
            productIdColumn.HeaderText = "ID";
            productIdColumn.Width = 50;
            productIdColumn.Visible = false;
            dgv_Conveyancer.Columns.Add(productIdColumn);

            // Each column binds to a ProductShow field by property name. The order added matters
            // because other code reaches Num as cell index 7 and Money as the Num index plus 2
            // (Num 7, MaxUnit 8, Money 9).
            dgv_Conveyancer.AddColumn("商品条码", "ProductBarCode", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter);
            // The quantity column; its text drives CellLeave and it gets the light-blue highlight
            // after every bind.
            DataGridViewTextBoxColumn numColumn = new DataGridViewTextBoxColumn();
            numColumn.Name = "Num";
            numColumn.DataPropertyName = "Num";
            numColumn.HeaderText = "输入下单数量";
            numColumn.Width = 60;
            dgv_Conveyancer.Columns.Add(numColumn);
            DataGridViewTextBoxColumn maxUnitColumn = new DataGridViewTextBoxColumn();
            maxUnitColumn.Name = "MaxUnit";
            maxUnitColumn.DataPropertyName = "MaxUnit";
            maxUnitColumn.HeaderText = "单位";
            maxUnitColumn.Width = 50;
            // Read-only, so the unit text cannot be typed over; BingDingProductList fills it from
            // purchasingUnit.
            maxUnitColumn.ReadOnly = true;
            maxUnitColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgv_Conveyancer.Columns.Add(maxUnitColumn);

            dgv_Conveyancer.AddColumn("金额(元)", "Money", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("当前库存", "QuantityUnit", 100, DataGridViewContentAlignment.MiddleCenter);
            // The brand request runs synchronously in the constructor, so the brand buttons exist
            // before Add_Load counts cart rows per button.
            BrandList(info.SupplierId, info.Type);
        }

        /// <summary>
        /// Creates one brand button; the brand id goes into Name and is read back by Btn_Click and
        /// by both badge loops. An empty tips string leaves the badge off.
        /// </summary>
        private void BtnBtand(string ID, string NameText, string tips)
        {
            UIButton btn = new UIButton();
            btn.SetDPIScale();
            btn.Text = NameText;
            btn.Width = 117;
            btn.Name = ID;
            if (tips != "")
            {
                btn.ShowTips = true;
                btn.TipsText = tips;

            }

            // All brand buttons share Btn_Click, which tells them apart only by Name.
            btn.Click += Btn_Click; ;

            settingBtn.Add(btn);


            // Buttons flow left to right in the panel; BrandList sets the panel height from the
            // brand count afterwards.
            uiFlowLayoutPanel1.Add(btn);

        }

        /// <summary>
        /// Reads the packing type from the radios, records the clicked brand in _BardID so later
        /// radio changes reload this brand, then loads its products. If no radio is checked the
        /// type stays "1".
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            UIButton btn = (UIButton)sender;
            string PackingType = "1";
            if (uiRadioButton1.Checked)
            {
                PackingType = "1";

            }
            if (uiRadioButton2.Checked)
            {
                PackingType = "2";

            }
            if (uiRadioButton3.Checked)
            {
                PackingType = "3";

            }

            string id = btn.Name;
            _BardID = id;
            BingDingProductList(_BardID, PackingType);
        }



        #region 事件
        /// <summary>
        /// 供应商,品牌
        /// </summary>
        /// <param name="SupplierId">供应商ID</param>
        /// <param name="type">0，正常公司；1，人人店供应商</param>
        private void BrandList(int SupplierId,int type)
        {
            // The HTTP calls run on the UI thread while the wait form shows; HideWaitForm is
            // reached on both the error and the normal path.
            ShowWaitForm("系统正在处理中，请稍候...");
            var result = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetBrandByCompanyId?SupplierId="+ SupplierId.ToString(), "", UserInfo.token);
            // Type 1 suppliers use a separate brand endpoint keyed by CompanyId, whose response
            // replaces the first one.
            if (type == 1)
            {
                result = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetBrandByCompanyIdOnLine?CompanyId=" + SupplierId.ToString(), "", UserInfo.token);
            }


            try
            {
               

                JObject json = JObject.Parse(result);
                if (json["success"].ToString().ToLower() == "true")
                {
                    // A result that serializes as "[]" means no brands: no buttons are made and
                    // the panel keeps its designer height.
                    if (json["result"].ToString() != "[]")
                    {
                        JArray _BrandList = JArray.Parse(json["result"].ToString());
                        for (int i = 0; i < _BrandList.Count; i++)
                        {

                            // Indexes element 0, not i, so after the loop _BardID holds the first
                            // brand's id, which the radios reload until a brand button is clicked.
                            _BardID = _BrandList[0]["brandId"].ToString();

                            BtnBtand(_BrandList[i]["brandId"].ToString(), _BrandList[i]["brandName"].ToString(),"");

                        }
                        //加载完设置容器高度
                        if (_BrandList.Count>0)
                        {

                            // Integer division gives one row per ten brands plus one, at 50 pixels
                            // each: 9 brands give 1 row and 50, 10 give 2 rows and 100, 25 give 3
                            // rows and 150.
                            var brandRows = _BrandList.Count / 10 + 1;
                            int panelHeight = (int.Parse(brandRows.ToString()) * 50);
                            uiFlowLayoutPanel1.Height = panelHeight;
                        }
                       
                    }

                }

            }
            catch (Exception ex)
            {
                // Any parse or missing-field error stops the loop; buttons already made stay in
                // place and HideWaitForm runs again below.
                HideWaitForm();

            }
            HideWaitForm();

        }


        /// <summary>
        /// 加载数据
        /// </summary>
        private void Add_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so settingBtn already holds the brand buttons whose
            // badges are set below.
            ShowWaitForm("系统正在处理中，请稍候...");

            // The server cart is read only in edit mode; otherwise
            // getResellerShoppingCartOutDtoList stays empty, no badges show and no cart entries
            // are seeded.
            if (GetSupplierOut.Edit == 1)
            {
                //获取购物车信息
                var ResellerShoppingCartResult = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetResellerShoppingCart ",
"{ \"data\": {    \"supplierId\": " + GetSupplierOut.SupplierId + ",    \"purchaserId\": 0  }}", UserInfo.token);
                try
                {
                    JObject _ProductResellerShoppingCartList = JObject.Parse(ResellerShoppingCartResult);
                    if (_ProductResellerShoppingCartList["success"].ToString().ToLower() == "true")
                    {
                        productListInfo.Clear();

                        if (_ProductResellerShoppingCartList["result"].ToString() != "[]")
                        {
                            JArray _ProductList = JArray.Parse(_ProductResellerShoppingCartList["result"].ToString());
                            for (int i = 0; i < _ProductList.Count; i++)
                            {
                                GetResellerShoppingCartOutDto getResellerShoppingCartOutDto = new GetResellerShoppingCartOutDto();
                                // Each server cart row keeps its id so that later entries for the
                                // same product carry that id.
                                getResellerShoppingCartOutDto.Id = int.Parse(_ProductList[i]["id"].ToString());
                                getResellerShoppingCartOutDto.productId = int.Parse(_ProductList[i]["productId"].ToString());
                                getResellerShoppingCartOutDto.BrandId = int.Parse(_ProductList[i]["brandId"].ToString());
                                getResellerShoppingCartOutDto.InitialShopCarCount = decimal.Parse(_ProductList[i]["initialShopCarCount"].ToString());
                                getResellerShoppingCartOutDto.CheckedShopCarCount = decimal.Parse(_ProductList[i]["checkedShopCarCount"].ToString());
                                 getResellerShoppingCartOutDto.ShopCarCount = decimal.Parse(_ProductList[i]["shopCarCount"].ToString());
                                getResellerShoppingCartOutDto.IsChecked = bool.Parse (_ProductList[i]["isChecked"].ToString());
                                getResellerShoppingCartOutDtoList.Add(getResellerShoppingCartOutDto);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                    // After the dialog the method carries on with whatever rows were parsed before
                    // the error.
                    HideWaitForm();
                    ShowErrorDialog("数据异常，请联系管理员");

                }
            }


                //设置小圆点


                StringBuilder idList = new StringBuilder();

            // Badge per brand: the number of server cart rows for that brand. Brands with rows are
            // also joined into idList.
            for (int i = 0; i < settingBtn.Count; i++)
            {
                UIButton btn = (UIButton)settingBtn[i];
                //绑定提示
                int num = getResellerShoppingCartOutDtoList.Where(x => x.BrandId == int.Parse(btn.Name)).Count();

                if (num > 0)
                {
                    btn.ShowTips = true;
                    btn.TipsText = num.ToString();
                    // The comma is left off only for the last button in settingBtn; e.g. brands 5,
                    // 7, 9 with rows only in 5 and 7 give "5,7," and Split returns "5", "7" and an
                    // empty string.
                    if (i == settingBtn.Count - 1)
                    {
                        idList.Append(btn.Name);
                    }
                    else
                    {
                        idList.Append(btn.Name + ",");

                    }
                }
                else
                {
                    btn.ShowTips = false;

                }
            }
            string[] arr_id = idList.ToString().Split(',');
            Model.FListOKLeading_Out.ProductSelect productSelect = new Model.FListOKLeading_Out.ProductSelect();
            Model.FListOKLeading_Out.ProductSelecttData productSelecttData = new Model.FListOKLeading_Out.ProductSelecttData();
            productSelect.BrandId = arr_id;
            // PackingType 0 together with the gathered brand ids asks for products of all those
            // brands in one request.
            productSelect.PackingType = 0;

            productSelecttData.data = productSelect;

            string requestDTO = Newtonsoft.Json.JsonConvert.SerializeObject(productSelecttData);

            // This request is sent in every case; for Type 1 its result is replaced by a
            // customer-keyed request that carries no brand ids.
            var result = Common.APIService.HttpPost("api/ResellerApp/SalesmanStore/GetProductListALL", requestDTO, UserInfo.token);
            if (GetSupplierOut.Type == 1)
            {
                //修改人人店报价和下单读的不一样
                requestDTO = "{ \"data\": {    \"companyID\": 0,   \"customerID\": " + GetSupplierOut.SupplierId + ",   \"cooperationId\": 0  }}";
                result = Common.APIService.HttpPost("/api/ResellerApp/QuotationInfoNews/QuotationInfoNewProductOrder", requestDTO, UserInfo.token);
            }
            // Only products already in the server cart produce entries, so
            // resellerShoppingCartList starts as the server cart enriched with product fields.
            JObject _jsonProduct = JObject.Parse(result);
            if (_jsonProduct["success"].ToString().ToLower() == "true")
            {
                if (_jsonProduct["result"].ToString() != "[]")
                {
                    JArray _ProductList = JArray.Parse(_jsonProduct["result"].ToString());

                    for (int i = 0; i < _ProductList.Count; i++)
                    {
                        //默认购物车信息
                        ResellerShoppingCart resellerShoppingCart = new ResellerShoppingCart();
                         
                        //判断是否有购物车
                        List<GetResellerShoppingCartOutDto> getResellerShoppingCartOutDtos = getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(_ProductList[i]["productId"].ToString())).ToList();
                        if (getResellerShoppingCartOutDtos.Count > 0)
                        {
                            // If the server returned several cart rows for one product, the first
                            // one is used.
                            resellerShoppingCart.ID = getResellerShoppingCartOutDtos[0].Id;
                            resellerShoppingCart.ProductId = int.Parse(_ProductList[i]["productId"].ToString());
                            resellerShoppingCart.BrandId = int.Parse(_ProductList[i]["brandId"].ToString());
                            resellerShoppingCart.ProductCode = _ProductList[i]["productBarCode"].ToString();
                            resellerShoppingCart.ProductName = _ProductList[i]["productName"].ToString();
                            resellerShoppingCart.Specification = _ProductList[i]["specification"].ToString();
                            resellerShoppingCart.SellUnit = _ProductList[i]["purchasingUnit"].ToString();
                            resellerShoppingCart.MaxUnit = _ProductList[i]["purchasingUnit"].ToString();
                            //修改报价单和下订单读的不一样
                            if (GetSupplierOut.Type == 1)
                            {
                                // For Type 1, MaxUnit comes from maxUnit instead of
                                // purchasingUnit; SellUnit keeps purchasingUnit either way.
                                resellerShoppingCart.MaxUnit = _ProductList[i]["maxUnit"].ToString();
                            }
                            resellerShoppingCart.MinUnit = _ProductList[i]["minUnit"].ToString();
                            resellerShoppingCart.StepLength = decimal.Parse(_ProductList[i]["stepLength"].ToString());
                            resellerShoppingCart.Price = decimal.Parse(_ProductList[i]["purchasingPrice"].ToString());
                            resellerShoppingCart.InitialShopCarCount = getResellerShoppingCartOutDtos[0].InitialShopCarCount;
                            resellerShoppingCart.CheckedShopCarCount = getResellerShoppingCartOutDtos[0].CheckedShopCarCount;
                            resellerShoppingCart.ShopCarCount = getResellerShoppingCartOutDtos[0].ShopCarCount;
                            resellerShoppingCart.IsChecked = getResellerShoppingCartOutDtos[0].IsChecked;
                            resellerShoppingCart.SupplierId = GetSupplierOut.SupplierId;
                            resellerShoppingCart.PurchaserId = 0;
                            resellerShoppingCart.CreatorId = 0;
                            resellerShoppingCart.CreateTime = DateTime.Now;
                            resellerShoppingCart.Remark = "";
                            resellerShoppingCart.IsGift = 0;
                            resellerShoppingCart.PackingType =int.Parse( _ProductList[i]["packingType"].ToString());
                            // Remove-then-add keeps a single entry per product.
                            resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(_ProductList[i]["productId"].ToString()));
                            resellerShoppingCartList.Add(resellerShoppingCart);
                        }
                    }
                }
            }
            // Nothing is bound to the grid here; rows appear only once a brand button or radio
            // calls BingDingProductList.
            HideWaitForm();
        }

        /// <summary>
        /// 绑定品牌商品明细
        /// </summary>
        private void BingDingProductList(string brandId, string packingType)
        {
            // Fetches one brand's products, rebuilds productListInfo and productShowsList, merges
            // existing cart quantities into the rows, binds the grid and refreshes the badges. The
            // nested catches hide the wait form on error, and the final HideWaitForm runs after
            // either path.
            ShowWaitForm("系统正在处理中，请稍候...");
            try
            {
              

                // 2.通过品牌查询商品列表
                ProductSelecttData productSelecttData = new ProductSelecttData();
                ProductSelect productSelect = new ProductSelect();
                // brandId must parse as an int; an empty _BardID, as when BrandList found no
                // brands, throws here and is caught below, leaving the grid as it was.
                productSelect.companyId = GetSupplierOut.SupplierId;
                productSelect.brandId = int.Parse(brandId);
                productSelect.productTypeThreeId = 0;
                productSelect.productTitle = "";

                productSelecttData.data = productSelect;
                var requestDTO = Newtonsoft.Json.JsonConvert.SerializeObject(productSelecttData);
                // Sent in every case; for Type 1 the response is replaced by the brand order
                // endpoint keyed by supplier and brand.
                var ProductResult = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetOffLineSaleProductList ", requestDTO, UserInfo.token);
                if (GetSupplierOut.Type == 1)
                {
                    //修改人人店报价和下单读的不一样
                    requestDTO = "{ \"data\": {    \"companyID\": " + GetSupplierOut.SupplierId + ",   \"customerID\": " + GetSupplierOut.SupplierId + ",   \"cooperationId\":0 ,\"brandID\":  "+ brandId + "}}";
                    ProductResult = Common.APIService.HttpPost("/api/ResellerApp/QuotationInfoNews/QuotationInfoNewProductBrandOrder", requestDTO, UserInfo.token);
                }
                try
                {
                    JObject _ProductJson = JObject.Parse(ProductResult);
                    if (_ProductJson["success"].ToString().ToLower() == "true")
                    {
                        // Both lists are reset only after a successful response; on failure the
                        // previous brand's rows remain bound.
                        productListInfo.Clear();
                        productShowsList = new List<Model.Supplier.ProductShow>();
                        if (_ProductJson["result"].ToString() != "[]")
                        {
                            JArray _ProductList = JArray.Parse(_ProductJson["result"].ToString());
                            for (int i = 0; i < _ProductList.Count; i++)
                            {
                                ProductList product = new ProductList();
                                product.productId = int.Parse(_ProductList[i]["productId"].ToString());
                                product.CompanyId = int.Parse(_ProductList[i]["companyId"].ToString());
                                product.BrandId = int.Parse(_ProductList[i]["brandId"].ToString());
                                product.ProductName = _ProductList[i]["productName"].ToString();
                                product.ProductTypeOneId = int.Parse(_ProductList[i]["productTypeOneId"].ToString());
                                product.ProductTypeTwoId = int.Parse(_ProductList[i]["productTypeTwoId"].ToString());
                                product.ProductTypeThreeId = int.Parse(_ProductList[i]["productTypeThreeId"].ToString());
                                product.PurchasingPrice = decimal.Parse(_ProductList[i]["purchasingPrice"].ToString());
                                product.PurchasingUnit = _ProductList[i]["purchasingUnit"].ToString();
                                // Same Type 1 unit rule as in Add_Load: MaxUnit switches to
                                // maxUnit, PurchasingUnit stays purchasingUnit.
                                product.MaxUnit = _ProductList[i]["purchasingUnit"].ToString();
                                if (GetSupplierOut.Type == 1)
                                {
                                    product.MaxUnit = _ProductList[i]["maxUnit"].ToString();
                                }
                                product.MinUnit = _ProductList[i]["minUnit"].ToString();
                                product.StepLength =decimal.Parse( _ProductList[i]["stepLength"].ToString());
                                product.ProductBarCode = _ProductList[i]["productBarCode"].ToString();
                                product.QualityDays = int.Parse(_ProductList[i]["qualityDays"].ToString());
                                product.QualityGuaranteeType = int.Parse(_ProductList[i]["qualityGuaranteeType"].ToString());
                                product.Manufacturer = _ProductList[i]["manufacturer"].ToString();
                                product.TaxReceiptType = int.Parse(_ProductList[i]["taxReceiptType"].ToString());
                                product.Tate = decimal.Parse(_ProductList[i]["tate"].ToString());
                                product.Remarks = _ProductList[i]["remarks"].ToString();
                                product.Thumbs = _ProductList[i]["thumbs"].ToString();
                                product.Type = int.Parse(_ProductList[i]["type"].ToString());
                                product.PackingType = int.Parse(_ProductList[i]["packingType"].ToString());
                                product.Specification = _ProductList[i]["specification"].ToString();
                                product.sourceType = int.Parse(_ProductList[i]["sourceType"].ToString());
                                product.ProvisionalPrice = decimal.Parse(_ProductList[i]["provisionalPrice"].ToString());
                                product.RetailPrice = decimal.Parse(_ProductList[i]["retailPrice"].ToString());
                                // productListInfo receives every product regardless of packing
                                // type, while productShowsList gets only the matching ones below.
                                productListInfo.Add(product);
                                Model.Supplier.ProductShow productShow = new Model.Supplier.ProductShow();
                                productShow.ProductId = int.Parse(_ProductList[i]["productId"].ToString());
                                productShow.ProductBarCode = _ProductList[i]["productBarCode"].ToString();
                                productShow.ProductName = _ProductList[i]["productName"].ToString();
                                productShow.Specification = _ProductList[i]["specification"].ToString();
                                // Joined without separators: stepLength 24, minUnit "bottle" and
                                // maxUnit "case" show as "24bottle/case".
                                productShow.StepLength = _ProductList[i]["stepLength"].ToString() +
                        _ProductList[i]["minUnit"].ToString() + "/" + _ProductList[i]["maxUnit"].ToString();
                                // N3 gives three decimals with group separators: 1200 becomes
                                // "1,200.000", followed by the price suffix and maxUnit.
                                productShow.PurchasingPrice = float.Parse(_ProductList[i]["purchasingPrice"].ToString()).ToString("N3") + "元/" + _ProductList[i]["maxUnit"].ToString();


                                // Price per minimum unit is the purchasing price divided by the
                                // step length: 120 / 24 = 5, shown as "5.000". As doubles, a
                                // stepLength of 0 yields Infinity or NaN instead of throwing.
                                double MinPurchasingPrice = Convert.ToDouble(_ProductList[i]["purchasingPrice"].ToString())/ Convert.ToDouble(_ProductList[i]["stepLength"].ToString());
                                productShow.MinPurchasingPrice = MinPurchasingPrice.ToString("N3") + "元/" + _ProductList[i]["minUnit"].ToString();
                                productShow.MaxUnit = _ProductList[i]["purchasingUnit"].ToString();
                                // Stock is shown as quantity followed directly by productUnit.
                                productShow.QuantityUnit = _ProductList[i]["quantity"].ToString() + _ProductList[i]["productUnit"].ToString();

                                //判断是否有购物车
                                List<ResellerShoppingCart> cartLines= resellerShoppingCartList.Where(x => x.ProductId == productShow.ProductId).ToList();

                                // Existing cart quantities prefill Num, which is how entries typed
                                // earlier or seeded in Add_Load reappear after a brand reload or a
                                // packing switch.
                                if (cartLines.Count > 0)
                                {
                                    productShow.Num = cartLines[0].InitialShopCarCount.ToString();
                                    // Money here is count times the full purchasing price with no
                                    // N3 format: 3 at 120 shows "360". CellLeave formats with N3
                                    // and divides by step length when the sell unit is the min
                                    // unit.
                                    productShow.Money = (cartLines[0].InitialShopCarCount * decimal.Parse(_ProductList[i]["purchasingPrice"].ToString())).ToString();

                                    //默认购物车信息
                                    ResellerShoppingCart resellerShoppingCart = new ResellerShoppingCart();
                                    //判断是否有购物车
                                    List<GetResellerShoppingCartOutDto> getResellerShoppingCartOutDtos = getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(_ProductList[i]["productId"].ToString())).ToList();
                                    // The local entry is rebuilt from the server cart row and
                                    // unchecks IsChecked. It keeps the local quantity, so one
                                    // typed this session survives each reload.
                                    if (getResellerShoppingCartOutDtos.Count > 0)
                                    {
                                        resellerShoppingCart.ID = getResellerShoppingCartOutDtos[0].Id;
                                        resellerShoppingCart.ProductId = int.Parse(_ProductList[i]["productId"].ToString());
                                        resellerShoppingCart.BrandId = int.Parse(_ProductList[i]["brandId"].ToString());
                                        resellerShoppingCart.ProductName = _ProductList[i]["productName"].ToString();
                                        resellerShoppingCart.Specification = _ProductList[i]["specification"].ToString();
                                        resellerShoppingCart.SellUnit = _ProductList[i]["purchasingUnit"].ToString();
                                        resellerShoppingCart.MaxUnit = _ProductList[i]["purchasingUnit"].ToString();
                                        //修改报价单和下订单读的不一样
                                        if (GetSupplierOut.Type == 1)
                                        {
                                            resellerShoppingCart.MaxUnit = _ProductList[i]["maxUnit"].ToString();
                                        }
                                        resellerShoppingCart.MinUnit = _ProductList[i]["minUnit"].ToString();
                                        resellerShoppingCart.StepLength = decimal.Parse(_ProductList[i]["stepLength"].ToString());
                                        resellerShoppingCart.Price = decimal.Parse(_ProductList[i]["purchasingPrice"].ToString());
                                        resellerShoppingCart.InitialShopCarCount = cartLines[0].InitialShopCarCount;
                                        resellerShoppingCart.CheckedShopCarCount = getResellerShoppingCartOutDtos[0].CheckedShopCarCount;
                                        resellerShoppingCart.ShopCarCount = getResellerShoppingCartOutDtos[0].ShopCarCount;
                                        resellerShoppingCart.IsChecked = false;
                                        resellerShoppingCart.SupplierId = GetSupplierOut.SupplierId;
                                        resellerShoppingCart.PurchaserId = 0;
                                        resellerShoppingCart.CreatorId = 0;
                                        resellerShoppingCart.CreateTime = DateTime.Now;
                                        resellerShoppingCart.Remark = "";
                                        resellerShoppingCart.IsGift = 0;
                                        resellerShoppingCart.PackingType = int.Parse(_ProductList[i]["packingType"].ToString());
                                        resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(_ProductList[i]["productId"].ToString()));
                                        resellerShoppingCartList.Add(resellerShoppingCart);
                                    }
                                }

                                //加载类型筛选列表
                                if (packingType == _ProductList[i]["packingType"].ToString())
                                {
                                    // Exact string comparison, so the radio values "1", "2" and
                                    // "3" must match the server's packingType text.
                                    productShowsList.Add(productShow);
                                }

                               
                            }

                        }

                        dgv_Conveyancer.DataBindings.Clear();
                        dgv_Conveyancer.DataSource = productShowsList;
                        // Binding rebuilds the rows and their styles, so the Num highlight is
                        // applied to every row afterwards.
                        for (int i = 0; i < dgv_Conveyancer.Rows.Count; i++)
                        {
                            //下单数量
                            dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
                        }
                    }
                    // 绑定提示
                    BandListTip();

                }
                catch (Exception ex)
                {
                    HideWaitForm();
                }
            }
            catch (Exception ex)
            {
                HideWaitForm();

            }
            HideWaitForm();
        }

        /// <summary>
        /// 绑定提示
        /// </summary>
        private void BandListTip()
        {
            //绑定提示
            for (int i = 0; i < settingBtn.Count; i++)
            {
                // Unlike Add_Load, badges here count local cart entries, so each badge shows how
                // many distinct products of that brand the local cart holds.
                UIButton btn = (UIButton)settingBtn[i];
                //绑定提示
                int num = resellerShoppingCartList.Where(x => x.BrandId == int.Parse(btn.Name)).Count();

                if (num > 0)
                {
                    btn.ShowTips = true;
                    btn.TipsText = num.ToString();

                }
                else
                {
                    btn.ShowTips = false;

                }
            }
        }

        /// <summary>
        /// CheckedChanged fires for a button being unchecked as well as for one being checked, so
        /// one switch can reload the grid twice; each handler passes its own type, and whichever
        /// runs last decides what stays bound.
        /// </summary>
        private void uiRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            BingDingProductList(_BardID, "1");
        }

        private void uiRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            BingDingProductList(_BardID, "2");
        }

        private void uiRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            BingDingProductList(_BardID, "3");
        }

        //条件筛选
        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {

            // Filtering works on productShowsList in memory: a substring match on barcode or name,
            // case-sensitive as string.Contains is ordinal. An empty box rebinds the full list.
            if (uiTextBox1.Text == "")
            {
                //数据绑定
                dgv_Conveyancer.DataBindings.Clear();
                dgv_Conveyancer.DataSource = new BindingList<Model.Supplier.ProductShow>(productShowsList);
            }
            else
            {
                dgv_Conveyancer.DataBindings.Clear();
                var showList = productShowsList.Where(x => x.ProductBarCode.Contains(uiTextBox1.Text) || (x.ProductName.Contains(uiTextBox1.Text))).ToList();
                dgv_Conveyancer.DataSource = new BindingList<Model.Supplier.ProductShow>(showList);
            }

            // The rebind drops the Num highlight, so it is applied again.
            for (int i = 0; i < dgv_Conveyancer.Rows.Count; i++)
            {
                //下单数量
                dgv_Conveyancer.Rows[i].Cells[7].Style.BackColor = Color.FromArgb(173, 216, 230);
            }

        }

        //编辑时验证输入非0数字
        private void dgv_Conveyancer_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid's text editing control derives from TextBox, so only text cells match. The
            // same control instance is reused across cells, so the handler is removed before it is
            // added to keep it attached once.
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                e.Control.KeyPress -= new KeyPressEventHandler(control_KeyPress);
                e.Control.KeyPress += new KeyPressEventHandler(control_KeyPress);

            }

        }
        /// <summary>
        /// Lets digits, Enter, Backspace (8) and '.' through and blocks anything else with a
        /// one-second tip. Text such as "1.2.3" passes this check; in CellLeave decimal.Parse then
        /// throws and the catch leaves the cart unchanged.
        /// </summary>
        private void control_KeyPress(Object sender, KeyPressEventArgs e)
        {
            //只能输入数字
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\r' || e.KeyChar == 8 || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                ShowErrorTip("请正确输入数字 - 错误", 1000);
            }


        }
        //输入结束后处理
        private void dgv_Conveyancer_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Every exception is swallowed, so a failed parse or a missing value leaves the cart
            // and the Money cell as they were.
            try
            {
                DataGridView dgv = sender as DataGridView;

                if (dgv.Rows.Count > 0 && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {

                    // Only the Num column changes the cart; leaving any other cell does nothing.
                    if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "Num")
                    {

                        string ID = dgv_Conveyancer.CurrentRow.Cells["ProductId"].Value.ToString();

                        // EditedFormattedValue gives the text as typed, because the edit has not
                        // yet been committed when CellLeave fires; SelectedCells[0] is taken as
                        // the cell being left.
                        string Num = dgv_Conveyancer.SelectedCells[0].EditedFormattedValue.ToString();
                        // Only an empty string or exactly "0" removes the product; anything else
                        // is parsed as the quantity, so "00" or "0.0" is stored as a zero-quantity
                        // entry.
                        if (Num.Length != 0 && Num != "0")
                        {
                            // The product must be in productListInfo, meaning in the brand loaded
                            // last; if it is not, nothing is stored, but badges are still
                            // recounted.
                            var name = productListInfo.Where(x => x.productId == int.Parse(ID)).ToList();
                            if (name.Count > 0)
                            {
                              
                                ResellerShoppingCart resellerShoppingCart = new ResellerShoppingCart();
                                //判断是否有购物车
                                List<GetResellerShoppingCartOutDto> getResellerShoppingCartOutDtos = getResellerShoppingCartOutDtoList.Where(x => x.productId == int.Parse(ID)).ToList();
                                // Reusing the server cart row id links this entry to that row;
                                // products not in the server cart keep the default ID.
                                if (getResellerShoppingCartOutDtos.Count>0)
                                {
                                    resellerShoppingCart.ID = getResellerShoppingCartOutDtos[0].Id;
                                }
                               
                              
                                resellerShoppingCart.ProductId = name[0].productId;
                                resellerShoppingCart.BrandId = name[0].BrandId;
                                resellerShoppingCart.ProductName = name[0].ProductName;
                                resellerShoppingCart.Specification = name[0].Specification;
                                resellerShoppingCart.SellUnit = name[0].PurchasingUnit;
                                resellerShoppingCart.MaxUnit = name[0].MaxUnit;
                                resellerShoppingCart.MinUnit = name[0].MinUnit;
                                resellerShoppingCart.StepLength = name[0].StepLength;
                                resellerShoppingCart.Price = name[0].PurchasingPrice;
                                // The typed quantity becomes InitialShopCarCount, while
                                // CheckedShopCarCount, ShopCarCount and IsChecked are reset.
                                resellerShoppingCart.InitialShopCarCount = decimal.Parse(Num);
                                resellerShoppingCart.CheckedShopCarCount = 0;
                                resellerShoppingCart.ShopCarCount = 0;
                                resellerShoppingCart.IsChecked = false;
                                resellerShoppingCart.SupplierId = GetSupplierOut.SupplierId;
                                resellerShoppingCart.PurchaserId = 0;
                                resellerShoppingCart.CreatorId = 0;
                                resellerShoppingCart.CreateTime = DateTime.Now;
                                resellerShoppingCart.Remark = "";
                                resellerShoppingCart.IsGift = 0;
                                // Packing type comes from the checked radio, not from the
                                // product's packingType field; the two agree because only rows of
                                // the selected type are bound.
                                resellerShoppingCart.PackingType = 1;
                                if (uiRadioButton1.Checked)
                                {
                                    resellerShoppingCart.PackingType = 1;

                                }
                                if (uiRadioButton2.Checked)
                                {
                                    resellerShoppingCart.PackingType = 2;

                                }
                                if (uiRadioButton3.Checked)
                                {
                                    resellerShoppingCart.PackingType = 3;

                                }

                                //处理金额
                                if (resellerShoppingCart.SellUnit==resellerShoppingCart.MinUnit)
                                {
                                 // When the sell unit equals the min unit, the quantity is priced
                                 // per min unit: 6 at price 120 with step 24 gives 6 × 5 =
                                 // "30.000"; otherwise 6 × 120 = "720.000". A StepLength of 0
                                 // makes the decimal division throw, and the catch below leaves
                                 // everything unchanged.
                                 dgv_Conveyancer.CurrentRow.Cells[e.ColumnIndex + 2].Value = (resellerShoppingCart.InitialShopCarCount* (resellerShoppingCart.Price/ resellerShoppingCart.StepLength)).ToString("N3");
                                }
                                else
                                {
                                    dgv_Conveyancer.CurrentRow.Cells[e.ColumnIndex + 2].Value = (resellerShoppingCart.InitialShopCarCount * resellerShoppingCart.Price).ToString("N3");

                                }
                                // Replaces any earlier entry for this product, including one
                                // seeded from the server cart.
                                resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(ID));
                                resellerShoppingCartList.Add(resellerShoppingCart);
                            }
                        }
                        else
                        {
                            // Removal also clears the Money cell; only the local list changes
                            // here.
                            resellerShoppingCartList.RemoveAll(j => j.ProductId == int.Parse(ID));
                            dgv_Conveyancer.CurrentRow.Cells[e.ColumnIndex +2].Value = "";

                        }
                        // Badges are recounted after every Num edit, so a brand's badge disappears
                        // once its last product is cleared.
                        BandListTip();
                    }
                }

            }
            catch (Exception ex)
            {

            }

        }

        #endregion

        /// <summary>
        /// A click on the header band or below the last row moves focus to the hint label, which
        /// takes it out of the grid so a pending Num edit goes through CellLeave.
        /// </summary>
        private void dgv_Conveyancer_MouseClick(object sender, MouseEventArgs e)
        {

            DataGridView dgv = sender as DataGridView;
            DataGridViewRow target= GetClickedRow(dgv,e.Y);

            if ( target==null)
            {
                uiLabel27.Focus();

            }
        }
        /// <summary>
        /// Maps a mouse Y to the displayed row under it, or returns null for the header band, an
        /// empty grid or space below the rows.
        /// </summary>
        public DataGridViewRow GetClickedRow(DataGridView dgv, int mouseY)
        {
            // Negative when no row is displayed, e.g. when the grid has no rows.
            if (dgv.FirstDisplayedScrollingRowIndex < 0)
                return null;
            if (dgv.ColumnHeadersVisible)
            {
                if (mouseY <= dgv.ColumnHeadersHeight)
                    return null;
            }
            int top = dgv.FirstDisplayedScrollingRowIndex;
            int rowCountOnScreen = dgv.DisplayedRowCount(true);
            // i counts visible rows only, while top steps over every index, so hidden rows are
            // skipped without using up the DisplayedRowCount budget: from top 2 with row 3 hidden
            // and two rows displayed, it checks 2, skips 3, then checks 4.
            for (int i = 1; i <= rowCountOnScreen; )
            {
                if (dgv.Rows[top].Visible == true)
                {
                    Rectangle rowRect = dgv.GetRowDisplayRectangle(top, true);
                    // Top is inclusive and Bottom exclusive, so a Y on a shared border belongs to
                    // the lower row.
                    if (rowRect.Top <= mouseY && mouseY < rowRect.Bottom)
                        return dgv.Rows[top];
                    // don't increment rows unless visible
                    i++;
                }
                top++;
            }
            return null;
        }

        /// <summary>
        /// The save dialog opens only when the local cart has at least one entry, and it receives
        /// the same list object. An OK result there closes this form with OK as well.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (resellerShoppingCartList.Count > 0)
            {
                SupplierOEMCarMain.FrmEntry_Save frmEntry_Save = new SupplierOEMCarMain.FrmEntry_Save(GetSupplierOut, this.resellerShoppingCartList);
                frmEntry_Save.ShowDialog();
                if (frmEntry_Save.DialogResult == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }


            }
            else
            {
                ShowWarningTip("您还没有选择商品报价 - 警告", 1000);


            }
        }
    }
}

/*
 * Shows a supplier's cart as an order for confirmation, then submits it. The constructor stores
 * the supplier record and cart list and adds seven matching columns to each of the three grids. On
 * Load, items are split by PackingType into fixed packs (1), bulk (2) and gift boxes (3). BingDing
 * turns each group into display rows, a footer totals them, and a group's panels are hidden when
 * it has no items. The submit button posts the whole cart list, not the split groups, to the
 * order-edit API and closes with OK only when the server reports success. ShowCheckedCount must be
 * set before the form loads, because BingDing reads it during Load.
 */
using DAL;
using Model.Supplier;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WindowsFormsApp1.SupplierOEM.Dto;
using WindowsFormsApp1.SupplierOEMCarMain;
using WinForms = System.Windows.Forms;

namespace WindowsFormsApp1.SupplierOEMCarMain
{
    public partial class FrmEntry_Save : UIForm
    {
        /// <summary>
        /// Starts as an empty object, so the parameterless constructor still leaves the submit
        /// handler a non-null supplier to read.
        /// </summary>
        Model.Supplier.GetSupplierOut GetSupplierOut = new Model.Supplier.GetSupplierOut();
        /// <summary>
        /// Starts empty, so a form made with the parameterless constructor loads with all three
        /// groups hidden and no grid columns.
        /// </summary>
        List<Model.Supplier.ResellerShoppingCart> resellerShoppingCartList = new List<Model.Supplier.ResellerShoppingCart>();
        /// <summary>
        /// Set by the warehouse check: the grids then list and total the checked quantities
        /// instead of the clerk's.
        /// </summary>
        public bool ShowCheckedCount;

        /// <summary>
        /// Builds only the designer layout: no columns are added and the title labels keep their
        /// designer text.
        /// </summary>
        public FrmEntry_Save()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// The caller's list is kept by reference, not copied, so Load and submit both see that
        /// same list.
        /// </summary>
        public FrmEntry_Save(Model.Supplier.GetSupplierOut _GetEditModel, List<Model.Supplier.ResellerShoppingCart> _resellerShoppingCartList)
        {
            InitializeComponent();
            GetSupplierOut = _GetEditModel;
            resellerShoppingCartList = _resellerShoppingCartList;
            uiLabel1.Text = _GetEditModel.SupplierName + "下单";
            // Counts every cart line across all packing types, not the sum of quantities.
            uiLabel3.Text = "当前商品条数：" + _resellerShoppingCartList.Count.ToString() + "条";

            // Each column's data property name matches a Price property, so binding a List<Price>
            // fills it. The header text is also the key the footer uses in Load, so both must
            // change together.
            uiDataGridView1.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("下单数量", "InitialShopCarCount", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView1.AddColumn("金额（元）", "Money", 100, DataGridViewContentAlignment.MiddleCenter);

            uiDataGridView2.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView2.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView2.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView2.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView2.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView2.AddColumn("下单数量", "InitialShopCarCount", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView2.AddColumn("金额（元）", "Money", 100, DataGridViewContentAlignment.MiddleCenter);

            uiDataGridView3.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView3.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView3.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView3.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView3.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView3.AddColumn("下单数量", "InitialShopCarCount", 100, DataGridViewContentAlignment.MiddleCenter);
            uiDataGridView3.AddColumn("金额（元）", "Money", 100, DataGridViewContentAlignment.MiddleCenter);

          
        }
        /// <summary>
        /// Closes without setting DialogResult to OK, so a caller that checks for OK treats this as
        /// not submitted.
        /// </summary>
        private void btnError_Click(object sender, EventArgs e)
        {
            this.Close();

        }
        /// <summary>
        /// Turns cart items into display rows whose fields are all preformatted strings. For
        /// example, Price 24 with StepLength 12 gives a per-min-unit price of 2.000. Five items
        /// sold in MaxUnit come to 120.000, and five sold in MinUnit come to 10.000.
        /// </summary>
        public List<Price> BingDing(List<Model.Supplier.ResellerShoppingCart> PriceInfoList )
        {
            List<Price> pricelist = new List<Price>();
           
            for (int i = 0; i < PriceInfoList.Count; i++)
            {
                Price priceInfo = new Price();
                priceInfo.ProductName = PriceInfoList[i].ProductName;
                priceInfo.Specification = PriceInfoList[i].Specification ;
                // Shows the packing ratio as StepLength followed by MinUnit, a slash and MaxUnit,
                // i.e. how many small units make one large unit.
                priceInfo.StepLength = PriceInfoList[i].StepLength + PriceInfoList[i].MinUnit + "/" + PriceInfoList[i].MaxUnit;
                priceInfo.PurchasingPrice = PriceInfoList[i].Price.ToString("N3") + "元/" + PriceInfoList[i].MaxUnit;
               // Per-min-unit cost is the case price divided by the units per case. It is kept
               // unformatted so the Money calculation below uses the exact value, not the
               // three-decimal text.
               var  MinPurchasingPrice=PriceInfoList[i].Price / PriceInfoList[i].StepLength;
                priceInfo.MinPurchasingPrice = MinPurchasingPrice.ToString("N3") + "元/" + PriceInfoList[i].MinUnit ;

                // Chooses which quantity both the row and the Load totals use, so it also changes
                // the footer sum.
                var ShopCarCount = ShowCheckedCount ? PriceInfoList[i].CheckedShopCarCount : PriceInfoList[i].InitialShopCarCount;
                // The sell unit decides the price basis: a match with MaxUnit prices whole cases,
                // and anything else prices small units.
                if (PriceInfoList[i].SellUnit ==PriceInfoList[i].MaxUnit)
                {
                    priceInfo.InitialShopCarCount =  ShopCarCount +"("+ PriceInfoList[i].MaxUnit +")";
                    priceInfo.Money = (ShopCarCount * decimal.Parse(PriceInfoList[i].Price.ToString())).ToString("N3");

                }
                else
                {
                    priceInfo.InitialShopCarCount = ShopCarCount + "(" + PriceInfoList[i].MinUnit + ")";
                    // Multiplies by the unrounded per-min-unit price, so the N3 rounding is
                    // applied once, to the line total.
                    priceInfo.Money = (decimal.Parse(ShopCarCount.ToString())* MinPurchasingPrice ).ToString("N3");

                }
           
                pricelist.Add(priceInfo);
            }

            return pricelist;
        }
        /// <summary>
        /// Row model for the grids. Every value is text, which is why Load parses the quantity and
        /// money back out to total them.
        /// </summary>
        public class Price
        {
           
            public string ProductName { get; set; }
            public string Specification { get; set; }
            public string StepLength { get; set; }
            public string PurchasingPrice { get; set; }
            public string MinPurchasingPrice { get; set; }
            public string InitialShopCarCount { get; set; }
            public string Money { get; set; }
        }

        /// <summary>
        /// Fills, totals and sizes each of the three sections in turn. A section with no items has
        /// its header strip and grid panel hidden, so the top-docked sections close up.
        /// </summary>
        private void FrmEntry_Save_Load(object sender, EventArgs e)
        {
            try
            {
                ShowWaitForm("系统正在处理中，请稍候...");
                // PackingType 1 goes to the first grid, 2 to the second and 3 to the third. Items
                // with any other value appear in no grid but are still submitted.
                var fixedPackItems = resellerShoppingCartList.Where(x => x.PackingType == 1).ToList();
                if (fixedPackItems.Count > 0)
                {

                    // Clears any control bindings before the new list is assigned as DataSource.
                    uiDataGridView1.DataBindings.Clear();

                    List<Price> pricelist = new List<Price>();
                    pricelist = BingDing(fixedPackItems);
                    uiDataGridView1.DataSource = pricelist;
                    int count = 0;
                    decimal money = 0;
                    for (int i = 0; i < pricelist.Count; i++)
                    {
                       
                        // Strips every character that is not a digit or a dot, leaving only the
                        // number from a string such as 5 followed by a bracketed unit. int.Parse
                        // then requires that the remainder be a whole number.
                        count = count + int.Parse(Regex.Replace(pricelist[i].InitialShopCarCount, @"[^\d.\d]", ""));
                        money = money + decimal.Parse(pricelist[i].Money);
                    }

                    // Footer cells are addressed by column header text. The description cells are
                    // set blank and the label cell is placed beside the two totals.
                    uiDataGridViewFooter1.Clear();
                    
                    uiDataGridViewFooter1["商品名称"] = "";
                    uiDataGridViewFooter1["商品规格"] = "";
                    uiDataGridViewFooter1["包装规格"] = "";
                    uiDataGridViewFooter1["整件成本价"] ="";
                    uiDataGridViewFooter1["最小单位成本价"] ="合计：";
                    uiDataGridViewFooter1["下单数量"] = count.ToString();
                    uiDataGridViewFooter1["金额（元）"] = money.ToString("N3");

                    // Attaching the grid after the values are filled links the footer to this
                    // grid's columns.
                    uiDataGridViewFooter1.DataGridView = uiDataGridView1;
                    panel1.Visible = true;
                    uiPanel1.Visible = true;
                    // Sizes the panel to fit its rows, at 25 pixels per item plus 70 for the
                    // header and footer. Three items give 145.
                    int panelHeight = fixedPackItems.Count * 25 + 70;
                    uiPanel1.Height = panelHeight;

                }
                else
                {
                    // Hiding both the separator strip and the grid panel removes the whole section
                    // from the scrolling content.
                    panel1.Visible = false;
                    uiPanel1.Visible = false;
                }


                // Same steps as the fixed-pack section, for bulk items in the second grid and
                // footer.
                var bulkItems = resellerShoppingCartList.Where(x => x.PackingType == 2).ToList();
                if (bulkItems.Count > 0)
                {

                    uiDataGridView2.DataBindings.Clear();

                    List<Price> pricelist = new List<Price>();
                    pricelist = BingDing(bulkItems);
                    uiDataGridView2.DataSource = pricelist;
                    int count = 0;
                    decimal money = 0;
                    for (int i = 0; i < pricelist.Count; i++)
                    {

                        count = count + int.Parse(Regex.Replace(pricelist[i].InitialShopCarCount, @"[^\d.\d]", ""));
                        money = money + decimal.Parse(pricelist[i].Money);
                    }

                    uiDataGridViewFooter2.Clear();

                    uiDataGridViewFooter2["商品名称"] = "";
                    uiDataGridViewFooter2["商品规格"] = "";
                    uiDataGridViewFooter2["包装规格"] = "";
                    uiDataGridViewFooter2["整件成本价"] = "";
                    uiDataGridViewFooter2["最小单位成本价"] = "合计：";
                    uiDataGridViewFooter2["下单数量"] = count.ToString();
                    uiDataGridViewFooter2["金额（元）"] = money.ToString("N3");

                    uiDataGridViewFooter2.DataGridView = uiDataGridView2;
                    panel2.Visible = true;
                    uiPanel2.Visible = true;
                    int panelHeight = bulkItems.Count * 25 + 70;
                    uiPanel2.Height = panelHeight;

                }
                else
                {
                    panel2.Visible = false;
                    uiPanel2.Visible = false;
                }

                // Same steps for gift-box items in the third grid.
                var giftBoxItems = resellerShoppingCartList.Where(x => x.PackingType == 3).ToList();
                if (giftBoxItems.Count > 0)
                {

                    uiDataGridView3.DataBindings.Clear();

                    List<Price> pricelist = new List<Price>();
                    pricelist = BingDing(giftBoxItems);
                    uiDataGridView3.DataSource = pricelist;
                    int count = 0;
                    decimal money = 0;
                    for (int i = 0; i < pricelist.Count; i++)
                    {

                        count = count + int.Parse(Regex.Replace(pricelist[i].InitialShopCarCount, @"[^\d.\d]", ""));
                        money = money + decimal.Parse(pricelist[i].Money);
                    }

                    uiDataGridViewFooter3.Clear();

                    uiDataGridViewFooter3["商品名称"] = "";
                    uiDataGridViewFooter3["商品规格"] = "";
                    uiDataGridViewFooter3["包装规格"] = "";
                    uiDataGridViewFooter3["整件成本价"] = "";
                    uiDataGridViewFooter3["最小单位成本价"] = "合计：";
                    uiDataGridViewFooter3["下单数量"] = count.ToString();
                    uiDataGridViewFooter3["金额（元）"] = money.ToString("N3");

                    uiDataGridViewFooter3.DataGridView = uiDataGridView3;
                    panel3.Visible = true;
                    uiPanel3.Visible = true;
                    // This section uses 80 pixels of extra height rather than 70, so two items
                    // give 130.
                    int panelHeight = giftBoxItems.Count * 25 + 80;
                    uiPanel3.Height = panelHeight;

                }
                else
                {
                    panel3.Visible = false;
                    uiPanel3.Visible = false;
                }

                HideWaitForm();
            }

            catch (Exception)
            {

                // Any failure during loading only closes the wait form. Sections already filled
                // stay as they are, and no message is shown.
                HideWaitForm();

            }

        }

        /// <summary>
        /// Sends the whole cart, with supplier details, as JSON to the order-edit endpoint and
        /// reads a two-level success flag from the reply.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            SupplierOEM.Dto.SupplierSave supplierSave = new SupplierOEM.Dto.SupplierSave();
            SupplierOEM.Dto.SupplierSaveData supplierSaveData = new SupplierOEM.Dto.SupplierSaveData();
            // Company and user ids are sent as 0 and IsFoundry as 1. Identity is carried by the
            // token passed to HttpPost.
            supplierSave.companyId = 0;
            supplierSave.userId = 0;
            supplierSave.IsFoundry = 1;
            supplierSave.supplierId = GetSupplierOut.SupplierId;
            supplierSave.supplierName = GetSupplierOut.SupplierName;
            supplierSave.ResellerShoppingCartMainID = GetSupplierOut.ID;
            // Sends the cart items themselves, not the formatted Price rows, so any edits made in
            // the grids are not included.
            supplierSave.PlaceAndOrderCartList = resellerShoppingCartList;
            supplierSaveData.data = supplierSave;
         
            string param = JsonConvert.SerializeObject(supplierSaveData);
            string url = "/api/ResellerApp/PlaceAndOrder/PlaceAndOrderShoppingCartEdit";
            ShowWaitForm("系统正在处理中，请稍候...");
            try
            {
                // Uses the stored login token. A request or parse failure lands in the catch below
                // as a generic system error.
                var result = Common.APIService.HttpPost(url, param, ModelServer.UserInfo.token);
                JObject jObject = JObject.Parse(result);

                // The outer success flag covers only the call itself. The save outcome is read
                // from the nested result.
                if (jObject["success"].ToString().ToLower() == "true")
                {
                    // An empty-array result is treated as a network failure rather than being
                    // parsed as an object.
                    if (jObject["result"].ToString() != "[]")
                    {
                        // The result is parsed again as an object that carries a states flag and a
                        // tips message.
                        JObject saveResult = JObject.Parse(jObject["result"].ToString());
                        if (saveResult["states"].ToString().ToLower() == "true")
                        {
                            // Setting DialogResult tells the caller the order was saved. For a
                            // form shown with ShowDialog, this closes it once the handler returns.
                            DialogResult = DialogResult.OK;
                            HideWaitForm();
                            ShowSuccessDialog("成功");

                        }
                        else
                        {
                            HideWaitForm();

                            // Shows the server's own tips text, and the form stays open so the
                            // user can return or resubmit.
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
            catch (Exception)
            {
                // Also covers a missing success, result, states or tips key in the reply, since
                // indexing a missing key and then calling ToString fails.
                HideWaitForm();
                ShowErrorDialog("系统异常，请联系管理员");
            }
        }
    }
}

/*
 * Lets the user quote one product's price to many shops at once. The constructor loads the product
 * by ID from the server and builds a fixed grid layout. CompanyList then loads the shops, adding a
 * checkbox for every shop and a grid row for each one flagged as quoted. Ticking or unticking a
 * checkbox adds or removes that shop's row, and typing a package or unit price makes CellLeave
 * derive the other price and the margins and keep at most one ShopAdd per shop and CTypes in
 * ShopAddInfoList. The next-step button hands that list to FlistSave and reloads the shops after
 * OK, and several handlers address cells by column position.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Model;
using Common;
using ModelServer;

namespace WindowsFormsApp1.Product.Price
{
    /// <summary>
    /// The form keeps four pieces of state: the loaded product, every shop the server returned, the
    /// rows bound to the grid and the quotes typed so far. Every event handler below reads or
    /// rewrites these lists.
    /// </summary>
    public class Flist : UIForm
    {
        private UIPanel uiPanel1;
        private UIPanel uiPanel4;
        private UIButton uiButton4;
        private UIPanel uiPanel6;
        private Panel panel1;
        private UIPanel uiPanel3;
        private UILabel uiLabel5;
        private UILabel uiLabel1;
        private Panel panel2;
        private UIFlowLayoutPanel uiFlowLayoutPanel1;
        private UILabel uiLabel2;
        private UIDataGridView dgv_Conveyancer;
        private Panel panel3;
        private UIPanel uiPanel5;
        private UITextBox uiTextBox1;
        private UILine uiLine2;
        /// <summary>
        /// Every shop from the server, quoted or not. CheckBox_Click looks shops up here by ID and
        /// name, and CellLeave by ID and CTypes.
        /// </summary>
        private List<Dto.PriceShopListOutput> PriceShopListOutputList = new List<Dto.PriceShopListOutput>();
        /// <summary>
        /// The rows behind the grid, one per ticked shop. The search box binds a filtered copy of
        /// it but never replaces this list.
        /// </summary>
        private List<Dto.ProductShow> ProductShowList = new List<Dto.ProductShow>();
        /// <summary>
        /// Filled once in the constructor. Every grid row and every ShopAdd copies its prices,
        /// units and StepLength.
        /// </summary>
        private Dto.ProductInfo _ProductInfo = new Dto.ProductInfo();
        /// <summary>
        /// Pending quotes. CellLeave removes any entry for the same shop ID and CTypes before
        /// adding, so there is at most one per pair. The count feeds uiLabel2 and decides whether
        /// the next-step button opens the dialog.
        /// </summary>
        private List<Dto.ShopAdd> ShopAddInfoList = new List<Dto.ShopAdd>();

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the designer layout, with no columns and no server data, so the grid stays
        /// empty.
        /// </summary>
        public Flist()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 产品批量报价
        /// </summary>
        public Flist(int ProductID)
        {
            InitializeComponent();
            // AutoGenerateColumns is off, so only the columns added below are shown, each bound
            // through its DataPropertyName.
            dgv_Conveyancer.AutoGenerateColumns = false;

            // The wait form covers both server calls and the grid setup, and is hidden only after
            // CompanyList returns.
            this.ShowWaitForm("系统正在处理中，请稍候...");

            // This request and the parsing below are outside any try block, so a malformed reply
            // or a missing field makes the constructor throw.
            var productJson = Common.APIService.HttpGet("/api/ResellerApp/Product/GetProductModel/" + ProductID.ToString(), ModelServer.UserInfo.token);
            Newtonsoft.Json.Linq.JObject productResponse = Newtonsoft.Json.Linq.JObject.Parse(productJson);
            // The flag is compared as lower-case text, so a JSON true, which prints as "True",
            // passes.
            if (productResponse["success"].ToString().ToLower() == "true")
            {
                // A result of "[]" leaves _ProductInfo with its default values, and every derived
                // price below is then computed from zeros.
                if (productResponse["result"].ToString() != "[]")
                {
                    // The result token is turned back into text and parsed again as an object, and
                    // each field is then read by its camel-case JSON name.
                    Newtonsoft.Json.Linq.JObject productData = Newtonsoft.Json.Linq.JObject.Parse(productResponse["result"].ToString());

                    // Each number is read with int.Parse or decimal.Parse on the field's text, so
                    // a JSON null, which prints as an empty string, throws a FormatException.
                    _ProductInfo.ID = int.Parse(productData["id"].ToString());
                    _ProductInfo.CompanyId = int.Parse(productData["companyId"].ToString());
                    _ProductInfo.BrandId = int.Parse(productData["brandId"].ToString());
                    _ProductInfo.ProductName = productData["productName"].ToString();
                    _ProductInfo.ProductTypeOneId = int.Parse(productData["productTypeOneId"].ToString());
                    _ProductInfo.ProductTypeTwoId = int.Parse(productData["productTypeTwoId"].ToString());
                    _ProductInfo.ProductTypeThreeId = int.Parse(productData["productTypeThreeId"].ToString());
                    // PurchasingPrice goes through int.Parse, so the server value must be
                    // whole-number text or the constructor throws.
                    _ProductInfo.PurchasingPrice = int.Parse(productData["purchasingPrice"].ToString());
                    _ProductInfo.PurchasingUnit = productData["purchasingUnit"].ToString();
                    _ProductInfo.MinUnit = productData["minUnit"].ToString();
                    // StepLength is the number of MinUnit in one PurchasingUnit, as the "12瓶/箱"
                    // style text built from it shows. Prices are divided or multiplied by it
                    // throughout.
                    _ProductInfo.StepLength = decimal.Parse(productData["stepLength"].ToString());
                    _ProductInfo.ProductBarCode = productData["productBarCode"].ToString();
                    _ProductInfo.QualityDays = int.Parse(productData["qualityDays"].ToString());
                    // A packingType other than "1", "2" or "3" leaves PackingType at its default.
                    if (productData["packingType"].ToString() == "1")
                    {
                        _ProductInfo.PackingType = Model.Packing.Pack;
                    }
                    if (productData["packingType"].ToString() == "2")
                    {
                        _ProductInfo.PackingType = Model.Packing.Filling;
                    }
                    if (productData["packingType"].ToString() == "3")
                    {
                        _ProductInfo.PackingType = Model.Packing.GiftBox;
                    }
                    _ProductInfo.Specification = productData["specification"].ToString();
                    _ProductInfo.ProvisionalPrice = decimal.Parse(productData["provisionalPrice"].ToString());
                    _ProductInfo.RetailPrice = decimal.Parse(productData["retailPrice"].ToString());
                    _ProductInfo.ProductType = int.Parse(productData["productType"].ToString());
                    _ProductInfo.IsFoundry = int.Parse(productData["isFoundry"].ToString());
                    _ProductInfo.FoundryCompanyID = int.Parse(productData["foundryCompanyID"].ToString());
                }
            }

            // The hidden columns ShopID, ProductId and CTypes carry the keys that CellLeave reads
            // back from the current row.
            var ShopID = new DataGridViewTextBoxColumn
            {
                Name = "ShopID",
                DataPropertyName = "ShopID",
                HeaderText = "ShopID",
                Width = 50,
                Visible = false,
            };
            // ShopID goes first so it is column 0, and the ShopName column added next is column 1.
            dgv_Conveyancer.Columns.Add(ShopID);
            dgv_Conveyancer.AddColumn("客户名称", "ShopName", 100, DataGridViewContentAlignment.MiddleCenter);

            dgv_Conveyancer.AddColumn("商品条码", "ProductBarCode", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter);
            // This is column 7, the package reference price. CellContentClick finds it by this
            // header text and copies its number into MaxPrice.
            dgv_Conveyancer.AddColumn("整件销售基准价        点击录入", "MaxProvisionalPrice", 100, DataGridViewContentAlignment.MiddleCenter);

            // MaxPrice, column 8, is one of the two cells the user types into. CellLeave reacts
            // only to this column and MinPrice, matching them by Name.
            var MaxPrice = new DataGridViewTextBoxColumn
            {
                Name = "MaxPrice",
                DataPropertyName = "MaxPrice",
                HeaderText = "整件销售价格", 
                ToolTipText = "点击输入价格",
                Width = 60,
            };
            dgv_Conveyancer.Columns.Add(MaxPrice);

            dgv_Conveyancer.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter);
            // This is column 10, the unit reference price. Clicking it fills MinPrice, column 11.
            dgv_Conveyancer.AddColumn("最小单位销售基准价  点击录入", "MinProvisionalPrice", 100, DataGridViewContentAlignment.MiddleCenter);

            var MinPrice = new DataGridViewTextBoxColumn
            {
                Name = "MinPrice",
                DataPropertyName = "MinPrice",
                HeaderText = "最小单位销售价格",
                Width = 60,
            };
            dgv_Conveyancer.Columns.Add(MinPrice);

            // Of columns 12 to 14, CellLeave overwrites the margin cells 12 and 14, while
            // RetailPrice, column 13, stays as loaded.
            dgv_Conveyancer.AddColumn("销售毛利率", "GrossSalesMargin", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("终端建议零售价", "RetailPrice", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("终端毛利率", "RetailGrossMargin", 100, DataGridViewContentAlignment.MiddleCenter);

            // ProductId is column 15 and CTypes is column 16. Both are hidden but still bound.
            var ProductId = new DataGridViewTextBoxColumn
            {
                Name = "ProductId",
                DataPropertyName = "ProductId",
                HeaderText = "ProductId",
                Width = 50,
                Visible = false,
            };
            dgv_Conveyancer.Columns.Add(ProductId);

            var CTypes = new DataGridViewTextBoxColumn
            {
                Name = "CTypes",
                DataPropertyName = "CTypes",
                HeaderText = "CTypes",
                Width = 50,
                Visible = false,
            };
            dgv_Conveyancer.Columns.Add(CTypes);

            // CompanyList needs _ProductInfo already filled, since each row is built from its
            // fields.
            this.CompanyList(ProductID);
            this.HideWaitForm();
        }

        /// <summary>
        /// Posts the product ID and walks the returned shops. Each shop gets a checkbox and a
        /// PriceShopListOutput entry, and shops with a true quotation flag also get a grid row. The
        /// method then binds ProductShowList. It only appends to these collections, so a caller
        /// reloading must reset them first.
        /// </summary>
        private void CompanyList(int ProductID)
        {
            Dto.PriceShopListInputData priceShopListInputData = new Dto.PriceShopListInputData();
            Dto.PriceShopListInput priceShopListInput = new Dto.PriceShopListInput();
            priceShopListInput.ProductID = ProductID;
            priceShopListInputData.data = priceShopListInput;
            // The input sits under the wrapper's data property in the serialized request body.
            var jsonData = JsonConvert.SerializeObject(priceShopListInputData);
            // Only the parsing and binding below are inside the try. The request itself is not.
            var PriceShopList = Common.APIService.HttpPost("/api/ResellerApp/QuotationInfoNews/PriceShopList", jsonData, UserInfo.token);

            try
            {
                Newtonsoft.Json.Linq.JObject PriceShopLists = Newtonsoft.Json.Linq.JObject.Parse(PriceShopList);
                if (PriceShopLists["success"].ToString().ToLower() == "true")
                {
                    // A result of "[]" means there is no shop list, and the grid is then bound to
                    // an empty list.
                    if (PriceShopLists["result"].ToString() != "[]")
                    {
                        // The result is expected to be a JSON array of shop objects with id,
                        // shopName, quotation and cTypes fields.
                        Newtonsoft.Json.Linq.JArray Lists = Newtonsoft.Json.Linq.JArray.Parse(PriceShopLists["result"].ToString());
                        for (int i = 0; i < Lists.Count; i++)
                        {
                            //型号
                            Dto.PriceShopListOutput typeOutput = new Dto.PriceShopListOutput();
                            typeOutput.ID = int.Parse(Lists[i]["id"].ToString());
                            typeOutput.ShopName = Lists[i]["shopName"].ToString();
                            // bool.Parse accepts "True" or "False" in any letter case, which is
                            // how JSON booleans print. Any other text throws, and the catch then
                            // leaves the grid unbound.
                            typeOutput.quotation = bool.Parse(Lists[i]["quotation"].ToString());
                            // CTypes is kept as text. CellLeave later compares it with the hidden
                            // CTypes cell's text.
                            typeOutput.CTypes = Lists[i]["cTypes"].ToString();
                            // Each checkbox's Name holds the shop ID as text. CheckBox_Click
                            // parses it back with int.Parse, so it must stay numeric.
                            CheckBoxBtand(typeOutput.ID.ToString(), typeOutput.ShopName, typeOutput.quotation);
                            // Every shop is recorded, ticked or not, so ticking one later can
                            // rebuild its row from this entry.
                            PriceShopListOutputList.Add(typeOutput);
                            //价格列表
                            if (bool.Parse(Lists[i]["quotation"].ToString()))
                            {
                                // This row must stay in step with the one CheckBox_Click builds,
                                // because both kinds of row sit in the same grid.
                                Dto.ProductShow productShow = new Dto.ProductShow();
                                productShow.ShopID = int.Parse(Lists[i]["id"].ToString());
                                productShow.ShopName = Lists[i]["shopName"].ToString();
                                productShow.CTypes = Lists[i]["cTypes"].ToString();
                                productShow.ProductId = _ProductInfo.ID;
                                productShow.ProductBarCode = _ProductInfo.ProductBarCode;
                                productShow.ProductName = _ProductInfo.ProductName;
                                productShow.Specification = _ProductInfo.Specification;
                                // For example, StepLength 12, MinUnit 瓶 and PurchasingUnit 箱 give
                                // "12瓶/箱".
                                productShow.StepLength = _ProductInfo.StepLength.ToString() + _ProductInfo.MinUnit + "/" + _ProductInfo.PurchasingUnit;
                                // N3 gives three decimals with group separators, so 1234.5 shows
                                // as 1,234.500 under a culture that groups with commas.
                                productShow.PurchasingPrice = _ProductInfo.PurchasingPrice.ToString("N3") + "元/" + _ProductInfo.PurchasingUnit;
                                // The unit cost is the package cost divided by the package size.
                                // For example, 100 / 12 = 8.333. A StepLength of 0 would throw
                                // DivideByZeroException, which is caught below and leaves the grid
                                // unbound.
                                var unitCost = _ProductInfo.PurchasingPrice / _ProductInfo.StepLength;
                                productShow.MinPurchasingPrice = unitCost.ToString("N3") + "元/" + _ProductInfo.MinUnit;
                                // ProvisionalPrice is per smallest unit, so the package reference
                                // price is that unit price times StepLength.
                                var maxprice = _ProductInfo.ProvisionalPrice * _ProductInfo.StepLength;
                                // For example, ProvisionalPrice 10 and StepLength 12 give 120.000
                                // per package.
                                productShow.MaxProvisionalPrice = maxprice.ToString("N3") + "元/" + _ProductInfo.PurchasingUnit;
                                productShow.MinProvisionalPrice = _ProductInfo.ProvisionalPrice.ToString("N3") + "元/" + _ProductInfo.MinUnit;
                                productShow.RetailPrice = _ProductInfo.RetailPrice.ToString("N3") + "元/" + _ProductInfo.MinUnit;
                                // Both price cells start empty, and CellLeave reads an empty cell
                                // as no price.
                                productShow.MaxPrice = "";
                                productShow.MinPrice = "";
                                // The margins show 0% until CellLeave writes real values for the
                                // row.
                                productShow.GrossSalesMargin = "0%";
                                productShow.RetailGrossMargin = "0%";
                                ProductShowList.Add(productShow);
                            }
                        }
                    }
                }
                // A plain List gives the grid no change notification, so later additions or
                // removals only show after DataSource is reset, as CheckBox_Click does.
                dgv_Conveyancer.DataBindings.Clear();
                dgv_Conveyancer.DataSource = ProductShowList;
                uiLabel5.Text = "当前总条数：" + ProductShowList.Count.ToString() + "条";
            }
            catch
            {

            }
           
        }

        /// <summary>
        /// Creates a checkbox with the shop ID as Name and the shop name as Text. It is pre-ticked
        /// when the quotation flag is true, matching the rows CompanyList adds.
        /// </summary>
        private void CheckBoxBtand(string ID, string NameText, bool restult)
        {
            UICheckBox shopCheckBox = new UICheckBox();
            shopCheckBox.Name = ID;
            shopCheckBox.Text = NameText;
            shopCheckBox.Width = 240;
            if (restult)
            {
                shopCheckBox.Checked = true;
            }
            // The handler is attached after Checked is set and listens to Click, so the initial
            // tick does not run CheckBox_Click and add a second row.
            shopCheckBox.Click += CheckBox_Click;
            // The boxes stay in the panel until uiButton4_Click clears it before reloading.
            uiFlowLayoutPanel1.Add(shopCheckBox);
        }

        /// <summary>
        /// Branches on the box's Checked state when Click is raised. A ticked box adds a row for
        /// the shop, an unticked one drops its row and quote, and either way the grid is then
        /// rebound.
        /// </summary>
        private void CheckBox_Click(object sender, EventArgs e)
        {
            UICheckBox shopCheckBox = (UICheckBox)sender;
            string Id = shopCheckBox.Name;
            string Name = shopCheckBox.Text;

            if (shopCheckBox.Checked)
            {        //当checkbox为选中状态时
                // Ticking a shop adds a fresh row with empty prices and 0% margins. Any price
                // previously typed for that shop is not restored.
                var matchedShop = PriceShopListOutputList.Where(x => x.ID == int.Parse(Id) && x.ShopName == Name).FirstOrDefault();
                // With no matching shop nothing is added, but the grid is still rebound below.
                if (matchedShop != null)
                {
                    // This row is built the same way as the rows in CompanyList. For example, cost
                    // 100 with StepLength 12 shows a unit cost of 8.333.
                    Dto.ProductShow productShow = new Dto.ProductShow();
                    productShow.ShopID = matchedShop.ID;
                    productShow.ShopName = matchedShop.ShopName;
                    productShow.CTypes = matchedShop.CTypes;
                    productShow.ProductId = _ProductInfo.ID;
                    productShow.ProductBarCode = _ProductInfo.ProductBarCode;
                    productShow.ProductName = _ProductInfo.ProductName;
                    productShow.Specification = _ProductInfo.Specification;
                    productShow.StepLength = _ProductInfo.StepLength.ToString() + _ProductInfo.MinUnit + "/" + _ProductInfo.PurchasingUnit;
                    productShow.PurchasingPrice = _ProductInfo.PurchasingPrice.ToString("N3") + "元/" + _ProductInfo.PurchasingUnit;
                    var unitCost = _ProductInfo.PurchasingPrice / _ProductInfo.StepLength;
                    productShow.MinPurchasingPrice = unitCost.ToString("N3") + "元/" + _ProductInfo.MinUnit;
                    var maxprice = _ProductInfo.ProvisionalPrice * _ProductInfo.StepLength;
                    productShow.MaxProvisionalPrice = maxprice.ToString("N3") + "元/" + _ProductInfo.PurchasingUnit;
                    productShow.MinProvisionalPrice = _ProductInfo.ProvisionalPrice.ToString("N3") + "元/" + _ProductInfo.MinUnit;
                    productShow.RetailPrice = _ProductInfo.RetailPrice.ToString("N3") + "元/" + _ProductInfo.MinUnit;
                    productShow.MaxPrice = "";
                    productShow.MinPrice = "";
                    productShow.GrossSalesMargin = "0%";
                    productShow.RetailGrossMargin = "0%";
                    ProductShowList.Add(productShow);
                }
            }
            else
            {
                // Unticking removes the shop's grid row and its pending quote. Here the match is
                // on ID plus name, whereas CellLeave matches quotes on ID plus CTypes.
                ProductShowList.RemoveAll(x => x.ShopID == int.Parse(Id) && x.ShopName == Name);
                // ShopAdd stores the shop name in quotationName, so this removes the quotes for
                // every CTypes of that ID and name.
                ShopAddInfoList.RemoveAll(x => x.shopId == int.Parse(Id) && x.quotationName == Name);

            }
            // Columns are read back by position elsewhere: 0 ShopID, 1 ShopName, 5 StepLength, 8
            // MaxPrice, 11 MinPrice, 12 GrossSalesMargin, 14 RetailGrossMargin, 16 CTypes. Adding,
            // removing or reordering any AddColumn/Columns.Add call here shifts those indices.
            dgv_Conveyancer.DataSource = null;
            // DataSource is cleared first, because assigning the same list object again would not
            // make the grid pick up the added or removed rows. The full list is bound even when
            // search text is present, so any filter is dropped here.
            dgv_Conveyancer.DataSource = ProductShowList;
            uiLabel5.Text = "当前总条数：" + ProductShowList.Count.ToString() + "条";
        }

        /// <summary>
        /// With EditOnEnter this runs for each cell that is entered. The type check holds for the
        /// text-box editing control, so the digit filter applies to every text column, not just the
        /// two price columns.
        /// </summary>
        private void dgv_Conveyancer_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The KeyPress filter is attached only to text-box based editing controls.
            if (e.Control.GetType().BaseType.Name == "TextBox")
            {
                e.Control.KeyPress += new KeyPressEventHandler(control_KeyPress);
            }
        }
        /// <summary>
        /// Only digits, dot, Enter and Backspace reach the cell. Every other key is swallowed and
        /// an error tip is shown.
        /// </summary>
        private void control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\r' || e.KeyChar == '\b' || e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                ShowErrorTip("请正确输入数字 - 错误");
            }
        }

        /// <summary>
        /// This handler fires when the user leaves a MaxPrice or MinPrice cell. It rebuilds this
        /// row's entry in ShopAddInfoList and writes the margin cells. Any exception is swallowed,
        /// which leaves the row and the quote count unchanged.
        /// </summary>
        private void dgv_Conveyancer_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Columns are matched by Name here, but the cells written below are addressed by
            // index.
            if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MaxPrice"
                || dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MinPrice")
            {
                try
                {
                    // ShopID and CTypes come from the current row's hidden columns. A null Value
                    // throws, and the catch leaves the quote list unchanged.
                    string ShopID = dgv_Conveyancer.CurrentRow.Cells["ShopID"].Value.ToString();
                    string CTypes = dgv_Conveyancer.CurrentRow.Cells["CTypes"].Value.ToString();
                    // EditedFormattedValue is the text as typed, before it is committed to the
                    // bound row, so CellLeave sees the new value. It reads the first selected
                    // cell, which is expected to be the cell being left.
                    string edit = dgv_Conveyancer.SelectedCells[0].EditedFormattedValue.ToString();
                    // Both an empty cell and "0" are treated as clearing the price and take the
                    // else branch.
                    if(edit.Length != 0 && edit != "0") //判断输入框不为空
                    {
                        // Values of 100000 or more fall through without touching ShopAddInfoList,
                        // so any earlier quote for this row stays as it was.
                        if(Convert.ToDouble(edit.ToString()) < 100000)
                        {
                            //先清掉原来的数据
                            ShopAddInfoList.RemoveAll(x => x.shopId == int.Parse(ShopID) && x.Ctypes == CTypes);

                            // A fresh ShopAdd is built from the product and the typed price, and
                            // nothing carries over from the removed entry.
                            Dto.ShopAdd shopAdd = new Dto.ShopAdd();
                            shopAdd.shopId = int.Parse(ShopID);
                            // The shop is matched on both ID and CTypes. The same shop ID can
                            // therefore appear with different customer types as separate entries.
                            var PriceShopListOutput = PriceShopListOutputList.Where(x => x.ID == int.Parse(ShopID) && x.CTypes == CTypes).FirstOrDefault();
                            // If no shop matches the ID and CTypes, PriceShopListOutput is null
                            // and this line throws. The catch then skips the row after the old
                            // quote has already been removed above.
                            shopAdd.quotationName = PriceShopListOutput.ShopName;
                            shopAdd.Ctypes = CTypes;
                            shopAdd.ProductId = _ProductInfo.ID;
                            shopAdd.ProductBarCode = _ProductInfo.ProductBarCode;
                            shopAdd.ProductName = _ProductInfo.ProductName;
                            shopAdd.SupplierId = _ProductInfo.CompanyId;
                            shopAdd.BrandId = _ProductInfo.BrandId;
                            shopAdd.MaxPurchasingPrice = _ProductInfo.PurchasingPrice;
                            // This is the same unit cost the grid shows, for example 100 / 12 =
                            // 8.333, but kept at full decimal precision rather than as N3 text.
                            shopAdd.MinPurchasingPrice = _ProductInfo.PurchasingPrice / _ProductInfo.StepLength;
                            shopAdd.StepLength = _ProductInfo.StepLength;
                            shopAdd.MinProductUnit = _ProductInfo.MinUnit;
                            shopAdd.MaxProductUnit = _ProductInfo.PurchasingUnit;
                            shopAdd.Specification = _ProductInfo.Specification;
                            // For example, ProvisionalPrice 10 with StepLength 12 gives 120.
                            shopAdd.MaxProvisionalPrice = _ProductInfo.ProvisionalPrice * _ProductInfo.StepLength;
                            shopAdd.MinProvisionalPrice = _ProductInfo.ProvisionalPrice;
                            shopAdd.RetailPrice = _ProductInfo.RetailPrice;
                            shopAdd.PackingType = (int)_ProductInfo.PackingType;
                            // QuoteType records which cell the user typed into: 1 means a
                            // whole-package price and 2 means a unit price. The other price is
                            // always derived from StepLength.
                            if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MaxPrice")
                            {
                                // A whole-package price is split over the package size to get the
                                // unit price. For example, 120 with StepLength 12 gives a unit
                                // price of 10.
                                shopAdd.MinPrice = decimal.Parse(edit) / _ProductInfo.StepLength;
                                shopAdd.MaxPrice = decimal.Parse(edit);
                                shopAdd.QuoteType = 1;
                            }
                            // At most one of these two ifs runs, because the outer check allows
                            // only the MaxPrice or MinPrice column.
                            if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MinPrice")
                            {
                                shopAdd.MinPrice = decimal.Parse(edit);
                                // A unit price is scaled up to the package price. For example, 10
                                // with StepLength 12 gives 120.
                                shopAdd.MaxPrice = decimal.Parse(edit) * _ProductInfo.StepLength;
                                shopAdd.QuoteType = 2;
                            }
                            // The sales margin is computed on the selling price. For example,
                            // price 120 and cost 100 give (120 - 100) / 120 * 100 = 16.667%. With
                            // zero cost the margin is forced to 0 rather than reported as 100%.
                            if(shopAdd.MaxPurchasingPrice > 0)
                            {
                                shopAdd.MaxGrossSalesMargin = ((shopAdd.MaxPrice - shopAdd.MaxPurchasingPrice) / shopAdd.MaxPrice) * 100;
                            }
                            else
                            {
                                shopAdd.MaxGrossSalesMargin = 0;
                            }
                            // The unit margin uses the same formula on unit figures. Price 10 and
                            // cost 8.333 give (10 - 8.333) / 10 * 100 = 16.667%. An entry such as
                            // "0.0" passes the empty-or-"0" test, so with a cost above zero the
                            // margin formulas divide by a zero price and throw into the catch.
                            if (shopAdd.MinPurchasingPrice > 0)
                            {
                                shopAdd.MinGrossSalesMargin = ((shopAdd.MinPrice - shopAdd.MinPurchasingPrice) / shopAdd.MinPrice) * 100;
                            }
                            else
                            {
                                shopAdd.MinGrossSalesMargin = 0;
                            }
                            if (shopAdd.RetailPrice > 0)
                            {
                                // The retail margin compares the suggested retail total for a
                                // whole package with the quoted package price. For example, retail
                                // 12 per unit times 12 units is 144, and a price of 120 gives (144
                                // - 120) / 144 * 100 = 16.667%.
                                shopAdd.MaxRetailGrossMargin = (((shopAdd.RetailPrice * shopAdd.StepLength) - shopAdd.MaxPrice) / (shopAdd.RetailPrice * shopAdd.StepLength)) * 100;
                                // For example, retail 12 and a unit price of 10 give (12 - 10) /
                                // 12 * 100 = 16.667%.
                                shopAdd.MinRetailGrossMargin = ((shopAdd.RetailPrice - shopAdd.MinPrice) / shopAdd.RetailPrice) * 100;
                            }
                            else
                            {
                                shopAdd.MaxRetailGrossMargin = 0;
                                shopAdd.MinRetailGrossMargin = 0;
                            }

                            // QuoteType decides which margins are shown: package figures for 1,
                            // unit figures for 2.
                            if (shopAdd.QuoteType == 1)
                            {
                                var GrossSalesMargin = (shopAdd.MaxGrossSalesMargin).ToString("N3") + "%";
                                // Cells[12] is the sales margin and Cells[14] the retail margin,
                                // by their position in the column order built in the constructor.
                                dgv_Conveyancer.CurrentRow.Cells[12].Value = GrossSalesMargin;
                                var RetailGrossMargin = (shopAdd.MaxRetailGrossMargin).ToString("N3") + "%";
                                dgv_Conveyancer.CurrentRow.Cells[14].Value = RetailGrossMargin;
                                // Once one price is entered, the other price cell becomes
                                // read-only and is shaded, so a row carries a single source price.
                                dgv_Conveyancer.Rows[e.RowIndex].Cells[8].ReadOnly = false;
                                dgv_Conveyancer.Rows[e.RowIndex].Cells[11].ReadOnly = true;
                                dgv_Conveyancer.Rows[e.RowIndex].Cells[11].Style.BackColor = Color.FromArgb(220, 236, 255);
                            }
                            else
                            {
                                var GrossSalesMargin = (shopAdd.MinGrossSalesMargin).ToString("N3") + "%";
                                dgv_Conveyancer.CurrentRow.Cells[12].Value = GrossSalesMargin;
                                var RetailGrossMargin = (shopAdd.MinRetailGrossMargin).ToString("N3") + "%";
                                dgv_Conveyancer.CurrentRow.Cells[14].Value = RetailGrossMargin;
                                // For a unit price, the package cell is locked and shaded instead.
                                dgv_Conveyancer.Rows[e.RowIndex].Cells[8].ReadOnly = true;
                                dgv_Conveyancer.Rows[e.RowIndex].Cells[8].Style.BackColor = Color.FromArgb(220, 236, 255);
                                dgv_Conveyancer.Rows[e.RowIndex].Cells[12].ReadOnly = false;
                            }
                            
                            // The entry is added only after every derived value is set, so an
                            // exception above leaves no partial quote in the list.
                            ShopAddInfoList.Add(shopAdd);
                        }
                    }
                    else
                    {
                        //当清空输入框时 判断另个输入框是否有值 如果没有就清除批量报价的数据 恢复背景颜色
                        if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MaxPrice")
                        {
                           //整件
                            object Min = dgv_Conveyancer.Rows[e.RowIndex].Cells[11].Value;
                            // If the other price cell still has text, the row keeps its quote and
                            // locks. The quote is dropped only when both cells are empty.
                            if (Min != null && Min.ToString() != "")
                            {

                            }
                            else
                            {
                                // Both price cells become editable again and light blue, the row's
                                // quote is removed, and both margin cells go back to 0%.
                                dgv_Conveyancer.Rows[e.RowIndex].Cells[8].ReadOnly = false;
                                dgv_Conveyancer.Rows[e.RowIndex].Cells[11].ReadOnly = false;
                                dgv_Conveyancer.CurrentRow.Cells[8].Style.BackColor = Color.FromArgb(173, 216, 230);
                                dgv_Conveyancer.CurrentRow.Cells[11].Style.BackColor = Color.FromArgb(173, 216, 230);
                                ShopAddInfoList.RemoveAll(x => x.shopId == int.Parse(ShopID) && x.Ctypes == CTypes);
                                dgv_Conveyancer.CurrentRow.Cells[12].Value = "0%";
                                dgv_Conveyancer.CurrentRow.Cells[14].Value = "0%";
                            }
                        }
                        // This mirrors the branch above with the two price cells swapped.
                        if (dgv_Conveyancer.Columns[e.ColumnIndex].Name == "MinPrice")
                        {
                            //单件
                            object Max = dgv_Conveyancer.Rows[e.RowIndex].Cells[8].Value;
                            if (Max != null && Max.ToString() != "")
                            {

                            }
                            else
                            {
                                dgv_Conveyancer.Rows[e.RowIndex].Cells[8].ReadOnly = false;
                                dgv_Conveyancer.Rows[e.RowIndex].Cells[11].ReadOnly = false;
                                dgv_Conveyancer.CurrentRow.Cells[8].Style.BackColor = Color.FromArgb(173, 216, 230);
                                dgv_Conveyancer.CurrentRow.Cells[11].Style.BackColor = Color.FromArgb(173, 216, 230);
                                ShopAddInfoList.RemoveAll(x => x.shopId == int.Parse(ShopID) && x.Ctypes == CTypes);
                                dgv_Conveyancer.CurrentRow.Cells[12].Value = "0%";
                                dgv_Conveyancer.CurrentRow.Cells[14].Value = "0%";
                            }
                        }
                    }
                    // The label is refreshed on every path through the try, including a price of
                    // 100000 or more that changed nothing.
                    uiLabel2.Text = "当前报价：" + ShopAddInfoList.Count.ToString() + " 条";
                }
                catch
                {

                }

            }
        }

        private void dgv_Conveyancer_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Returns the displayed row under the vertical mouse position, or null when the grid has
        /// no rows, the click is on the header, or no visible row matches.
        /// </summary>
        public DataGridViewRow GetClickedRow(DataGridView dgv, int mouseY)
        {
            //没有数据行时
            if (dgv.FirstDisplayedScrollingRowIndex < 0)
                return null;
            //点击在列头上时的处理
            if (dgv.ColumnHeadersVisible && mouseY <= dgv.ColumnHeadersHeight)
                return null;
            //取得起始的行的索引
            int iIndex = dgv.FirstDisplayedScrollingRowIndex;
            // DisplayedRowCount(true) counts a partly shown last row, so a click on its visible
            // part still matches.
            int DisplayCount = dgv.DisplayedRowCount(true);
            //遍历所有的显示行，取得与mouseY位置相同的行
            int i = 1;
            // i counts only visible rows toward DisplayedRowCount, while iIndex also steps over
            // hidden rows.
            while (i <= DisplayCount)
            {
                //可视的情况下
                if (dgv.Rows[iIndex].Visible)
                {
                    System.Drawing.Rectangle rect = dgv.GetRowDisplayRectangle(iIndex, true);
                    // Top is inclusive and Bottom exclusive, so a click on the line between two
                    // rows belongs to the lower row.
                    if (rect.Top <= mouseY && mouseY < rect.Bottom)
                    {
                        return dgv.Rows[iIndex];
                    }
                    i++;
                }
                iIndex++;
            }
            //没有取到的情况下处理
            return null;
        }

        /// <summary>
        /// Clicking a reference-price column copies its number into the matching price cell,
        /// empties and locks the other price cell, and moves the current cell onto the filled one.
        /// The quote itself is built only when CellLeave later fires for that price cell.
        /// </summary>
        private void dgv_Conveyancer_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv.Rows.Count > 0)
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    string columnName = dgv.Columns[e.ColumnIndex].Name;
                    // The column is matched by a substring of the header text. This only works if
                    // AddColumn uses that text as the column Name.
                    if (columnName.ToString().Contains("整件销售基准价"))
                    {
                        var Num = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        // The pattern keeps only digits and dots. For example, "12.500元/箱" becomes
                        // "12.500" before it is copied into the price cell.
                        Num = System.Text.RegularExpressions.Regex.Replace(Num, @"[^\d.\d]", "");
                        // Cells[8] is MaxPrice. It receives plain digits such as 12.500, which
                        // CellLeave parses when the user leaves that cell.
                        dgv_Conveyancer.CurrentRow.Cells[8].Value = Num;
                        dgv_Conveyancer.Rows[e.RowIndex].Cells[8].ReadOnly = false;
                        dgv_Conveyancer.Rows[e.RowIndex].Cells[8].Style.BackColor = Color.FromArgb(173, 216, 230);
                        // Focus moves to the cell right of the clicked reference price. For the
                        // whole-package reference column 7 that is column 8, and for the unit
                        // reference column 10 that is column 11.
                        dgv_Conveyancer.CurrentCell = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex + 1];   //同时选中记录 
                        //不能修改最小单位销售价格
                        dgv_Conveyancer.CurrentRow.Cells[11].Value = "";
                        dgv_Conveyancer.Rows[e.RowIndex].Cells[11].Style.BackColor = Color.FromArgb(220, 236, 255);
                        dgv_Conveyancer.Rows[e.RowIndex].Cells[11].ReadOnly = true;
                    }
                    if (columnName.ToString().Contains("最小单位销售基准价"))
                    {
                        // As in the package column, group separators are stripped as well, so
                        // "1,234.500元/瓶" becomes "1234.500".
                        var Num = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        Num = System.Text.RegularExpressions.Regex.Replace(Num, @"[^\d.\d]", "");
                        // The package cell is emptied and locked first, so only MinPrice stays
                        // editable in this row.
                        dgv_Conveyancer.CurrentRow.Cells[8].Value = "";
                        dgv_Conveyancer.Rows[e.RowIndex].Cells[8].Style.BackColor = Color.FromArgb(220, 236, 255);
                        dgv_Conveyancer.Rows[e.RowIndex].Cells[8].ReadOnly = true;
                        dgv_Conveyancer.CurrentRow.Cells[11].Value = Num;
                        dgv_Conveyancer.Rows[e.RowIndex].Cells[11].ReadOnly = false;
                        dgv_Conveyancer.Rows[e.RowIndex].Cells[11].Style.BackColor = Color.FromArgb(173, 216, 230);
                        dgv_Conveyancer.CurrentCell = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex + 1];   //同时选中记录 
                    }
                }
            }
        }

        /// <summary>
        /// Hands the pending quotes to the save dialog and, after OK, rebuilds the form's lists,
        /// checkboxes and grid.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            // The dialog opens only when at least one price has been entered.
            if (ShopAddInfoList.Count > 0)
            {
                // The dialog receives the live ShopAddInfoList. The list is replaced only when the
                // dialog returns OK.
                FlistSave flistSave = new FlistSave(ShopAddInfoList);
                // ShowDialog blocks until FlistSave closes.
                flistSave.ShowDialog();
                if (flistSave.DialogResult == DialogResult.OK)
                {
                    this.ShowWaitForm("系统正在处理中，请稍候...");
                    // All lists and checkboxes are reset before reloading. CompanyList appends to
                    // them, so skipping the reset would duplicate shops and rows.
                    PriceShopListOutputList = new List<Dto.PriceShopListOutput>();
                    ProductShowList = new List<Dto.ProductShow>();
                    ShopAddInfoList = new List<Dto.ShopAdd>();
                    uiFlowLayoutPanel1.Clear();
                    // The reload reuses the stored product ID. _ProductInfo is not fetched again,
                    // so new rows keep the prices loaded when the form opened.
                    this.CompanyList(_ProductInfo.ID);
                    // ShopAddInfoList was just replaced, so the label shows 0 quotes.
                    uiLabel2.Text = "当前报价：" + ShopAddInfoList.Count.ToString() + " 条";
                    this.HideWaitForm();
                }
            }
            else
            {
                ShowWarningTip("您还没有选择商品报价 - 警告");
            }
        }

        /// <summary>
        /// Runs on every text change. The match is a case-sensitive substring test on ShopName.
        /// </summary>
        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {
            // An empty search text restores the full, unfiltered list.
            if (uiTextBox1.Text == "")
            {
                dgv_Conveyancer.DataBindings.Clear();
                dgv_Conveyancer.DataSource = ProductShowList;
            }
            else
            {
                dgv_Conveyancer.DataBindings.Clear();
                // Filtering binds a new list that holds the same ProductShow objects, so edits in
                // the filtered view still change the rows in ProductShowList.
                var search = ProductShowList.Where(x => x.ShopName.Contains(uiTextBox1.Text)).ToList();
                // Rebinding creates new grid rows, so the per-cell read-only flags and colours set
                // by CellLeave and CellContentClick do not carry over to the filtered view.
                dgv_Conveyancer.DataSource = search;
            }
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and base.Dispose
            // alone releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            uiPanel1 = new UIPanel();
            uiPanel4 = new UIPanel();
            uiLabel5 = new UILabel();
            uiButton4 = new UIButton();
            uiPanel6 = new UIPanel();
            panel1 = new Panel();
            panel2 = new Panel();
            uiFlowLayoutPanel1 = new UIFlowLayoutPanel();
            uiPanel3 = new UIPanel();
            uiLabel2 = new UILabel();
            uiLabel1 = new UILabel();
            dgv_Conveyancer = new UIDataGridView();
            panel3 = new Panel();
            uiPanel5 = new UIPanel();
            uiTextBox1 = new UITextBox();
            uiLine2 = new UILine();
            uiPanel4.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            uiPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_Conveyancer).BeginInit();
            panel3.SuspendLayout();
            uiPanel5.SuspendLayout();
            SuspendLayout();
            // 
            // uiPanel1
            // 
            uiPanel1.AutoSize = true;
            uiPanel1.Dock = DockStyle.Top;
            uiPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel1.Location = new Point(0, 35);
            uiPanel1.Margin = new Padding(4, 5, 4, 5);
            uiPanel1.MinimumSize = new Size(1, 1);
            uiPanel1.Name = "uiPanel1";
            uiPanel1.Radius = 1;
            uiPanel1.Size = new Size(1300, 1);
            uiPanel1.TabIndex = 102;
            uiPanel1.Text = null;
            uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel4
            // 
            uiPanel4.Controls.Add(uiLabel5);
            uiPanel4.Controls.Add(uiButton4);
            uiPanel4.Dock = DockStyle.Bottom;
            uiPanel4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel4.Location = new Point(0, 599);
            uiPanel4.Margin = new Padding(4, 5, 4, 5);
            uiPanel4.MinimumSize = new Size(1, 1);
            uiPanel4.Name = "uiPanel4";
            uiPanel4.Size = new Size(1300, 51);
            uiPanel4.TabIndex = 104;
            uiPanel4.Text = null;
            uiPanel4.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiLabel5
            // 
            uiLabel5.AutoSize = true;
            uiLabel5.Font = new Font("微软雅黑", 12F);
            uiLabel5.Location = new Point(7, 10);
            uiLabel5.Name = "uiLabel5";
            uiLabel5.Size = new Size(164, 27);
            uiLabel5.TabIndex = 138;
            uiLabel5.Text = "当前总条数：0条";
            uiLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiButton4
            // 
            uiButton4.Cursor = Cursors.Hand;
            uiButton4.Font = new Font("微软雅黑", 12F);
            uiButton4.Location = new Point(415, 7);
            uiButton4.MinimumSize = new Size(1, 1);
            uiButton4.Name = "uiButton4";
            uiButton4.ShowFocusLine = true;
            uiButton4.Size = new Size(258, 35);
            uiButton4.TabIndex = 60;
            uiButton4.Text = "下一步";
            uiButton4.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiButton4.TipsText = "1";
            uiButton4.Click += uiButton4_Click;
            // 
            // uiPanel6
            // 
            uiPanel6.AutoSize = true;
            uiPanel6.Dock = DockStyle.Top;
            uiPanel6.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel6.Location = new Point(0, 36);
            uiPanel6.Margin = new Padding(4, 5, 4, 5);
            uiPanel6.MinimumSize = new Size(1, 1);
            uiPanel6.Name = "uiPanel6";
            uiPanel6.Radius = 1;
            uiPanel6.Size = new Size(1300, 1);
            uiPanel6.TabIndex = 108;
            uiPanel6.Text = "uiPanel6";
            uiPanel6.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.AutoSize = true;
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(uiPanel3);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 37);
            panel1.Name = "panel1";
            panel1.Size = new Size(1300, 235);
            panel1.TabIndex = 112;
            // 
            // panel2
            // 
            panel2.AutoScroll = true;
            panel2.Controls.Add(uiFlowLayoutPanel1);
            panel2.Location = new Point(3, 35);
            panel2.Name = "panel2";
            panel2.Size = new Size(1294, 197);
            panel2.TabIndex = 46;
            // 
            // uiFlowLayoutPanel1
            // 
            uiFlowLayoutPanel1.Dock = DockStyle.Fill;
            uiFlowLayoutPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiFlowLayoutPanel1.Location = new Point(0, 0);
            uiFlowLayoutPanel1.Margin = new Padding(4, 5, 4, 5);
            uiFlowLayoutPanel1.MinimumSize = new Size(1, 1);
            uiFlowLayoutPanel1.Name = "uiFlowLayoutPanel1";
            uiFlowLayoutPanel1.Padding = new Padding(2);
            uiFlowLayoutPanel1.ShowText = false;
            uiFlowLayoutPanel1.Size = new Size(1294, 197);
            uiFlowLayoutPanel1.TabIndex = 1;
            uiFlowLayoutPanel1.Text = "uiFlowLayoutPanel1";
            uiFlowLayoutPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiPanel3
            // 
            uiPanel3.Controls.Add(uiLabel2);
            uiPanel3.Controls.Add(uiLabel1);
            uiPanel3.Dock = DockStyle.Top;
            uiPanel3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel3.Location = new Point(0, 0);
            uiPanel3.Margin = new Padding(4, 5, 4, 5);
            uiPanel3.MinimumSize = new Size(1, 1);
            uiPanel3.Name = "uiPanel3";
            uiPanel3.Size = new Size(1300, 37);
            uiPanel3.TabIndex = 45;
            uiPanel3.Text = null;
            uiPanel3.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiLabel2
            // 
            uiLabel2.AutoSize = true;
            uiLabel2.Font = new Font("微软雅黑", 12F);
            uiLabel2.Location = new Point(524, 5);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new Size(144, 27);
            uiLabel2.TabIndex = 140;
            uiLabel2.Text = "当前报价：0条";
            uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            uiLabel1.AutoSize = true;
            uiLabel1.Font = new Font("微软雅黑", 12F);
            uiLabel1.Location = new Point(7, 5);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new Size(252, 27);
            uiLabel1.TabIndex = 139;
            uiLabel1.Text = "默认选中的是该商品未报价";
            uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // dgv_Conveyancer
            // 
            dgv_Conveyancer.AllowUserToAddRows = false;
            dgv_Conveyancer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(243, 249, 255);
            dgv_Conveyancer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv_Conveyancer.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_Conveyancer.BackgroundColor = Color.FromArgb(243, 249, 255);
            dgv_Conveyancer.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgv_Conveyancer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgv_Conveyancer.ColumnHeadersHeight = 75;
            dgv_Conveyancer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dgv_Conveyancer.DefaultCellStyle = dataGridViewCellStyle3;
            dgv_Conveyancer.Dock = DockStyle.Fill;
            dgv_Conveyancer.EditMode = DataGridViewEditMode.EditOnEnter;
            dgv_Conveyancer.EnableHeadersVisualStyles = false;
            dgv_Conveyancer.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dgv_Conveyancer.GridColor = Color.FromArgb(104, 173, 255);
            dgv_Conveyancer.Location = new Point(0, 372);
            dgv_Conveyancer.Name = "dgv_Conveyancer";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            dgv_Conveyancer.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dgv_Conveyancer.RowHeadersVisible = false;
            dgv_Conveyancer.RowHeadersWidth = 51;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dgv_Conveyancer.RowsDefaultCellStyle = dataGridViewCellStyle5;
            dgv_Conveyancer.RowTemplate.Height = 23;
            dgv_Conveyancer.ScrollBarHandleWidth = 40;
            dgv_Conveyancer.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            dgv_Conveyancer.SelectedIndex = -1;
            dgv_Conveyancer.Size = new Size(1300, 227);
            dgv_Conveyancer.TabIndex = 114;
            dgv_Conveyancer.CellContentClick += dgv_Conveyancer_CellContentClick;
            dgv_Conveyancer.CellLeave += dgv_Conveyancer_CellLeave;
            dgv_Conveyancer.EditingControlShowing += dgv_Conveyancer_EditingControlShowing;
            // 
            // panel3
            // 
            panel3.Controls.Add(uiPanel5);
            panel3.Controls.Add(uiLine2);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 272);
            panel3.Name = "panel3";
            panel3.Size = new Size(1300, 100);
            panel3.TabIndex = 115;
            // 
            // uiPanel5
            // 
            uiPanel5.Controls.Add(uiTextBox1);
            uiPanel5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel5.Location = new Point(5, 41);
            uiPanel5.Margin = new Padding(4, 5, 4, 5);
            uiPanel5.MinimumSize = new Size(1, 1);
            uiPanel5.Name = "uiPanel5";
            uiPanel5.Size = new Size(1270, 51);
            uiPanel5.TabIndex = 45;
            uiPanel5.Text = null;
            uiPanel5.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiTextBox1
            // 
            uiTextBox1.ButtonSymbolOffset = new Point(0, 0);
            uiTextBox1.Cursor = Cursors.IBeam;
            uiTextBox1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiTextBox1.Location = new Point(7, 5);
            uiTextBox1.Margin = new Padding(4, 5, 4, 5);
            uiTextBox1.MinimumSize = new Size(1, 16);
            uiTextBox1.Name = "uiTextBox1";
            uiTextBox1.Padding = new Padding(5);
            uiTextBox1.ShowText = false;
            uiTextBox1.Size = new Size(807, 40);
            uiTextBox1.TabIndex = 88;
            uiTextBox1.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox1.Watermark = "请输入客户名称关键字";
            uiTextBox1.TextChanged += uiTextBox1_TextChanged;
            // 
            // uiLine2
            // 
            uiLine2.Font = new Font("微软雅黑", 12F);
            uiLine2.Location = new Point(11, 12);
            uiLine2.MinimumSize = new Size(16, 16);
            uiLine2.Name = "uiLine2";
            uiLine2.Size = new Size(1279, 20);
            uiLine2.TabIndex = 44;
            uiLine2.Text = "客户搜索";
            uiLine2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Flist
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1300, 650);
            Controls.Add(dgv_Conveyancer);
            Controls.Add(panel3);
            Controls.Add(panel1);
            Controls.Add(uiPanel6);
            Controls.Add(uiPanel4);
            Controls.Add(uiPanel1);
            Name = "Flist";
            Text = "批量报价";
            ZoomScaleRect = new Rectangle(19, 19, 1055, 711);
            uiPanel4.ResumeLayout(false);
            uiPanel4.PerformLayout();
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            uiPanel3.ResumeLayout(false);
            uiPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_Conveyancer).EndInit();
            panel3.ResumeLayout(false);
            uiPanel5.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}

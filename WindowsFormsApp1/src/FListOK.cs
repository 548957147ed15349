/*
 * Shows and maintains one supplier's offline products in a grid. On load the brand list is filled
 * from the service, and each brand change refills the supplier list. The query button loads the
 * chosen supplier's products into two in-memory tables, DtList with the raw fields and DTListShow
 * with formatted display rows, then narrows the display rows by brand and packing type. Typing in
 * the search box narrows DTListShow locally with no service call. Editing goes through FShopEdit
 * and rewrites the product's row in both tables from the returned model; deleting calls the
 * service first and then removes the rows from both tables, so the two tables must stay matched by
 * productId.
 */
using Common;
using Model;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp1.Product.Price;

namespace WindowsFormsApp1
{
    /// <summary>
    /// Maintenance page for one supplier's offline products. DtList holds the raw product fields,
    /// and DTListShow holds the formatted rows the grid shows. Both are keyed by productId as a
    /// string.
    /// </summary>
    public class FListOK : UIPage
    {
        /// <summary>
        /// Raw product rows, which are passed to FShopEdit. The column order set in the
        /// constructor must match every 30-value DtList.Rows.Add call in this class.
        /// </summary>
        private DataTable DtList = new DataTable();

        /// <summary>
        /// Display rows for the grid. The 16 columns must keep the order used by every
        /// DTListShow.Rows.Add call and by the empty-table schemas built in the filter handlers.
        /// </summary>
        private DataTable DTListShow = new DataTable();

        /// <summary>
        /// Row that was right-clicked. The context-menu edit and delete handlers read it, so it
        /// must be set before the menu opens.
        /// </summary>
        private int RowIndex = 0;
        private string selectedId = "";
        /// <summary>
        /// Container created first in InitializeComponent. contextMenuStrip1 is constructed with
        /// it, so disposing it in Dispose also releases the menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// uiComboBox1 lists brands, uiComboBox2 lists the selected brand's suppliers as Company
        /// objects, and uiComboBox3 holds the fixed packing choices used only as a filter.
        /// </summary>
        private UIComboBox uiComboBox2;
        private UIComboBox uiComboBox1;
        private UILabel uiLabel2;
        private UILabel uiLabel1;
        private UIPanel uiPanel1;
        private UISymbolButton uiSymbolButton1;
        private UIPanel uiPanel2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private UISymbolButton uiSymbolButton24;
        /// <summary>
        /// Product grid. Its DataSource switches between DTListShow itself and detached filtered
        /// copies, so a grid row index always refers to whichever table was bound last, not to
        /// DTListShow.
        /// </summary>
        private DataGridView dgv_Conveyancer;
        private UILabel uiLabel4;
        private UIComboBox uiComboBox3;
        private UILabel uiLabel3;
        /// <summary>
        /// Search box. Its TextChanged handler runs the local search over DTListShow on every
        /// change of text.
        /// </summary>
        private UITextBox edtAddress;
        /// <summary>
        /// Shows the row count of the table most recently bound to the grid, in the form 当前总条数：N.
        /// </summary>
        private UILabel uiLabel5;
        /// <summary>
        /// Designer columns bound by DataPropertyName. ID and 品牌 are hidden, and the handlers look
        /// cells up by these column names, for example Cells["ID"].
        /// </summary>
        private DataGridViewTextBoxColumn ID;
        private DataGridViewLinkColumn 修改;
        private DataGridViewLinkColumn 删除;
        private DataGridViewLinkColumn 批量报价;
        private DataGridViewTextBoxColumn 品牌;

        /// <summary>
        /// Both table schemas are built here once. BingDing only clears rows, so later loads reuse
        /// these columns.
        /// </summary>
        public FListOK()
        {
            // Controls exist once this returns. The two tables built below are not bound here; the
            // query, search, edit and delete handlers bind them later.
            InitializeComponent();

            // The three action columns hold the link text shown in the grid's link columns, which
            // are bound by DataPropertyName.
            DtList.Columns.Add("productId");
            // Columns added without a type hold strings, so every value in both tables is text and
            // the row filters quote it, such as productId='12'.
            DtList.Columns.Add("修改");
            DtList.Columns.Add("删除");
            DtList.Columns.Add("批量报价");
            DtList.Columns.Add("companyId");
            DtList.Columns.Add("companyName");
            DtList.Columns.Add("brandId");
            DtList.Columns.Add("brandName");
            DtList.Columns.Add("productName");
            DtList.Columns.Add("productTypeOneId");
            DtList.Columns.Add("productTypeTwoId");
            DtList.Columns.Add("productTypeThreeId");
            DtList.Columns.Add("purchasingPrice");
            DtList.Columns.Add("purchasingUnit");
            DtList.Columns.Add("minUnit");
            DtList.Columns.Add("stepLength");
            DtList.Columns.Add("productBarCode");
            DtList.Columns.Add("qualityDays");
            DtList.Columns.Add("qualityGuaranteeType");
            DtList.Columns.Add("manufacturer");
            DtList.Columns.Add("taxReceiptType");
            DtList.Columns.Add("tate");
            DtList.Columns.Add("remarks");
            DtList.Columns.Add("thumbs");
            DtList.Columns.Add("type");
            DtList.Columns.Add("packingType");
            DtList.Columns.Add("specification");
            DtList.Columns.Add("provisionalPrice");
            DtList.Columns.Add("retailPrice");
            DtList.Columns.Add("sourceType");

            // The grid's designer columns ID, 修改, 删除, 批量报价 and 品牌 bind to these names through
            // DataPropertyName. Renaming a column here unbinds it.
            DTListShow.Columns.Add("productId");
            DTListShow.Columns.Add("修改");
            DTListShow.Columns.Add("删除");
            DTListShow.Columns.Add("批量报价");
            // 序号 is the 1-based position assigned when the products are loaded. An edit keeps the
            // old number.
            DTListShow.Columns.Add("序号");
            // 计量方式 holds the packing text 定量装, 散装 or 礼盒装, which the packing filter compares
            // against uiComboBox3.
            DTListShow.Columns.Add("计量方式");
            DTListShow.Columns.Add("商品条码");
            DTListShow.Columns.Add("商品名称");
            DTListShow.Columns.Add("商品规格");
            // From 进货价格 on, the columns hold display text with units or a percent sign, not
            // numbers, so they cannot be compared numerically in a filter.
            DTListShow.Columns.Add("进货价格");
            DTListShow.Columns.Add("包装规格");
            DTListShow.Columns.Add("销售基准价");
            DTListShow.Columns.Add("销售毛利率");
            DTListShow.Columns.Add("终端建议零售价");
            DTListShow.Columns.Add("终端毛利率");
            DTListShow.Columns.Add("品牌");
        }
        #region 加载

        /// <summary>
        /// Binding the brand list can raise SelectedIndexChanged, which also loads suppliers. The
        /// explicit load below covers the brand that ends up selected.
        /// </summary>
        private void FListOK_Load(object sender, EventArgs e)
        {
            // Both service calls below run synchronously while the wait form is shown, and it is
            // hidden again at the end of this handler.
            ShowWaitForm("系统正在处理中，请稍候...");
            //选绑品牌
            BingDingBrand();
            // SelectedValue is read only when an item is selected. For the placeholder, its value
            // is brandId 0.
            if (uiComboBox1.SelectedIndex > -1)
            {
                string BandID = uiComboBox1.SelectedValue.ToString();
                //绑定对应品牌的供应商
                Company(BandID);
            }

            //选绑计量方式
            uiComboBox3.Text = "全部";
            HideWaitForm();
        }

        #endregion

        #region 品牌---改变事件

        /// <summary>
        /// Every brand change refills the supplier combo. Choosing the placeholder sends brandId 0,
        /// so the supplier list follows whatever the service returns for 0.
        /// </summary>
        private void uiComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (uiComboBox1.SelectedIndex > -1)
            {
                string BandID = uiComboBox1.SelectedValue.ToString();
                //绑定对应品牌的供应商
                Company(BandID);

            }
        }

        #endregion
        #region 绑定品牌
        /// <summary>
        /// Builds the brand list with a placeholder at index 0 whose brandId is 0 and whose text is
        /// "请选择品牌". The query filter checks that text to skip brand filtering.
        /// </summary>
        private void BingDingBrand()
        {
            // The placeholder is added before the service reply is read, so it stays at index 0
            // whatever the reply holds.
            List<BrandInfo> ListBingDingBrand = new List<BrandInfo>();
            BrandInfo placeholderBrand = new BrandInfo();
            placeholderBrand.brandName = "请选择品牌";
            placeholderBrand.brandId = 0;
            ListBingDingBrand.Add(placeholderBrand);
            // Posts an empty body with the session token. The reply is read as a JSON object with
            // success and result keys.
            string result = APIService.HttpPost("api/ResellerApp/OffLine/GetBrandNameList", "", UserInfo.token);
            // JObject.Parse needs a JSON object, so an empty or non-JSON reply throws here.
            JObject reply = JObject.Parse(result);
            // Brands are added only when success is true and result is a non-empty array.
            // Otherwise the combo holds just the placeholder.
            if (reply["success"].ToString().ToLower() == "true")
            {
                if (reply["result"].ToString() != "[]")
                {
                    JArray brands = JArray.Parse(reply["result"].ToString());
                    if (brands.Count > 0)
                    {
                        // Each element adds one brand after the placeholder in the service's
                        // order. For example, two elements give three combo items, with the real
                        // brands at index 1 and 2.
                        for (int i = 0; i < brands.Count; i++)
                        {
                            BrandInfo brand = new BrandInfo();
                            brand.brandName = brands[i]["brandName"].ToString();
                            // The service spells this key "brandID", while product rows use
                            // "brandId".
                            brand.brandId = int.Parse(brands[i]["brandID"].ToString());
                            ListBingDingBrand.Add(brand);
                        }

                    }


                }
            }
            // ValueMember and DisplayMember are set before DataSource so the first bind already
            // uses them.
            uiComboBox1.ValueMember = "brandId";
            uiComboBox1.DisplayMember = "brandName";
            uiComboBox1.DataSource = ListBingDingBrand;
        }

        #endregion

        #region 绑定供应商

        /// <summary>
        /// Loads suppliers for a brand into uiComboBox2. When the result is empty, the list holds a
        /// single entry with companyId 0, which the query handler rejects.
        /// </summary>
        private void Company(string BandID)
        {
            // Starts empty. The branches below fill it with real suppliers, with the single 请先选择品牌
            // entry, or leave it empty.
            List<Company> companies = new List<Company>();
            // GET with the brand id in the path. For the placeholder brand, the path is
            // /api/ResellerApp/OffLine/GetBandCompay/0.
            string result = APIService.HttpGet("/api/ResellerApp/OffLine/GetBandCompay/" + BandID, UserInfo.token);
            // When the result is non-empty but success is false or result is "[]", the list stays
            // empty. The combo then has no selection, and the query handler reports that the brand
            // has no supplier.
            if (result != "")
            {
                JObject reply = JObject.Parse(result);
                if (reply["success"].ToString().ToLower() == "true")
                {
                    if (reply["result"].ToString() != "[]")
                    {
                        JArray suppliers = JArray.Parse(reply["result"].ToString());
                        if (suppliers.Count > 0)
                        {
                            for (int i = 0; i < suppliers.Count; i++)
                            {
                                Company company = new Company();
                                //供应商ID
                                company.companyId = int.Parse(suppliers[i]["id"].ToString());
                                //供应商名称
                                company.companyName = suppliers[i]["companyName"].ToString();

                                companies.Add(company);
                            }
                        }
                        else
                        {
                            Company company = new Company();
                            company.companyId = 0;
                            company.companyName = "请先选择品牌";

                            companies.Add(company);
                        }
                    }
                }
            }
            else
            {
                // An empty reply string gives the single companyId 0 entry, which the query button
                // refuses with a warning.
                Company company = new Company();
                company.companyId = 0;
                company.companyName = "请先选择品牌";

                companies.Add(company);
            }

            // DataSource is cleared and the designer's placeholder items are removed before
            // rebinding. Otherwise the new list would mix with items that are not Company objects.
            uiComboBox2.DataSource = null;
            uiComboBox2.Items.Clear();
            uiComboBox2.ValueMember = "companyId";
            uiComboBox2.DisplayMember = "companyName";
            uiComboBox2.DataSource = companies;
        }

        #endregion

        #region 查询

        /// <summary>
        /// Reloads the chosen supplier's products, then narrows them by brand text and packing
        /// type. A companyId of 0 is the "请先选择品牌" placeholder and is refused.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // Each return path below hides this wait form before it shows a tip, so the page is
            // not left blocked.
            ShowWaitForm("系统正在处理中，请稍候...");
            if (uiComboBox2.SelectedIndex > -1)
            {
                // SelectedValue is the companyId of the bound Company object, so 0 can only come
                // from the 请先选择品牌 entry.
                int CompanyId = int.Parse(uiComboBox2.SelectedValue.ToString());
                if (CompanyId == 0)
                {
                    HideWaitForm();
                    ShowWarningTip("请选择供应商 - 警告");
                    return;
                }
                //绑定
                BingDing(CompanyId);
                //筛选
                string TxBand = uiComboBox1.SelectedText;
                string TxJiLiang = uiComboBox3.SelectedText;
                // The expression is built from the two combos. For brand A and 散装, it becomes "
                // 品牌='A' and 计量方式='散装'", and for the placeholder brand with 全部 it stays empty.
                string WhereBand = "";
                if (TxBand != "请选择品牌")
                {
                    // The two branches only differ in whether "and" is needed. An empty WhereBand
                    // makes Select return every row.
                    WhereBand = " 品牌='" + TxBand + "'";
                }
                if (TxJiLiang != "全部")
                {
                    if (WhereBand != "")
                    {
                        WhereBand = WhereBand + " and 计量方式='" + TxJiLiang + "'";
                    }
                    else
                    {
                        WhereBand = WhereBand + "  计量方式='" + TxJiLiang + "'";
                    }
                }


                // This clears simple property bindings on the grid control. The rows come from the
                // DataSource set below.
                dgv_Conveyancer.DataBindings.Clear();
                DataTable dt = new DataTable();
                // CopyToDataTable cannot be used on zero rows, so the else branch builds an empty
                // table with the same 16 columns to keep the bound grid columns.
                if (DTListShow.Select(WhereBand).Count() > 0)
                {
                    // CopyToDataTable makes a detached copy, so the grid shows a snapshot. The
                    // edit and delete handlers later rebind DTListShow itself, not this copy.
                    dt = DTListShow.Select(WhereBand).CopyToDataTable();
                    dgv_Conveyancer.DataSource = dt;
                    // The label counts only the filtered rows. For example, 12 matches show
                    // 当前总条数：12.
                    uiLabel5.Text = "当前总条数：" + dt.Rows.Count.ToString() + "";
                }
                else
                {
                    dt.Columns.Add("productId");
                    dt.Columns.Add("修改");
                    dt.Columns.Add("删除");
                    dt.Columns.Add("批量报价");
                    dt.Columns.Add("序号");
                    dt.Columns.Add("计量方式");
                    dt.Columns.Add("商品条码");
                    dt.Columns.Add("商品名称");
                    dt.Columns.Add("商品规格");
                    dt.Columns.Add("进货价格");
                    dt.Columns.Add("包装规格");
                    dt.Columns.Add("销售基准价");
                    dt.Columns.Add("销售毛利率");
                    dt.Columns.Add("终端建议零售价");
                    dt.Columns.Add("终端毛利率");
                    dt.Columns.Add("品牌");

                    dgv_Conveyancer.DataSource = dt;
                    uiLabel5.Text = "当前总条数：0条";
                }
            }
            else
            {
                // No supplier is selected. This happens when the brand's supplier list came back
                // empty, because success was false or the result was "[]".
                HideWaitForm();
                #region 空表
                // Binds an empty table with the display schema, so the grid clears its rows while
                // its bound columns stay.
                DataTable dt = new DataTable();
                dt.Columns.Add("productId");
                dt.Columns.Add("修改");
                dt.Columns.Add("删除");
                dt.Columns.Add("批量报价");
                dt.Columns.Add("序号");
                dt.Columns.Add("计量方式");
                dt.Columns.Add("商品条码");
                dt.Columns.Add("商品名称");
                dt.Columns.Add("商品规格");
                dt.Columns.Add("进货价格");
                dt.Columns.Add("包装规格");
                dt.Columns.Add("销售基准价");
                dt.Columns.Add("销售毛利率");
                dt.Columns.Add("终端建议零售价");
                dt.Columns.Add("终端毛利率");
                dt.Columns.Add("品牌");
                dgv_Conveyancer.DataSource = dt;
                uiLabel5.Text = "当前总条数：0条";
                #endregion
                ShowWarningTip("该品牌下没有供应商 - 警告");
                return;
            }

            HideWaitForm();
        }

        #endregion

        #region 列表右键

        /// <summary>
        /// Selects the row under a right-click and stores its index for the context-menu handlers.
        /// Clicks on the header (RowIndex -1) are ignored.
        /// </summary>
        private void dgv_Conveyancer_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)//If the right mouse button is pressed.右键按下
            {
                // The index is stored even for the header row (-1). The menu opens only for data
                // rows, so its handlers see an index of 0 or more.
                RowIndex = e.RowIndex;
                if (RowIndex >= 0)
                {
                    // Selecting the row shows the user which product the menu items will act on.
                    dgv_Conveyancer.Rows[e.RowIndex].Selected = true;
                    contextMenuStrip1.Show(Cursor.Position);//在光标位置显示右键菜单
                }
            }
        }

        #endregion

        #region 列表右键--删除

        /// <summary>
        /// Deletes the right-clicked product on the server, then drops it from both local tables so
        /// the grid updates without a reload.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is off in the designer, so the grid has no new-row entry and this
            // check passes for every data row.
            if (!this.dgv_Conveyancer.Rows[RowIndex].IsNewRow)
            {
                // "ID" is the hidden grid column bound to productId.
                string ProId = dgv_Conveyancer.Rows[RowIndex].Cells["ID"].Value.ToString();
                // An empty id sends no request and shows the busy tip instead.
                if (ProId != "")
                {
                    if (ShowAskDialog("您确定删除吗？"))
                    {
                        ShowWaitForm("系统正在处理中，请稍候...");
                        string Json = "";
                        // The product id goes in the path, and the body is an empty string.
                        string result = APIService.HttpPost("/api/ResellerApp/OffLine/DeleteProduct/" + ProId, Json, UserInfo.token);
                        // An empty reply short-circuits before JObject.Parse, so it counts as a
                        // failure without a parse error. Both tables are left untouched on
                        // failure.
                        if (result == "" || JObject.Parse(result)["success"].ToString().ToLower() != "true")
                        {
                            HideWaitForm();
                            ShowErrorTip("删除失败 - 错误");
                            return;
                        }

                        // Values are trimmed and quoted because productId is a string column in
                        // both tables.
                        DataRow[] dr1 = DTListShow.Select("productId='" + ProId.Trim() + "'");
                        // Rows are found by productId rather than by grid index, so removal works
                        // even when the grid was showing a filtered copy.
                        foreach (DataRow row in dr1)
                        {
                            DTListShow.Rows.Remove(row);
                        }

                        DataRow[] dr = DtList.Select("productId='" + ProId.Trim() + "'");
                        foreach (DataRow row in dr)
                        {
                            DtList.Rows.Remove(row);
                        }

                        dgv_Conveyancer.DataBindings.Clear();
                        // This rebinds the full DTListShow, so any brand, packing or search filter
                        // that was showing is dropped.
                        dgv_Conveyancer.DataSource = DTListShow;
                        dgv_Conveyancer.Update();
                        HideWaitForm();
                        ShowSuccessTip("删除成功");
                    }
                    else
                    {
                        ShowWarningTip("您点击取消了");
                    }
                }
                else
                {
                    ShowErrorTip("系统繁忙，请稍后 - 错误");
                    return;
                }
            }
        }

        #endregion

        #region 列表右键 -编辑

        /// <summary>
        /// Opens the editor for the right-clicked product. On OK, it rebuilds that product's row in
        /// both tables from the returned model.
        /// </summary>
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same row lookup as the delete item. RowIndex is the row under the most recent
            // right-click in the table bound at that time.
            if (!this.dgv_Conveyancer.Rows[RowIndex].IsNewRow)
            {
                string ProId = dgv_Conveyancer.Rows[RowIndex].Cells["ID"].Value.ToString();
                if (ProId != "")
                {
                    selectedId = ProId;
                    // The raw 30-column DtList rows for this product are passed to FShopEdit, not
                    // the formatted display rows.
                    DataRow[] dr = DtList.Select("productId='" + ProId.Trim() + "'");

                    FShopEdit editForm = new FShopEdit(dr);
                    // ShowDialog blocks until the editor closes, so the table updates below run
                    // only after the user has finished.
                    editForm.ShowDialog();
                    editForm.Dispose();
                    // The editor's result is read after Dispose. The model is taken from
                    // CreateProductInfo on the same instance.
                    if (editForm.DialogResult == DialogResult.OK)
                    {
                        // The rows are looked up again after the dialog. Index 0 must exist,
                        // because companyName, brandName and type are read from it.
                        DataRow[] dr1 = DtList.Select("productId='" + ProId.Trim() + "'");
                        //接收Model
                        ProductEdit Model = new ProductEdit();
                        Model = editForm.CreateProductInfo();
                        //添加数据
                        string productId = Model.productId.ToString();
                        string companyId = Model.CompanyId.ToString();
                        // companyName, brandName and type are not in the edit model, so they are
                        // carried over from the old DtList row.
                        string companyName = dr1[0]["companyName"].ToString();
                        string brandId = Model.BrandId.ToString();
                        string brandName = dr1[0]["brandName"].ToString();

                        string productName = Model.ProductName.ToString();
                        string productTypeOneId = Model.ProductTypeOneId.ToString();
                        string productTypeTwoId = Model.ProductTypeTwoId.ToString();
                        string productTypeThreeId = Model.ProductTypeThreeId.ToString();

                        // Numbers become text through ToString with the current culture, and the
                        // margin lines below read them back with float.Parse under the same
                        // culture.
                        string purchasingPrice = Model.PurchasingPrice.ToString();
                        string purchasingUnit = Model.PurchasingUnit;
                        string minUnit = Model.MinUnit;

                        string stepLength = Model.StepLength.ToString();
                        string productBarCode = Model.ProductBarCode;

                        // Codes written back match those the service returns: "2" means the expiry
                        // is ignored, and the days cell then shows "忽略保质期".
                        string qualityGuaranteeType = "1";
                        string qualityDays = Model.QualityDays.ToString();
                        if (Model.QualityGuaranteeType == QualityGuarantee.IgnoreExpire)
                        {
                            qualityDays = "忽略保质期";
                            qualityGuaranteeType = "2";
                        }

                        string manufacturer = Model.Manufacturer;
                        // Tax receipt is coded as "1" for TaxReceipt.Yes and "2" otherwise.
                        string taxReceiptType = "2";
                        if (Model.TaxReceiptType == TaxReceipt.Yes)
                        {
                            taxReceiptType = "1";
                        }
                        string tate = Model.Tate.ToString();
                        string remarks = Model.Remarks;
                        string thumbs = Model.Thumbs;
                        string type = dr1[0]["type"].ToString();

                        // Packing codes map as scale to 定量装, Lose to 散装 and box to 礼盒装. Any other
                        // value keeps 定量装.
                        string packingType = "定量装";
                        if (Model.PackingType == Packing.scale)
                        {
                            packingType = "定量装";
                        }
                        if (Model.PackingType == Packing.Lose)
                        {
                            packingType = "散装";
                        }
                        if (Model.PackingType == Packing.box)
                        {
                            packingType = "礼盒装";
                        }

                        string specification = Model.Specification.ToString();
                        // Source type is coded as "2" for SelfProduct and "1" otherwise.
                        string sourceType = "1";
                        if (Model.SourceType == ProductSourceType.SelfProduct)
                        {
                            sourceType = "2";
                        }

                        string provisionalPrice = Model.ProvisionalPrice.ToString();
                        string retailPrice = Model.RetailPrice.ToString();

                        // The edited row is removed and added again, so it moves to the end of
                        // DtList.
                        foreach (DataRow row in dr1)
                        {
                            DtList.Rows.Remove(row);
                        }
                        // Values follow the constructor's 30-column order. The three link texts
                        // are written too, so the rebuilt row matches rows loaded by BingDing.
                        DtList.Rows.Add(productId, "修改", "删除", "批量报价", companyId, companyName, brandId, brandName, productName, productTypeOneId, productTypeTwoId, productTypeThreeId, purchasingPrice, purchasingUnit, minUnit, stepLength, productBarCode, qualityDays, qualityGuaranteeType, manufacturer, taxReceiptType, tate, remarks, thumbs, type, packingType, specification, provisionalPrice, retailPrice, sourceType);


                        DataRow[] dr2 = DTListShow.Select("productId=" + ProId + "");
                        // 序号 is read before the old display row is removed, so the re-added row
                        // keeps its original number even though it now sits last.
                        string Index = dr2[0]["序号"].ToString();
                        foreach (DataRow row in dr2)
                        {
                            DTListShow.Rows.Remove(row);
                        }
                        // This uses the same margin formulas as BingDing, so an edited row shows
                        // the same figures as a freshly loaded one.
                        string grossSalesMargin = (((float.Parse(provisionalPrice) - (float.Parse(purchasingPrice) / float.Parse(stepLength))) / float.Parse(provisionalPrice)) * 100).ToString("N3") + "%";
                        // For example, purchasingPrice 100, stepLength 25, provisionalPrice 5 and
                        // retailPrice 6 give a sales margin of (5 - 100/25) / 5 * 100 = 20.000%
                        // and a retail margin of (6 - 5) / 6 * 100 = 16.667%.
                        string retailGrossMargin = (((float.Parse(retailPrice) - float.Parse(provisionalPrice)) / float.Parse(retailPrice)) * 100).ToString("N3") + "%";
                        // Display cells join value and unit. For example, purchasingPrice 100,
                        // purchasingUnit 箱, stepLength 25 and minUnit 瓶 give "100元/箱" and "25瓶/箱".
                        DTListShow.Rows.Add(productId, "修改", "删除", "批量报价", Index, packingType, productBarCode, productName, specification, purchasingPrice + "元/" + purchasingUnit, stepLength + minUnit + "/" + purchasingUnit, provisionalPrice + "元/" + minUnit, grossSalesMargin, retailPrice + "元/" + minUnit, retailGrossMargin, brandName);

                        // Rebinding the full DTListShow drops any filter that was showing, and the
                        // edited row appears last in the grid.
                        dgv_Conveyancer.DataBindings.Clear();
                        dgv_Conveyancer.DataSource = DTListShow;
                        dgv_Conveyancer.Update();
                    }

                }
                else
                {
                    ShowErrorTip("系统繁忙，请稍后 - 错误");
                    return;
                }
            }
        }
        #endregion

        //导出执行
        private void uiSymbolButton24_Click(object sender, EventArgs e)
        {
            // No data from this page is passed to the export form, and it is shown modally.
            FListOKLeading_Out exportForm = new FListOKLeading_Out();
            exportForm.ShowDialog();
        }

        /// <summary>
        /// Handles the link columns by column name: 修改 edits, 删除 deletes and 批量报价 opens bulk
        /// quoting. Any exception in these actions closes the wait form and shows an error tip.
        /// </summary>
        private void dgv_Conveyancer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // One catch covers all three link actions, including the editor dialog, the delete
            // call and the bulk-quote id parse.
            try
            {
                //点击修改操作
                DataGridView dgv = sender as DataGridView;
                // Header clicks (row -1) and row-header clicks (column -1) are ignored.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // Columns are matched by Name. The designer gives the link columns the same
                    // names as the DTListShow columns they bind.
                    string columnName = dgv.Columns[e.ColumnIndex].Name;
                    if (columnName == "修改")
                    {
                        // e.RowIndex points into the currently bound table, which may be a
                        // filtered copy, so DtList is then searched by productId rather than by
                        // position.
                        string ProId = dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                        if (ProId != "")
                        {
                            selectedId = ProId;
                            DataRow[] dr = DtList.Select("productId='" + ProId.Trim() + "'");

                            FShopEdit editForm = new FShopEdit(dr);
                            editForm.ShowDialog();
                            editForm.Dispose();
                            // The edit flow below repeats the context-menu edit step for step. A
                            // change to one has to be mirrored in the other to keep both tables in
                            // the same shape.
                            if (editForm.DialogResult == DialogResult.OK)
                            {
                                DataRow[] dr1 = DtList.Select("productId='" + ProId.Trim() + "'");
                                //接收Model
                                ProductEdit Model = new ProductEdit();
                                Model = editForm.CreateProductInfo();
                                //添加数据
                                string productId = Model.productId.ToString();
                                string companyId = Model.CompanyId.ToString();
                                string companyName = dr1[0]["companyName"].ToString();
                                string brandId = Model.BrandId.ToString();
                                string brandName = dr1[0]["brandName"].ToString();

                                string productName = Model.ProductName.ToString();
                                string productTypeOneId = Model.ProductTypeOneId.ToString();
                                string productTypeTwoId = Model.ProductTypeTwoId.ToString();
                                string productTypeThreeId = Model.ProductTypeThreeId.ToString();

                                string purchasingPrice = Model.PurchasingPrice.ToString();
                                string purchasingUnit = Model.PurchasingUnit;
                                string minUnit = Model.MinUnit;

                                string stepLength = Model.StepLength.ToString();
                                string productBarCode = Model.ProductBarCode;

                                string qualityGuaranteeType = "1";
                                string qualityDays = Model.QualityDays.ToString();
                                if (Model.QualityGuaranteeType == QualityGuarantee.IgnoreExpire)
                                {
                                    qualityDays = "忽略保质期";
                                    qualityGuaranteeType = "2";
                                }

                                string manufacturer = Model.Manufacturer;
                                string taxReceiptType = "2";
                                if (Model.TaxReceiptType == TaxReceipt.Yes)
                                {
                                    taxReceiptType = "1";
                                }
                                string tate = Model.Tate.ToString();
                                string remarks = Model.Remarks;
                                string thumbs = Model.Thumbs;
                                string type = dr1[0]["type"].ToString();

                                string packingType = "定量装";
                                if (Model.PackingType == Packing.scale)
                                {
                                    packingType = "定量装";
                                }
                                if (Model.PackingType == Packing.Lose)
                                {
                                    packingType = "散装";
                                }
                                if (Model.PackingType == Packing.box)
                                {
                                    packingType = "礼盒装";
                                }

                                string specification = Model.Specification.ToString();
                                string sourceType = "1";
                                if (Model.SourceType == ProductSourceType.SelfProduct)
                                {
                                    sourceType = "2";
                                }

                                string provisionalPrice = Model.ProvisionalPrice.ToString();
                                string retailPrice = Model.RetailPrice.ToString();

                                // Like the context-menu edit, this removes the row and adds it
                                // again, so it moves to the end of DtList.
                                foreach (DataRow row in dr1)
                                {
                                    DtList.Rows.Remove(row);
                                }
                                DtList.Rows.Add(productId, "修改", "删除", "批量报价", companyId, companyName, brandId, brandName, productName, productTypeOneId, productTypeTwoId, productTypeThreeId, purchasingPrice, purchasingUnit, minUnit, stepLength, productBarCode, qualityDays, qualityGuaranteeType, manufacturer, taxReceiptType, tate, remarks, thumbs, type, packingType, specification, provisionalPrice, retailPrice, sourceType);


                                DataRow[] dr2 = DTListShow.Select("productId=" + ProId + "");
                                string Index = dr2[0]["序号"].ToString();
                                foreach (DataRow row in dr2)
                                {
                                    DTListShow.Rows.Remove(row);
                                }
                                string grossSalesMargin = (((float.Parse(provisionalPrice) - (float.Parse(purchasingPrice) / float.Parse(stepLength))) / float.Parse(provisionalPrice)) * 100).ToString("N3") + "%";
                                string retailGrossMargin = (((float.Parse(retailPrice) - float.Parse(provisionalPrice)) / float.Parse(retailPrice)) * 100).ToString("N3") + "%";
                                DTListShow.Rows.Add(productId, "修改", "删除", "批量报价", Index, packingType, productBarCode, productName, specification, purchasingPrice + "元/" + purchasingUnit, stepLength + minUnit + "/" + purchasingUnit, provisionalPrice + "元/" + minUnit, grossSalesMargin, retailPrice + "元/" + minUnit, retailGrossMargin, brandName);

                                dgv_Conveyancer.DataBindings.Clear();
                                dgv_Conveyancer.DataSource = DTListShow;
                                dgv_Conveyancer.Update();
                            }

                        }
                    }

                    //点击删除操作
                    if (columnName == "删除")
                    {
                        string ProId = dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                        if (ProId != "")
                        {
                            if (ProId != "")
                            {
                                // The service is called only after the user confirms. Cancelling
                                // leaves both tables and the grid unchanged.
                                if (ShowAskDialog("您确定删除吗？"))
                                {
                                    ShowWaitForm("系统正在处理中，请稍候...");
                                    string Json = "";
                                    // The local rows are removed only after the service reports
                                    // success.
                                    string result = APIService.HttpPost("/api/ResellerApp/OffLine/DeleteProduct/" + ProId, Json, UserInfo.token);
                                    if (result == "" || JObject.Parse(result)["success"].ToString().ToLower() != "true")
                                    {
                                        HideWaitForm();
                                        ShowErrorTip("删除失败 - 错误");
                                        return;
                                    }
                                    DataRow[] dr1 = DTListShow.Select("productId='" + ProId.Trim() + "'");
                                    foreach (DataRow row in dr1)
                                    {
                                        DTListShow.Rows.Remove(row);
                                    }

                                    DataRow[] dr = DtList.Select("productId='" + ProId.Trim() + "'");
                                    foreach (DataRow row in dr)
                                    {
                                        DtList.Rows.Remove(row);
                                    }
                                    dgv_Conveyancer.DataBindings.Clear();
                                    dgv_Conveyancer.DataSource = DTListShow;

                                    dgv_Conveyancer.Update();
                                    HideWaitForm();
                                    ShowSuccessTip("删除成功");
                                }
                                else
                                {
                                    ShowWarningTip("您点击取消了");
                                }
                            }
                        }
                    }
                    //批量报价
                    if (columnName == "批量报价")
                    {
                        string ProId = dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                        // The product id must parse as an int for the bulk-quote form.
                        WindowsFormsApp1.Product.Price.Flist bulkQuoteForm = new WindowsFormsApp1.Product.Price.Flist(int.Parse(ProId));
                        // The bulk-quote form is modal, and nothing on this page is reloaded after
                        // it closes.
                        bulkQuoteForm.ShowDialog();
                    }
                }
            }
            catch
            {
                // HideWaitForm runs even when the failing action never showed a wait form, such as
                // a bulk-quote id that is not an integer.
                HideWaitForm();
                ShowErrorTip("系统异常，请联系管理员 - 错误", 1000, true);
            }
        }

        //绑定
        private void BingDing(int _CompanyId)
        {
            // Only rows are cleared. The constructor's column schema stays, and the Rows.Add calls
            // below depend on it.
            DtList.Clear();
            // Both tables are still used after this call. They are refilled below and bound at the
            // end, so their constructor columns must survive it.
            DtList.Dispose();
            DTListShow.Clear();
            DTListShow.Dispose();

            // Without a supplier selection, both tables stay empty and the grid is bound to an
            // empty DTListShow.
            if (uiComboBox2.SelectedIndex > -1)
            {
                // The request body nests a ProductZS, holding companyId and type 1, under a data
                // property before it is serialized to JSON.
                ProductZSData data = new ProductZSData();
                ProductZS productQuery = new ProductZS();
                productQuery.companyId = _CompanyId;
                productQuery.type = 1;
                data.data = productQuery;
                string jsons = JsonConvert.SerializeObject(data);
                string HttpResultData = APIService.HttpPost("api/ResellerApp/OffLine/GetOffLineProductList", jsons, UserInfo.token);
                JObject reply = JObject.Parse(HttpResultData);
                if (reply["success"].ToString().ToLower() == "true")
                {
                    if (reply["result"].ToString() != "[]")
                    {
                        JArray products = JArray.Parse(reply["result"].ToString());

                        // 请求API返回产品列表按计量方式排序
                        var sortedProducts = new JArray(products.OrderBy(obj => obj["packingType"]));

                        if (sortedProducts.Count > 0)
                        {
                            //绑定中间存储
                            for (int i = 0; i < sortedProducts.Count; i++)
                            {
                                // Each product yields one DtList row and one DTListShow row with
                                // the same productId, which keeps the two tables matched one to
                                // one after a load.
                                string productId = sortedProducts[i]["productId"].ToString();
                                string companyId = sortedProducts[i]["companyId"].ToString();
                                string companyName = sortedProducts[i]["companyName"].ToString();
                                string brandId = sortedProducts[i]["brandId"].ToString();
                                string brandName = sortedProducts[i]["brandName"].ToString();
                                string productName = sortedProducts[i]["productName"].ToString();
                                string productTypeOneId = sortedProducts[i]["productTypeOneId"].ToString();
                                string productTypeTwoId = sortedProducts[i]["productTypeTwoId"].ToString();
                                string productTypeThreeId = sortedProducts[i]["productTypeThreeId"].ToString();
                                string purchasingPrice = sortedProducts[i]["purchasingPrice"].ToString();
                                string purchasingUnit = sortedProducts[i]["purchasingUnit"].ToString();
                                string minUnit = sortedProducts[i]["minUnit"].ToString();
                                string stepLength = sortedProducts[i]["stepLength"].ToString();
                                string productBarCode = sortedProducts[i]["productBarCode"].ToString();
                                string qualityDays = sortedProducts[i]["qualityDays"].ToString();
                                // qualityGuaranteeType "2" replaces the day count with "忽略保质期".
                                // The raw code is still stored in its own column.
                                if (sortedProducts[i]["qualityGuaranteeType"].ToString().Trim() == "2")
                                {
                                    qualityDays = "忽略保质期";
                                }
                                string qualityGuaranteeType = sortedProducts[i]["qualityGuaranteeType"].ToString();
                                string manufacturer = sortedProducts[i]["manufacturer"].ToString();
                                // taxReceiptType and sourceType are stored as the service sends
                                // them. The edit flows write "1" or "2" from the model's enums
                                // instead.
                                string taxReceiptType = sortedProducts[i]["taxReceiptType"].ToString();
                                string tate = sortedProducts[i]["tate"].ToString();
                                string remarks = sortedProducts[i]["remarks"].ToString();
                                string thumbs = sortedProducts[i]["thumbs"].ToString();
                                string type = sortedProducts[i]["type"].ToString();
                                // Unknown packing codes fall back to 定量装, the same default the
                                // edit flow uses.
                                string packingType = "定量装";
                                // The code is compared as text, so a JSON 1 and a JSON "1" both
                                // match.
                                if (sortedProducts[i]["packingType"].ToString() == "1")
                                {
                                    packingType = "定量装";
                                }
                                if (sortedProducts[i]["packingType"].ToString() == "2")
                                {
                                    packingType = "散装";
                                }
                                if (sortedProducts[i]["packingType"].ToString() == "3")
                                {
                                    packingType = "礼盒装";
                                }
                                string specification = sortedProducts[i]["specification"].ToString();
                                string sourceType = sortedProducts[i]["sourceType"].ToString();
                                string provisionalPrice = sortedProducts[i]["provisionalPrice"].ToString();
                                string retailPrice = sortedProducts[i]["retailPrice"].ToString();

                                //添加
                                DtList.Rows.Add(productId, "修改", "删除", "批量报价", companyId, companyName, brandId, brandName, productName, productTypeOneId, productTypeTwoId, productTypeThreeId, purchasingPrice, purchasingUnit, minUnit, stepLength, productBarCode, qualityDays, qualityGuaranteeType, manufacturer, taxReceiptType, tate, remarks, thumbs, type, packingType, specification, provisionalPrice, retailPrice, sourceType);


                                // 序号 is 1-based and counts rows already added, for example 1 for
                                // the first product.
                                int Index = DTListShow.Rows.Count + 1;

                                //销售毛利率 =（销售基准价 - 进货价格/包装规格）/ 销售基准价 * 100；终端毛利率 =（终端建议零售价 - 销售基准价）/ 终端建议零售价 * 100
                                string grossSalesMargin = (((float.Parse(provisionalPrice) - (float.Parse(purchasingPrice) / float.Parse(stepLength))) / float.Parse(provisionalPrice)) * 100).ToString("N3") + "%";
                                // Float division does not throw, so a zero retailPrice,
                                // provisionalPrice or stepLength yields Infinity or NaN text in
                                // place of a percent. A value float.Parse cannot read, such as an
                                // empty string, throws FormatException.
                                string retailGrossMargin = (((float.Parse(retailPrice) - float.Parse(provisionalPrice)) / float.Parse(retailPrice)) * 100).ToString("N3") + "%";
                                // Index is an int, but 序号 is a string column, so it is stored as
                                // text such as "1".
                                DTListShow.Rows.Add(productId, "修改", "删除", "批量报价", Index, packingType, productBarCode, productName, specification, purchasingPrice + "元/" + purchasingUnit, stepLength + minUnit + "/" + purchasingUnit, provisionalPrice + "元/" + minUnit, grossSalesMargin, retailPrice + "元/" + minUnit, retailGrossMargin, brandName);
                            }
                        }
                    }

                }
            }

            dgv_Conveyancer.DataBindings.Clear();
            // Binds the live, unfiltered DTListShow. When the query button calls this method, it
            // rebinds a filtered copy right after this returns.
            dgv_Conveyancer.DataSource = DTListShow;
            // The count comes from DtList, which holds the same rows as DTListShow after a load.
            uiLabel5.Text = "当前总条数：" + DtList.Rows.Count.ToString() + "";
        }

        /// <summary>
        /// Live search over the loaded rows by barcode or name, combined with the brand and packing
        /// filters. It never calls the service.
        /// </summary>
        private void edtAddress_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so the text stays a literal inside the DataTable filter
            // expression.
            string searchtext = edtAddress.Text.Replace("'", "''");
            //筛选
            string TxBand = uiComboBox1.SelectedText;
            // Both combos are read on each change of text. Changing a combo alone does not
            // refilter until the next text change or query, because uiComboBox3 has no change
            // handler and uiComboBox1's handler only reloads suppliers.
            string TxJiLiang = uiComboBox3.SelectedText;
            // Unlike the query handler, the brand condition is always added here, including when
            // the placeholder text is selected.
            String WhereBand = " 品牌='" + TxBand + "'";
            if (TxJiLiang != "全部")
            {
                WhereBand = WhereBand + " and 计量方式='" + TxJiLiang + "'";
            }
            // For example, brand A, packing 散装 and text a'b give " 品牌='A' and 计量方式='散装' and ( 商品条码
            // like '%a''b%' or 商品名称 like '%a''b%' )".
            if (searchtext != "")
            {
                // LIKE with % on both sides matches the text anywhere in 商品条码 or 商品名称.
                WhereBand = WhereBand + " and ( 商品条码 like '%" + searchtext + "%' or 商品名称 like '%" + searchtext + "%' )";
            }
            dgv_Conveyancer.DataBindings.Clear();
            DataTable dt = new DataTable();
            // CopyToDataTable cannot take zero rows, so the empty branch binds a table with the
            // same 16 columns.
            if (DTListShow.Select(WhereBand).Count() > 0)
            {
                // The matching rows are copied into a detached table for the grid. DTListShow
                // keeps all rows, so clearing the search text brings them back.
                dt = DTListShow.Select(WhereBand).CopyToDataTable();
                dgv_Conveyancer.DataSource = dt;
                uiLabel5.Text = "当前总条数：" + dt.Rows.Count.ToString() + "";
            }
            else
            {
                dt.Columns.Add("productId");
                dt.Columns.Add("修改");
                dt.Columns.Add("删除");
                dt.Columns.Add("批量报价");
                dt.Columns.Add("序号");
                dt.Columns.Add("计量方式");
                dt.Columns.Add("商品条码");
                dt.Columns.Add("商品名称");
                dt.Columns.Add("商品规格");
                dt.Columns.Add("进货价格");
                dt.Columns.Add("包装规格");
                dt.Columns.Add("销售基准价");
                dt.Columns.Add("销售毛利率");
                dt.Columns.Add("终端建议零售价");
                dt.Columns.Add("终端毛利率");
                dt.Columns.Add("品牌");

                dgv_Conveyancer.DataSource = dt;
                uiLabel5.Text = "当前总条数：0条";
            }


        }

        /// <summary>
        /// Releases the designer container first, then lets the UIPage base finish its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the load, brand change, query, export, grid click, grid
        /// mouse-up, search and menu handlers. The grid declares only five bound columns, and the
        /// remaining DTListShow columns appear because AutoGenerateColumns keeps its default of
        /// true.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uiComboBox2 = new Sunny.UI.UIComboBox();
            this.uiComboBox1 = new Sunny.UI.UIComboBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.edtAddress = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiComboBox3 = new Sunny.UI.UIComboBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiSymbolButton24 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.dgv_Conveyancer = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.删除 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.批量报价 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uiPanel1.SuspendLayout();
            this.uiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiComboBox2
            // 
            this.uiComboBox2.DataSource = null;
            this.uiComboBox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox2.DropDownWidth = 300;
            this.uiComboBox2.FillColor = System.Drawing.Color.White;
            this.uiComboBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox2.Items.AddRange(new object[] {
            "供应商1",
            "供应商2",
            "供应商3",
            "供应商4"});
            this.uiComboBox2.Location = new System.Drawing.Point(462, 3);
            this.uiComboBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox2.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox2.Name = "uiComboBox2";
            this.uiComboBox2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiComboBox2.Size = new System.Drawing.Size(214, 34);
            this.uiComboBox2.TabIndex = 101;
            this.uiComboBox2.Text = "请选择供应商";
            this.uiComboBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox2.Watermark = "";
            // 
            // uiComboBox1
            // 
            this.uiComboBox1.DataSource = null;
            this.uiComboBox1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox1.DropDownWidth = 300;
            this.uiComboBox1.FillColor = System.Drawing.Color.White;
            this.uiComboBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox1.Items.AddRange(new object[] {
            "品牌1",
            "品牌2"});
            this.uiComboBox1.Location = new System.Drawing.Point(134, 3);
            this.uiComboBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox1.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox1.Name = "uiComboBox1";
            this.uiComboBox1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiComboBox1.Size = new System.Drawing.Size(195, 34);
            this.uiComboBox1.TabIndex = 100;
            this.uiComboBox1.Text = "请选择品牌";
            this.uiComboBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox1.Watermark = "";
            this.uiComboBox1.SelectedIndexChanged += new System.EventHandler(this.uiComboBox1_SelectedIndexChanged);
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(51, 5);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(84, 27);
            this.uiLabel2.TabIndex = 99;
            this.uiLabel2.Text = "品  牌：";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(368, 4);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(92, 27);
            this.uiLabel1.TabIndex = 98;
            this.uiLabel1.Text = "供应商：";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.uiLabel5);
            this.uiPanel1.Controls.Add(this.edtAddress);
            this.uiPanel1.Controls.Add(this.uiLabel4);
            this.uiPanel1.Controls.Add(this.uiComboBox3);
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.uiSymbolButton24);
            this.uiPanel1.Controls.Add(this.uiSymbolButton1);
            this.uiPanel1.Controls.Add(this.uiLabel1);
            this.uiPanel1.Controls.Add(this.uiComboBox2);
            this.uiPanel1.Controls.Add(this.uiLabel2);
            this.uiPanel1.Controls.Add(this.uiComboBox1);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel1.Location = new System.Drawing.Point(0, 35);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(1055, 122);
            this.uiPanel1.TabIndex = 102;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiLabel5
            // 
            this.uiLabel5.AutoSize = true;
            this.uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel5.Location = new System.Drawing.Point(430, 48);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(164, 27);
            this.uiLabel5.TabIndex = 137;
            this.uiLabel5.Text = "当前总条数：0条";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtAddress
            // 
            this.edtAddress.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            this.edtAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.edtAddress.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.edtAddress.Location = new System.Drawing.Point(132, 84);
            this.edtAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.edtAddress.MinimumSize = new System.Drawing.Size(1, 1);
            this.edtAddress.Name = "edtAddress";
            this.edtAddress.Padding = new System.Windows.Forms.Padding(5);
            this.edtAddress.ShowText = false;
            this.edtAddress.Size = new System.Drawing.Size(284, 34);
            this.edtAddress.TabIndex = 136;
            this.edtAddress.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.edtAddress.Watermark = "请输入商品名称或条码";
            this.edtAddress.TextChanged += new System.EventHandler(this.edtAddress_TextChanged);
            // 
            // uiLabel4
            // 
            this.uiLabel4.AutoSize = true;
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(28, 88);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(112, 27);
            this.uiLabel4.TabIndex = 108;
            this.uiLabel4.Text = "快速检索：";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBox3
            // 
            this.uiComboBox3.DataSource = null;
            this.uiComboBox3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiComboBox3.DropDownWidth = 300;
            this.uiComboBox3.FillColor = System.Drawing.Color.White;
            this.uiComboBox3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox3.Items.AddRange(new object[] {
            "全部",
            "定量装",
            "散装",
            "礼盒装"});
            this.uiComboBox3.Location = new System.Drawing.Point(132, 44);
            this.uiComboBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox3.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox3.Name = "uiComboBox3";
            this.uiComboBox3.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiComboBox3.Size = new System.Drawing.Size(199, 34);
            this.uiComboBox3.TabIndex = 107;
            this.uiComboBox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox3.Watermark = "";
            // 
            // uiLabel3
            // 
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(23, 47);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(112, 27);
            this.uiLabel3.TabIndex = 106;
            this.uiLabel3.Text = "计量方式：";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton24
            // 
            this.uiSymbolButton24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton24.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiSymbolButton24.Location = new System.Drawing.Point(886, 30);
            this.uiSymbolButton24.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton24.Name = "uiSymbolButton24";
            this.uiSymbolButton24.RadiusSides = Sunny.UI.UICornerRadiusSides.RightTop | Sunny.UI.UICornerRadiusSides.RightBottom;
            this.uiSymbolButton24.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top;
            this.uiSymbolButton24.Size = new System.Drawing.Size(114, 38);
            this.uiSymbolButton24.Symbol = 61564;
            this.uiSymbolButton24.TabIndex = 105;
            this.uiSymbolButton24.Text = "导出";
            this.uiSymbolButton24.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton24.Click += new System.EventHandler(this.uiSymbolButton24_Click);
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiSymbolButton1.Location = new System.Drawing.Point(708, 30);
            this.uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new System.Drawing.Size(121, 38);
            this.uiSymbolButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton1.StyleCustomMode = true;
            this.uiSymbolButton1.Symbol = 85;
            this.uiSymbolButton1.TabIndex = 102;
            this.uiSymbolButton1.Text = "查询";
            this.uiSymbolButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click);
            // 
            // uiPanel2
            // 
            this.uiPanel2.Controls.Add(this.dgv_Conveyancer);
            this.uiPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel2.Location = new System.Drawing.Point(0, 157);
            this.uiPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(1055, 372);
            this.uiPanel2.TabIndex = 103;
            this.uiPanel2.Text = "uiPanel2";
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv_Conveyancer
            // 
            this.dgv_Conveyancer.AllowUserToAddRows = false;
            this.dgv_Conveyancer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.dgv_Conveyancer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Conveyancer.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgv_Conveyancer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Conveyancer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Conveyancer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Conveyancer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.修改,
            this.删除,
            this.批量报价,
            this.品牌});
            this.dgv_Conveyancer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Conveyancer.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(185)))), ((int)(((byte)(157)))));
            this.dgv_Conveyancer.Location = new System.Drawing.Point(0, 0);
            this.dgv_Conveyancer.MultiSelect = false;
            this.dgv_Conveyancer.Name = "dgv_Conveyancer";
            this.dgv_Conveyancer.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Conveyancer.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Conveyancer.RowHeadersWidth = 51;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgv_Conveyancer.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Conveyancer.RowTemplate.Height = 23;
            this.dgv_Conveyancer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Conveyancer.Size = new System.Drawing.Size(1055, 372);
            this.dgv_Conveyancer.TabIndex = 79;
            this.dgv_Conveyancer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Conveyancer_CellClick);
            this.dgv_Conveyancer.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Conveyancer_CellMouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.编辑ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(109, 52);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.Click += new System.EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "productId";
            this.ID.Frozen = true;
            this.ID.HeaderText = "ID";
            this.ID.MinimumWidth = 6;
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 10;
            // 
            // 修改
            // 
            this.修改.DataPropertyName = "修改";
            this.修改.Frozen = true;
            this.修改.HeaderText = "    ";
            this.修改.MinimumWidth = 6;
            this.修改.Name = "修改";
            this.修改.ReadOnly = true;
            this.修改.Width = 50;
            // 
            // 删除
            // 
            this.删除.DataPropertyName = "删除";
            this.删除.Frozen = true;
            this.删除.HeaderText = "    ";
            this.删除.MinimumWidth = 6;
            this.删除.Name = "删除";
            this.删除.ReadOnly = true;
            this.删除.Width = 50;
            // 
            // 批量报价
            // 
            this.批量报价.DataPropertyName = "批量报价";
            this.批量报价.HeaderText = "";
            this.批量报价.MinimumWidth = 6;
            this.批量报价.Name = "批量报价";
            this.批量报价.ReadOnly = true;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            this.品牌.HeaderText = "品牌";
            this.品牌.MinimumWidth = 6;
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.Visible = false;
            this.品牌.Width = 125;
            // 
            // FListOK
            // 
            this.AllowShowTitle = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1055, 529);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.uiPanel1);
            this.Name = "FListOK";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.ShowTitle = true;
            this.Symbol = 61462;
            this.Text = "生效中的商品维护";
            this.Load += new System.EventHandler(this.FListOK_Load);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1.PerformLayout();
            this.uiPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

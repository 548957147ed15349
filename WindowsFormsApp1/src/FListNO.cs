/*
 * Shows pending products from a server list endpoint in a grid and lets the user edit or delete
 * each one. BingDing fills the shared DtList table from the JSON reply and binds it to the grid,
 * both on load and from the refresh button. Edit and delete can each start from two places: the
 * right-click menu, which uses the stored RowIndex, and the link columns, handled in CellClick.
 * Both find the row by its hidden ID, then open FShopEdit or post a delete, drop the row from
 * DtList and rebind. Each path then resets the count label from DtList.
 */
using Common;
using ModelServer;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// A Sunny.UI page that shows its data only in the grid. Every change goes through DtList
    /// rather than through the grid's rows.
    /// </summary>
    public class FListNO : UIPage
    {
        private UIPanel uiPanel1;
        private UIPanel uiPanel2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 编辑ToolStripMenuItem;
        private UISymbolButton uiSymbolButton24;
        private DataGridView dgv_Conveyancer;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private UILabel uiLabel5;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewLinkColumn 修改;
        private DataGridViewLinkColumn 删除;
        private DataGridViewTextBoxColumn CompanyId;
        private DataGridViewTextBoxColumn BrandId;
        private IContainer components = null;

        /// <summary>
        /// The single table bound to the grid. BingDing refills it, and the edit and delete paths
        /// remove rows from it, so it is exactly what the grid displays.
        /// </summary>
        DataTable DtList = new DataTable();
        /// <summary>
        /// The grid row under the last right click, read later by both context menu handlers.
        /// </summary>
        int RowIndex = 0;
        /// <summary>
        /// Holds the ID of the row last sent to the edit dialog.
        /// </summary>
        string selectedId = "";

        public FListNO()
        {

            // Runs first so the grid and its designed columns exist before the table schema below
            // is built. The grid is not bound until Load.
            InitializeComponent();
            // The grid's hidden ID, CompanyId and BrandId columns and both link columns bind by
            // these exact names; renaming one here leaves its grid column empty and breaks the
            // Cells["ID"] lookups.
            DtList.Columns.Add("ID");
            DtList.Columns.Add("修改");
            DtList.Columns.Add("删除");
            // Filled in BingDing with the product's 1-based position in the server reply.
            DtList.Columns.Add("序号");
            DtList.Columns.Add("供应商");
            DtList.Columns.Add("品牌");
            DtList.Columns.Add("商品条形码");
            DtList.Columns.Add("商品名称");
            DtList.Columns.Add("进货单价");
            DtList.Columns.Add("销售暂定价");
            DtList.Columns.Add("终端建议零售价");
            DtList.Columns.Add("商品规格");
            DtList.Columns.Add("保质期");
            DtList.Columns.Add("CompanyId");
            DtList.Columns.Add("BrandId");

        }


        private void FListNO_Load(object sender, EventArgs e)
        {
            // The first fetch runs on Load, so constructing the page alone makes no network call.
            BingDing();
        }

        private void dgv_Conveyancer_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right clicks are handled here. Left clicks on the link columns go to CellClick
            // instead.
            if (e.Button == MouseButtons.Right)
            {
                // The row is kept in a field because the menu handlers run later and read it; a
                // right click on the header gives -1, which leaves the menu closed.
                RowIndex = e.RowIndex;
                if (RowIndex >= 0)
                {
                    dgv_Conveyancer.Rows[e.RowIndex].Selected = true;
                    // Moving the current cell to the visible link column matches the highlighted
                    // row, since column 0 is hidden.
                    dgv_Conveyancer.CurrentCell = dgv_Conveyancer.Rows[e.RowIndex].Cells[1];
                    this.contextMenuStrip1.Show(Cursor.Position);//以鼠标为左上角显示右键菜单
                }
            }
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // RowIndex starts at 0, so these handlers read row 0 if they run before any right
            // click.
            if (!dgv_Conveyancer.Rows[RowIndex].IsNewRow)
            {
                // Reads the hidden ID column by its name, which works even though the column is
                // invisible.
                string rowid = dgv_Conveyancer.Rows[RowIndex].Cells["ID"].Value.ToString();
                if (rowid != "")
                {
                    selectedId = rowid;
                    // The ID is inlined into the filter inside quotes; an ID holding a quote mark
                    // would break the expression.
                    DataRow[] dr = DtList.Select("ID='" + rowid.Trim() + "'");
                    if (dr.Count() > 0)
                    {
                        // The dialog receives the DataRow array found by ID, not the grid row
                        // itself.
                        FShopEdit form = new FShopEdit(dr);
                        form.ShowDialog();
                        // DialogResult stays readable after Dispose, so the check below still sees
                        // the dialog's answer.
                        form.Dispose();
                        if (form.DialogResult == DialogResult.OK)
                        {
                            // On OK the row leaves this list rather than being reloaded, so an
                            // edited product disappears until the next refresh.
                            DataRow[] drr = DtList.Select("ID='" + rowid.Trim() + "'");
                            foreach (DataRow r in drr)
                            {
                                DtList.Rows.Remove(r);
                                this.dgv_Conveyancer.DataBindings.Clear();
                                // Rebinding after each removal keeps the grid and the count label
                                // in step with the table.
                                this.dgv_Conveyancer.DataSource = DtList;
                                this.dgv_Conveyancer.Update();
                                uiLabel5.Text = "当前总条数：" + DtList.Rows.Count.ToString() + "条";
                            }
                        }
                    }
                }
                else
                {
                    // Reached when the row's ID is empty. Nothing is opened in that case.
                    ShowErrorTip("系统繁忙，请稍后 - 错误");
                }
            }


        }

        private void uiSymbolButton24_Click(object sender, EventArgs e)
        {
            // Rebuilds the whole list from the server, which also brings back rows that were
            // removed after an edit.
            BingDing();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same guard and ID lookup as the edit handler, with RowIndex taken from the
            // last right click.
            if (!dgv_Conveyancer.Rows[RowIndex].IsNewRow)
            {
                string rowid = dgv_Conveyancer.Rows[RowIndex].Cells["ID"].Value.ToString();
                if (rowid != "")
                {
                    // The server call is made only after the user confirms. Cancelling shows a
                    // warning and changes nothing.
                    if (ShowAskDialog("您确定删除吗？"))
                    {
                        // The row is removed and success shown only when the reply reports success.
                        string result = APIService.HttpPost("api/ResellerApp/OffLine/DeleteProductTmp/" + rowid, "", UserInfo.token);
                        // The empty check comes first, so JObject.Parse never sees an empty reply.
                        // A reply that does not report success returns before the table is
                        // touched.
                        if (result == "" || JObject.Parse(result)["success"].ToString().ToLower() != "true") { ShowErrorTip("删除失败"); return; }
                        DataRow[] drr = DtList.Select("ID='" + rowid.Trim() + "'");
                        foreach (DataRow r in drr)
                        {
                            DtList.Rows.Remove(r);
                            this.dgv_Conveyancer.DataBindings.Clear();
                            this.dgv_Conveyancer.DataSource = DtList;
                            this.dgv_Conveyancer.Update();
                            uiLabel5.Text = "当前总条数：" + DtList.Rows.Count.ToString() + "条";
                        }
                        // Shown once after the loop, even if several rows shared the ID.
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
                }
            }
        }

        /// <summary>
        /// Clicks on the two link columns act on the clicked row directly. Everything here sits in
        /// a try whose catch ends the handler without any message.
        /// </summary>
        private void dgv_Conveyancer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dgv = sender as DataGridView;

                // Clicks on the header row or the row-header column give -1 and are ignored.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // Branches on the column's Name. The link columns are named 修改 and 删除 in
                    // InitializeComponent.
                    string name = dgv.Columns[e.ColumnIndex].Name;

                    if (name == "修改")
                    {
                        // Same flow as the context menu, but driven by which link column was
                        // clicked.
                        string productId = dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                        if (productId != "")
                        {
                            DataRow[] dr = DtList.Select("ID='" + productId.Trim() + "'");
                            if (dr.Count() > 0)
                            {
                                selectedId = productId;
                                FShopEdit form = new FShopEdit(dr);
                                form.ShowDialog();
                                form.Dispose();
                                if (form.DialogResult == DialogResult.OK)
                                {
                                    DataRow[] drr = DtList.Select("ID='" + productId.Trim() + "'");
                                    foreach (DataRow r in drr)
                                    {
                                        DtList.Rows.Remove(r);
                                        this.dgv_Conveyancer.DataBindings.Clear();
                                        this.dgv_Conveyancer.DataSource = DtList;
                                        this.dgv_Conveyancer.EndEdit();
                                        uiLabel5.Text = "当前总条数：" + DtList.Rows.Count.ToString() + "条";
                                    }
                                }
                            }
                        }
                    }
                    // Checked separately rather than with else; the column names differ, so at
                    // most one branch runs.
                    if (name == "删除")
                    {
                        string productId = dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                        if (productId != "")
                        {
                            if (ShowAskDialog("您确定删除吗？"))
                            {

                                string result = APIService.HttpPost("api/ResellerApp/OffLine/DeleteProductTmp/" + productId, "", UserInfo.token);
                                if (result == "" || JObject.Parse(result)["success"].ToString().ToLower() != "true") { ShowErrorTip("删除失败"); return; }
                                DataRow[] drr = DtList.Select("ID='" + productId.Trim() + "'");
                                foreach (DataRow r in drr)
                                {
                                    DtList.Rows.Remove(r);
                                    this.dgv_Conveyancer.DataBindings.Clear();
                                    this.dgv_Conveyancer.DataSource = DtList;
                                    this.dgv_Conveyancer.Update();
                                    uiLabel5.Text = "当前总条数：" + DtList.Rows.Count.ToString() + "条";
                                }
                                ShowSuccessTip("删除成功");
                            }
                            else
                            {
                                ShowWarningTip("您点击取消了");
                            }
                        }
                    }


                }
            }
            catch
            {

            }






        }
        /// <summary>
        /// Reloads the list in these steps: shows a wait form, empties DtList, posts to the list
        /// endpoint, and for a successful reply adds one row per product and rebinds the grid. Any
        /// other reply leaves the table empty. Exceptions, such as from unparseable JSON, pass up
        /// to the caller after the finally has hidden the wait form.
        /// </summary>
        private void BingDing()
        {
            ShowWaitForm("系统正在处理中，请稍候...");
            try
            {
                // The table is cleared before the reload so a refresh never doubles rows; its columns
                // survive Clear and Dispose, so later Rows.Add calls still fit the schema built in the
                // constructor.
                DtList.Clear();
                DtList.Dispose();
                // Only this page's token goes with the request; an empty response skips parsing,
                // leaves the table empty and still hides the wait form.
                string result = APIService.HttpPost("/api/ResellerApp/OffLine/GetOffLineProductTmpList?ctype=0", "", UserInfo.token);
                if (result != "")
                {
                    // Throws on text that is not JSON. The finally below still runs.
                    JObject reply = JObject.Parse(result);



                    // The flag is compared as text, so a JSON true becomes "True" and passes once
                    // lowered; a missing "success" key throws here.
                    if (reply["success"].ToString().ToLower() == "true")
                    {
                        // Every field below is read with ToString, so a missing key throws, while a
                        // JSON null gives an empty string.
                        JArray products = JArray.Parse(reply["result"].ToString());
                        for (int i = 0; i < products.Count; i++)
                        {
                            // The row number is position plus one, so the third product shows 3; it is
                            // not recalculated after a row is removed, so numbers can skip.
                            string rowNumber = (i + 1).ToString();
                            // productId becomes the ID column, which every later lookup and the
                            // delete URL depend on.
                            string id = products[i]["productId"].ToString();
                            string supplierName = products[i]["companyName"].ToString();
                            string companyId = products[i]["companyId"].ToString();
                            string brandName = products[i]["brandName"].ToString();
                            string brandId = products[i]["brandId"].ToString();
                            string productName = products[i]["productName"].ToString();
                            string barCode = products[i]["productBarCode"].ToString();
                            string purchasingPrice = products[i]["purchasingPrice"].ToString();
                            string specification = products[i]["specification"].ToString();
                            string provisionalPrice = products[i]["provisionalPrice"].ToString();
                            string retailPrice = products[i]["retailPrice"].ToString();
                            string qualityDays = products[i]["qualityDays"].ToString();


                            // Values must follow the column order set in the constructor: ID, the two
                            // link texts, row number, supplier, brand, barcode, name, purchase price,
                            // provisional price, retail price, specification, shelf life, CompanyId,
                            // BrandId. Swapping an entry shifts data into the wrong header.
                            DtList.Rows.Add(new object[]
                            {
                                id, "修改","删除", rowNumber, supplierName, brandName, barCode, productName, purchasingPrice, provisionalPrice, retailPrice, specification,qualityDays,companyId,brandId
                                       });
                            // Rebinding inside the loop redraws per row; the count label ends at the
                            // number of products received.
                            this.dgv_Conveyancer.DataBindings.Clear();
                            this.dgv_Conveyancer.DataSource = DtList;
                            this.dgv_Conveyancer.Update();
                            uiLabel5.Text = "当前总条数：" + DtList.Rows.Count.ToString() + "条";
                        }

                    }
                }
            }
            finally
            {
                // Placed in finally so the wait form closes on every path, including an exception
                // from parsing.
                HideWaitForm();
            }

        }

        /// <summary>
        /// components owns the context menu, so the menu is disposed along with the page. When
        /// disposing is false, only the base cleanup runs.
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
        /// Builds the layout: a top panel holding the count label and the refresh button, and a
        /// panel filling the rest that holds the grid. The grid defines only ID, the two link
        /// columns, CompanyId and BrandId. The other DtList columns appear through the grid's
        /// default automatic column generation once DataSource is set. The grid is read-only with
        /// single, full-row selection, and users cannot add or delete rows directly.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.uiPanel1 = new UIPanel();
            this.uiLabel5 = new UILabel();
            this.uiSymbolButton24 = new UISymbolButton();
            this.uiPanel2 = new UIPanel();
            this.dgv_Conveyancer = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.修改 = new DataGridViewLinkColumn();
            this.删除 = new DataGridViewLinkColumn();
            this.CompanyId = new DataGridViewTextBoxColumn();
            this.BrandId = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.编辑ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.uiPanel1.SuspendLayout();
            this.uiPanel2.SuspendLayout();
            ((ISupportInitialize)(this.dgv_Conveyancer)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.uiLabel5);
            this.uiPanel1.Controls.Add(this.uiSymbolButton24);
            this.uiPanel1.Dock = DockStyle.Top;
            this.uiPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel1.Location = new Point(0, 35);
            this.uiPanel1.Margin = new Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new Size(1055, 71);
            this.uiPanel1.TabIndex = 102;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiLabel5
            // 
            this.uiLabel5.AutoSize = true;
            this.uiLabel5.Font = new Font("微软雅黑", 12F);
            this.uiLabel5.Location = new Point(12, 26);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new Size(164, 27);
            this.uiLabel5.TabIndex = 138;
            this.uiLabel5.Text = "当前总条数：0条";
            this.uiLabel5.TextAlign = ContentAlignment.MiddleLeft;
            this.uiLabel5.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton24
            // 
            this.uiSymbolButton24.Cursor = Cursors.Hand;
            this.uiSymbolButton24.Font = new Font("微软雅黑", 12F);
            this.uiSymbolButton24.Location = new Point(221, 15);
            this.uiSymbolButton24.MinimumSize = new Size(1, 1);
            this.uiSymbolButton24.Name = "uiSymbolButton24";
            this.uiSymbolButton24.RadiusSides = UICornerRadiusSides.RightTop | UICornerRadiusSides.RightBottom;
            this.uiSymbolButton24.RectSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            this.uiSymbolButton24.Size = new Size(108, 38);
            this.uiSymbolButton24.Symbol = 61473;
            this.uiSymbolButton24.TabIndex = 105;
            this.uiSymbolButton24.Text = "刷新";
            this.uiSymbolButton24.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton24.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            this.uiSymbolButton24.Click += new EventHandler(this.uiSymbolButton24_Click);
            // 
            // uiPanel2
            // 
            this.uiPanel2.Controls.Add(this.dgv_Conveyancer);
            this.uiPanel2.Dock = DockStyle.Fill;
            this.uiPanel2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel2.Location = new Point(0, 106);
            this.uiPanel2.Margin = new Padding(4, 5, 4, 5);
            this.uiPanel2.MinimumSize = new Size(1, 1);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new Size(1055, 423);
            this.uiPanel2.TabIndex = 103;
            this.uiPanel2.Text = "uiPanel2";
            this.uiPanel2.TextAlignment = ContentAlignment.MiddleCenter;
            this.uiPanel2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // dgv_Conveyancer
            // 
            this.dgv_Conveyancer.AllowUserToAddRows = false;
            this.dgv_Conveyancer.AllowUserToDeleteRows = false;
            alternatingStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            alternatingStyle.BackColor = Color.FromArgb(249, 249, 249);
            this.dgv_Conveyancer.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgv_Conveyancer.BackgroundColor = Color.WhiteSmoke;
            this.dgv_Conveyancer.BorderStyle = BorderStyle.None;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = Color.White;
            columnHeaderStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_Conveyancer.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgv_Conveyancer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Conveyancer.Columns.AddRange(new DataGridViewColumn[] {
            this.ID,
            this.修改,
            this.删除,
            this.CompanyId,
            this.BrandId});
            this.dgv_Conveyancer.Dock = DockStyle.Fill;
            this.dgv_Conveyancer.GridColor = Color.FromArgb(171, 185, 157);
            this.dgv_Conveyancer.Location = new Point(0, 0);
            this.dgv_Conveyancer.MultiSelect = false;
            this.dgv_Conveyancer.Name = "dgv_Conveyancer";
            this.dgv_Conveyancer.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = Color.White;
            rowHeaderStyle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_Conveyancer.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgv_Conveyancer.RowHeadersWidth = 51;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgv_Conveyancer.RowsDefaultCellStyle = rowsStyle;
            this.dgv_Conveyancer.RowTemplate.Height = 23;
            this.dgv_Conveyancer.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Conveyancer.Size = new Size(1055, 423);
            this.dgv_Conveyancer.TabIndex = 79;
            this.dgv_Conveyancer.CellClick += new DataGridViewCellEventHandler(this.dgv_Conveyancer_CellClick);
            this.dgv_Conveyancer.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgv_Conveyancer_CellMouseUp);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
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
            this.修改.HeaderText = "     ";
            this.修改.MinimumWidth = 6;
            this.修改.Name = "修改";
            this.修改.ReadOnly = true;
            this.修改.Resizable = DataGridViewTriState.True;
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
            // CompanyId
            // 
            this.CompanyId.DataPropertyName = "CompanyId";
            this.CompanyId.HeaderText = "CompanyId";
            this.CompanyId.MinimumWidth = 6;
            this.CompanyId.Name = "CompanyId";
            this.CompanyId.ReadOnly = true;
            this.CompanyId.Visible = false;
            this.CompanyId.Width = 10;
            // 
            // BrandId
            // 
            this.BrandId.DataPropertyName = "BrandId";
            this.BrandId.HeaderText = "BrandId";
            this.BrandId.MinimumWidth = 6;
            this.BrandId.Name = "BrandId";
            this.BrandId.ReadOnly = true;
            this.BrandId.Visible = false;
            this.BrandId.Width = 10;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.编辑ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(109, 52);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new Size(108, 24);
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.Click += new EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(108, 24);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // FListNO
            // 
            this.AllowShowTitle = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1055, 529);
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.uiPanel1);
            this.Name = "FListNO";
            this.Padding = new Padding(0, 35, 0, 0);
            this.ShowTitle = true;
            this.Symbol = 61462;
            this.Text = "新商品确认生效";
            this.Load += new EventHandler(this.FListNO_Load);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1.PerformLayout();
            this.uiPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgv_Conveyancer)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

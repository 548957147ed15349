/*
 * Searches OEM products by keyword, lists them in a grid and opens the order, cart or
 * warehouse-check form for a chosen row. BingDing posts the keyword and turns each JSON row into
 * an OrderProductListOEMOutput with a display label and an online/offline suffix, then binds the
 * list. Both buttons call it, and so does every dialog that closes with OK, using the current
 * search text. A click on a row's 新增/编辑 link branches on the hidden purchase-approval and status
 * columns. A right click on an 编辑 row stores that row's index for the warehouse-check menu.
 */
using Model.Supplier;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WindowsFormsApp1.SupplierOEM.Dto;
using WindowsFormsApp1.Supplier;

namespace WindowsFormsApp1.SupplierOEM
{
    public partial class FrmList : Sunny.UI.UIPage
    {
        /// <summary>
        /// Rows bound to the grid. BingDing replaces this with a new list on each load, so
        /// assigning DataSource rebinds the grid.
        /// </summary>
        private List<OrderProductListOEMOutput> OrderProductListOEMOutput = new List<OrderProductListOEMOutput>(); 
        /// <summary>
        /// Row chosen by the last right click in dgv_Conveyancer_CellMouseUp.
        /// 仓库核对ToolStripMenuItem_Click reads it, so it only has meaning after such a click.
        /// </summary>
        private int RowIndex;
        public FrmList()
        {
            InitializeComponent();
            // Adds a hidden freight column at run time so that Cells["freight"] exists for the
            // cart forms opened from a row click.
            dgv_Conveyancer.Columns.Add(new DataGridViewTextBoxColumn { Name = "freight", DataPropertyName = "freight", HeaderText = "运费", Visible = false });
        }

        /// <summary>
        /// Loads the list for keywords, and sends an empty string as is, which is what the 显示全部
        /// button does. The wait form is hidden on success, on a failed response and on an
        /// exception alike.
        /// </summary>
        void BingDing(string keywords)
        {

            ShowWaitForm("系统正在处理中，请稍候...");
            try
            {
                OrderProductListOEMOutput = new List<OrderProductListOEMOutput>();
                var data = new OrderProductListOEMInputData();
                var searchInput = new OrderProductListOEMInput();
                // IsFoundry is always 1 here, and CompanyId is left at 0.
                searchInput.IsFoundry = 1;
                searchInput.Keyword = keywords;
                data.data = searchInput;
                string postData = JsonConvert.SerializeObject(data);
                string result = Common.APIService.HttpPost("api/ResellerApp/ProductOwnInfo/OrderProductListOEM", postData, ModelServer.UserInfo.token);

                JObject objResult = JObject.Parse(result);

                // A JSON true prints as "True", so the lowercase compare accepts it. When success
                // is not true, the grid is left as it was.
                if (objResult["success"].ToString().ToLower() == "true")
                {
                    // An empty result array skips the loop but still reaches the rebinding below,
                    // so the grid is emptied.
                    if(objResult["result"].ToString()!="[]")
                    { 
                        JArray resultAry = JArray.Parse(objResult["result"].ToString());
                        for (int i = 0; i < resultAry.Count; i++)
                        {
                            OrderProductListOEMOutput m = new OrderProductListOEMOutput();
                            // A missing or non-numeric field throws here or below. The catch then
                            // hides the wait form, and the grid keeps its previous rows.
                            m.parentCompanyId = int.Parse(resultAry[i]["parentCompanyId"].ToString());
                            m.companyId = int.Parse(resultAry[i]["companyId"].ToString());
                            m.BandName = resultAry[i]["bandName"].ToString();
                            m.ProductName = resultAry[i]["productName"].ToString();
                            // Type "1" appends （在线） and any other value appends （离线）, so name "A"
                            // with type 0 becomes "A（离线）". This suffixed text is what the click
                            // handlers pass on as SupplierName.
                            if (resultAry[i]["type"].ToString() == "1")
                            {
                                m.companyName = resultAry[i]["companyName"].ToString()+"（在线）";
                            }
                            else
                            {
                                m.companyName = resultAry[i]["companyName"].ToString() + "（离线）";
                            }
                            m.detailedAddress = resultAry[i]["detailedAddress"].ToString();
                            m.type = int.Parse(resultAry[i]["type"].ToString());
                            // bool.Parse ignores case, so a JSON true, which prints as "True",
                            // parses.
                            m.IsStop = bool.Parse(resultAry[i]["isStop"].ToString());
                            m.stauts = int.Parse(resultAry[i]["stauts"].ToString());
                            m.PurchaseApprove = bool.Parse(resultAry[i]["purchaseApprove"].ToString());
                            m.freight = resultAry[i]["freight"].ToString();
                            // Only stauts 2 yields 编辑. Stauts 1, 3 and every other value end as 新增
                            // through the else branch, so stauts 3 shows 新增.
                            if (m.stauts == 1)
                            {
                                m.NameType = "新增";
                            }
                            if (m.stauts == 2)
                            {
                                m.NameType = "编辑";
                            }
                            else
                            {
                                m.NameType = "新增";
                            }
                            OrderProductListOEMOutput.Add(m);
                        }
                    }

                    dgv_Conveyancer.DataBindings.Clear();
                    dgv_Conveyancer.DataSource = OrderProductListOEMOutput;
                }
                HideWaitForm();
            }
            catch
            {
                HideWaitForm();
            }   
        }


        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only keyword shows a one-second error tip and sends no
            // request.
            if (uiTextBox1.Text.Trim() == "")
            {
                ShowErrorTip("请输入供应商名称 - 错误", 1000, true);
                return;
            }

            BingDing(uiTextBox1.Text.Trim());
        }



        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // Reloads with an empty keyword. The search button refuses that case, so this button
            // is the only way to send it.
            BingDing("");
        }

        /// <summary>
        /// Opens the order entry only when the clicked cell shows "新增" or "编辑". The hidden columns supply
        /// the supplier id, type, approval flag and status.
        /// </summary>
        private void dgv_Conveyancer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception in the handler, such as a null cell value or a failed parse, is
            // caught, and the click then does nothing more.
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    GetSupplierOut Supplier = new GetSupplierOut();
                    // The ID column is bound to parentCompanyId, so SupplierId below is the parent
                    // company id, not companyId.
                    string ID = dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString();//索引
                    // Reads the clicked cell itself, so only a click on the link column can match
                    // "新增" or "编辑".
                    string actionText = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    Supplier.SupplierId = int.Parse(ID);
                    Supplier.SupplierName = dgv_Conveyancer.Rows[e.RowIndex].Cells["companyName"].Value.ToString();

                    Supplier.PurchaseApprove = bool.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["PurchaseApprove"].Value.ToString());
                    Supplier.Type = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["type"].Value.ToString());




                    if (actionText == "新增" || actionText == "编辑")
                    {

                        // With purchase approval on, the review list is fetched first, and an
                        // empty list shows an error tip instead of a form. A response whose
                        // success is not true opens nothing and shows nothing.
                        if(Supplier.PurchaseApprove)
                        {
                            var reviewJson = Common.APIService.HttpGet("/api/ResellerApp/OrderReviews/GetOrderReviewList", ModelServer.UserInfo.token);



                            JObject reviewResponse = JObject.Parse(reviewJson);

                            if (reviewResponse["success"].ToString().ToLower() == "true")
                            {


                                if (reviewResponse["result"].ToString() != "[]")
                                {





                                    // Status 3 goes to the shopping-cart entry form, and any other
                                    // status opens the supplier entry form, as a new record (Edit =
                                    // 0) from "新增" and on the saved cart (Edit = 1) from "编辑".
                                    if (dgv_Conveyancer.Rows[e.RowIndex].Cells["stauts"].Value.ToString() == "3")
                                    {
                                        Model.ResellerShoppingCartMain.EditModel chuanzhi = new Model.ResellerShoppingCartMain.EditModel();
                                        chuanzhi.ID = 0;
                                        chuanzhi.SupplierID = int.Parse(ID);
                                        chuanzhi.SupplierName = dgv_Conveyancer.Rows[e.RowIndex].Cells["companyName"].Value.ToString();
                                        chuanzhi.freight = dgv_Conveyancer.Rows[e.RowIndex].Cells["freight"].Value.ToString();
                                        chuanzhi.Type = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["type"].Value.ToString());
                                        // The approved cart is ordered with the OEM order form.
                                        chuanzhi.PurchaseApprove = Supplier.PurchaseApprove;
                                        var frm = new SupplierOrderReject.FrmEntry(chuanzhi);

                                        frm.ShowDialog();
                                        if (frm.DialogResult == DialogResult.OK)
                                        {
                                            BingDing(uiTextBox1.Text.Trim());
                                        }
                                    }
                                    else
                                    {
                                        // FrmEntry reads Edit from the GetSupplierOut. Only an OK
                                        // result reloads, and it uses the search box's current
                                        // text, not the keyword of the last load.
                                        Supplier.Edit = actionText == "编辑" ? 1 : 0;
                                        var frm = new FrmEntry(Supplier);
                                        frm.ShowDialog();
                                        if (frm.DialogResult == DialogResult.OK)
                                        {
                                            BingDing(uiTextBox1.Text.Trim());
                                        }
                                    }
                                }
                                else
                                {
                                    ShowErrorTip("请先设置审核人流程 - 错误", 1000, true);
                                    return;

                                }
                            }
                        }
                        else
                        {
                            // Without purchase approval, every status goes straight to the cart
                            // entry form. Unlike the approved branch, this one does not set
                            // PurchaseApprove on the model.
                            Model.ResellerShoppingCartMain.EditModel chuanzhi = new Model.ResellerShoppingCartMain.EditModel();
                            chuanzhi.ID = 0;
                            chuanzhi.SupplierID = int.Parse(ID);
                            chuanzhi.SupplierName = dgv_Conveyancer.Rows[e.RowIndex].Cells["companyName"].Value.ToString();
                            chuanzhi.freight = dgv_Conveyancer.Rows[e.RowIndex].Cells["freight"].Value.ToString();
                            chuanzhi.Type = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["type"].Value.ToString());
                            var frm = new SupplierOrderReject.FrmEntry(chuanzhi);

                            frm.ShowDialog();
                            if (frm.DialogResult == DialogResult.OK)
                            {
                                BingDing(uiTextBox1.Text.Trim());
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
        /// A right click on a row with a saved cart (编辑) opens the menu 仓库核对 for that row.
        /// </summary>
        private void dgv_Conveyancer_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Cells["添加"] is the link column bound to NameType, so only rows labelled 编辑 (stauts
            // 2) get the menu.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && dgv_Conveyancer.Rows[e.RowIndex].Cells["添加"].Value.ToString() == "编辑")
            {
                // Stored for the menu handler, which runs later and cannot see these event args.
                RowIndex = e.RowIndex;
                dgv_Conveyancer.Rows[e.RowIndex].Selected = true;
                this.contextMenuStrip1.Show(Cursor.Position);//以鼠标为左上角显示右键菜单
            }
        }

        /// <summary>
        /// Warehouse check of the row's saved cart; OK reloads the list.
        /// </summary>
        private void 仓库核对ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Always opens the warehouse form with Edit = 1, matching a menu that is offered only
            // on 编辑 rows.
            GetSupplierOut Supplier = new GetSupplierOut();
            Supplier.SupplierId = int.Parse(dgv_Conveyancer.Rows[RowIndex].Cells["ID"].Value.ToString());
            Supplier.SupplierName = dgv_Conveyancer.Rows[RowIndex].Cells["companyName"].Value.ToString();
            Supplier.Edit = 1;
            var frm = new Storehouse.FrmEntry(Supplier);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                BingDing(uiTextBox1.Text.Trim());
            }
        }
    }
}

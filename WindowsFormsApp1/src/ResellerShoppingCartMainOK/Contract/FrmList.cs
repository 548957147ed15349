/*
 * Loads the standard contracts for one supplier from the server and shows them in a grid from
 * which the user picks one for the order. BingDing fills two lists in step: contractList keeps the
 * full records, and the grid shows display rows with codes turned into names by CodeName. A click
 * on the Choose column stores that record and closes with OK, and the caller then reads it through
 * _OrderContractInfo. The Add and Edit dialogs reload the list when they return OK.
 */
using Common;
using Model.ResellerShoppingCartMainOK.Contract;
using ModelServer;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApp1.ResellerShoppingCartMainOK.Contract
{
    /// <summary>
    /// 标准合同列表：列出与该供应商的标准合同供本订单选用，并可新增、修改合同
    /// </summary>
    public partial class FrmList : UIForm
    {
        /// <summary>
        /// Supplies SupplierId for the query and SupplierName for the label, and is passed on
        /// unchanged to the Add dialog.
        /// </summary>
        OrderContractAdd OrderContractAdd = new OrderContractAdd();
        /// <summary>
        /// Index i here matches grid row i, because both lists are filled in the same loop; the
        /// cell click handler relies on this.
        /// </summary>
        List<OrderContractInfo> contractList = new List<OrderContractInfo>();
        /// <summary>
        /// Holds the chosen contract, or an empty record if no row was chosen.
        /// </summary>
        OrderContractInfo _modelList = new OrderContractInfo();

        public FrmList(OrderContractAdd info)
        {
            InitializeComponent();
            OrderContractAdd = info;
        }

        private void FrmList_Load(object sender, EventArgs e)
        {
            uiLabel1.Text = "供货商名称：" + OrderContractAdd.SupplierName;
            BingDing();
        }

        private void BingDing()
        {
            ShowWaitForm("系统正在处理中，请稍候...");
            // SupplierId goes in the query string with an empty body. If "success" is not "true",
            // the grid keeps its old rows and no message is shown.
            string result = APIService.HttpPost("api/ResellerApp/OrderContractInfo/GetOrderContractList?SupplierId=" + OrderContractAdd.SupplierId, "", UserInfo.token);
            try
            {
                JObject jo = JObject.Parse(result);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    // Cleared before refilling, so a reload after Add or Edit does not append
                    // duplicates and break the row-to-index match.
                    contractList.Clear();
                    List<OrderContract> rows = new List<OrderContract>();
                    foreach (JToken item in JArray.Parse(jo["result"].ToString()))
                    {
                        OrderContractInfo info = new OrderContractInfo();
                        info.ID = int.Parse(item["id"].ToString());
                        info.SupplierId = int.Parse(item["supplierId"].ToString());
                        info.SupplierName = item["supplierName"].ToString();
                        info.ContractName = item["contractName"].ToString();
                        // 代码与合同窗体相同：付款 1付全款 2货到后付款 3分阶段付款；发票 1普票 2专票 3无需发票；运费 1供货方 2采购方
                        info.PaymentType = item["paymentType"].ToString();
                        info.InvoiceType = item["invoiceType"].ToString();
                        info.InvoiceTax = decimal.Parse(item["invoiceTax"].ToString());
                        info.Freight = item["freight"].ToString();
                        info.resellerShoppingCartMainContractImgs = new List<ResellerShoppingCartMainContractImg>();
                        foreach (JToken img in JArray.Parse(item["orderContractImgInfoList"].ToString()))
                        {
                            info.resellerShoppingCartMainContractImgs.Add(new ResellerShoppingCartMainContractImg { Title = img["title"].ToString(), Path = img["path"].ToString() });
                        }
                        contractList.Add(info);
                        rows.Add(new OrderContract
                        {
                            ID = info.ID,
                            Choose = "选择",
                            Edit = "修改",
                            ContractName = info.ContractName,
                            PaymentType = CodeName(info.PaymentType, "付全款", "货到后付款", "分阶段付款"),
                            InvoiceType = CodeName(info.InvoiceType, "普票", "专票", "无需发票"),
                            Freight = CodeName(info.Freight, "供货方", "采购方")
                        });
                    }
                    // Only the designer's columns are shown, and CellClick finds them by their
                    // Names "Choose" and "Edit".
                    dgv_Conveyancer.AutoGenerateColumns = false;
                    dgv_Conveyancer.DataSource = rows;
                }
            }
            catch
            {
                HideWaitForm();
                // Missing JSON fields or numbers that fail to parse all end up here.
                ShowErrorTip("系统异常，请联系管理员 - 错误", 1000, true);
            }
            HideWaitForm();
        }

        /// <summary>
        /// 代码"1"、"2"、"3"对应的名称
        /// </summary>
        private static string CodeName(string code, params string[] names)
        {
            int i;
            // For example, code "2" with the invoice names gives "专票". Code "3" with the two
            // freight names, "0", or non-numeric text is returned unchanged.
            return int.TryParse(code, out i) && i >= 1 && i <= names.Length ? names[i - 1] : code;
        }

        private void dgv_Conveyancer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or the row headers report -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            string column = dgv_Conveyancer.Columns[e.ColumnIndex].Name;
            if (column == "Choose")
            {
                //选用本合同
                _modelList = contractList[e.RowIndex];
                DialogResult = DialogResult.OK;
                Close();
            }
            if (column == "Edit")
            {
                // The contract is identified by ID, and the list is reloaded only when the edit
                // dialog returns OK.
                Edit edit = new Edit(contractList[e.RowIndex].ID);
                edit.ShowDialog();
                if (edit.DialogResult == DialogResult.OK)
                {
                    BingDing();
                }
            }
        }

        /// <summary>
        /// 新增合同
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            Add add = new Add(OrderContractAdd);
            add.ShowDialog();
            if (add.DialogResult == DialogResult.OK)
            {
                BingDing();
            }
        }

        /// <summary>
        /// 选用的合同，在 ShowDialog 返回 OK 后读取
        /// </summary>
        public OrderContractInfo _OrderContractInfo()
        {
            // Returns the same object stored in contractList, not a copy.
            return _modelList;
        }
    }
}

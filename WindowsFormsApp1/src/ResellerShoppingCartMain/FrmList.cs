/*
 * Loads the user's purchase orders from the reseller service into a read-only grid and opens an
 * entry dialog for the row whose link is clicked. Form load and the refresh button both call
 * BingDing, which rebuilds mainList and rebinds the grid. The click handler reads mainList by grid
 * row index, and it reloads the list after the dialog returns OK.
 */
using Model.ResellerShoppingCartMain;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApp1.ResellerShoppingCartMain
{
    /// <summary>
    /// 采购单：本公司的采购单，编辑重新录入未完成采购单的下单数量
    /// </summary>
    public partial class FrmList : Sunny.UI.UIPage
    {
        /// <summary>
        /// The grid's data source; the click handler treats a grid row index as a position in this
        /// list.
        /// </summary>
        private List<ResellerShoppingCartMainModel> mainList = new List<ResellerShoppingCartMainModel>();

        public FrmList()
        {
            InitializeComponent();
        }

        private void FrmList_Load(object sender, EventArgs e)
        {
            BingDing();
        }

        private void BingDing()
        {
            ShowWaitForm("系统正在处理中，请稍候...");
            try
            {
                string result = Common.APIService.HttpPost("api/ResellerApp/PlaceAndOrder/GetResellerShoppingCartMainList", "", ModelServer.UserInfo.token);
                JObject jo = JObject.Parse(result);
                // A JSON true prints as "True", so the text is lowered before the compare. If
                // success is false, the grid keeps its old rows and no message is shown.
                if (jo["success"].ToString().ToLower() == "true")
                {
                    // A new list is built and assigned on each load, so rows from the previous
                    // load are dropped.
                    mainList = new List<ResellerShoppingCartMainModel>();
                    foreach (JToken item in JArray.Parse(jo["result"].ToString()))
                    {
                        ResellerShoppingCartMainModel m = new ResellerShoppingCartMainModel();
                        m.ID = int.Parse(item["id"].ToString());
                        // Link text shown by the "Edit" link column, which binds to this property.
                        m.Edit = "编辑";
                        m.CreateTime = DateTime.Parse(item["createTime"].ToString());
                        // SupplierID and Type are kept as text here and are parsed back to int
                        // when a row is edited.
                        m.SupplierID = item["supplierID"].ToString();
                        m.SupplierName = item["supplierName"].ToString();
                        m.UserName = item["userName"].ToString();
                        m.Type = item["type"].ToString();
                        mainList.Add(m);
                    }
                    dgv_Conveyancer.DataSource = mainList;
                }
                HideWaitForm();
            }
            catch
            {
                HideWaitForm();
                ShowErrorTip("系统异常，请联系管理员 - 错误", 1000, true);
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            BingDing();
        }

        /// <summary>
        /// 编辑：按采购单 ID 打开下单数量录入；OK 后重新加载列表
        /// </summary>
        private void dgv_Conveyancer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1, and only the column named "Edit" opens the dialog.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgv_Conveyancer.Columns[e.ColumnIndex].Name == "Edit")
            {
                EditModel chuanzhi = new EditModel();
                chuanzhi.ID = mainList[e.RowIndex].ID;
                chuanzhi.SupplierID = int.Parse(mainList[e.RowIndex].SupplierID);
                chuanzhi.SupplierName = mainList[e.RowIndex].SupplierName;
                chuanzhi.Type = int.Parse(mainList[e.RowIndex].Type);
                var frm = new SupplierOrderReject.FrmEntry(chuanzhi);
                frm.ShowDialog();
                // Only an OK result reloads the list; any other result leaves the grid as it is.
                if (frm.DialogResult == DialogResult.OK)
                {
                    BingDing();
                }
            }
        }
    }
}

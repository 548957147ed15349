/*
 * Shows shops from the quotation API that match the cooperation type of a passed-in quote model,
 * and lets the user pick one to continue that quote. The Load handler calls BingDing, which posts
 * a fixed search, fills DtList from the JSON result and binds it to the grid. The grid's columns
 * find DtList's columns by DataPropertyName. Clicking the link column copies the row's hidden
 * values into _Model and opens FrmShopQuoteContinueAdd with it as a modal dialog. When that dialog
 * returns OK, this form also closes with OK.
 */
using Common;
using Model;
using System;
using System.Data;
using System.Windows.Forms;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Model.Shop;


namespace WindowsFormsApp1
{
    public partial class FrmShopListConnection : Sunny.UI.UIForm
    {
        public FrmShopListConnection()
        {
            InitializeComponent();
        }
        /// <summary>
        /// BingDing filters shops by this model's CooperationType, and the click handler writes the
        /// chosen shop's values into it before passing it on.
        /// </summary>
        GetQuoteShopListOut _Model = new GetQuoteShopListOut();
        /// <summary>
        /// Only this constructor defines DtList's columns. Their order must match the positional
        /// values in BingDing's Rows.Add, while the grid matches them by name, so grid column order
        /// can differ.
        /// </summary>
        public FrmShopListConnection(GetQuoteShopListOut Model)
        {
            InitializeComponent();
            _Model = Model;
            DtList.Columns.Add("ID");
            DtList.Columns.Add("确定");
            DtList.Columns.Add("店铺名称");
            DtList.Columns.Add("地址");
            DtList.Columns.Add("CooperationType");
            DtList.Columns.Add("CardinalNumber");
            DtList.Columns.Add("ExpenseAmount");
            DtList.Columns.Add("CooperationId");
            DtList.Columns.Add("shopnames");
            DtList.Columns.Add("ctypes");

        }
        DataTable DtList = new DataTable();

        private void BingDing()
        {
            this.ShowWaitForm("系统正在处理中，请稍候...");
            ShopSelectData shopSearchRequest = new ShopSelectData();
            ShopSelect shopSearch = new ShopSelect();
            shopSearch.companyId = 0;
            shopSearch.shopName = "";
            shopSearch.shopType = 2;
            shopSearchRequest.data = shopSearch;
            string jstr = JsonConvert.SerializeObject(shopSearchRequest);
            // The request sets companyId to 0, an empty shopName and shopType 2, and sends the
            // user's token.
            string responseJson = APIService.HttpPost("/api/ResellerApp/QuotationInfoNews/GetQuotationInfoNewListPrice", jstr, UserInfo.token);

            try
            {
                JObject jobje = JObject.Parse(responseJson);
                // The flag is compared as lowercase text. When it is not true, nothing is rebound
                // and the grid keeps its earlier rows.
                if (jobje["success"].ToString().ToLower() == "true")
                {
                    // Rows are cleared so that a repeated call does not append to earlier results.
                    DtList.Clear();
                    DtList.Dispose();
                    // An empty array skips the loop, but the empty table is still bound below.
                    if (jobje["result"].ToString() != "[]")
                    {
                        JArray shops = JArray.Parse(jobje["result"].ToString());
                        for (int i = 0; i < shops.Count; i++)
                        {
                            string ID = shops[i]["shopId"].ToString();
                            string confirmLinkText = "确定";
                            string shopName = shops[i]["shopName"].ToString();
                            string address = shops[i]["address"].ToString();
                            string cooperationType = shops[i]["cooperationType"].ToString();
                            string cardinalNumber = shops[i]["cardinalNumber"].ToString();
                            string expenseAmount = shops[i]["expenseAmount"].ToString();
                            string cooperationId = shops[i]["cooperationId"].ToString();
                            string cTypes = shops[i]["cTypes"].ToString();
                            // Only shops whose cooperationType text equals the model's value are
                            // kept. For example, if _Model.CooperationType is 2, a shop with "1"
                            // is dropped and a shop with "2" is added.
                            if (cooperationType == _Model.CooperationType.ToString())
                            {
                                // Values follow DtList's column order. shopName fills both 店铺名称
                                // and the hidden shopnames column, and cooperationId comes before
                                // it, just as in the column list.
                                DtList.Rows.Add(ID,
                                confirmLinkText,
                                shopName,
                                address,
                                cooperationType,
                                cardinalNumber,
                                expenseAmount,
                                cooperationId,
                                shopName,
                                cTypes
                                );
                            }



                        }
                    }
                    dgv_Conveyancer.DataBindings.Clear();
                    dgv_Conveyancer.DataSource = DtList;
                }
            }
            catch
            {
                // An exception while parsing or filling hides the wait form and shows a one-second
                // error tip instead of ending the load.
                this.HideWaitForm();
                this.ShowErrorTip("系统异常，请联系管理员 - 错误", 1000, true);
            }
            this.HideWaitForm();


        }

        private void FrmShopListConnection_Load(object sender, EventArgs e)
        {
            BingDing();
        }

        private void dgv_Conveyancer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            /*我们首先判断单击的单元格是不是在有效的行范围与列范围。*/
            DataGridView dgv = sender as DataGridView;
            // Clicks on a header give an index of -1 and are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgv.Columns[e.ColumnIndex].Name == "确定")
                {
                    // Hidden cells are read by column Name, and int.Parse expects the ID and
                    // CooperationId texts to be integers.
                    _Model.ShopIdOld = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                    _Model.CooperationIdOld = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["CooperationId"].Value.ToString());
                    _Model.CTypes = dgv_Conveyancer.Rows[e.RowIndex].Cells["ctypes"].Value.ToString();
                    // Only types "1" and "2" open the follow-up form. Any other value updates
                    // _Model and does nothing more.
                    if (dgv_Conveyancer.Rows[e.RowIndex].Cells["CooperationType"].Value.ToString() == "1")
                    {
                        _Model.CooperationType = 1;
                        FrmShopQuoteContinueAdd quoteForm = new FrmShopQuoteContinueAdd(_Model);
                        quoteForm.ShowDialog();
                        // If the follow-up dialog returns any other result, this list stays open
                        // for another choice.
                        if (quoteForm.DialogResult == DialogResult.OK)
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                    if (dgv_Conveyancer.Rows[e.RowIndex].Cells["CooperationType"].Value.ToString() == "2")
                    {
                        _Model.CooperationType = 2;
                        FrmShopQuoteContinueAdd quoteForm = new FrmShopQuoteContinueAdd(_Model);
                        quoteForm.ShowDialog();
                        if (quoteForm.DialogResult == DialogResult.OK)
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }

                }
            }
        }
    }
}

/*
 * Lists shops that have not been quoted or are still being quoted in a read-only grid, and turns
 * clicks on the grid's link cells into quotation dialogs or an Excel export. BingDing posts a
 * shop-name search to the quotation-list API, turns each returned record into a row of the shared
 * DtList table and binds that table to dgv_Conveyancer; the form load and the refresh button both
 * call it with an empty keyword. dgv_Conveyancer_CellClick copies the clicked row's visible and
 * hidden cells into a GetQuoteShopListOut. It then picks an action from the clicked cell's text
 * and the row's cooperation label, and reloads the list whenever an opened dialog returns OK. The
 * export action fetches the shop's quoted products, writes them into an in-memory EPPlus workbook
 * and saves the bytes to a path the user chooses.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using ModelServer;
using Model.Shop;
using OfficeOpenXml;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public partial class FrmShopList : Sunny.UI.UIPage
    {
   
        /// <summary>
        /// Backing table for the grid, created once and refilled by every BingDing call. Its column
        /// names match the grid columns' DataPropertyName values, and rows are added by position,
        /// so the column order set in the constructor must match the argument order of both
        /// Rows.Add calls in BingDing.
        /// </summary>
        System.Data.DataTable DtList = new System.Data.DataTable();
       
        //构造
        public FrmShopList()
        {
            // The designer controls and grid columns are created first; the table columns below
            // are only bound to the grid when BingDing assigns DataSource.
            InitializeComponent();

            //客户列表
            DtList.Columns.Add("ID");
            // Holds the quote action text (新增报价单, 继续报价 or 修改报价单), shown in the 修改报价单 link column;
            // CellClick chooses its action by matching this text.
            DtList.Columns.Add("修改");

            // Holds the copy-from-old-customer link text, which is filled only for rows with qType
            // 0 and is empty for all others.
            DtList.Columns.Add("客户");

            // Holds the export link text, which is empty for qType 0 rows, so those rows show no
            // export link.
            DtList.Columns.Add("导出");
         
            // Cooperation label, either 联营 or 购销, or empty for any other code. Its grid column is
            // hidden, but CellClick reads it to choose which dialog or export layout to use.
            DtList.Columns.Add("合作关系");
            // Display name; for 联营 rows BingDing composes it from the label, the shop name and the
            // deduction percentage, not just the raw name.
            DtList.Columns.Add("客户名称");
            DtList.Columns.Add("地址");
            DtList.Columns.Add("状态");
            DtList.Columns.Add("报价状态");
            // These hidden columns carry values that CellClick parses into the model;
            // CardinalNumber and CooperationId must hold integer text and ExpenseAmount decimal
            // text.
            DtList.Columns.Add("CardinalNumber");
            DtList.Columns.Add("ExpenseAmount");
            DtList.Columns.Add("CooperationId");
            DtList.Columns.Add("shopnames");
            DtList.Columns.Add("ctypes");

         
        }

        #region  //绑定客户报价单列表
        /// <summary>
        /// Reloads the list for a shop-name keyword. On a successful response the table is emptied
        /// and refilled, the grid is rebound and the footer count is updated. If success is not
        /// true, the old rows stay and the count is rewritten from them. An exception while parsing
        /// shows a generic error tip instead.
        /// </summary>
        void BingDing(string keywords)
        {
            // The wait form stays up during the synchronous HTTP call and record conversion; it is
            // hidden in the catch and again at the end of the method.
            ShowWaitForm("系统正在处理中，请稍候...");
            ShopSelectData ShopsearchPostData = new ShopSelectData();
            ShopSelect ShopsearchPostArray = new ShopSelect();
            // companyId and shopType are always sent as 0, and only the name filter comes from the
            // caller; both callers in this class pass an empty keyword.
            ShopsearchPostArray.companyId = 0;
            ShopsearchPostArray.shopName = keywords;
            ShopsearchPostArray.shopType = 0;

            ShopsearchPostData.data = ShopsearchPostArray;
            // The request body is the ShopSelect filter wrapped under the data property of
            // ShopSelectData, serialized with Json.NET.
            string searchPostData = JsonConvert.SerializeObject(ShopsearchPostData);
            string apiResultBean = Common.APIService.HttpPost("/api/ResellerApp/QuotationInfoNews/GetQuotationInfoNewList", searchPostData, UserInfo.token);

            try
            {
                Newtonsoft.Json.Linq.JObject apiResultBeanB = Newtonsoft.Json.Linq.JObject.Parse(apiResultBean);

                // success is compared as lower-cased text, so a JSON boolean true, which Json.NET
                // renders as "True", matches.
                if (apiResultBeanB["success"].ToString().ToLower() == "true")
                {

                    // Rows are cleared only after a successful response, so a failed request
                    // leaves the previous list on screen.
                    DtList.Clear();
                    DtList.Dispose();

                    // An empty result array skips the loop but still rebinds the now-empty table,
                    // so the footer shows a count of 0.
                    if (apiResultBeanB["result"].ToString() != "[]")
                    {
                        Newtonsoft.Json.Linq.JArray jArrayList = Newtonsoft.Json.Linq.JArray.Parse(apiResultBeanB["result"].ToString());
                        for (int dg = 0; dg < jArrayList.Count; dg++)
                        {

                            // Only records whose qType is exactly "1" are skipped; every other
                            // qType value produces a row.
                            if (jArrayList[dg]["qType"].ToString() != "1")   //已报价的不看
                            {

                                string Sid = jArrayList[dg]["shopId"].ToString();
                                // These defaults remain for any qType other than 0 or 2: the row
                                // offers 修改报价单 and 导出报价单 and has an empty quote status.
                                string quoteLinkText = "修改报价单";
                                string copyLinkText = "";
                                string shopStatus = "正常客户";
                                // isSuspend is compared as lower-cased text, so only a true value
                                // marks the customer as stopped.
                                if (jArrayList[dg]["isSuspend"].ToString().ToLower() == "true")
                                {
                                    shopStatus = "停止客户";
                                }
                                string quoteStatus = "";
                                string exportLinkText = "导出报价单";

                                // qType 0 (not yet quoted) offers 新增报价单 and copying from an old
                                // customer, and hides the export link because there is nothing to
                                // export yet.
                                if (jArrayList[dg]["qType"].ToString() == "0") {
                                    quoteStatus = "未报价";
                                    copyLinkText = "从老客户复制报价单";
                                    exportLinkText = "";
                                    quoteLinkText = "新增报价单";
                                }

                                // qType 2 (quote in progress) offers 继续报价 and export, but no copy
                                // link.
                                if (jArrayList[dg]["qType"].ToString() == "2") {
                                    quoteStatus = "报价中";
                                    copyLinkText = "";
                                    exportLinkText = "导出报价单";
                                    quoteLinkText = "继续报价";
                                }

                                string S合作关系 = "";
                                // cooperationType 1 maps to 联营 and 2 maps to 购销. Any other code
                                // leaves the label empty, so the row goes to the else branch and
                                // CellClick later finds no dialog for it.
                                if (jArrayList[dg]["cooperationType"].ToString() == "1")
                                {
                                    S合作关系 = "联营";
                                }
                                if (jArrayList[dg]["cooperationType"].ToString() == "2") {
                                    S合作关系 = "购销";
                                }

                                string SshopName = jArrayList[dg]["shopName"].ToString();
                                string Saddress = jArrayList[dg]["address"].ToString();
                                string SCardinalNumber = jArrayList[dg]["cardinalNumber"].ToString();
                                string SExpenseAmount = jArrayList[dg]["expenseAmount"].ToString();
                                string SCooperationId = jArrayList[dg]["cooperationId"].ToString();

                                string Sctypes = jArrayList[dg]["cTypes"].ToString();

                                // For 联营 rows the displayed name is composed: shop name A with
                                // expenseAmount 15 becomes "联营-A15%扣点". The raw name also goes
                                // into the shopnames column, which CellClick passes on as
                                // model.Name.
                                if (S合作关系 == "联营") {

                                    DtList.Rows.Add(
                                          Sid
                                        , quoteLinkText
                                        , copyLinkText
                                        , exportLinkText
                                        , S合作关系
                                        , S合作关系 + "-" + SshopName + SExpenseAmount + "%扣点"
                                        , Saddress
                                        , shopStatus
                                        , quoteStatus
                                        , SCardinalNumber
                                        , SExpenseAmount
                                        , SCooperationId
                                        , SshopName
                                        , Sctypes

                                        );
                                }
                                else
                                {
                                    // 购销 rows and rows with an empty label show the plain shop
                                    // name in both the 客户名称 and shopnames columns.
                                    DtList.Rows.Add(
                                         Sid
                                       , quoteLinkText
                                       , copyLinkText
                                       , exportLinkText
                                       , S合作关系
                                       , SshopName
                                       , Saddress
                                       , shopStatus
                                       , quoteStatus
                                       , SCardinalNumber
                                       , SExpenseAmount
                                       , SCooperationId
                                       , SshopName
                                       , Sctypes

                                       );

                                }

                                

                            }
                        }
                    }
                    // Clearing DataBindings and then reassigning DataSource rebinds the grid to
                    // the refilled table, and the grid columns pick up their values through
                    // DataPropertyName.
                    dgv_Conveyancer.DataBindings.Clear();
                    dgv_Conveyancer.DataSource = DtList;
                    
                }

                // Runs after both the success and the non-success paths, so the count always
                // reflects what DtList holds; it is skipped when an exception jumps to the catch.
                uiPanel3.Text = "当前总条数："+DtList.Rows.Count.ToString();
            }
            catch
            {
                // Parsing or a missing JSON property ends up here. The wait form is hidden, then
                // hidden once more after the catch.
                HideWaitForm();
                ShowErrorTip("系统异常，请联系管理员 - 错误", 1000, true);
            }

            HideWaitForm();
        }

        #endregion

        #region  //加载事件
        private void FListOK_Load(object sender, EventArgs e)
        {
            // The initial load uses an empty keyword.
            BingDing("");
        }

        #endregion

        #region  //客户列表单元格点击
        /// <summary>
        /// Handles clicks on any cell. Clicks on header cells are ignored; every other click reads
        /// the row into a model and then runs at most one action chosen by the clicked cell's text.
        /// Any exception in reading the row, opening a dialog or exporting that is not handled by
        /// the inner export try ends in the outer catch's error tip.
        /// </summary>
        private void dgv_Conveyancer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the column header row or the row header report -1 as the index and are
                // ignored.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }


                // Despite its name, this holds the clicked cell's text, not a column name. Actions
                // are chosen by matching it against the link texts set in BingDing, so those
                // strings must stay identical in both places. Empty link cells and ordinary data
                // cells match no action.
                string columnName = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                GetQuoteShopListOut model = new GetQuoteShopListOut();
                // Every click parses all hidden fields before checking which action was chosen. A
                // non-numeric ID, CardinalNumber, ExpenseAmount or CooperationId throws and is
                // reported by the outer catch, so no action happens.
                model.ShopId =int.Parse( dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                // For 联营 rows this receives the composed display name from BingDing, while
                // model.Name below receives the raw shop name.
                model.ShopName= dgv_Conveyancer.Rows[e.RowIndex].Cells["客户名称"].Value.ToString();
                model.CardinalNumber = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["CardinalNumber"].Value.ToString());
                model.ExpenseAmount= decimal.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["ExpenseAmount"].Value.ToString());
                model.CooperationId= int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["CooperationId"].Value.ToString());
                model.Name = dgv_Conveyancer.Rows[e.RowIndex].Cells["shopnames"].Value.ToString();
                model.CTypes= dgv_Conveyancer.Rows[e.RowIndex].Cells["ctypes"].Value.ToString();

                // 新增报价单 appears only on qType 0 rows. 联营 opens FrmShopQuoteContinueAdd and 购销
                // opens FrmShopListPriceAdd; a row with any other cooperation label opens nothing.
                if (columnName == "新增报价单")    //新增报价单
                {

                    if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "联营")
                    {
                        model.CooperationType = 1;
                        FrmShopQuoteContinueAdd quoteForm = new FrmShopQuoteContinueAdd(model);

                        quoteForm.ShowDialog();
                        // ShowDialog blocks until the dialog closes. Only an OK result reloads the
                        // list, and the reload always uses an empty keyword.
                        if (quoteForm.DialogResult == DialogResult.OK)
                        {
                            BingDing("");
                        }
                    }

                    else if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "购销")
                    {
                        model.CooperationType = 2;
                        FrmShopListPriceAdd quoteForm = new FrmShopListPriceAdd (model);

                       quoteForm.ShowDialog();
                        if (quoteForm.DialogResult == DialogResult.OK)
                        {
                            BingDing("");
                        }
                    }


                }

                // 继续报价 opens FrmShopQuoteContinueEdit for both cooperation types; the two branches
                // differ only in the CooperationType value, 1 or 2.
                if (columnName == "继续报价")    //继续报价
                {
                    if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "联营")
                    {

                        model.CooperationType = 1;
                        FrmShopQuoteContinueEdit quoteForm = new FrmShopQuoteContinueEdit(model);

                        quoteForm.ShowDialog();
                        if (quoteForm.DialogResult == DialogResult.OK)
                        {
                            BingDing("");
                        }
                    }

                    else if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "购销")
                    {
                        model.CooperationType = 2;
                        FrmShopQuoteContinueEdit quoteForm = new FrmShopQuoteContinueEdit(model);

                        quoteForm.ShowDialog();
                        if (quoteForm.DialogResult == DialogResult.OK)
                        {
                            BingDing("");
                        }
                    }
                }

                // 修改报价单 opens FrmShopListPriceEditOK for both cooperation types, with
                // CooperationType set to 1 for 联营 and 2 for 购销.
                if (columnName == "修改报价单")    //修改报价单
                {
                    if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "联营")
                    {

                        model.CooperationType = 1;
                        FrmShopListPriceEditOK quoteForm = new FrmShopListPriceEditOK(model);

                        quoteForm.ShowDialog();
                        if (quoteForm.DialogResult == DialogResult.OK)
                        {
                            BingDing("");
                        }
                    }

                    else if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "购销")
                    {
                        model.CooperationType = 2;
                        FrmShopListPriceEditOK quoteForm = new FrmShopListPriceEditOK(model);

                        quoteForm.ShowDialog();
                        if (quoteForm.DialogResult == DialogResult.OK)
                        {
                            BingDing("");
                        }
                    }
                }


                // Copying from an old customer opens FrmShopListConnection with the row's model,
                // using CooperationType 1 for 联营 and 2 for 购销.
                if (columnName == "从老客户复制报价单")    //从老客户复制
                {

                    if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "联营")
                    {
                        model.CooperationType =1;
                        // ShopIdOld is filled from the same ID cell as ShopId, so both hold the
                        // clicked shop's ID when the dialog opens.
                        model.ShopIdOld = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString());

                        FrmShopListConnection quoteForm = new FrmShopListConnection(model);

                        quoteForm.ShowDialog();
                        if (quoteForm.DialogResult == DialogResult.OK)
                        {
                            BingDing("");
                        }
                    }

                    else if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "购销")
                    {
                        model.CooperationType = 2;
                        model.ShopIdOld = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString());

                        FrmShopListConnection quoteForm = new FrmShopListConnection(model);

                        quoteForm.ShowDialog();
                        if (quoteForm.DialogResult == DialogResult.OK)
                        {
                            BingDing("");
                        }
                    }
                   

                }

                // The wait form shown here is hidden in each branch and once more at the end. The
                // final hide covers a response where success is not true, which hides nothing and
                // shows no message.
                if (columnName == "导出报价单")    //导出报价单
                {

                    ShowWaitForm("系统正在处理中，请稍候...");
                    //获取店铺ID
                    string SshopId = dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString();

                    // Both IDs were already parsed as integers above, so they are inserted
                    // unquoted into the hand-built JSON; shopId 12 with cooperationId 5 gives a
                    // data object holding those two numbers.
                    string SCooperationId = dgv_Conveyancer.Rows[e.RowIndex].Cells["CooperationId"].Value.ToString();

                    // The 联营 export writes six columns, with the deduction point taken from each
                    // product's expenseAmount.
                    if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "联营")
                    {

                        #region  //调用数据
                        // 传递参数
                        string quotationPostData = "{" +
                            "  \"data\": " +
                            "{" +
                            "   \"shopId\": " + SshopId +
                            " , \"cooperationId\": " + SCooperationId +
                            "  }" +
                            "}";

                        // This call is outside the inner try, so anything thrown here reaches the
                        // outer catch's generic error tip rather than the network warning.
                        string Results = Common.APIService.HttpPost("api/ResellerApp/SalesmanStore/GetQuotation", quotationPostData, UserInfo.token);

                        // Within this try, a JSON parse failure, a number format error or a file
                        // write failure shows the network warning instead of the outer error tip.
                        try
                        {
                            Newtonsoft.Json.Linq.JObject Jobj = Newtonsoft.Json.Linq.JObject.Parse(Results);
                            if (Jobj["success"].ToString().ToLower() == "true")
                            {
                                if (Jobj["result"].ToString() != "[]")
                                {

                                    //创建Excel
                                    ExcelPackage excel = new ExcelPackage();
                                    //创建sheets
                                    ExcelWorksheet sheets = excel.Workbook.Worksheets.Add("sheet1");
                                    // Row 1 holds the headers; EPPlus cell indexes are 1-based as
                                    // (row, column).
                                    sheets.Cells[1, 1].Value = "商品条码";
                                    sheets.Cells[1, 2].Value = "商品名称";
                                    sheets.Cells[1, 3].Value = "商品规格";
                                    sheets.Cells[1, 4].Value = "包装规格";
                                    sheets.Cells[1, 5].Value = "终端定价";
                                    sheets.Cells[1, 6].Value = "扣点";
                                    
                                    Newtonsoft.Json.Linq.JArray quotedProducts = Newtonsoft.Json.Linq.JArray.Parse(Jobj["result"].ToString());

                                    // Counts written products; each product goes to row
                                    // dataRowNumber + 1, so the first product (dg 0) lands in row
                                    // 2, just below the headers.
                                    int dataRowNumber = 0;

                                    for (int dg = 0; dg < quotedProducts.Count; dg++)
                                    {
                                        dataRowNumber = dataRowNumber + 1;

                                        sheets.Cells[dataRowNumber + 1, 1].Value = quotedProducts[dg]["productBarCode"].ToString();
                                        sheets.Cells[dataRowNumber + 1, 2].Value = quotedProducts[dg]["productName"].ToString();
                                        sheets.Cells[dataRowNumber + 1, 3].Value = quotedProducts[dg]["specification"].ToString();
                                        // Packing text is the step length, the minimum unit, a
                                        // slash and the maximum unit; stepLength 12 with units 瓶
                                        // and 箱 gives "12瓶/箱".
                                        sheets.Cells[dataRowNumber + 1, 4].Value = quotedProducts[dg]["stepLength"].ToString() + quotedProducts[dg]["minProductUnit"].ToString() + "/" + quotedProducts[dg]["maxProductUnit"].ToString();
                                        // minPrice is parsed as a float and formatted with N3 in
                                        // the current culture, so 3.5 becomes "3.500元/瓶" and
                                        // 1234.5 becomes "1,234.500元/瓶". Text that is not a number
                                        // throws into the inner catch.
                                        sheets.Cells[dataRowNumber + 1, 5].Value =float.Parse( quotedProducts[dg]["minPrice"].ToString() ).ToString("N3") + "元/" + quotedProducts[dg]["minProductUnit"].ToString();
                                        // The deduction is copied as text with a percent sign
                                        // added, so 15 becomes "15%".
                                        sheets.Cells[dataRowNumber + 1, 6].Value = quotedProducts[dg]["expenseAmount"].ToString()+"%";

                                    }
                                    // The whole workbook is serialized to memory before the save
                                    // dialog opens, so no file is touched until the user confirms
                                    // a path.
                                    MemoryStream ms = new MemoryStream();
                                    excel.SaveAs(ms);
                                    byte[] bytes = ms.ToArray();

                                    // The wait form is hidden before the save dialog opens, so it
                                    // is not left showing while the user picks a path.
                                    HideWaitForm();
                                    SaveFileDialog dialog = new SaveFileDialog();
                                    dialog.Title = "请选择保存文件路径";
                                    //设置文件类型  
                                    dialog.Filter = "*.xls|*.xlsx";

                                    // The Filter string is a single description|pattern pair, so
                                    // the dialog lists only *.xlsx files under the label *.xls.
                                    // OverwritePrompt makes the dialog confirm before an existing
                                    // file is chosen.
                                    dialog.OverwritePrompt = true;

                                    //保存对话框是否记忆上次打开的目录  
                                    dialog.RestoreDirectory = true;

                                    if (dialog.ShowDialog() == DialogResult.OK)
                                    {
                                        //获得文件保存路径  
                                        string Ssaveurl = dialog.FileName;
                                        // FileMode.Create replaces an existing file's contents,
                                        // and the using block closes the stream after the bytes
                                        // are written.
                                        using (FileStream fs = new FileStream(Ssaveurl, FileMode.Create, FileAccess.Write))
                                        {
                                            fs.Write(bytes, 0, bytes.Length);
                                            fs.Flush();
                                        }
                                        //提示导出成功  
                                        HideWaitForm();
                                        ShowSuccessTip("导出完成 - 成功", 1000, true);


                                    }
                                    else
                                    {
                                        HideWaitForm();
                                        // Cancelling the save dialog shows an error dialog, and
                                        // nothing is written.
                                        ShowErrorDialog("您取消导出文件");
                                    }

                                }
                                else
                                {
                                    HideWaitForm();
                                    // A result that is exactly "[]" means the quote has no
                                    // products, so a warning is shown and no workbook is offered
                                    // for saving.
                                    ShowWarningTip("该报价单没有信息 - 警告", 1000, true);
                                }
                            }
                        }
                        catch
                        {
                            HideWaitForm();
                            ShowWarningTip("网络异常 - 警告", 1000, true);
                        }
                        #endregion
                    }


                    // A separate if rather than else-if; the label cannot be both values, so at
                    // most one of the two export branches runs for a row.
                    if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "购销")
                    {

                        #region  //调用数据
                        // 传递参数
                        string quotationPostData = "{" +
                            "  \"data\": " +
                            "{" +
                            "   \"shopId\": " + SshopId +
                            " , \"cooperationId\": " + SCooperationId +
                            "  }" +
                            "}";

                        string Results = Common.APIService.HttpPost("api/ResellerApp/SalesmanStore/GetQuotation", quotationPostData, UserInfo.token);

                        try
                        {
                            Newtonsoft.Json.Linq.JObject Jobj = Newtonsoft.Json.Linq.JObject.Parse(Results);
                            if (Jobj["success"].ToString().ToLower() == "true")
                            {
                                if (Jobj["result"].ToString() != "[]")
                                {

                                    //创建Excel
                                    ExcelPackage excel = new ExcelPackage();
                                    //创建sheets
                                    ExcelWorksheet sheets = excel.Workbook.Worksheets.Add("sheet1");
                                    sheets.Cells[1, 1].Value = "商品条码";
                                    sheets.Cells[1, 2].Value = "商品名称";
                                    sheets.Cells[1, 3].Value = "商品规格";
                                    sheets.Cells[1, 4].Value = "包装规格";
                                    // The 购销 layout has seven columns: prices per unit plus a
                                    // suggested retail price and a gross margin, instead of the
                                    // single price and deduction columns used for 联营.
                                    sheets.Cells[1, 5].Value = "最小单位销售价";
                                    sheets.Cells[1, 6].Value = "终端建议零售价";
                                    sheets.Cells[1, 7].Value = "终端毛利率";
                                    
                                    Newtonsoft.Json.Linq.JArray quotedProducts = Newtonsoft.Json.Linq.JArray.Parse(Jobj["result"].ToString());

                                    int dataRowNumber = 0;

                                    for (int dg = 0; dg < quotedProducts.Count; dg++)
                                    {
                                        dataRowNumber = dataRowNumber + 1;

                                        sheets.Cells[dataRowNumber + 1, 1].Value = quotedProducts[dg]["productBarCode"].ToString();
                                        sheets.Cells[dataRowNumber + 1, 2].Value = quotedProducts[dg]["productName"].ToString();
                                        sheets.Cells[dataRowNumber + 1, 3].Value = quotedProducts[dg]["specification"].ToString();
                                        sheets.Cells[dataRowNumber + 1, 4].Value = quotedProducts[dg]["stepLength"].ToString() + quotedProducts[dg]["minProductUnit"].ToString() + "/" + quotedProducts[dg]["maxProductUnit"].ToString();
                                        sheets.Cells[dataRowNumber + 1, 5].Value = float.Parse( quotedProducts[dg]["maxPurchasingPrice"].ToString()).ToString("N3") + "元/" + quotedProducts[dg]["maxProductUnit"].ToString();
                                        sheets.Cells[dataRowNumber + 1, 5].Value = float.Parse( quotedProducts[dg]["minPrice"].ToString()).ToString("N3") + "元/" + quotedProducts[dg]["minProductUnit"].ToString();
                                        // retailPrice is formatted like minPrice, with three
                                        // decimals in the current culture and priced per minimum
                                        // unit.
                                        sheets.Cells[dataRowNumber + 1, 6].Value = float.Parse( quotedProducts[dg]["retailPrice"].ToString()).ToString("N3") + "元/" + quotedProducts[dg]["minProductUnit"].ToString();
                                        // The margin is copied as text with a percent sign added,
                                        // in the same way as the 联营 deduction column.
                                        sheets.Cells[dataRowNumber + 1, 7].Value = quotedProducts[dg]["minRetailGrossMargin"].ToString()+"%";

                                    }
                                    MemoryStream ms = new MemoryStream();
                                    excel.SaveAs(ms);
                                    byte[] bytes = ms.ToArray();

                                    HideWaitForm();
                                    SaveFileDialog dialog = new SaveFileDialog();
                                    dialog.Title = "请选择保存文件路径";
                                    //设置文件类型  
                                    dialog.Filter = "*.xls|*.xlsx";

                                    dialog.OverwritePrompt = true;

                                    //保存对话框是否记忆上次打开的目录  
                                    dialog.RestoreDirectory = true;

                                    // If the user confirms a path, the in-memory bytes are written
                                    // there; otherwise a cancellation dialog is shown.
                                    if (dialog.ShowDialog() == DialogResult.OK)
                                    {
                                        //获得文件保存路径  
                                        string Ssaveurl = dialog.FileName;
                                        using (FileStream fs = new FileStream(Ssaveurl, FileMode.Create, FileAccess.Write))
                                        {
                                            fs.Write(bytes, 0, bytes.Length);
                                            fs.Flush();
                                        }
                                        //提示导出成功  
                                        HideWaitForm();
                                        ShowSuccessTip("导出完成 - 成功", 1000, true);

                                    }
                                    else
                                    {
                                        HideWaitForm();
                                        ShowErrorDialog("您取消导出文件");
                                    }

                                }
                                else
                                {
                                    HideWaitForm();
                                    ShowWarningTip("该报价单没有信息 - 警告", 1000, true);
                                }
                            }
                        }
                        catch
                        {
                            HideWaitForm();
                            ShowWarningTip("网络异常 - 警告", 1000, true);
                        }
                        #endregion
                    }

                    // Hides the wait form when neither export branch ran, which happens when the
                    // cooperation label is empty, or when the response did not report success.
                    HideWaitForm();

                }


            }
            catch
            {
                // Catches failures from the row reads and parses above, from the dialogs and from
                // the export requests, and reports them all with one generic error tip.
                HideWaitForm();
                ShowErrorTip("系统异常，请联系管理员 - 错误", 1000, true);
            }

            
                
        }

        #endregion

        #region  //刷新
        private void uiSymbolButton24_Click(object sender, EventArgs e)
        {
            // Refresh reloads the whole list with an empty keyword, the same way the form load
            // does.
            BingDing("");
        }
        #endregion
    }
}

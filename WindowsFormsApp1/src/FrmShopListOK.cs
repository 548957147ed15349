/*
 * Lists customer quotations in a grid and lets the user edit or export each one. BingDing posts a
 * shop search to the quotation API, keeps entries whose qType is 1 or 3, optionally filters them
 * by name, and refills the shared DtList that backs the grid; the footer then shows the row count.
 * Clicking an edit link builds a GetQuoteShopListOut from the row's hidden cells and opens
 * FrmShopListPriceEditOK modally. Clicking an export link fetches that quotation's products and
 * writes them to an Excel file whose columns depend on whether the row is 联营 or 购销. DtList's
 * columns must line up with the grid columns' DataPropertyName values and with the argument order
 * of every Rows.Add call.
 */
using Common;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public partial class FrmShopListOK : Sunny.UI.UIPage
    {

        /// <summary>
        /// Backing table for the grid, created once and refilled by BingDing on each search. Its
        /// columns are added without a type, so every cell holds a string, and the click handler
        /// parses numeric values back out of them.
        /// </summary>
        private System.Data.DataTable DtList = new System.Data.DataTable();


        public FrmShopListOK()
        {
            InitializeComponent();
            // Column order here is the positional order used by every DtList.Rows.Add call in
            // BingDing; inserting or reordering a column shifts all later values into the wrong
            // cells.
            DtList.Columns.Add("ID");
            DtList.Columns.Add("修改");
            DtList.Columns.Add("导出");
            DtList.Columns.Add("合作关系");
            DtList.Columns.Add("客户名称");
            DtList.Columns.Add("地址");
            DtList.Columns.Add("状态");

            // These hidden columns carry the values the edit link needs: the 底数 and 扣点 numbers,
            // the cooperation id, the plain shop name and ctypes. They are never shown but must
            // stay in the table.
            DtList.Columns.Add("CardinalNumber");//底数
            DtList.Columns.Add("ExpenseAmount");//扣点
            DtList.Columns.Add("CooperationId");//合作关系Id
            DtList.Columns.Add("shopnames");
            DtList.Columns.Add("ctypes");

        }

        /// <summary>
        ///  绑定报价单
        /// </summary>
        private void BingDing(string keywords)
        {
            // The wait form is hidden on both the success and the catch path, because HideWaitForm
            // also runs after the try block.
            this.ShowWaitForm("系统正在处理中，请稍候...");

            // The request carries companyId 0, shopName set to the keywords and shopType 2,
            // wrapped in the data property of ShopSelectData before it is serialised.
            Model.Shop.ShopSelectData shopSearchRequest = new Model.Shop.ShopSelectData();
            Model.Shop.ShopSelect shopSearch = new Model.Shop.ShopSelect
            {
                companyId = 0,

                shopName = keywords,
                shopType = 2,
            };
            shopSearchRequest.data = shopSearch;

            string json = JsonConvert.SerializeObject(shopSearchRequest);

            // HttpPost is called outside the try, so only parsing and table-filling errors reach
            // the catch below.
            string returnJson = APIService.HttpPost("/api/ResellerApp/QuotationInfoNews/GetQuotationInfoNewListPrice", json, UserInfo.token);
            try
            {
                JObject jsonObj = JObject.Parse(returnJson);
                string success = jsonObj["success"].ToString();
                // Comparing lowercased text accepts the JSON boolean true, whose ToString is
                // "True". When success is false nothing changes: the old rows and the old count
                // stay on screen.
                if (success.ToLower() == "true")
                {
                    // Clearing happens before the empty-result check, so an empty result leaves
                    // the table with no rows; because the grid is bound to this same DtList
                    // object, it then shows nothing and the footer reads 0.
                    DtList.Clear();
                    DtList.Dispose();
                    if (jsonObj["result"].ToString() != "[]")
                    {
                        JArray array = JArray.Parse(jsonObj["result"].ToString());
                        for (int i = 0; i < array.Count; i++)
                        {

                            // Only entries whose qType is "1" or "3" become rows; all others are
                            // skipped and not counted.
                            if (array[i]["qType"].ToString() == "1" || array[i]["qType"].ToString() == "3")
                            {

                                string ID = array[i]["shopId"].ToString();
                                string Edit = "修改报价单";
                                string shopStatus;
                                // isSuspend true gives 停止客户; any other value, including false,
                                // gives 正常客户.
                                if (array[i]["isSuspend"].ToString().ToLower() == "true")
                                {
                                    shopStatus = "停止客户"; 
                                }
                                else
                                {
                                    shopStatus = "正常客户";
                                }                               
                                string exportLinkText = "导出报价单";
                                string cooperationLabel = "";
                                // Only cooperationType 1 or 2 gets a label. Any other value leaves
                                // cooperationLabel empty; such a row is still listed, but clicking its edit or
                                // export link does nothing, because both handlers only act on 联营
                                // or 购销.
                                if (array[i]["cooperationType"].ToString() == "1")
                                {
                                    cooperationLabel = "联营";
                                }
                                if (array[i]["cooperationType"].ToString() == "2")
                                {
                                    cooperationLabel = "购销";
                                }

                                string shopName = array[i]["shopName"].ToString();
                                string address = array[i]["address"].ToString();
                                string cardinalNumber = array[i]["cardinalNumber"].ToString();
                                string expenseAmount = array[i]["expenseAmount"].ToString();
                                string CooperationId = array[i]["cooperationId"].ToString();

                                string CTypes = array[i]["cTypes"].ToString();


                                // An empty keyword keeps every qualifying entry. Otherwise the
                                // name must also contain the keyword on this side, using the
                                // ordinal, case-sensitive String.Contains, whatever the server
                                // returned for the shopName filter.
                                if (keywords == "")
                                {
                                    if (cooperationLabel == "联营")
                                    { 
                                      
                                        // A consignment row shows cooperation type, name and
                                        // deduction rate in one cell. For example, cooperationLabel "联营", name
                                        // "A店" and expenseAmount "15" give "联营-A店15%扣点".
                                        DtList.Rows.Add(ID, Edit, exportLinkText, cooperationLabel, cooperationLabel+"-"+shopName + expenseAmount + "%扣点", address, shopStatus, cardinalNumber, expenseAmount, CooperationId, shopName,CTypes);
                                    }
                                    else
                                    {
                                        // For 购销 or unlabelled rows, 客户名称 and shopnames hold the
                                        // same plain name; only 联营 rows differ between the two.
                                        DtList.Rows.Add(ID, Edit, exportLinkText, cooperationLabel, shopName,  address, shopStatus, cardinalNumber, expenseAmount, CooperationId, shopName, CTypes);
                                    }


                                }
                                else//查询之后显示
                                {
                                    // For example, keywords "A" keeps "A店" and drops "B店"; the
                                    // match is on the plain shopName, not on the composite 联营
                                    // label.
                                    if (shopName.Contains(keywords))
                                    {
                                        if (cooperationLabel == "联营")
                                        { 
                                            DtList.Rows.Add(ID, Edit, exportLinkText, cooperationLabel, cooperationLabel+"-"+ shopName + expenseAmount + "%扣点", address, shopStatus, cardinalNumber, expenseAmount, CooperationId, shopName,CTypes);
                                        }
                                        else
                                        {
                                            DtList.Rows.Add(ID, Edit, exportLinkText, cooperationLabel, shopName, address, shopStatus, cardinalNumber, expenseAmount, CooperationId, shopName,CTypes);
                                        }

                                    }
                                }

                            }
                        }
                        // DataSource is assigned only when the result is not "[]".
                        dgv_Conveyancer.DataBindings.Clear();
                        dgv_Conveyancer.DataSource = DtList;
                    }
                    // The count shows the rows actually added after qType and keyword filtering,
                    // not the size of the API result.
                    uiPanel3.Text = "当前总条数：" + DtList.Rows.Count.ToString();

                }
            }

            catch
            {
                this.HideWaitForm();
                this.ShowErrorTip("系统异常，请联系管理员 - 错误", 1000, true);
            }
            this.HideWaitForm();
        }

      



        /// <summary>
        /// Nothing loads when the page opens; the grid stays empty until a query or show-all click
        /// calls BingDing.
        /// </summary>
        private void FrmShopListOK_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Dispatches on the clicked column's Name: 修改 opens the price editor, 导出 builds an Excel
        /// file, and any other column does nothing. Exceptions that escape the inner blocks land in
        /// the empty outer catch, so a parse error in the edit branch ends the click without any
        /// message.
        /// </summary>
        private void dgv_Conveyancer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks give RowIndex -1, so this check keeps them out of the row lookups.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    //点击 "链接列"
                    string columnname = dgv_Conveyancer.Columns[e.ColumnIndex].Name;
                    //修改
                    if (columnname == "修改")
                    {

                        Model.Shop.GetQuoteShopListOut quoteShop = new Model.Shop.GetQuoteShopListOut();

                        // Values come from hidden string cells and are parsed here; an empty or
                        // non-numeric ID, CardinalNumber or CooperationId throws FormatException.
                        // int.Parse and decimal.Parse use the current culture.
                        quoteShop.ShopId = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString()); //店铺ID
                        // For 联营 rows this is the composite label, for example "联营-A店15%扣点", while
                        // Name below receives the plain shop name from shopnames.
                        quoteShop.ShopName = dgv_Conveyancer.Rows[e.RowIndex].Cells["客户名称"].Value.ToString(); //店铺名称
                        quoteShop.CardinalNumber = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["CardinalNumber"].Value.ToString());
                        quoteShop.ExpenseAmount = decimal.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["ExpenseAmount"].Value.ToString());
                        quoteShop.CooperationId = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["CooperationId"].Value.ToString());//合作关系Id
                        quoteShop.Name = dgv_Conveyancer.Rows[e.RowIndex].Cells["shopnames"].Value.ToString();//新加的名称  
                        quoteShop.CTypes = dgv_Conveyancer.Rows[e.RowIndex].Cells["ctypes"].Value.ToString();
                        // 联营 maps to CooperationType 1 and 购销 to 2, restoring the numeric
                        // cooperationType that BingDing turned into a label. The editor opens
                        // modally, so this handler waits until it closes.
                        if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "联营")
                        {
                            quoteShop.CooperationType = 1; //合作关系

                            FrmShopListPriceEditOK editForm = new FrmShopListPriceEditOK(quoteShop);
                            editForm.ShowDialog();
                        }
                        if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "购销")
                        {
                            quoteShop.CooperationType = 2; //合作关系

                            FrmShopListPriceEditOK editForm = new FrmShopListPriceEditOK(quoteShop);
                            editForm.ShowDialog();
                        }
                    }
                
                    //导出
                    if (columnname == "导出")
                    {
                        // The wait form stays up while the request runs. Each branch hides it
                        // before the save dialog or a tip, and the final HideWaitForm below covers
                        // rows whose label is neither 联营 nor 购销.
                        this.ShowWaitForm("系统正在处理中，请稍候...");

                        string ID = dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                        string CooperationId = dgv_Conveyancer.Rows[e.RowIndex].Cells["CooperationId"].Value.ToString();
                        #region 联营



                        if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "联营")
                        {

                            // The JSON is built by concatenation with ID and CooperationId
                            // inserted unquoted, so both must be numeric text; ID "12" and
                            // CooperationId "3" give {"data":{"shopId": 12 , "cooperationId": 3}},
                            // apart from spacing.
                            string quotationPostData = "{  \"data\": {   \"shopId\": " + ID + " , \"cooperationId\": " + CooperationId + "  }}";

                            string Json = APIService.HttpPost("api/ResellerApp/SalesmanStore/GetQuotation", quotationPostData, UserInfo.token);
                            try
                            {
                                JObject jsonObj = JObject.Parse(Json);
                                string success = jsonObj["success"].ToString();
                                if (success.ToLower() == "true")
                                {
                                    if (jsonObj["result"].ToString() != "[]")
                                    {
                                        // Row 1 of sheet1 holds the nine headers of the 联营 layout,
                                        // so data starts at row 2.
                                        ExcelPackage excel = new ExcelPackage();
                                        var sheet = excel.Workbook.Worksheets.Add("sheet1");
                                        sheet.Cells[1, 1].Value = "品牌名称";
                                        sheet.Cells[1, 2].Value = "商品条码";
                                        sheet.Cells[1, 3].Value = "商品名称";
                                        sheet.Cells[1, 4].Value = "商品规格";
                                        sheet.Cells[1, 5].Value = "包装规格";
                                        sheet.Cells[1, 6].Value = "最小单位成本价格";
                                        sheet.Cells[1, 7].Value = "终端定价";
                                        sheet.Cells[1, 8].Value = "扣点";
                                        sheet.Cells[1, 9].Value = "终端毛利率";

                                        JArray array = JArray.Parse(jsonObj["result"].ToString());
                                        // j counts only rows with isFormal true, so the written
                                        // rows stay contiguous: for isFormal true, false, true,
                                        // the first and third items land in rows 2 and 3.
                                        int j = 0;
                                        for (int i = 0; i < array.Count; i++)
                                        {
                                            // bool.Parse accepts the "True"/"False" text that a
                                            // JSON boolean yields; a missing or non-boolean
                                            // isFormal throws and ends in the network warning
                                            // below.
                                            if (bool.Parse(array[i]["isFormal"].ToString()))
                                            {
                                                j = j + 1;
                                                sheet.Cells[j + 1, 1].Value = array[i]["brandName"].ToString();
                                                sheet.Cells[j + 1, 2].Value = array[i]["productBarCode"].ToString();
                                                sheet.Cells[j + 1, 3].Value = array[i]["productName"].ToString();
                                                sheet.Cells[j + 1, 4].Value = array[i]["specification"].ToString();
                                                // The packing text joins stepLength, the small unit,
                                                // "/" and the large unit; for example "24", "瓶" and
                                                // "箱" give "24瓶/箱".
                                                sheet.Cells[j + 1, 5].Value = array[i]["stepLength"].ToString() + array[i]["minProductUnit"].ToString() + "/" + array[i]["maxProductUnit"].ToString();
                                                // Prices are parsed as float and formatted with N3,
                                                // which gives three decimals and the current
                                                // culture's group separators; for example, under a
                                                // culture that groups with commas, 1234.5 becomes
                                                // "1,234.500元/" followed by the small unit.
                                                sheet.Cells[j + 1, 6].Value = float.Parse(array[i]["minPurchasingPrice"].ToString()).ToString("N3") + "元" + "/" + array[i]["minProductUnit"].ToString();//最小单位成本价格
                                                sheet.Cells[j + 1, 7].Value = float.Parse(array[i]["minPrice"].ToString()).ToString("N3") + "元" + "/" + array[i]["minProductUnit"].ToString();//终端定价 
                                                // Rates are copied as returned with "%" appended;
                                                // they are not reformatted.
                                                sheet.Cells[j + 1, 8].Value = array[i]["expenseAmount"].ToString() + "%";//扣点
                                                sheet.Cells[j + 1, 9].Value = array[i]["minRetailGrossMargin"].ToString() + "%";//终端毛利率                                                             
                                            }
                                        }

                                        // The workbook is rendered to bytes in memory before the
                                        // dialog opens, so any failure in building it happens
                                        // before the user picks a path.
                                        var ms = new MemoryStream();
                                        excel.SaveAs(ms);
                                        var buffer = ms.ToArray();

                                        // It is hidden before the save dialog so that the wait
                                        // form does not sit over the dialog.
                                        this.HideWaitForm();

                                        SaveFileDialog sfd = new SaveFileDialog();
                                        sfd.Title = "请选择保存文件路径";
                                        // The filter string pairs the display label "*.xls" with
                                        // the pattern "*.xlsx"; the bytes written are always the
                                        // EPPlus workbook, whatever name the user types.
                                        sfd.Filter = "*.xls|*.xlsx";
                                        sfd.OverwritePrompt = true;
                                        sfd.RestoreDirectory = true;

                                        if (sfd.ShowDialog() == DialogResult.OK)
                                        {
                                            string filename = sfd.FileName;
                                            //准备下载
                                            using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write))
                                            {
                                                // FileMode.Create replaces an existing file;
                                                // OverwritePrompt has already asked the user to
                                                // confirm that.
                                                fs.Write(buffer, 0, buffer.Length);
                                                fs.Flush();
                                            }

                                            this.HideWaitForm();
                                            this.ShowSuccessTip("导出完成 - 成功", 1000, true);
                                        }
                                        else
                                        {
                                            this.HideWaitForm();
                                            // Cancelling the save is reported in an error dialog
                                            // rather than a tip, and no file is written.
                                            this.ShowErrorDialog("您取消导出文件", false);
                                        }
                                    }
                                    else
                                    {
                                        // A successful response with an empty "[]" result writes
                                        // no file.
                                        this.HideWaitForm();
                                        this.ShowWarningTip("该报价单没有信息 - 警告", 1000, true);
                                    }
                                }

                            }
                            catch
                            {
                                // Any failure inside this try, whether JSON parsing, a missing
                                // field or a float.Parse error, shows the same network warning.
                                this.HideWaitForm();
                                this.ShowWarningTip("网络异常 - 警告", 1000, true);
                            }
                        }
                        #endregion

                        #region 购销
                        // The 购销 branch sends the same request and follows the same save flow, but
                        // writes thirteen columns that mix prices per large unit and per small
                        // unit.
                        if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "购销")
                        {
                            string quotationPostData = "{  \"data\": {   \"shopId\": " + ID + " , \"cooperationId\": " + CooperationId + "  }}";

                            string Json = APIService.HttpPost("api/ResellerApp/SalesmanStore/GetQuotation", quotationPostData, UserInfo.token);
                            try
                            {
                                JObject jsonObj = JObject.Parse(Json);
                                string success = jsonObj["success"].ToString();
                                if (success.ToLower() == "true")
                                {
                                    if (jsonObj["result"].ToString() != "[]")
                                    {
                                        ExcelPackage excel = new ExcelPackage();
                                        var sheet = excel.Workbook.Worksheets.Add("sheet1");
                                        sheet.Cells[1, 1].Value = "品牌名称";
                                        sheet.Cells[1, 2].Value = "商品条码";
                                        sheet.Cells[1, 3].Value = "商品名称";
                                        sheet.Cells[1, 4].Value = "商品规格";
                                        sheet.Cells[1, 5].Value = "包装规格";
                                        sheet.Cells[1, 6].Value = "成本价格";
                                        sheet.Cells[1, 7].Value = "整件销售基准价";
                                        sheet.Cells[1, 8].Value = "整件销售价";
                                        sheet.Cells[1, 9].Value = "最小单位销售基准价";
                                        sheet.Cells[1, 10].Value = "最小单位销售价";
                                        sheet.Cells[1, 11].Value = "销售毛利率";
                                        sheet.Cells[1, 12].Value = "终端建议零售价";
                                        sheet.Cells[1, 13].Value = "终端毛利率";

                                        JArray array = JArray.Parse(jsonObj["result"].ToString());
                                        int j = 0;
                                        for (int i = 0; i < array.Count; i++)
                                        {
                                            if (bool.Parse(array[i]["isFormal"].ToString()))
                                            {
                                                j = j + 1;
                                                sheet.Cells[j + 1, 1].Value = array[i]["brandName"].ToString();
                                                sheet.Cells[j + 1, 2].Value = array[i]["productBarCode"].ToString();
                                                sheet.Cells[j + 1, 3].Value = array[i]["productName"].ToString();
                                                sheet.Cells[j + 1, 4].Value = array[i]["specification"].ToString();
                                                sheet.Cells[j + 1, 5].Value = array[i]["stepLength"].ToString() + array[i]["minProductUnit"].ToString() + "/" + array[i]["maxProductUnit"].ToString();
                                                // Columns 6 to 8 are priced per maxProductUnit and
                                                // columns 9, 10 and 12 per minProductUnit, each
                                                // formatted with N3 as in the 联营 export.
                                                sheet.Cells[j + 1, 6].Value = float.Parse(array[i]["maxPurchasingPrice"].ToString()).ToString("N3") + "元" + "/" + array[i]["maxProductUnit"].ToString();//成本价格
                                                sheet.Cells[j + 1, 7].Value = float.Parse(array[i]["maxProvisionalPrice"].ToString()).ToString("N3") + "元" + "/" + array[i]["maxProductUnit"].ToString();//整件销售基准价
                                                sheet.Cells[j + 1, 8].Value = float.Parse(array[i]["maxPrice"].ToString()).ToString("N3") + "元" + "/" + array[i]["maxProductUnit"].ToString();//整件销售价 
                                                sheet.Cells[j + 1, 9].Value = float.Parse(array[i]["minProvisionalPrice"].ToString()).ToString("N3") + "元" + "/" + array[i]["minProductUnit"].ToString();//最小单位销售基准价  minProvisionalPrice
                                                sheet.Cells[j + 1, 10].Value = float.Parse(array[i]["minPrice"].ToString()).ToString("N3") + "元" + "/" + array[i]["minProductUnit"].ToString();//最小单位销售价
                                                // The margin columns 11 and 13 are copied as text
                                                // with "%" appended.
                                                sheet.Cells[j + 1, 11].Value = array[i]["minGrossSalesMargin"].ToString() + "%";//销售毛利率
                                                sheet.Cells[j + 1, 12].Value = float.Parse(array[i]["retailPrice"].ToString()).ToString("N3") + "元" + "/" + array[i]["minProductUnit"].ToString();//终端建议零售价   retailPrice
                                                sheet.Cells[j + 1, 13].Value = array[i]["minRetailGrossMargin"].ToString() + "%";//终端毛利率
                                            }


                                        }

                                        var ms = new MemoryStream();
                                        excel.SaveAs(ms);
                                        var buffer = ms.ToArray();

                                        this.HideWaitForm();

                                        SaveFileDialog sfd = new SaveFileDialog();
                                        sfd.Title = "请选择保存文件路径";
                                        sfd.Filter = "*.xls|*.xlsx";
                                        sfd.OverwritePrompt = true;
                                        sfd.RestoreDirectory = true;

                                        if (sfd.ShowDialog() == DialogResult.OK)
                                        {
                                            string filename = sfd.FileName;
                                            //准备下载
                                            using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write))
                                            {
                                                fs.Write(buffer, 0, buffer.Length);
                                                fs.Flush();
                                            }

                                            this.HideWaitForm();
                                            this.ShowSuccessTip("导出完成 - 成功", 1000, true);
                                        }
                                        else
                                        {
                                            this.HideWaitForm();
                                            this.ShowErrorDialog("您取消导出文件", false);
                                        }
                                    }
                                    else
                                    {
                                        this.HideWaitForm();
                                        this.ShowWarningTip("该报价单没有信息 - 警告", 1000, true);
                                    }
                                }

                            }
                            catch
                            {
                                this.HideWaitForm();
                                this.ShowWarningTip("网络异常 - 警告", 1000, true);
                            }


                        }
                        #endregion

                        // This runs on every export click, including rows labelled neither 联营 nor
                        // 购销, where neither branch did anything.
                        this.HideWaitForm();

                    }
                }
            }
            catch
            {
            }
        }

        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only box is rejected here; the show-all button is the way to
            // list every quotation.
            if (uiTextBox1.Text.Trim() == "")
            {
                this.ShowErrorTip("请输入客户名称 - 错误", 1000, true);
                return;
            }

            BingDing(uiTextBox1.Text.Trim());

        }

        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the trimmed text without the emptiness check, so an empty box lists every
        /// qualifying entry.
        /// </summary>
        private void uiSymbolButton24_Click(object sender, EventArgs e)
        {
            BingDing(uiTextBox1.Text.Trim());
        }

        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // An empty keyword turns off the local name filter in BingDing and sends an empty
            // shopName in the request.
            BingDing("");
        }
    }
}

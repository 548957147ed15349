/*
 * Loads existing customers' quotations from the server into a grid and runs add, continue, edit or
 * export actions from the grid's link cells. BingDing posts a shop query, turns each returned item
 * whose qType is 1 or 3 into a row of the shared DtList table, and binds that table to
 * dgv_Conveyancer; the search button calls it with the typed keyword and the show-all button with
 * an empty one. The cell-click handler copies the clicked row's hidden columns into a
 * GetQuoteShopListOut, picks a dialog from the clicked cell's text and the row's 合作关系 value, and
 * reloads the grid when that dialog returns OK. The export action fetches quotation lines and
 * writes those whose isFormal is false into an xlsx file the user chooses. The load handler is
 * empty, so the grid stays empty until a button is clicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using ModelServer;
using Common;
using System.IO;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace WindowsFormsApp1
{
    public partial class FrmShopQuoteContinue : UIPage
    {
        /// <summary>
        /// Columns are added in a fixed order that every DtList.Rows.Add call in BingDing follows
        /// by position, so adding or reordering a column here needs the same change in each of
        /// those calls.
        /// </summary>
        public FrmShopQuoteContinue()
        {
            InitializeComponent();

            // These names match the DataPropertyName of the designer's grid columns, with "修改" and
            // "导出" feeding the link columns 修改报价单 and 导出报价单, so binding fills those columns.
            DtList.Columns.Add("ID");
            DtList.Columns.Add("修改");
            DtList.Columns.Add("导出");

            DtList.Columns.Add("合作关系");
            DtList.Columns.Add("客户名称");
            DtList.Columns.Add("地址");
            DtList.Columns.Add("状态");
            DtList.Columns.Add("报价状态");
            DtList.Columns.Add("CardinalNumber");
            DtList.Columns.Add("ExpenseAmount");
            DtList.Columns.Add("CooperationId");
            DtList.Columns.Add("shopnames");
            DtList.Columns.Add("ctypes");
        }
        /// <summary>
        /// One table is shared by the binding code and the grid: BingDing empties and refills it in
        /// place, and the grid keeps it as its DataSource. Its columns have no declared type, so
        /// every value is stored as a string.
        /// </summary>
        DataTable DtList = new DataTable();

        /// <summary>
        /// Sends companyId 0, shopType 2 and the keyword as shopName, then filters the reply again
        /// on the client with a case-sensitive substring test. A wait form covers the whole call.
        /// HttpPost runs before the try block, so anything it throws is not caught here.
        /// </summary>
        private void BingDing(string keywords)
        {
            this.ShowWaitForm("系统正在处理中，请稍候...");
            Model.Shop.ShopSelectData shopSelectData = new Model.Shop.ShopSelectData();
            Model.Shop.ShopSelect shopSelect = new Model.Shop.ShopSelect();
            shopSelect.companyId = 0;
            shopSelect.shopName = keywords;
            shopSelect.shopType = 2;

            shopSelectData.data = shopSelect;

            string jsonStr = JsonConvert.SerializeObject(shopSelectData);

            string result = APIService.HttpPost("/api/ResellerApp/QuotationInfoNews/GetQuotationInfoNewListPrice", jsonStr, UserInfo.token);

            try
            {
                // A reply that is not JSON, or that lacks a key read below, throws here or further
                // down and ends in the catch, which shows the generic error tip.
                JObject jsonObject = JObject.Parse(result.ToString());
                // A JSON boolean's ToString gives "True", so the value is lowercased before the
                // comparison.
                if (jsonObject["success"].ToString().ToLower() == "true")
                {
                    // Rows are cleared only after a successful reply, so a reply with success
                    // false leaves the earlier rows and count in place.
                    DtList.Clear();
                    DtList.Dispose();
                    // An empty result array prints as "[]"; in that case the table stays empty and
                    // is still rebound, which clears the grid.
                    if (jsonObject["result"].ToString() != "[]")
                    {
                        JArray jsonArray = JArray.Parse(jsonObject["result"].ToString());
                        for (int i = 0; i < jsonArray.Count; i++)
                        {
                            // Items whose qType is neither 1 nor 3 are skipped entirely.
                            if (jsonArray[i]["qType"].ToString() == "1" || jsonArray[i]["qType"].ToString() == "3")
                            {
                                string id = jsonArray[i]["shopId"].ToString();
                                string quoteLinkText = "新增产品报价";
                                string status = "正常客户";
                                if (jsonArray[i]["isSuspend"].ToString().ToLower() == "true")
                                {
                                    status = "停止客户";
                                }
                                string quoteStatus = "";
                                string exportLinkText = "导出报价单";
                                // qType 1 gives 已报价 with no export link text and the 新增产品报价
                                // action; qType 3 gives 报价中 with the 导出报价单 link and the 继续报价
                                // action. The click handler later chooses its action from exactly
                                // these cell texts.
                                if (jsonArray[i]["qType"].ToString() == "1")
                                {
                                    quoteStatus = "已报价";
                                    exportLinkText = "";
                                    quoteLinkText = "新增产品报价";
                                }
                                if (jsonArray[i]["qType"].ToString() == "3")
                                {
                                    quoteStatus = "报价中";
                                    exportLinkText = "导出报价单";
                                    quoteLinkText = "继续报价";
                                }
                                string cooperationLabel = "";
                                // cooperationType 1 maps to 联营 and 2 to 购销. Any other value leaves
                                // cooperationLabel empty, so the row shows but opens no dialog.
                                if (jsonArray[i]["cooperationType"].ToString() == "1")
                                {
                                    cooperationLabel = "联营";
                                }
                                if (jsonArray[i]["cooperationType"].ToString() == "2")
                                {
                                    cooperationLabel = "购销";
                                }
                                // The plain name is stored twice, in 客户名称 and in the hidden
                                // shopnames column, so the dialogs still get it when 客户名称 is
                                // decorated for 联营 rows.
                                string name = jsonArray[i]["shopName"].ToString();
                                string address = jsonArray[i]["address"].ToString();
                                string cardinalNumber = jsonArray[i]["cardinalNumber"].ToString();
                                string expenseAmount = jsonArray[i]["expenseAmount"].ToString();
                                string cooperationId = jsonArray[i]["cooperationId"].ToString();
                                string cTypes = jsonArray[i]["cTypes"].ToString();
                                // With an empty keyword every qualifying item is added. Otherwise
                                // the name must contain the keyword under ordinal, case-sensitive
                                // matching, so "Shop" matches "MyShop" but not "myshop".
                                if (keywords == "")
                                {
                                    if (cooperationLabel == "联营")
                                    {
                                        // 联营 rows show a composed name, for example name "A店" with
                                        // expenseAmount "15" is displayed as "联营-A店15%扣点".
                                        DtList.Rows.Add(id, quoteLinkText, exportLinkText, cooperationLabel, cooperationLabel + "-" + name + expenseAmount + "%扣点", address, status, quoteStatus, cardinalNumber, expenseAmount, cooperationId, name, cTypes);
                                    }
                                    else
                                    {
                                        DtList.Rows.Add(id, quoteLinkText, exportLinkText, cooperationLabel, name, address, status, quoteStatus, cardinalNumber, expenseAmount, cooperationId, name, cTypes);
                                    }
                                }
                                else
                                {
                                    if (name.Contains(keywords))
                                    {
                                        if (cooperationLabel == "联营")
                                        {
                                            DtList.Rows.Add(id, quoteLinkText, exportLinkText, cooperationLabel, cooperationLabel + "-" + name + expenseAmount + "%扣点", address, status, quoteStatus, cardinalNumber, expenseAmount, cooperationId, name, cTypes);
                                        }
                                        else
                                        {
                                            DtList.Rows.Add(id, quoteLinkText, exportLinkText, cooperationLabel, name, address, status, quoteStatus, cardinalNumber, expenseAmount, cooperationId, name, cTypes);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The grid is rebound to the same table object after each load, so the new
                    // rows appear without creating a new source.
                    this.dgv_Conveyancer.DataBindings.Clear();
                    this.dgv_Conveyancer.DataSource = DtList;
                }
                // The count is read from DtList, so after a failed reply it shows the number of
                // rows that were already there.
                this.uiPanel3.Text = "当前总条数：" + DtList.Rows.Count.ToString();
            }
            catch
            {
                // The wait form is hidden here and again after the try block, so it is closed on
                // both the success path and the failure path.
                this.HideWaitForm();
                this.ShowErrorTip("系统异常，请联系管理员 - 错误");
            }
            this.HideWaitForm();
        }
        /// <summary>
        /// No loading happens at startup; the grid fills only when BingDing is called from one of
        /// the buttons or after a dialog.
        /// </summary>
        private void FListOK_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Clicks on the header row or the row-header area have a negative index and are ignored.
        /// Every field is parsed before the clicked cell's text is checked, so any click on a data
        /// cell parses ID, CardinalNumber, ExpenseAmount and CooperationId, and a non-numeric value
        /// sends control to the outer catch.
        /// </summary>
        private void dgv_Conveyancer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
                {
                    // The clicked cell's text picks the action. Only the link texts match a branch
                    // below, so clicks on other columns do nothing beyond the parsing.
                    string name = dgv_Conveyancer.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

                    Model.Shop.GetQuoteShopListOut data = new Model.Shop.GetQuoteShopListOut();

                    data.ShopId = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString());
                    // ShopName takes the displayed 客户名称, which is the decorated text on 联营 rows,
                    // while Name below takes the plain name from shopnames.
                    data.ShopName = dgv_Conveyancer.Rows[e.RowIndex].Cells["客户名称"].Value.ToString();
                    data.CardinalNumber =int.Parse( dgv_Conveyancer.Rows[e.RowIndex].Cells["CardinalNumber"].Value.ToString());
                    data.ExpenseAmount = decimal.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["ExpenseAmount"].Value.ToString()); ;
                    data.CooperationId = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["CooperationId"].Value.ToString());
                    data.Name = dgv_Conveyancer.Rows[e.RowIndex].Cells["shopnames"].Value.ToString(); ;
                    data.CTypes = dgv_Conveyancer.Rows[e.RowIndex].Cells["ctypes"].Value.ToString(); ;

                    // CooperationType is set to 1 for 联营 and 2 for 购销 before the dialog is built
                    // from data.
                    if (name == "新增产品报价")
                    {
                        if(dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "联营")
                        {
                            data.CooperationType = 1;
                            FrmShopQuoteContinueAdd quoteForm = new FrmShopQuoteContinueAdd(data);
                            quoteForm.ShowDialog();
                            // ShowDialog is modal, so DialogResult is read only after the dialog
                            // has closed. The reload uses the current trimmed search text, so the
                            // filter is kept, and an empty box reloads all rows.
                            if (quoteForm.DialogResult == DialogResult.OK)
                            {
                                BingDing(this.uiTextBox1.Text.Trim());
                            }
                        }
                        else if(dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "购销")
                        {
                            data.CooperationType = 2;
                            FrmShopQuoteContinueAdd quoteForm = new FrmShopQuoteContinueAdd(data);
                            quoteForm.ShowDialog();
                            if (quoteForm.DialogResult == DialogResult.OK)
                            {
                                BingDing(this.uiTextBox1.Text.Trim());
                            }
                        }
                    }
                    // Follows the same pattern as the add branch, but opens
                    // FrmShopQuoteContinueEdit.
                    if(name == "继续报价")
                    {
                        if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "联营")
                        {
                            data.CooperationType = 1;
                            FrmShopQuoteContinueEdit quoteForm = new FrmShopQuoteContinueEdit(data);
                            quoteForm.ShowDialog();
                            if (quoteForm.DialogResult == DialogResult.OK)
                            {
                                BingDing(this.uiTextBox1.Text.Trim());
                            }
                        }
                        else if(dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "购销")
                        {
                            data.CooperationType = 2;
                            FrmShopQuoteContinueEdit quoteForm = new FrmShopQuoteContinueEdit(data);
                            quoteForm.ShowDialog();
                            if (quoteForm.DialogResult == DialogResult.OK)
                            {
                                BingDing(this.uiTextBox1.Text.Trim());
                            }
                        }
                    }
                    // Follows the same pattern but opens FrmShopListPriceEditOK when the clicked
                    // cell's text is 修改报价单.
                    if(name == "修改报价单")
                    {
                        if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "联营")
                        {
                            data.CooperationType = 1;
                            FrmShopListPriceEditOK quoteForm = new FrmShopListPriceEditOK(data);
                            quoteForm.ShowDialog();
                            if (quoteForm.DialogResult == DialogResult.OK)
                            {
                                BingDing(this.uiTextBox1.Text.Trim());
                            }
                        }
                        else if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "购销")
                        {
                            data.CooperationType = 2;
                            FrmShopListPriceEditOK quoteForm = new FrmShopListPriceEditOK(data);
                            quoteForm.ShowDialog();
                            if (quoteForm.DialogResult == DialogResult.OK)
                            {
                                BingDing(this.uiTextBox1.Text.Trim());
                            }
                        }
                    }
                    if (name == "导出报价单")
                    {
                        this.ShowWaitForm("系统正在处理中，请稍候...");
                        // ID and CooperationId were already parsed as integers above, so by this
                        // point both hold integer text.
                        string ShopId = dgv_Conveyancer.Rows[e.RowIndex].Cells["ID"].Value.ToString();
                        string CooperationId = dgv_Conveyancer.Rows[e.RowIndex].Cells["CooperationId"].Value.ToString();
                        if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "联营")
                        {
                            // The request body is built by string concatenation with the ids
                            // unquoted, for example ShopId "5" and CooperationId "9" give shopId 5
                            // and cooperationId 9 as JSON numbers.
                            string jsonStr = "{  \"data\": {   \"shopId\": " + ShopId + " , \"cooperationId\": " + CooperationId + "  }}";

                            string result = APIService.HttpPost("api/ResellerApp/SalesmanStore/GetQuotation", jsonStr, UserInfo.token);

                            try
                            {
                                JObject jsonObject = JObject.Parse(result.ToString());
                                if (jsonObject["success"].ToString().ToLower() == "true")
                                {
                                    if (jsonObject["result"].ToString() != "[]")
                                    {

                                        // EPPlus cells use 1-based row and column numbers, and row
                                        // 1 holds the six headers written below.
                                        ExcelPackage package = new ExcelPackage();
                                        ExcelWorksheet sheet = package.Workbook.Worksheets.Add("sheet1");


                                        sheet.Cells[1, 1].Value = "商品条码";
                                        sheet.Cells[1, 2].Value = "商品名称";
                                        sheet.Cells[1, 3].Value = "商品规格";
                                        sheet.Cells[1, 4].Value = "包装规格";
                                        sheet.Cells[1, 5].Value = "终端定价";
                                        sheet.Cells[1, 6].Value = "扣点";
                                        

                                        JArray jsonArray = JArray.Parse(jsonObject["result"].ToString());

                                        // writtenRows counts only the rows actually written, so skipped
                                        // items leave no blank lines. Example: if items 0 and 2
                                        // have isFormal false, they land on rows 2 and 3.
                                        int writtenRows = 0;
                                        for (int i = 0; i < jsonArray.Count; i++)
                                        {
                                            // bool.Parse accepts the "True" or "False" text that a
                                            // JSON boolean prints. Items whose isFormal is true
                                            // are left out of the export.
                                            if (bool.Parse(jsonArray[i]["isFormal"].ToString()) == false)
                                            {


                                                writtenRows = writtenRows + 1;
                                                sheet.Cells[writtenRows + 1, 1].Value = jsonArray[i]["productBarCode"].ToString();
                                                sheet.Cells[writtenRows + 1, 2].Value = jsonArray[i]["productName"].ToString();
                                                sheet.Cells[writtenRows + 1, 3].Value = jsonArray[i]["specification"].ToString();
                                                // The packing text joins three values, for example
                                                // stepLength "12", minProductUnit "个" and
                                                // maxProductUnit "箱" give "12个/箱".
                                                sheet.Cells[writtenRows + 1, 4].Value = jsonArray[i]["stepLength"].ToString() + jsonArray[i]["minProductUnit"].ToString() + "/" + jsonArray[i]["maxProductUnit"].ToString();
                                                // "N3" gives three decimals with group separators in
                                                // the current culture, for example minPrice "2.5"
                                                // with unit "个" gives "2.500元/个".
                                                sheet.Cells[writtenRows + 1, 5].Value = float.Parse(jsonArray[i]["minPrice"].ToString()).ToString("N3") + "元/" + jsonArray[i]["minProductUnit"].ToString();
                                                sheet.Cells[writtenRows + 1, 6].Value = jsonArray[i]["expenseAmount"].ToString() + "%";
                                            }
                                        }



                                        // The workbook is fully built in memory before any path is
                                        // asked for, so cancelling the save dialog writes nothing
                                        // to disk.
                                        MemoryStream ms = new MemoryStream();
                                        package.SaveAs(ms);
                                        byte[] bStream = ms.ToArray();
                                        // The wait form is closed before the save dialog opens,
                                        // and both outcomes below close it again.
                                        this.HideWaitForm();

                                        SaveFileDialog sfd = new SaveFileDialog();
                                        sfd.Title = "请选择保存文件路径";
                                        // The filter's display text and its pattern are the two
                                        // halves of the pipe. The pattern "*.xlsx" matches the
                                        // xlsx bytes that are written.
                                        sfd.Filter = "*.xlsx|*.xlsx";
                                        sfd.OverwritePrompt = true;
                                        sfd.RestoreDirectory = true;
                                        if (sfd.ShowDialog() == DialogResult.OK)
                                        {
                                            string filePath = sfd.FileName;
                                            // FileMode.Create truncates an existing file;
                                            // OverwritePrompt has already asked the user to
                                            // confirm that case.
                                            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                                            {
                                                fs.Write(bStream, 0, bStream.Length);
                                                fs.Flush();
                                            }

                                            this.HideWaitForm();
                                            this.ShowSuccessTip("导出完成 - 成功");
                                        }
                                        else
                                        {
                                            this.HideWaitForm();
                                            // A cancelled save is reported with an error dialog
                                            // rather than a tip.
                                            this.ShowErrorDialog("您取消导出文件");
                                        }
                                    }
                                    else
                                    {
                                        this.HideWaitForm();
                                        // An empty result array means there is nothing to export,
                                        // so the user gets a warning and no file.
                                        this.ShowWarningTip("该报价单没有信息 - 警告");
                                    }
                                }
                            }
                            catch 
                            {
                                // Any exception in this block, from JSON or number parsing to the
                                // file write, ends here with the 网络异常 warning, not only network
                                // failures.
                                this.HideWaitForm();
                                this.ShowWarningTip("网络异常 - 警告");
                            }
                        }
                        // The 购销 export uses the same request and the same flow, but writes seven
                        // columns with different price fields.
                        if (dgv_Conveyancer.Rows[e.RowIndex].Cells["合作关系"].Value.ToString() == "购销")
                        {
                            string jsonStr = "{  \"data\": {   \"shopId\": " + ShopId + " , \"cooperationId\": " + CooperationId + "  }}";

                            string result = APIService.HttpPost("api/ResellerApp/SalesmanStore/GetQuotation", jsonStr, UserInfo.token);

                            try
                            {
                                JObject jsonObject = JObject.Parse(result.ToString());
                                if (jsonObject["success"].ToString().ToLower() == "true")
                                {

                                    if (jsonObject["result"].ToString() != "[]")
                                    {

                                        ExcelPackage package = new ExcelPackage();
                                        ExcelWorksheet sheet = package.Workbook.Worksheets.Add("sheet1");


                                        sheet.Cells[1, 1].Value = "商品条码";
                                        sheet.Cells[1, 2].Value = "商品名称";
                                        sheet.Cells[1, 3].Value = "商品规格";
                                        sheet.Cells[1, 4].Value = "包装规格";
                                        // This export has three price-related headers, in columns
                                        // 5 to 7, in place of the 联营 export's 终端定价 and 扣点.
                                        sheet.Cells[1, 5].Value = "最小单位销售价";
                                        sheet.Cells[1, 6].Value = "终端建议零售价";
                                        sheet.Cells[1, 7].Value = "终端毛利率";
                                        

                                        JArray jsonArray = JArray.Parse(jsonObject["result"].ToString());

                                        

                                        // Row placement here follows the same rule as the 联营
                                        // export, with writtenRows counting only written rows.
                                        int writtenRows = 0;
                                        for (int i = 0; i < jsonArray.Count; i++)
                                        {
                                            if (bool.Parse(jsonArray[i]["isFormal"].ToString()) == false)
                                            {
                                                writtenRows = writtenRows + 1;
                                                sheet.Cells[writtenRows + 1, 1].Value = jsonArray[i]["productBarCode"].ToString();
                                                sheet.Cells[writtenRows + 1, 2].Value = jsonArray[i]["productName"].ToString();
                                                sheet.Cells[writtenRows + 1, 3].Value = jsonArray[i]["specification"].ToString();
                                                sheet.Cells[writtenRows + 1, 4].Value = jsonArray[i]["stepLength"].ToString() + jsonArray[i]["minProductUnit"].ToString() + "/" + jsonArray[i]["maxProductUnit"].ToString();
                                                sheet.Cells[writtenRows + 1, 5].Value = float.Parse(jsonArray[i]["maxPurchasingPrice"].ToString()).ToString("N3") + "元/" + jsonArray[i]["maxProductUnit"].ToString();
                                                sheet.Cells[writtenRows + 1, 5].Value = float.Parse(jsonArray[i]["minPrice"].ToString()).ToString("N3") + "元/" + jsonArray[i]["minProductUnit"].ToString();
                                                // The retail price is formatted per minimum unit
                                                // with "N3", like the minimum price in column 5.
                                                sheet.Cells[writtenRows + 1, 6].Value = float.Parse(jsonArray[i]["retailPrice"].ToString()).ToString("N3") + "元/" + jsonArray[i]["minProductUnit"].ToString();
                                                // The margin is copied as received with a "%"
                                                // suffix, without being parsed as a number.
                                                sheet.Cells[writtenRows + 1, 7].Value = jsonArray[i]["minRetailGrossMargin"].ToString() + "%";
                                            }
                                        }

                                        // Same in-memory save, path prompt and write sequence as
                                        // in the 联营 branch.
                                        MemoryStream ms = new MemoryStream();
                                        package.SaveAs(ms);
                                        byte[] bStream = ms.ToArray();
                                        this.HideWaitForm();

                                        SaveFileDialog sfd = new SaveFileDialog();
                                        sfd.Title = "请选择保存文件路径";
                                        sfd.Filter = "*.xlsx|*.xlsx";
                                        sfd.OverwritePrompt = true;
                                        sfd.RestoreDirectory = true;
                                        if (sfd.ShowDialog() == DialogResult.OK)
                                        {
                                            string filePath = sfd.FileName;
                                            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                                            {
                                                fs.Write(bStream, 0, bStream.Length);
                                                fs.Flush();
                                            }

                                            this.HideWaitForm();
                                            this.ShowSuccessTip("导出完成 - 成功");
                                        }
                                        else
                                        {
                                            this.HideWaitForm();
                                            this.ShowErrorDialog("您取消导出文件");
                                        }
                                    }
                                    else
                                    {
                                        this.HideWaitForm();
                                        this.ShowWarningTip("该报价单没有信息 - 警告");
                                    }
                                }
                            }
                            catch
                            {
                                this.HideWaitForm();
                                this.ShowWarningTip("网络异常 - 警告");
                            }
                        }
                        // This final hide also covers rows whose 合作关系 matches neither branch,
                        // where no other call would close the wait form shown above.
                        this.HideWaitForm();
                    }
                }
            }
            catch
            {
                // Catches parse failures in the field reads and any exception thrown by the
                // dialogs or the reload.
                this.HideWaitForm();
                this.ShowErrorTip("系统异常，请联系管理员 - 错误");
            }
        }

        /// <summary>
        /// A trimmed empty keyword, including text made only of spaces, is rejected with an error
        /// tip and no query is sent.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            if (this.uiTextBox1.Text.Trim() == "")
            {
                this.ShowErrorTip("请输入客户名称 - 错误");
            }
            else
                BingDing(this.uiTextBox1.Text.Trim());

        }

        /// <summary>
        /// Passing an empty keyword sends an empty shopName and skips the client-side name filter
        /// in BingDing.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            BingDing("");
            
        }
    }
}

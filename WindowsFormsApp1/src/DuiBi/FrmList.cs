/*
 * Page that checks the product names in a spreadsheet against a brand on the server, and exports
 * the rows whose names the server returns. Load and the refresh button fill the brand combo box
 * with a placeholder followed by the brands from GetBrandNameList. The file button reads the first
 * sheet of a chosen .xlsx or .xls file into importedTable. The confirm button sends every 商品全名
 * value with the selected brand id to ProductNameDuiBi. It writes the imported row for each
 * returned name into a new workbook that the user saves. Confirm is enabled only by an import with
 * at least one data row, and an empty or unsuccessful reply disables it again.
 */
using Common;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using OfficeOpenXml;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WindowsFormsApp1.DuiBi.Dto;

namespace WindowsFormsApp1.DuiBi
{
    /// <summary>
    /// 列表页面
    /// </summary>
    public class FrmList : UIPage
    {
        /// <summary>
        /// Written by the file button and read by the confirm button. It is replaced with an empty
        /// table each time the file dialog opens.
        /// </summary>
        private DataTable importedTable;
        private UIPanel uiPanel2;
        private UISymbolButton uiSymbolButton2;
        private UIComboBox uiComboBox1;
        private UILabel uiLabel2;
        private UISymbolButton uiSymbolButton13;
        private UILabel uiLabel5;
        private UISymbolButton uiSymbolButton1;
        private UILabel uiLabel6;
        private System.ComponentModel.IContainer components;
        public FrmList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定品牌
        /// </summary>
        private void BingDingBrand()
        {
            // The placeholder with brandId 0 must stay first. The confirm handler rejects a
            // selected value of "0", so both must change together.
            List<Model.BrandInfo> brands = new List<Model.BrandInfo>();

            Model.BrandInfo brandInfo = new Model.BrandInfo();
            brandInfo.brandName = "请选择品牌";
            brandInfo.brandId = 0;
            brands.Add(brandInfo);

            // On an empty response the list keeps only the placeholder.
            var response = APIService.HttpPost("api/ResellerApp/OffLine/GetBrandNameList", "", UserInfo.token);
            if (response != "")
            {
                // success is compared as lowercase text, so True in any casing passes. A result of
                // [] adds nothing beyond the placeholder.
                var model = JObject.Parse(response);
                if (model["success"].ToString().ToLower() == "true")
                {
                    if (model["result"].ToString() != "[]")
                    {
                        JArray jsonArr = JArray.Parse(model["result"].ToString());
                        for (int o = 0; o < jsonArr.Count; o++)
                        {
                            Model.BrandInfo brand = new Model.BrandInfo();
                            brand.brandName = jsonArr[o]["brandName"].ToString();
                            // A non-integer brandID throws out of this method. Note the key is
                            // "brandID", not "brandId".
                            brand.brandId = int.Parse(jsonArr[o]["brandID"].ToString());

                            brands.Add(brand);
                        }
                    }
                }
            }

            // SelectedValue then yields brandId, which the confirm handler compares with "0".
            uiComboBox1.ValueMember = "brandId";
            uiComboBox1.DisplayMember = "brandName";
            uiComboBox1.DataSource = brands;
        }

        private void FrmList_Load(object sender, EventArgs e)
        {
            BingDingBrand();
        }

        /// <summary>
        /// Refresh: asks the server again and rebinds the whole brand list.
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            BingDingBrand();
        }

        /// <summary>
        /// Returns null for an unsupported extension, or when the file cannot be read or parsed,
        /// e.g. it is locked, has a duplicate header name, or a row has more cells than headers.
        /// </summary>
        public DataTable ImportToTable(string fileName)
        {
            // Column names come from the sheet's first row. Each later row becomes a DataRow whose
            // cells go into the columns with the same indexes.
            DataTable dt = new DataTable();
            try
            {
                IWorkbook workbook;
                // The extension is lowercased, so .XLSX counts as .xlsx.
                string fileExt = Path.GetExtension(fileName).ToLower();
                // The file is opened before the extension is checked. A missing or locked file
                // therefore reaches the catch and returns null even for an unsupported extension.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    if (fileExt == ".xlsx") { workbook = new XSSFWorkbook(fs); }
                    else if (fileExt == ".xls") { workbook = new HSSFWorkbook(fs); }
                    else { workbook = null; return null; }

                    //设置sheeet
                    ISheet sheet = workbook.GetSheetAt(0);
                    //获取首行，为行首分配表头
                    IRow headerRow = sheet.GetRow(sheet.FirstRowNum);
                    // NPOI's LastCellNum is one past the last cell index, so < covers every header
                    // cell.
                    for (int j = 0; j < headerRow.LastCellNum; j++)
                    {
                        //读取表头所有的单元格值，并创建列
                        object obj = GetValueType(headerRow.GetCell(j));
                        if (obj == null || obj.ToString() == string.Empty)
                        {
                            // A blank header cell gets a positional name, e.g. the blank third
                            // cell becomes "Columns2".
                            dt.Columns.Add(new DataColumn("Columns" + j.ToString()));
                        }
                        else
                            dt.Columns.Add(new DataColumn(obj.ToString()));
                    }
                    //总行数
                    for (int i = (sheet.FirstRowNum + 1); i <= sheet.LastRowNum; i++)
                    {
                        DataRow dataRow = dt.NewRow();
                        bool hasValue = false;
                        // GetRow returns null for a row that was never written, and such rows are
                        // skipped.
                        IRow row = sheet.GetRow(i);
                        if (row == null)
                        {
                            continue;
                        }
                        //从第一列开始遍历到最后一行，写入到dataRow所有列中
                        for (int j = row.FirstCellNum; j < row.LastCellNum; j++)
                        {
                            dataRow[j] = GetValueType(sheet.GetRow(i).GetCell(j));
                            // Columns default to string, so numbers and booleans are stored as
                            // their text.
                            if (dataRow[j] != null && dataRow[j].ToString() != string.Empty)
                            {
                                hasValue = true;
                            }
                        }
                        // Rows whose cells are all blank are dropped, so Rows.Count counts only
                        // rows with data.
                        if (hasValue)
                        {
                            dt.Rows.Add(dataRow);
                        }
                    }
                }
            }
            catch
            {
                return null;
            }
            return dt;
        }

        //获取Cell类型
        private static object GetValueType(ICell cell)
        {
            // Null and blank cells both give null, which ImportToTable treats as empty both when
            // naming headers and when testing whether a row holds data.
            if (cell == null)
                return null;
            switch (cell.CellType)
            {
                case CellType.Blank: return null;
                case CellType.Boolean: return cell.BooleanCellValue;
                // Numeric cells come back as a double, so 1 is stored in the string column as its
                // text.
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Error: return cell.ErrorCellValue;
                // Formula cells return their formula text prefixed with "=", not the computed
                // result.
                default: return "=" + cell.CellFormula;
            }
        }

        private void uiSymbolButton13_Click(object sender, EventArgs e)
        {
            // Reset before the dialog, so a cancelled selection leaves an empty table and the
            // confirm button falls through to its warning.
            importedTable = new DataTable();
            // The filter offers the same two extensions that ImportToTable accepts.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel 工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls";

            // On cancel the table is already empty, while the count label and the confirm button
            // keep whatever state the previous import gave them.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string upload = openFileDialog.FileName;
                // importedTable is null when the extension is neither .xlsx nor .xls or the file cannot be
                // read, and the catch below handles that.
                importedTable = ImportToTable(upload);
                try
                {
                    // With one or more data rows the count is shown and confirm enabled. A sheet
                    // with only a header row gives the warning and disables confirm.
                    if (importedTable.Rows.Count > 0)
                    {
                        uiLabel6.Text = "总条数：" + importedTable.Rows.Count.ToString();
                        uiSymbolButton1.Enabled = true;
                    }
                    else
                    {
                        ShowWarningDialog("请选择正确的电子表格", false);
                        uiSymbolButton1.Enabled = false;
                    }

                }
                catch
                {
                    ShowWarningDialog("请关闭电子表格，在选择", false);
                    uiSymbolButton1.Enabled = false;
                }


            }
        }

        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // Id 0 is the placeholder entry added by BingDingBrand.
            if (uiComboBox1.SelectedValue?.ToString() == "0")
            {
                ShowWarningDialog("没有品牌", false);
                return;
            }

            // Needs at least one imported data row. Otherwise the same warning as for a wrong file
            // is shown.
            if (importedTable.Rows.Count > 0)
            {
                try
                {
                    ProductNamesList productNames = new ProductNamesList();//创建对象
                    List<ProductName> nameEntries = new List<ProductName>();

                    // One entry per imported row, in sheet order. An empty cell is sent as an
                    // empty name.
                    for (int i = 0; i < importedTable.Rows.Count; i++)
                    {
                        ProductName productName = new ProductName();
                        // The import sheet needs a header cell named 商品全名. A missing column throws
                        // into the outer catch, before the wait form is shown.
                        productName.Name = importedTable.Rows[i]["商品全名"].ToString();
                        nameEntries.Add(productName);

                    }

                    // Shown only after every name is read, so a failure in the loop above reaches
                    // the outer catch with no wait form to hide.
                    ShowWaitForm("系统正在处理中，请稍候...");

                    productNames.productNames = nameEntries;
                    // Serialized as {"data":{"BanrID":5,"productNames":[{"Name":"..."}]}} for
                    // brand 5, with property names exactly as declared.
                    productNames.BanrID = int.Parse(uiComboBox1.SelectedValue.ToString());

                    ProductNamesData requestData = new ProductNamesData();
                    requestData.data = productNames;
                    var dataParam = JsonConvert.SerializeObject(requestData); //转Json
                    var response = APIService.HttpPost("/api/ResellerApp/OffLine/ProductNameDuiBi", dataParam, UserInfo.token);
                    // Hidden before any dialog below is shown. The later calls repeat it
                    // harmlessly.
                    HideWaitForm();
                    // An empty reply clears the count and disables confirm, so the user has to
                    // import again before retrying. The success false branch does the same.
                    if (!string.IsNullOrEmpty(response))
                    {
                        JObject dt = JObject.Parse(response);
                        if (dt["success"].ToString().ToLower() == "true")
                        {

                            try
                            {
                                // The result is expected to be an array of objects, each with a
                                // "name" equal to a 商品全名 cell.
                                var data = JArray.Parse(dt["result"].ToString());
                                if (data.Count > 0)
                                {
                                    // The count dialog comes first, and the workbook is built and
                                    // offered for saving after it.
                                    ShowSuccessDialog("不存在的产品数量：" + data.Count + "  。点击确认导出。", false);

                                    // ExcelPackage builds an .xlsx workbook whatever extension is
                                    // later picked in the save dialog.
                                    ExcelPackage ep = new ExcelPackage();
                                    var ws = ep.Workbook.Worksheets.Add("sheet1");

                                    // Row 1 is a title row merged across columns 1 to 4, and row 2
                                    // holds the four column headers.
                                    ws.Cells[1, 1].Value = uiComboBox1.SelectedText;
                                    ws.Cells[1, 1, 1, 4].Merge = true;
                                    ws.Cells[2, 1].Value = "行号";
                                    ws.Cells[2, 2].Value = "商品编号";
                                    ws.Cells[2, 3].Value = "单位关系";
                                    ws.Cells[2, 4].Value = "商品全名";

                                    // Starts at 1 and is incremented before use, so the first
                                    // record lands on sheet row rowIndex+1 = 3, under the title row 1
                                    // and the header row 2.
                                    int rowIndex = 1;
                                    for (int i = 0; i < data.Count; i++)
                                    {
                                        // Single quotes are doubled to escape the DataTable.Select
                                        // string literal, so A'B becomes 'A''B'. Only the first
                                        // matching row is used. A returned name with no exact
                                        // match in 商品全名 makes row[0] throw, which the catch below
                                        // reports as a data error.
                                        DataRow[] row = importedTable.Select("商品全名='" + data[i]["name"].ToString().Replace("'", "''") + "'");
                                        rowIndex++;

                                        // The import sheet also needs columns named 行号, 商品编号 and
                                        // 单位关系. A missing one throws into the catch below.
                                        ws.Cells[rowIndex + 1, 1].Value = row[0]["行号"].ToString();
                                        ws.Cells[rowIndex + 1, 2].Value = row[0]["商品编号"].ToString();
                                        ws.Cells[rowIndex + 1, 3].Value = row[0]["单位关系"].ToString();
                                        ws.Cells[rowIndex + 1, 4].Value = row[0]["商品全名"].ToString();


                                    }

                                    // The workbook is built in memory first, so the save dialog
                                    // only chooses the path.
                                    var stream = new MemoryStream();
                                    ep.SaveAs(stream);
                                    byte[] bytes = stream.ToArray();

                                    HideWaitForm();

                                    SaveFileDialog fileDialog = new SaveFileDialog();
                                    fileDialog.Title = "请选择保存文件路径";
                                    fileDialog.Filter = "*.xls|*.xlsx";
                                    fileDialog.OverwritePrompt = true;
                                    fileDialog.RestoreDirectory = true;
                                    if (fileDialog.ShowDialog() == DialogResult.OK)
                                    {
                                        string fileName = fileDialog.FileName;
                                        // FileMode.Create overwrites an existing file;
                                        // OverwritePrompt has already asked the user.
                                        using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                                        {
                                            fs.Write(bytes, 0, bytes.Length);
                                            fs.Flush();
                                        }
                                        HideWaitForm();
                                        ShowSuccessTip("导出完成 - 成功", 1000, true);
                                        // The handler returns with importedTable and the enabled
                                        // button left as they were, so the same file can be
                                        // confirmed again.
                                        nameEntries = new List<ProductName>();
                                        return;

                                    }
                                    else
                                    {
                                        HideWaitForm();
                                        // Cancelling the save discards the built workbook, and the
                                        // page reports it as an error.
                                        ShowErrorDialog("您取消导出文件", false);
                                        return;
                                    }

                                }
                                else
                                {
                                    // An empty array means the server returned no names, so
                                    // nothing is exported.
                                    ShowSuccessDialog("没有不存在的产品", false);
                                    return;
                                }
                            }
                            catch
                            {
                                HideWaitForm();
                                // Reached on a malformed result, a missing column or a name with
                                // no matching row. Confirm stays enabled.
                                ShowWarningDialog("数据异常错误！", false);
                                return;
                            }
                        }
                        else
                        {
                            HideWaitForm();
                            ShowWarningDialog("网络繁忙，请稍后导入", false);
                            uiLabel6.Text = "";
                            uiSymbolButton1.Enabled = false;
                            return;
                        }

                    }
                    else
                    {
                        HideWaitForm();
                        ShowWarningDialog("系统繁忙！", false);
                        uiLabel6.Text = "";
                        uiSymbolButton1.Enabled = false;
                        return;
                    }
                }
                catch
                {
                    // Reached when reading the rows fails or the request throws. The same warning
                    // as for a wrong file is shown.
                    ShowWarningDialog("请选择正确的电子表格", false);
                }

            }
            else
            {
                ShowWarningDialog("请选择正确的电子表格", false);
            }
        }


        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load to FrmList_Load and the three buttons to their Click handlers.
        /// uiSymbolButton1 (确定) starts disabled, so confirming needs a successful import first.
        /// </summary>
        private void InitializeComponent()
        {
            uiPanel2 = new UIPanel();
            uiSymbolButton2 = new UISymbolButton();
            uiComboBox1 = new UIComboBox();
            uiLabel2 = new UILabel();
            uiSymbolButton13 = new UISymbolButton();
            uiLabel5 = new UILabel();
            uiSymbolButton1 = new UISymbolButton();
            uiLabel6 = new UILabel();
            uiPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // uiPanel2
            // 
            uiPanel2.Controls.Add(uiLabel6);
            uiPanel2.Controls.Add(uiSymbolButton1);
            uiPanel2.Controls.Add(uiSymbolButton13);
            uiPanel2.Controls.Add(uiLabel5);
            uiPanel2.Controls.Add(uiSymbolButton2);
            uiPanel2.Controls.Add(uiComboBox1);
            uiPanel2.Controls.Add(uiLabel2);
            uiPanel2.Dock = DockStyle.Fill;
            uiPanel2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel2.Location = new Point(0, 35);
            uiPanel2.Margin = new Padding(4, 5, 4, 5);
            uiPanel2.MinimumSize = new Size(1, 1);
            uiPanel2.Name = "uiPanel2";
            uiPanel2.Size = new Size(1055, 494);
            uiPanel2.TabIndex = 103;
            uiPanel2.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Cursor = Cursors.Hand;
            uiSymbolButton2.Font = new Font("微软雅黑", 12F);
            uiSymbolButton2.Location = new Point(477, 52);
            uiSymbolButton2.MinimumSize = new Size(1, 1);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.RadiusSides = UICornerRadiusSides.RightBottom | UICornerRadiusSides.RightTop;
            uiSymbolButton2.RectSides = ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top | ToolStripStatusLabelBorderSides.Bottom;
            uiSymbolButton2.Size = new Size(53, 38);
            uiSymbolButton2.Symbol = 61473;
            uiSymbolButton2.TabIndex = 110;
            uiSymbolButton2.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            // 
            // uiComboBox1
            // 
            uiComboBox1.DataSource = null;
            uiComboBox1.DropDownStyle = UIDropDownStyle.DropDownList;
            uiComboBox1.DropDownWidth = 300;
            uiComboBox1.FillColor = Color.White;
            uiComboBox1.Font = new Font("微软雅黑", 12F);
            uiComboBox1.Items.AddRange(new object[]
    {
        "品牌1",
        "品牌2"
    });
            uiComboBox1.Location = new Point(145, 52);
            uiComboBox1.Margin = new Padding(4, 5, 4, 5);
            uiComboBox1.MinimumSize = new Size(63, 0);
            uiComboBox1.Name = "uiComboBox1";
            uiComboBox1.Padding = new Padding(0, 0, 30, 2);
            uiComboBox1.Size = new Size(317, 34);
            uiComboBox1.TabIndex = 109;
            uiComboBox1.Text = "请选择品牌";
            uiComboBox1.TextAlignment = ContentAlignment.MiddleLeft;
            uiComboBox1.Watermark = "";
            // 
            // uiLabel2
            // 
            uiLabel2.AutoSize = true;
            uiLabel2.Font = new Font("微软雅黑", 12F);
            uiLabel2.Location = new Point(62, 55);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new Size(84, 27);
            uiLabel2.TabIndex = 108;
            uiLabel2.Text = "品  牌：";
            uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton13
            // 
            uiSymbolButton13.Cursor = Cursors.Hand;
            uiSymbolButton13.Font = new Font("微软雅黑", 12F);
            uiSymbolButton13.Location = new Point(178, 129);
            uiSymbolButton13.MinimumSize = new Size(1, 1);
            uiSymbolButton13.Name = "uiSymbolButton13";
            uiSymbolButton13.Padding = new Padding(28, 0, 0, 0);
            uiSymbolButton13.Size = new Size(214, 35);
            uiSymbolButton13.Symbol = 61717;
            uiSymbolButton13.TabIndex = 170;
            uiSymbolButton13.Text = "请选择文件";
            uiSymbolButton13.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton13.Click += uiSymbolButton13_Click;
            // 
            // uiLabel5
            // 
            uiLabel5.AutoSize = true;
            uiLabel5.Font = new Font("微软雅黑", 12F);
            uiLabel5.Location = new Point(62, 133);
            uiLabel5.Name = "uiLabel5";
            uiLabel5.Size = new Size(112, 27);
            uiLabel5.TabIndex = 169;
            uiLabel5.Text = "导入文件：";
            uiLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Cursor = Cursors.Hand;
            uiSymbolButton1.Enabled = false;
            uiSymbolButton1.Font = new Font("微软雅黑", 12F);
            uiSymbolButton1.Location = new Point(206, 325);
            uiSymbolButton1.MinimumSize = new Size(1, 1);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new Size(139, 46);
            uiSymbolButton1.Style = UIStyle.Custom;
            uiSymbolButton1.StyleCustomMode = true;
            uiSymbolButton1.Symbol = 61639;
            uiSymbolButton1.TabIndex = 171;
            uiSymbolButton1.Text = "确定";
            uiSymbolButton1.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton1.Click += uiSymbolButton1_Click;
            // 
            // uiLabel6
            // 
            uiLabel6.AutoSize = true;
            uiLabel6.Font = new Font("微软雅黑", 12F);
            uiLabel6.Location = new Point(187, 229);
            uiLabel6.Name = "uiLabel6";
            uiLabel6.Size = new Size(0, 27);
            uiLabel6.TabIndex = 172;
            uiLabel6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmList
            // 
            AllowShowTitle = true;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1055, 529);
            Controls.Add(uiPanel2);
            Name = "FrmList";
            Padding = new Padding(0, 35, 0, 0);
            ShowTitle = true;
            Symbol = 61462;
            Text = "产品对比";
            Load += FrmList_Load;
            uiPanel2.ResumeLayout(false);
            uiPanel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}

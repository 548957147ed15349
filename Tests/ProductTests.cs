using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Sunny.UI;
using WindowsFormsApp1;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Products: pending products, products in effect, bulk quote, export, name comparison, categories.
    /// Dialogs the pages open modally are answered from a timer, as a user would answer them.
    /// </summary>
    [Collection("app")]
    public class ProductTests : IDisposable
    {
        /// <summary>
        /// The main window is opened after a login, so the pages can use ModelServer.UserInfo.token
        /// and other session state the login sets up.
        /// </summary>
        private readonly FrmMain main;

        public ProductTests()
        {
            var login = new Login();
            login.Show();
            Ui.Field<UITextBox>(login, "uiTextBox5").Text = "demo";
            Ui.Field<UITextBox>(login, "uiTextBox1").Text = "demo123";
            // The handler is called directly rather than through a click, so the login runs before
            // the next line closes the form.
            Ui.Call(login, "uiSymbolButton1_Click");
            login.Close();
            main = new FrmMain();
            main.Show();
            // Cleared after login so that LastMessage only holds messages raised by the test
            // itself.
            UIMessages.Reset();
        }

        public void Dispose()
        {
            main.Close();
        }

        private T Open<T>(string title) where T : Form
        {
            // Only the first top-level menu is searched, so every title passed here must be an
            // item of that group.
            var group = (ToolStripMenuItem)Ui.Field<MenuStrip>(main, "menu").Items[0];
            group.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == title).PerformClick();
            // The menu click hosts the page inside the "host" panel; First takes the earliest page
            // of that type if several are there.
            return Ui.Field<Panel>(main, "host").Controls.OfType<T>().First();
        }

        /// <summary>Runs act on the next shown form that matches, then closes it if it is still open.</summary>
        private static void WhenShown<T>(Action<T> act, Func<Form, bool> match = null) where T : Form
        {
            // A modal dialog blocks the calling test, but its message loop still runs this timer,
            // which is how the dialog gets answered. Start the timer before the call that shows
            // the dialog. It has no time limit and keeps polling until a matching form appears.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null) return;
                // Disposed before act runs, because act may open nested modal loops; a live timer
                // would tick inside them and run act a second time on the same form.
                timer.Dispose();
                act(form);
                // Closing a form that act left open lets the modal call return, so the test can
                // continue.
                if (!form.IsDisposed && form.Visible) form.Close();
            };
            timer.Start();
        }

        /// <summary>Types the path into the next open/save file dialog (Mono's own window) and confirms it.</summary>
        private static void AnswerFileDialog(string path)
        {
            // Must be registered before the click that opens the file dialog. It fills in and
            // confirms only that one dialog.
            WhenShown<Form>(f =>
            {
                // The exact-type check skips ComboBox subclasses. The editable DropDown box is the
                // file name field.
                All<ComboBox>(f).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All<Button>(f).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            }, f => f.GetType().FullName.EndsWith("CommonDialog+DialogForm"));
        }

        /// <summary>
        /// Walks the whole control tree depth first, so controls nested in panels are found too.
        /// </summary>
        private static IEnumerable<T> All<T>(Control c) where T : Control
        {
            foreach (Control child in c.Controls)
            {
                if (child is T t) yield return t;
                foreach (T inner in All<T>(child)) yield return inner;
            }
        }

        /// <summary>Clicks the link column of the grid row whose key column holds id.</summary>
        private static void ClickCell(Form page, string key, string id, string column)
        {
            var grid = Ui.Field<DataGridView>(page, "dgv_Conveyancer");
            // First throws if no row has that id, and ToString throws if a key cell holds null.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[key].Value.ToString() == id);
            // The page handler is called directly with the link column index, as a click on that
            // cell would be.
            Ui.Call(page, "dgv_Conveyancer_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index));
        }

        private static void Choose(UIComboBox box, string text)
        {
            // Items are DataRowView rows, so the text is read from the DisplayMember column. First
            // throws if no item shows that text.
            box.SelectedIndex = Enumerable.Range(0, box.Items.Count).First(i => ((DataRowView)box.Items[i])[box.DisplayMember].ToString() == text);
        }

        /// <summary>FListOK after choosing a brand and its supplier and pressing 查询.</summary>
        private FListOK Query(int brandId)
        {
            FListOK page = Open<FListOK>("生效中的商品维护");
            Ui.Field<UIComboBox>(page, "uiComboBox1").SelectedValue = brandId;
            Ui.Call(page, "uiSymbolButton1_Click");
            return page;
        }

        private static DataTable Table(Form page, string name) => Ui.Field<DataTable>(page, name);

        [Fact]
        public void PendingProductsAreListed()
        {
            FListNO page = Open<FListNO>("新商品确认生效");

            DataTable rows = Table(page, "DtList");
            Assert.True(rows.Rows.Count >= 2);
            Assert.Contains(rows.Rows.Cast<DataRow>(), r => r["商品名称"].ToString() == "金穗浓香菜籽油5L" && r["供应商"].ToString() == "广州金穗粮油贸易有限公司");
            Assert.Equal("当前总条数：" + rows.Rows.Count + "条", Ui.Field<UILabel>(page, "uiLabel5").Text);
        }

        [Fact]
        public void PendingProductIsSavedWithItsPictureAndMovesToProductsInEffect()
        {
            string picture = Path.Combine(Path.GetTempPath(), "product-picture.png");
            using (var bitmap = new Bitmap(40, 40)) bitmap.Save(picture);
            FListNO page = Open<FListNO>("新商品确认生效");
            WhenShown<FShopEdit>(f =>
            {
                // Order matters: the file dialog answer is registered before uiSymbolButton13
                // opens the picture dialog, and saving comes last.
                Choose(Ui.Field<UIComboBox>(f, "uiComboBox4"), "箱");
                Ui.Field<UITextBox>(f, "uiTextBox2").Text = "12";
                AnswerFileDialog(picture);
                Ui.Call(f, "uiSymbolButton13_Click");
                Ui.Call(f, "uiSymbolButton1_Click");
            });

            // Opens FShopEdit modally for pending row 1. The timer registered above fills it in
            // and saves it.
            ClickCell(page, "ID", "1", "修改");

            Assert.Equal("成功,请去正常商品维护查看", UIMessages.LastMessage);
            Assert.Empty(Table(page, "DtList").Select("ID='1'"));
            // After the save the row must be gone from the pending list and appear once among
            // brand 1's products in effect.
            DataRow product = Table(Query(1), "DtList").Select("productName='椰风生榨椰子汁1.25L'").Single();
            Assert.Equal("12", product["stepLength"].ToString());
            Assert.Equal("瓶", product["minUnit"].ToString());
            // thumbs must hold a URL that returns bytes, which shows the picture was uploaded.
            Assert.NotEmpty(new WebClient().DownloadData(product["thumbs"].ToString()));
        }

        [Fact]
        public void BarcodeThatIsNotThirteenDigitsIsRefused()
        {
            FListNO page = Open<FListNO>("新商品确认生效");
            // Built from the pending row but never shown, so the save handler can be called
            // without a modal loop.
            var form = new FShopEdit(Table(page, "DtList").Select("ID='2'"));
            // Nine digits, while a barcode must have thirteen.
            Ui.Field<UITextBox>(form, "uiTextBox3").Text = "692116850";

            Ui.Call(form, "uiSymbolButton1_Click");

            Assert.Equal("请正确输入商品条码", UIMessages.LastMessage);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            form.Dispose();
        }

        [Fact]
        public void PendingProductIsDeleted()
        {
            FListNO page = Open<FListNO>("新商品确认生效");

            ClickCell(page, "ID", "4", "删除");

            Assert.Equal("删除成功", UIMessages.LastMessage);
            // The list is reloaded before checking, because the deletion alone does not update
            // DtList.
            Ui.Call(page, "uiSymbolButton24_Click");
            Assert.Empty(Table(page, "DtList").Select("ID='4'"));
        }

        [Fact]
        public void ProductsOfABrandsSupplierAreListedWithMarginsAndSearched()
        {
            FListOK page = Query(3);

            DataTable shown = Table(page, "DTListShow");
            Assert.Equal(3, shown.Rows.Count);
            Assert.Equal("6.250%", shown.Select("商品条码='6948113200016'").Single()["销售毛利率"]);
            // Typing filters the shown rows at once; no button is pressed before the count is
            // read.
            Ui.Field<UITextBox>(page, "edtAddress").Text = "6948113200023";
            Assert.Equal("当前总条数：1", Ui.Field<UILabel>(page, "uiLabel5").Text);
        }

        [Fact]
        public void ProductInEffectIsEditedAndSaved()
        {
            FListOK page = Query(2);
            string category = null;
            WhenShown<FShopEdit>(f =>
            {
                // Read inside the dialog, because the editor is closed once the handler returns.
                category = Ui.Field<UIComboBox>(f, "uiComboBox3").Text;
                Ui.Field<UITextBox>(f, "uiTextBox8").Text = "10.5";
                Ui.Call(f, "uiSymbolButton1_Click");
            });

            ClickCell(page, "ID", "5", "修改");

            Assert.Equal("固体饮料", category);
            DataRow shown = Table(page, "DTListShow").Select("productId='5'").Single();
            Assert.Equal("10.5元/袋", shown["销售基准价"]);
            Assert.Equal("168元/箱", shown["进货价格"]);
            // DTListShow is updated from the editor, but DtList only after a new query.
            Ui.Call(page, "uiSymbolButton1_Click");
            Assert.Equal("10.5", Table(page, "DtList").Select("productId='5'").Single()["provisionalPrice"]);
        }

        [Fact]
        public void ProductInEffectIsDeleted()
        {
            // A product of its own is created so that deleting it leaves the seed rows the other
            // tests use.
            var product = new Model.Product
            {
                CompanyId = 4, BrandId = 3, ProductName = "金穗待删除测试油", ProductTypeOneId = 2, ProductTypeTwoId = 6, ProductTypeThreeId = 14,
                PurchasingPrice = 100, StepLength = 4, ProductBarCode = "6948113299999", PackingType = Model.Packing.Quantitative,
            };
            Common.APIService.HttpPost("api/ResellerApp/OffLine/AddProduct", Newtonsoft.Json.JsonConvert.SerializeObject(new Model.ProductData { data = product }), ModelServer.UserInfo.token);
            FListOK page = Query(3);
            string id = Table(page, "DtList").Select("productName='金穗待删除测试油'").Single()["productId"].ToString();

            ClickCell(page, "ID", id, "删除");

            Assert.Equal("删除成功", UIMessages.LastMessage);
            Ui.Call(page, "uiSymbolButton1_Click");
            Assert.Empty(Table(page, "DtList").Select("productId='" + id + "'"));
        }

        [Fact]
        public void GiftBoxProductIsQuotedToTwoCustomers()
        {
            FListOK page = Query(1);
            List<WindowsFormsApp1.Product.Price.Dto.ShopAdd> saved = null;
            List<WindowsFormsApp1.Product.Price.Dto.ProductShow> unquoted = null;
            WhenShown<WindowsFormsApp1.Product.Price.Flist>(f =>
            {
                var grid = Ui.Field<DataGridView>(f, "dgv_Conveyancer");
                foreach (var price in new[] { new { Shop = 2, Column = "MaxPrice", Value = "220" }, new { Shop = 3, Column = "MinPrice", Value = "55" } })
                {
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ShopID"].Value.ToString() == price.Shop.ToString());
                    grid.CurrentCell = row.Cells[price.Column];
                    // The value goes into the editing control and the leave handler is called as
                    // if the user had left the cell; that is the point where the page records the
                    // price.
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = price.Value;
                    Ui.Call(f, "dgv_Conveyancer_CellLeave", grid, new DataGridViewCellEventArgs(grid.Columns[price.Column].Index, row.Index));
                }
                // Registered before uiButton4 opens FlistSave modally. ShopAddInfoList is captured
                // before that dialog is confirmed.
                WhenShown<WindowsFormsApp1.Product.Price.FlistSave>(s =>
                {
                    saved = Ui.Field<List<WindowsFormsApp1.Product.Price.Dto.ShopAdd>>(s, "ShopAddInfoList");
                    Ui.Call(s, "uiButton4_Click");
                });
                Ui.Call(f, "uiButton4_Click");
                // Read after the save step, so it holds only the customers still without a quote.
                unquoted = Ui.Field<List<WindowsFormsApp1.Product.Price.Dto.ProductShow>>(f, "ProductShowList");
            });

            ClickCell(page, "ID", "4", "批量报价");

            Assert.Equal(2, saved.Count);
            Assert.All(saved, q => Assert.Equal(3, q.PackingType));
            // For shop 3 only a min price of 55 was typed, and the max price is expected as 55 × 4
            // = 220.
            Assert.Equal(55m * 4, saved.Single(q => q.shopId == 3).MaxPrice);
            Assert.DoesNotContain(unquoted, p => p.ShopID == 2 || p.ShopID == 3);
            Assert.Contains(unquoted, p => p.ShopID == 4);
        }

        [Fact]
        public void BulkQuoteWithoutAPriceIsRefused()
        {
            var form = new WindowsFormsApp1.Product.Price.Flist(1);

            Ui.Call(form, "uiButton4_Click");

            Assert.Equal("您还没有选择商品报价 - 警告", UIMessages.LastMessage);
            form.Dispose();
        }

        [Fact]
        public void GiftBoxesOfAllBrandsAreExported()
        {
            string file = Path.Combine(Path.GetTempPath(), "products-export.xlsx");
            // File.Delete does not throw when the file is missing. It makes sure the workbook read
            // below comes from this export.
            File.Delete(file);
            FListOK page = Open<FListOK>("生效中的商品维护");
            WhenShown<FListOKLeading_Out>(f =>
            {
                // Order matters: both choices are made, then the save path is registered, and only
                // then does uiButton4 export.
                Ui.Call(f, "uiButton1_Click");
                Ui.Call(f, "uiRadioButton3_Click");
                AnswerFileDialog(file);
                Ui.Call(f, "uiButton4_Click");
            });

            Ui.Call(page, "uiSymbolButton24_Click");

            ISheet sheet = new XSSFWorkbook(file).GetSheetAt(0);
            Assert.Equal("品牌名称", sheet.GetRow(0).GetCell(0).StringCellValue);
            Assert.True(sheet.LastRowNum >= 2);
            // Row 0 is the header, so rows 1 to LastRowNum must all be gift boxes.
            Assert.All(Enumerable.Range(1, sheet.LastRowNum), i => Assert.Equal("礼盒装", sheet.GetRow(i).GetCell(1).StringCellValue));
        }

        private static string Workbook(params string[] names)
        {
            string file = Path.Combine(Path.GetTempPath(), "product-names.xlsx");
            var book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("商品");
            string[] header = { "行号", "商品编号", "单位关系", "商品全名" };
            // Row 0 is the header and row i holds names[i - 1]. With three names, rows 0 to 3 are
            // written, so LastRowNum is 3.
            for (int i = 0; i <= names.Length; i++)
            {
                IRow row = sheet.CreateRow(i);
                string[] cells = i == 0 ? header : new[] { i.ToString(), "B00" + i, "1*12", names[i - 1] };
                for (int j = 0; j < 4; j++) row.CreateCell(j).SetCellValue(cells[j]);
            }
            // The same file is overwritten on each call.
            using (var stream = File.Create(file)) book.Write(stream);
            return file;
        }

        [Fact]
        public void NamesTheBrandDoesNotHoldAreSavedAsWorkbook()
        {
            string input = Workbook("椰风椰子汁245ml", "椰风芒果汁1L", "椰风椰奶咖啡");
            string output = Path.Combine(Path.GetTempPath(), "missing-names.xlsx");
            File.Delete(output);
            var page = Open<WindowsFormsApp1.DuiBi.FrmList>("产品对比");
            Ui.Field<UIComboBox>(page, "uiComboBox1").SelectedValue = 1;
            // Two dialogs open in turn: the input file is answered when uiSymbolButton13 opens it,
            // and the output path is answered when uiSymbolButton1 saves.
            AnswerFileDialog(input);
            Ui.Call(page, "uiSymbolButton13_Click");
            AnswerFileDialog(output);

            Ui.Call(page, "uiSymbolButton1_Click");

            ISheet sheet = new XSSFWorkbook(output).GetSheetAt(0);
            // LastRowNum 3 means rows 0 to 3. The names brand 1 lacks are expected on rows 2 and
            // 3, the rows they held in the input.
            Assert.Equal(3, sheet.LastRowNum);
            Assert.Equal("椰风芒果汁1L", sheet.GetRow(2).GetCell(3).StringCellValue);
            Assert.Equal("椰风椰奶咖啡", sheet.GetRow(3).GetCell(3).StringCellValue);
        }

        [Fact]
        public void ComparisonWithoutABrandShowsItsMessage()
        {
            var page = Open<WindowsFormsApp1.DuiBi.FrmList>("产品对比");
            Ui.Field<UIComboBox>(page, "uiComboBox1").SelectedValue = 0;
            AnswerFileDialog(Workbook("椰风椰子汁245ml"));
            Ui.Call(page, "uiSymbolButton13_Click");

            Ui.Call(page, "uiSymbolButton1_Click");

            Assert.Equal("没有品牌", UIMessages.LastMessage);
        }

        [Fact]
        public void CategoriesOfLevelsOneToThreeAreAddedFromTheProductEditor()
        {
            FListNO page = Open<FListNO>("新商品确认生效");
            var form = new FShopEdit(Table(page, "DtList").Select("ID='2'"));
            // Shown without a modal loop, so the test keeps running while AddType_Click opens
            // AddInfo modally over it.
            form.Show();
            WhenShown<WindowsFormsApp1.Product.AddInfo>(a =>
            {
                // A MessageBoxForm would block the loop below, so it is closed by a timer of its
                // own.
                WhenShown<Form>(box => box.Close(), box => box.GetType().Name == "MessageBoxForm");
                foreach (string name in new[] { "测试一级", "测试二级", "测试三级" })
                {
                    Ui.Field<UITextBox>(a, "uiTextBox3").Text = name;
                    Ui.Call(a, "uiSymbolButton1_Click");
                }
            });

            // uiSymbolButton2 is passed as the sender because the handler is shared.
            Ui.Call(form, "AddType_Click", Ui.Field<UISymbolButton>(form, "uiSymbolButton2"), EventArgs.Empty);

            Assert.Equal("测试一级", Ui.Field<UIComboBox>(form, "uiComboBox2").Text);
            Assert.Equal("测试二级", Ui.Field<UIComboBox>(form, "uiComboBox1").Text);
            Assert.Equal("测试三级", Ui.Field<UIComboBox>(form, "uiComboBox3").Text);
            // Exactly one row is expected, so the third-level category must be stored once and not
            // twice.
            Assert.Equal(1, new DAL.ProductThree().GetList("TypeName='测试三级'").Tables[0].Rows.Count);
            form.Close();
        }
    }
}

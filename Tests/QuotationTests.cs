/*
 * Drives customer quotation scenarios end to end against the running forms and the server. Each
 * test opens a page from the main window's menu. It arms a timer-based driver for the dialog that
 * a grid click will open, then performs that click. Afterwards it checks either the page's grid or
 * the server's GetQuotation reply. A driver must be armed before the click that opens its dialog,
 * because its ticks have to fire while the opener is still inside that click. Exceptions raised
 * inside drivers are collected in one shared field and reported when the test instance is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Model.Shop;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using Sunny.UI;
using WindowsFormsApp1;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Customer quotations, from the 报价 menu of the main window through the pricing
    /// dialogs (shown modally by the program and driven from a timer) to the state the pages show.
    /// Each scenario uses its own seed customer (shops 5-11) so the order of the tests does not matter.
    /// </summary>
    [Collection("app")]
    public class QuotationTests : IDisposable
    {
        private readonly FrmMain main;
        /// <summary>
        /// First exception thrown inside a timer-driven dialog. It cannot fail the test from the
        /// tick handler, so Dispose asserts it is still null.
        /// </summary>
        private Exception failure;

        /// <summary>
        /// xUnit builds a new instance per test, so every scenario logs in with the demo account
        /// and gets its own main window.
        /// </summary>
        public QuotationTests()
        {
            var login = new Login();
            login.Show();
            Ui.Field<UITextBox>(login, "uiTextBox5").Text = "demo";
            Ui.Field<UITextBox>(login, "uiTextBox1").Text = "demo123";
            Ui.Call(login, "uiSymbolButton1_Click");
            login.Close();
            main = new FrmMain();
            main.Show();
        }

        /// <summary>
        /// Closes the main window before asserting. A recorded driver exception then fails the test
        /// that armed that driver.
        /// </summary>
        public void Dispose()
        {
            main.Close();
            Assert.Null(failure);
        }

        /// <summary>
        /// Single throws if the host panel holds no page of type T, or more than one.
        /// </summary>
        private T Page<T>(string item) where T : UIPage
        {
            var group = (ToolStripMenuItem)Ui.Field<MenuStrip>(main, "menu").Items.Cast<ToolStripItem>().First(i => i.Text == "报价");
            group.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick();
            return Ui.Field<Panel>(main, "host").Controls.OfType<T>().Single();
        }

        /// <summary>
        /// Returns null when no row matches, which the tests use to check that a customer left the
        /// list. Value.ToString() throws if the cell is empty.
        /// </summary>
        private static DataGridViewRow Row(Form form, string column, string text)
        {
            return Ui.Field<DataGridView>(form, "dgv_Conveyancer").Rows.Cast<DataGridViewRow>()
                .FirstOrDefault(r => r.Cells[column].Value.ToString().Contains(text));
        }

        /// <summary>Clicks the cell of <paramref name="column"/> in the row whose 客户名称 holds <paramref name="shop"/>.</summary>
        private static void Click(Form form, string shop, string column, string nameColumn = "客户名称")
        {
            DataGridView grid = Ui.Field<DataGridView>(form, "dgv_Conveyancer");
            DataGridViewRow row = Row(form, nameColumn, shop);
            // If Row found nothing, row.Index throws NullReferenceException, so a missing customer
            // fails here.
            Ui.Call(form, "dgv_Conveyancer_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index));
        }

        /// <summary>Brand button, then a price typed into a product's cell and the cell left, as a user does.</summary>
        private static void Price(Form form, string brand, int productId, string column, string value)
        {
            // The brand button handler runs before the product row is looked up, so the lookup
            // sees the grid as it stands after that handler.
            Control button = Ui.Field<List<Control>>(form, "settingBtn").First(b => b.Text == brand);
            Ui.Call(form, "Btn_Click", button, EventArgs.Empty);
            DataGridView grid = Ui.Field<DataGridView>(form, "dgv_Conveyancer");
            // ProductId is matched as text, so productId 1 matches a cell value of "1" exactly.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ProductId"].Value.ToString() == productId.ToString());
            row.Cells[column].Value = value;
            // The edited cell is made current before the leave handler is called, matching what
            // the grid holds when a user leaves a cell.
            grid.CurrentCell = row.Cells[column];
            Ui.Call(form, "dgv_Conveyancer_CellLeave", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index));
        }

        /// <summary>下一步 on a pricing dialog, then 保存（报价中） (uiButton1) or 确认生效 (uiButton2) on the save step.</summary>
        private void Next(Form form, string saveButton)
        {
            // typeof: the handlers are private to the save step, also when it is FrmShopListPriceEditSaveOK.
            WhenShown<FrmShopListPriceAddSave>(save => typeof(FrmShopListPriceAddSave).GetMethod(saveButton, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(save, new object[] { null, EventArgs.Empty }));
            // The save-step driver was armed on the line above, so it is already polling when this
            // click brings up the save step.
            Ui.Call(form, "uiButton4_Click");
        }

        private void WhenShown<T>(Action<T> drive) where T : Form
        {
            // The is T test also matches forms derived from T.
            WhenShown(f => f is T, f => drive((T)f));
        }

        /// <summary>Drives the form that <paramref name="match"/> picks once its opener shows it (modally); a form left open is closed.</summary>
        private void WhenShown(Func<Form, bool> match, Action<Form> drive)
        {
            // Polls every 50 ms and gives up after 200 ticks, which is about 10 seconds.
            var timer = new Timer { Interval = 50 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                // LastOrDefault takes the most recently opened visible match, so the dialog on top
                // is driven even while its opener is still open.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
                // After 200 empty ticks, drive runs with null. Its first member access then
                // throws, and that exception is recorded, so the test fails instead of waiting
                // forever.
                if (form == null && ++ticks < 200)
                {
                    return;
                }
                // The timer is disposed before drive runs. A drive that opens its own modal loop
                // therefore gets no further ticks from this timer.
                timer.Dispose();
                try
                {
                    drive(form);
                }
                catch (Exception ex)
                {
                    // Only the first exception is kept; later ones would usually be follow-on
                    // failures.
                    failure = failure ?? ex;
                }
                // Closes a matched form that drive left open without a DialogResult. Otherwise its
                // modal loop would keep the click that opened it from returning.
                if (form != null && !form.IsDisposed && form.Visible && form.DialogResult == DialogResult.None)
                {
                    form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// The seed customers use the same id for shop and cooperation, so shopId is sent for both.
        /// The cast fails if result is not an array.
        /// </summary>
        private static JArray Quotation(int shopId)
        {
            string reply = Common.APIService.HttpPost("api/ResellerApp/SalesmanStore/GetQuotation",
                "{\"data\":{\"shopId\":" + shopId + ",\"cooperationId\":" + shopId + "}}", ModelServer.UserInfo.token);
            return (JArray)JObject.Parse(reply)["result"];
        }

        [Fact]
        public void FirstQuotationForNewPurchaseSaleCustomerIsSavedInProgress()
        {
            var page = Page<FrmShopList>("新客户报价");
            // Prices product 1 of brand 椰风 at 4 and saves it as 报价中, so the row stays on the page
            // with its button changed to 继续报价.
            WhenShown<FrmShopListPriceAdd>(add =>
            {
                Price(add, "椰风", 1, "MinPrice", "4");
                Next(add, "uiButton1_Click");
            });
            Click(page, "椰城便利店", "修改报价单");

            Assert.Equal("报价中", Row(page, "客户名称", "椰城便利店").Cells["报价状态"].Value);
            Assert.Equal("继续报价", Row(page, "客户名称", "椰城便利店").Cells["修改报价单"].Value);
        }

        [Fact]
        public void FirstQuotationForNewConsignmentCustomerIsConfirmed()
        {
            var page = Page<FrmShopList>("新客户报价");
            WhenShown<FrmShopQuoteContinueAdd>(add =>
            {
                Price(add, "南国", 5, "MinPrice", "12.5");
                Next(add, "uiButton2_Click");
            });
            Click(page, "南洋百货超市", "修改报价单");

            // A confirmed customer disappears from the new-customer list, and its quotation line
            // on the server is formal.
            Assert.Null(Row(page, "客户名称", "南洋百货超市"));
            JObject line = (JObject)Quotation(6).Single();
            Assert.Equal(12.5m, (decimal)line["minPrice"]);
            Assert.Equal(15m, (decimal)line["expenseAmount"]);
            Assert.True((bool)line["isFormal"]);
        }

        [Fact]
        public void CopyTakesThePricesOfTheTemplateCustomer()
        {
            var page = Page<FrmShopList>("新客户报价");
            WhenShown<FrmShopListConnection>(pick =>
            {
                // Armed inside the picker's driver, before the 确定 click. That click opens the add
                // dialog from the picker while the picker is itself still modal.
                WhenShown<FrmShopQuoteContinueAdd>(add => Next(add, "uiButton2_Click"));
                Click(pick, "万佳超市", "确定", "店铺名称");
            });
            Click(page, "金海岸生活超市", "从老客户复制");

            Assert.Null(Row(page, "客户名称", "金海岸生活超市"));
            // Prices of the template customer and of the copy are compared as productId to
            // minPrice maps.
            var template = Quotation(1).ToDictionary(l => (int)l["productId"], l => (decimal)l["minPrice"]);
            var copy = Quotation(7).ToDictionary(l => (int)l["productId"], l => (decimal)l["minPrice"]);
            // NotEmpty keeps two empty quotations from passing as equal.
            Assert.NotEmpty(copy);
            Assert.Equal(template, copy);
        }

        [Fact]
        public void ContinuingAnUnfinishedFirstQuotationConfirmsIt()
        {
            var page = Page<FrmShopList>("新客户报价");
            WhenShown<FrmShopQuoteContinueEdit>(edit => Next(edit, "uiButton2_Click"));
            Click(page, "新埠岛便利店", "修改报价单");

            Assert.Null(Row(page, "客户名称", "新埠岛便利店"));
            Assert.True((bool)Quotation(11).Single()["isFormal"]);
        }

        [Fact]
        public void ModifyingAConfirmedQuotationSavesTheNewPrice()
        {
            var page = Page<FrmShopListOK>("生效中的客户报价");
            // The search narrows the grid to the 琼州 customer before its 修改 cell is clicked.
            Ui.Field<UITextBox>(page, "uiTextBox1").Text = "琼州";
            Ui.Call(page, "uiSymbolButton1_Click");
            WhenShown<FrmShopListPriceEditOK>(edit =>
            {
                Price(edit, "金穗", 9, "MinPrice", "11");
                Next(edit, "uiButton2_Click");
            });
            Click(page, "琼州连锁超市", "修改");

            // Single with a productId filter also fails if product 9 appears twice.
            JToken line = Quotation(8).Single(l => (int)l["productId"] == 9);
            Assert.Equal(11m, (decimal)line["minPrice"]);
            Assert.Equal(132m, (decimal)line["maxPrice"]);
            Assert.True((bool)line["isFormal"]);
        }

        [Fact]
        public void SavingWithNothingChangedShowsItsMessage()
        {
            var page = Page<FrmShopListOK>("生效中的客户报价");
            Ui.Call(page, "uiSymbolButton2_Click");
            string message = null;
            WhenShown<FrmShopListPriceEditOK>(edit =>
            {
                // 下一步 is pressed with no price changed. The message is read inside the driver,
                // while the dialog that produced it is still open.
                Ui.Call(edit, "uiButton4_Click");
                message = UIMessages.LastMessage;
            });
            Click(page, "万佳超市", "修改");

            Assert.Equal("您没有修改任何商品 - 警告", message);
        }

        [Fact]
        public void ExportWritesTheConfirmedLinesToExcel()
        {
            var page = Page<FrmShopListOK>("生效中的客户报价");
            Ui.Call(page, "uiSymbolButton2_Click");
            string file = Path.Combine(Path.GetTempPath(), "quotation-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The save dialog is matched by type name. Its FileDialog owner is reached through
            // private members, so the path is typed and the save button pressed without user
            // input.
            WhenShown(f => f.GetType().Name == "DialogForm", dialog =>
            {
                object owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner)).Text = file;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
            });
            Click(page, "万佳超市", "导出");

            Assert.Equal("导出完成 - 成功", UIMessages.LastMessage);
            using (var excel = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet sheet = excel.Workbook.Worksheets[1];
                Assert.Equal("商品名称", sheet.Cells[1, 3].Value);
                // The second row of the sheet must hold the name of the first formal line the
                // server returns for customer 1.
                Assert.Equal((string)Quotation(1).First(l => (bool)l["isFormal"])["productName"], sheet.Cells[2, 3].Value);
            }
            // This line runs only if every assertion passed.
            File.Delete(file);
        }

        [Fact]
        public void SearchFindsCustomersWithAQuotationInEffect()
        {
            var page = Page<FrmShopListOK>("生效中的客户报价");
            Ui.Field<UITextBox>(page, "uiTextBox1").Text = "滨海";
            Ui.Call(page, "uiSymbolButton1_Click");

            DataGridView grid = Ui.Field<DataGridView>(page, "dgv_Conveyancer");
            Assert.Equal("滨海生活广场", grid.Rows.Cast<DataGridViewRow>().Single().Cells["客户名称"].Value);
        }

        [Fact]
        public void SearchWithoutKeywordShowsItsMessage()
        {
            var page = Page<FrmShopListOK>("生效中的客户报价");
            Ui.Call(page, "uiSymbolButton1_Click");

            Assert.Equal("请输入客户名称 - 错误", UIMessages.LastMessage);
        }

        [Fact]
        public void NewProductsForAnExistingCustomerAreInProgress()
        {
            var page = Page<FrmShopQuoteContinue>("老客户追加报价");
            // The page is refreshed before the click, so the grid shows current seed data.
            Ui.Call(page, "uiSymbolButton2_Click");
            WhenShown<FrmShopQuoteContinueAdd>(add =>
            {
                Price(add, "金穗", 8, "MaxPrice", "560");
                Next(add, "uiButton1_Click");
            });
            Click(page, "椰海联营超市", "修改报价单");

            Assert.Equal("报价中", Row(page, "客户名称", "椰海联营超市").Cells["报价状态"].Value);
            // Expects exactly two lines in server order: the existing confirmed one, then the new
            // in-progress one.
            Assert.Equal(new[] { true, false }, Quotation(9).Select(l => (bool)l["isFormal"]));
        }

        [Fact]
        public void ContinuingAnExistingCustomersQuotationConfirmsIt()
        {
            var page = Page<FrmShopQuoteContinue>("老客户追加报价");
            Ui.Call(page, "uiSymbolButton2_Click");
            WhenShown<FrmShopQuoteContinueEdit>(edit => Next(edit, "uiButton2_Click"));
            Click(page, "滨海生活广场", "修改报价单");

            Assert.Equal("已报价", Row(page, "客户名称", "滨海生活广场").Cells["报价状态"].Value);
        }

        [Fact]
        public void NextWithoutAnyPriceShowsItsMessage()
        {
            var page = Page<FrmShopList>("新客户报价");
            string message = null;
            WhenShown<FrmShopQuoteContinueAdd>(add =>
            {
                // 下一步 is pressed without typing any price, which should produce the warning.
                Ui.Call(add, "uiButton4_Click");
                message = UIMessages.LastMessage;
            });
            Click(page, "家家乐生活超市", "修改报价单");

            Assert.Equal("您还没有选择商品报价 - 警告", message);
        }

        [Fact]
        public void SaveForAnUnknownCustomerShowsTheServersTip()
        {
            // Builds the save step directly for customer 99, which is absent from the seed data.
            // The server's tip must be shown, and the dialog must not end with OK.
            var line = new ShopAdd { ProductId = 1, QuoteType = 2, MinPrice = 4, MaxPrice = 96 };
            var save = new FrmShopListPriceAddSave(new GetQuoteShopListOut { ShopId = 99, CooperationId = 99, ShopName = "无此客户" }, new List<ShopAdd> { line });
            save.Show();
            Ui.Call(save, "uiButton2_Click");

            Assert.Equal("客户不存在", UIMessages.LastMessage);
            Assert.NotEqual(DialogResult.OK, save.DialogResult);
            save.Close();
        }
    }
}

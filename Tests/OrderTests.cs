/*
 * Runs the reseller ordering screens end to end, one test per flow, against the local API server
 * the "app" collection fixture starts. Each test logs in, opens a page through the main window's
 * menu, and drives its private controls and handlers by reflection through Ui. Modal dialogs block
 * the calling handler, so the code for each dialog is registered beforehand with WhenShown and
 * runs from Application.Idle inside that dialog's own message loop; Pending.Check then reports
 * whether it ran and rethrows anything it threw. Carts, orders and approval chains are set up or
 * read back by posting straight to the API with the logged-in user's token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Model.Supplier;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using WindowsFormsApp1;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The approval chain, starting an OEM order, order entry, the warehouse check, the order forms and
    /// re-editing a placed order, driven through the program's own pages and dialogs.
    /// </summary>
    [Collection("app")]
    public class OrderTests : IDisposable
    {
        /// <summary>
        /// Supplier id that SaveCart, PlaceOrder, OpenCart and the row lookup of the refused-chain
        /// test pass to the server; PlaceOrder uses it both as CompanyId and as
        /// AffiliatedCompanyId.
        /// </summary>
        private const int OemSupplier = 5;   // 海南岛韵食品代工有限公司: purchase approval, brand 岛韵, products 11 and 12
        // 海南椰乡食品代工有限公司 (8): purchase approval, an approved cart in the seed, brand 椰乡, products 16 and 17
        private readonly List<Form> opened = new List<Form>();

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts logged in as demo with
        /// no last message recorded.
        /// </summary>
        public OrderTests()
        {
            LogIn("demo", "demo123");
            UIMessages.Reset();
        }

        /// <summary>
        /// Disposes only the forms added through Show, which includes each FrmMain that OpenPage
        /// creates.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in opened) f.Dispose();
        }

        [Fact]
        public void ApprovalChainIsSavedInTickOrder()
        {
            // Any boxes already ticked are clicked first to untick them, so the chain is built
            // only from the two ticks that follow.
            var page = OpenPage<WindowsFormsApp1.QuotedPrice.Fapprove>("下单审批流程");
            Approvers(page).Where(b => b.Checked).ToList().ForEach(Click);
            foreach (string name in new[] { "李四", "张三" })
            {
                Click(Approvers(page).First(b => b.Text == name));
            }
            // The label lists approvers in the order they were ticked (李四 before 张三), not in the
            // order the boxes sit in the panel.
            Assert.Equal("开始 → 李四 → 张三 → 结束", Ui.Field<UILabel>(page, "uiLabel2").Text);

            Ui.Call(page, "uiSymbolButton1_Click");

            Assert.Equal("成功", UIMessages.LastMessage);
            var reloaded = Show(new WindowsFormsApp1.QuotedPrice.Fapprove());
            Assert.Equal("开始 → 李四 → 张三 → 结束", Ui.Field<UILabel>(reloaded, "uiLabel2").Text);
            // After a reload the boxes read back in panel order (张三, 李四) while the label keeps the
            // saved tick order, so the order lives in the saved chain and not in the layout.
            Assert.Equal(new[] { "张三", "李四" }, Approvers(reloaded).Where(b => b.Checked).Select(b => b.Text));

            // With the server out of reach, saving and loading the page end with the wait form closed.
            string url = System.Configuration.ConfigurationManager.AppSettings["ApiUrl"];
            // FreePort stops its listener before returning, so nothing answers on this port and
            // every call fails to connect.
            AppFixture.SetAppSetting("ApiUrl", "http://127.0.0.1:" + AppFixture.FreePort() + "/");
            try
            {
                Ui.Call(reloaded, "uiSymbolButton1_Click");
                Assert.Equal("系统异常", UIMessages.LastMessage);
                var failed = Show(new WindowsFormsApp1.QuotedPrice.Fapprove());
                Assert.True(failed.Visible);
                // The base UIForm's private wait field is null after the failed load, meaning the
                // wait form was not left open.
                Assert.Null(typeof(UIForm).GetField("wait", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(failed));
            }
            finally
            {
                // The setting is process-wide and shared by the whole collection, so it is
                // restored even if an assertion above fails.
                AppFixture.SetAppSetting("ApiUrl", url);
            }
        }

        [Fact]
        public void OemOrderIsEnteredConfirmedAndSavedAsTheSuppliersCart()
        {
            // Tests can run in any order, so each test that needs a chain makes sure one exists;
            // the database is reset only once per collection.
            EnsureApprovalChain();
            var list = OpenPage<WindowsFormsApp1.SupplierOEM.FrmList>("发起订货单");
            Ui.Field<UITextBox>(list, "uiTextBox1").Text = "岛韵";
            Ui.Call(list, "uiSymbolButton1_Click");
            DataGridView grid = Ui.Field<DataGridView>(list, "dgv_Conveyancer");
            // The search for 岛韵 must narrow the grid to the single supplier row.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("海南岛韵食品代工有限公司（离线）", grid.Rows[0].Cells["companyName"].Value);

            string label = null, count = null, money = null;
            // Registered before the click at the end of the test, because the entry dialog opens
            // modally and blocks that click until it closes.
            var entry = WhenShown<WindowsFormsApp1.Supplier.FrmEntry>(form =>
            {
                ClickBrand(form, "岛韵");
                Enter(form, 11, "Num", "3");
                Enter(form, 12, "Num", "10");
                // Nested registration: the save dialog is opened modally by the entry form's
                // button, so its handler must be in place before uiButton4_Click.
                var save = WhenShown<WindowsFormsApp1.SupplierOEMCarMain.FrmEntry_Save>(s =>
                {
                    label = Ui.Field<UILabel>(s, "uiLabel3").Text;
                    // The footer is indexed by column header; 13 is the sum of the two quantities,
                    // 3 + 10.
                    count = Ui.Field<UIDataGridViewFooter>(s, "uiDataGridViewFooter1")["下单数量"];
                    money = Ui.Field<UIDataGridViewFooter>(s, "uiDataGridViewFooter1")["金额（元）"];
                    Ui.Call(s, "uiSymbolButton2_Click");
                });
                Ui.Call(form, "uiButton4_Click");
                save.Check();
            });
            Ui.Call(list, "dgv_Conveyancer_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["添加"].Index, 0));
            entry.Check();

            Assert.Equal("当前商品条数：2条", label);
            Assert.Equal("13", count);
            // 3 × 120 + 10 × 28 = 360 + 280 = 640, formatted with three decimals in the current
            // culture.
            Assert.Equal((3 * 120m + 10 * 28m).ToString("N3"), money);
            Assert.Equal("成功", UIMessages.LastMessage);
            // After saving, the row's link cell switches to 编辑, which the next test relies on to
            // reopen the cart.
            Assert.Equal("编辑", grid.Rows[0].Cells["添加"].Value);
            var cart = OpenCart(OemSupplier);
            Assert.Equal(3m, (decimal)cart[11]["initialShopCarCount"]);
            Assert.Equal(10m, (decimal)cart[12]["initialShopCarCount"]);
            Assert.Equal("200g", (string)cart[11]["specification"]);
        }

        [Fact]
        public void SavedCartIsReopenedFromTheEditLinkAndChanged()
        {
            EnsureApprovalChain();
            // Seeds a cart with 4 of product 11 and 6 of product 12 through the API before the
            // page is opened.
            SaveCart(OemSupplier, 4, 6);
            var list = OpenPage<WindowsFormsApp1.SupplierOEM.FrmList>("发起订货单");
            Ui.Call(list, "uiSymbolButton2_Click");
            DataGridView grid = Ui.Field<DataGridView>(list, "dgv_Conveyancer");
            // Rows are found by company name because the grid holds several suppliers here.
            int row = Row(grid, "companyName", "海南岛韵食品代工有限公司（离线）");
            Assert.Equal("编辑", grid.Rows[row].Cells["添加"].Value);

            string title = null, shown = null;
            var entry = WhenShown<WindowsFormsApp1.Supplier.FrmEntry>(form =>
            {
                title = form.Text;
                ClickBrand(form, "岛韵");
                shown = Cell(form, 11, "Num");
                Enter(form, 12, "Num", "8");
                // Clicking the brand again reloads its products; the assertion checks that the
                // typed 8 survives that reload.
                ClickBrand(form, "岛韵");
                Assert.Equal("8", Cell(form, 12, "Num"));
                var save = WhenShown<WindowsFormsApp1.SupplierOEMCarMain.FrmEntry_Save>(s => Ui.Call(s, "uiSymbolButton2_Click"));
                Ui.Call(form, "uiButton4_Click");
                save.Check();
            });
            Ui.Call(list, "dgv_Conveyancer_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["添加"].Index, row));
            entry.Check();

            Assert.Equal("编辑", title);
            // Product 11 still shows the 4 from the seeded cart, so reopening loads saved
            // quantities.
            Assert.Equal("4", shown);
            var cart = OpenCart(OemSupplier);
            Assert.Equal(4m, (decimal)cart[11]["initialShopCarCount"]);
            // Product 11 is untouched at 4 while product 12 moves from 6 to 8.
            Assert.Equal(8m, (decimal)cart[12]["initialShopCarCount"]);
        }

        [Fact]
        public void WarehouseCheckFromTheRightClickMenuStoresTheCheckedQuantitiesOfTheSavedCart()
        {
            SaveCart(OemSupplier, 4, 6);
            var list = OpenPage<WindowsFormsApp1.SupplierOEM.FrmList>("发起订货单");
            Ui.Call(list, "uiSymbolButton2_Click");
            DataGridView grid = Ui.Field<DataGridView>(list, "dgv_Conveyancer");
            int row = Row(grid, "companyName", "海南岛韵食品代工有限公司（离线）");
            // A right mouse-up on a row shows the context menu; the test builds the event
            // arguments because no real mouse is involved.
            Ui.Call(list, "dgv_Conveyancer_CellMouseUp", grid, new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
            var menu = Ui.Field<ContextMenuStrip>(list, "contextMenuStrip1");
            Assert.True(menu.Visible);

            var check = WhenShown<WindowsFormsApp1.Storehouse.FrmEntry>(form =>
            {
                ClickBrand(form, "岛韵");
                // The warehouse form shows the quantity the order-taker entered (4) in its own
                // column, separate from Num.
                Assert.Equal("4", Cell(form, 11, "录入员录入数据"));
                DataGridView g = Ui.Field<UIDataGridView>(form, "dgv_Conveyancer");
                int r = Row(g, "ProductId", 11);
                g.CurrentCell = g.Rows[r].Cells["录入员录入数据"];
                // A content click on that cell copies the entered value into Num, which the next
                // assertion checks.
                Ui.Call(form, "dgv_Conveyancer_CellContentClick", g, new DataGridViewCellEventArgs(g.Columns["录入员录入数据"].Index, r));
                Assert.Equal("4", Cell(form, 11, "Num"));
                Enter(form, 11, "Num", "4");
                Enter(form, 12, "Num", "5");
                ClickBrand(form, "岛韵");
                Assert.Equal("5", Cell(form, 12, "Num"));
                var save = WhenShown<WindowsFormsApp1.SupplierOEMCarMain.FrmEntry_Save>(s =>
                {
                    Assert.Equal("当前商品条数：2条", Ui.Field<UILabel>(s, "uiLabel3").Text);
                    Assert.Equal("9", Ui.Field<UIDataGridViewFooter>(s, "uiDataGridViewFooter1")["下单数量"]);
                    // 4 × 120 + 5 × 28 = 480 + 140 = 620; the count footer shows 4 + 5 = 9.
                    Assert.Equal((4 * 120m + 5 * 28m).ToString("N3"), Ui.Field<UIDataGridViewFooter>(s, "uiDataGridViewFooter1")["金额（元）"]);
                    Ui.Call(s, "uiSymbolButton2_Click");
                });
                Ui.Call(form, "uiButton4_Click");
                save.Check();
                // The warehouse form closes with OK once the save dialog confirms.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            });
            // PerformClick runs the menu item's handler, which shows the warehouse form modally;
            // the registered handler runs inside it.
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "仓库核对").PerformClick();
            menu.Close();
            check.Check();

            var cart = OpenCart(OemSupplier);
            // The check stores its quantities as checkedShopCarCount, kept apart from
            // initialShopCarCount, and marks product 12 as checked.
            Assert.Equal(4m, (decimal)cart[11]["checkedShopCarCount"]);
            Assert.Equal(5m, (decimal)cart[12]["checkedShopCarCount"]);
            Assert.True((bool)cart[12]["isChecked"]);
        }

        /// <summary>A supplier with purchase approval shows status 3 for its approved cart; that row's order goes to the OEM order form.</summary>
        [Fact]
        public void ApprovedOemCartIsEnteredReviewedAndPlacedWithTheOemOrderForm()
        {
            EnsureApprovalChain();
            UIMessages.Reset();
            var list = OpenPage<WindowsFormsApp1.SupplierOEM.FrmList>("发起订货单");
            Ui.Field<UITextBox>(list, "uiTextBox1").Text = "椰乡";
            Ui.Call(list, "uiSymbolButton1_Click");
            DataGridView grid = Ui.Field<DataGridView>(list, "dgv_Conveyancer");
            // The column name stauts is used as it stands; status 3 is what sends the row to the
            // order-reject entry form instead of the cart entry.
            Assert.Equal("3", grid.Rows[0].Cells["stauts"].Value.ToString());

            Model.SupplierCheck.OrderInPutDto order = null;
            var entry = WhenShown<WindowsFormsApp1.SupplierOrderReject.FrmEntry>(form =>
            {
                ClickBrand(form, "椰乡");
                Enter(form, 16, "Num", "6");
                Enter(form, 17, "Num", "10");
                var save = WhenShown<WindowsFormsApp1.SupplierOEMOrderReject.FrmEntry_Save>(s =>
                {
                    // Three dialogs nest here: entry, then save, then the OEM order form, each
                    // registered before the click that opens it.
                    var submit = WhenShown<WindowsFormsApp1.SupplierOEMCarMainOK.FrmEntry_Save_OK>(o =>
                    {
                        NoContract(o);
                        Ui.Call(o, "uiSymbolButton1_Click");
                        // The order form's private DTO is read after submitting so the values
                        // actually sent can be checked.
                        order = Ui.Field<Model.SupplierCheck.OrderInPutDto>(o, "OrderInPutDto");
                    });
                    Ui.Call(s, "uiSymbolButton2_Click");
                    submit.Check();
                });
                Ui.Call(form, "uiButton4_Click");
                save.Check();
            });
            Ui.Call(list, "dgv_Conveyancer_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["添加"].Index, 0));
            entry.Check();

            Assert.Equal("成功", UIMessages.LastMessage);
            Assert.Equal(1, order.IsFoundry);
            Assert.Equal(3, order.ContractType);
            // 6 × 180 + 10 × 66 = 1080 + 660 = 1740.
            Assert.Equal(6 * 180m + 10 * 66m, order.TotalAmount);
        }

        /// <summary>Rows without purchase approval open the order form of an EditModel (the grid now hands on freight).</summary>
        [Fact]
        public void OrderFromASupplierWithoutApprovalIsEnteredReviewedAndGoesToTheOrderForm()
        {
            var list = OpenPage<WindowsFormsApp1.SupplierOEM.FrmList>("发起订货单");
            Ui.Call(list, "uiSymbolButton2_Click");
            DataGridView grid = Ui.Field<DataGridView>(list, "dgv_Conveyancer");
            int row = Row(grid, "companyName", "三亚椰林食品代工有限公司（在线）");

            var groups = new List<string>();
            string orderTotal = null;
            var entry = WhenShown<WindowsFormsApp1.SupplierOrderReject.FrmEntry>(form =>
            {
                // Each radio button switches the grid to another group of the supplier's products
                // before the next quantity is entered.
                ClickBrand(form, "椰林");
                Enter(form, 13, "Num", "2");
                Click(Ui.Field<UIRadioButton>(form, "uiRadioButton2"));
                Enter(form, 14, "Num", "3");
                Click(Ui.Field<UIRadioButton>(form, "uiRadioButton3"));
                Enter(form, 15, "Num", "4");
                var save = WhenShown<WindowsFormsApp1.SupplierOEMOrderReject.FrmEntry_Save>(s =>
                {
                    for (int i = 1; i <= 3; i++)
                    {
                        // The save dialog has one footer per group, numbered 1 to 3, whose amount
                        // header uses half-width parentheses.
                        groups.Add(Ui.Field<UIDataGridViewFooter>(s, "uiDataGridViewFooter" + i)["金额(元)"]);
                    }
                    // This flow only reads the forms: each dialog is closed instead of confirmed,
                    // so nothing is placed.
                    var order = WhenShown<WindowsFormsApp1.ResellerShoppingCartMainOK.FrmEntry_Save_OK>(o => { orderTotal = Ui.Field<UILabel>(o, "lblMoney1").Text; o.Close(); });
                    Ui.Call(s, "uiSymbolButton2_Click");
                    order.Check();
                    s.Close();
                });
                Ui.Call(form, "uiButton4_Click");
                save.Check();
                form.Close();
            });
            Ui.Call(list, "dgv_Conveyancer_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["添加"].Index, row));
            entry.Check();

            // Per-group amounts: 2 × 160 = 320, 3 × 220 = 660, 4 × 192 = 768.
            Assert.Equal(new[] { (2 * 160m).ToString("N3"), (3 * 220m).ToString("N3"), (4 * 192m).ToString("N3") }, groups);
            // The order form's label contains the grand total 320 + 660 + 768 = 1748; Contains
            // allows for text around the number.
            Assert.Contains((2 * 160m + 3 * 220m + 4 * 192m).ToString("N3"), orderTotal);
        }

        /// <summary>A placed order is opened from the 采购单 page, a quantity changed and the order resubmitted.</summary>
        [Fact]
        public void PlacedOrderIsReEditedFromThePurchaseOrderPageAndResubmitted()
        {
            PlaceOrder(4, 6);
            var page = OpenPage<WindowsFormsApp1.ResellerShoppingCartMain.FrmList>("采购单");
            DataGridView grid = Ui.Field<DataGridView>(page, "dgv_Conveyancer");
            Assert.Equal("海南岛韵食品代工有限公司", grid.Rows[0].Cells["SupplierName"].Value);
            // The cart id is kept to fetch the order's lines from the API after resubmitting.
            int cartId = (int)grid.Rows[0].Cells["ID"].Value;

            var entry = WhenShown<WindowsFormsApp1.SupplierOrderReject.FrmEntry>(form =>
            {
                ClickBrand(form, "岛韵");
                // The entered column shows the quantity with its packing unit appended.
                Assert.Equal("4(箱)", Cell(form, 11, "录入数据"));
                Enter(form, 12, "Num", "9");
                ClickBrand(form, "岛韵");
                Assert.Equal("9", Cell(form, 12, "Num"));
                var save = WhenShown<WindowsFormsApp1.SupplierOEMOrderReject.FrmEntry_Save>(s =>
                {
                    // Final checked count is 4 + 9 = 13.
                    Assert.Equal("13", Ui.Field<UIDataGridViewFooter>(s, "uiDataGridViewFooter1")["最终核对数量"]);
                    var resubmit = WhenShown<WindowsFormsApp1.SupplierOEMOrderReject.FrmEntry_Save_OK>(o =>
                    {
                        // 4 × 120 + 9 × 28 = 480 + 252 = 732, shown with three decimals and a 元
                        // suffix.
                        Assert.Equal((4 * 120m + 9 * 28m).ToString("N3") + "元", Ui.Field<UILabel>(o, "lblMoney1").Text);
                        NoContract(o);
                        Ui.Call(o, "uiSymbolButton1_Click");
                    });
                    Ui.Call(s, "uiSymbolButton2_Click");
                    resubmit.Check();
                });
                Ui.Call(form, "uiButton4_Click");
                save.Check();
            });
            Ui.Call(page, "dgv_Conveyancer_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["Edit"].Index, 0));
            entry.Check();

            Assert.Equal("成功", UIMessages.LastMessage);
            string reply = Common.APIService.HttpPost("api/ResellerApp/PlaceAndOrder/GetUnCompletedOrderDetail", "{\"data\":{\"id\":" + cartId + "}}", ModelServer.UserInfo.token);
            // Lines are keyed by productId; ToDictionary throws if the reply holds the same
            // product twice.
            var lines = JArray.Parse(JObject.Parse(reply)["result"].ToString()).ToDictionary(l => (int)l["productId"]);
            Assert.Equal(9m, (decimal)lines[12]["shopCarCount"]);
        }

        [Fact]
        public void BlankSupplierSearchIsRefused()
        {
            var list = OpenPage<WindowsFormsApp1.SupplierOEM.FrmList>("发起订货单");
            // Whitespace only, so the search must be refused the same way as an empty box.
            Ui.Field<UITextBox>(list, "uiTextBox1").Text = "  ";
            Ui.Call(list, "uiSymbolButton1_Click");

            Assert.Equal("请输入供应商名称 - 错误", UIMessages.LastMessage);
            Assert.Equal(0, Ui.Field<DataGridView>(list, "dgv_Conveyancer").Rows.Count);
        }

        /// <summary>Company 琼北连锁经销商 (zhaoliu) buys from the same OEM supplier but has set no approval chain.</summary>
        [Fact]
        public void OrderingFromASupplierThatNeedsApprovalWithoutAChainIsRefused()
        {
            // The refused flow needs a company without an approval chain, so it runs under another
            // account.
            LogIn("zhaoliu", "zhaoliu123");
            try
            {
                var list = OpenPage<WindowsFormsApp1.SupplierOEM.FrmList>("发起订货单");
                Ui.Call(list, "uiSymbolButton2_Click");
                DataGridView grid = Ui.Field<DataGridView>(list, "dgv_Conveyancer");
                // If the entry form opens anyway it is closed at once, so the test does not hang
                // on a modal dialog.
                var entry = WhenShown<WindowsFormsApp1.Supplier.FrmEntry>(form => form.Close());
                Ui.Call(list, "dgv_Conveyancer_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["添加"].Index, Row(grid, "ID", OemSupplier)));

                // Passes only if the handler never ran, that is, no entry form was shown.
                entry.Check(expectShown: false);
                Assert.Equal("请先设置审核人流程 - 错误", UIMessages.LastMessage);
            }
            finally
            {
                // Logs demo back in even when an assertion above fails.
                LogIn("demo", "demo123");
            }
        }

        // ---- helpers ----

        private static void LogIn(string account, string password)
        {
            // The login form is shown non-modally so its handler can be called directly; success
            // is read from its DialogResult.
            using (var login = new Login())
            {
                login.Show();
                Ui.Field<UITextBox>(login, "uiTextBox5").Text = account;
                Ui.Field<UITextBox>(login, "uiTextBox1").Text = password;
                Ui.Call(login, "uiSymbolButton1_Click");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }

        /// <summary>
        /// Every form shown this way is tracked so Dispose can release it at the end of the test.
        /// </summary>
        private T Show<T>(T form) where T : Form
        {
            opened.Add(form);
            form.Show();
            return form;
        }

        /// <summary>Opens a page the way a user does: 订单 menu of the main window.</summary>
        private T OpenPage<T>(string title) where T : UIPage
        {
            // A fresh main window is shown per call, so the host panel holds exactly one page,
            // which Single depends on; it throws on none or several.
            var main = Show(new FrmMain());
            var group = Ui.Field<MenuStrip>(main, "menu").Items.OfType<ToolStripMenuItem>().First(i => i.Text == "订单");
            group.DropDownItems.OfType<ToolStripItem>().First(i => i.Text == title).PerformClick();
            return Ui.Field<Panel>(main, "host").Controls.OfType<T>().Single();
        }

        private void EnsureApprovalChain()
        {
            var page = Show(new WindowsFormsApp1.QuotedPrice.Fapprove());
            // A chain is taken as present when 王五 appears in it; otherwise 王五 is ticked on top of
            // whatever is already ticked and saved.
            if (Ui.Field<UILabel>(page, "uiLabel2").Text.Contains("→ 王五"))
            {
                return;
            }
            Click(Approvers(page).First(b => b.Text == "王五"));
            Ui.Call(page, "uiSymbolButton1_Click");
            Assert.Equal("成功", UIMessages.LastMessage);
        }

        private static List<UICheckBox> Approvers(Form page) =>
            All(Ui.Field<UIFlowLayoutPanel>(page, "uiFlowLayoutPanel1")).OfType<UICheckBox>().ToList();

        /// <summary>
        /// Flattens the control tree depth first, each control followed by all its descendants, so
        /// boxes inside nested panels are found.
        /// </summary>
        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Calls the protected Control.OnClick, raising Click without a mouse or an on-screen
        /// position.
        /// </summary>
        private static void Click(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>
        /// The brand button itself is passed as sender, since the shared handler picks the brand
        /// from it.
        /// </summary>
        private static void ClickBrand(Form form, string brand) =>
            Ui.Call(form, "Btn_Click", Ui.Field<List<Control>>(form, "settingBtn").First(b => b.Text == brand), EventArgs.Empty);

        /// <summary>
        /// Compares string forms, so an int value matches a cell holding either a number or text;
        /// First throws when no row matches.
        /// </summary>
        private static int Row(DataGridView grid, string column, object value) =>
            grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value?.ToString(), value.ToString())).Index;

        private static string Cell(Form form, int productId, string column)
        {
            DataGridView grid = Ui.Field<DataGridView>(form, "dgv_Conveyancer");
            // Value can be null for an empty cell, in which case null is returned rather than
            // text.
            return grid.Rows[Row(grid, "ProductId", productId)].Cells[column].Value?.ToString();
        }

        /// <summary>Types a quantity into a product's cell and leaves it for the name cell, as the user does.</summary>
        private static void Enter(Form form, int productId, string column, string text)
        {
            DataGridView grid = Ui.Field<DataGridView>(form, "dgv_Conveyancer");
            int row = Row(grid, "ProductId", productId);
            // Moving the current cell may start editing, depending on the grid's edit mode, so
            // both branches below are needed.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            if (grid.IsCurrentCellInEditMode)
            {
                grid.EditingControl.Text = text;
            }
            else
            {
                grid.CurrentCell.Value = text;
            }
            // Moving to the name cell ends the edit and commits the value, as leaving the cell by
            // hand would.
            grid.CurrentCell = grid.Rows[row].Cells["商品名称"];
        }

        /// <summary>Saves a cart of the OEM supplier's products 11 and 12 through PlaceAndOrderShoppingCartEdit (setup); returns its id.</summary>
        private static int SaveCart(int supplierId, decimal qty11, decimal qty12)
        {
            // Both lines use brand 4 and packing type 1, with the given quantities for products 11
            // and 12.
            var lines = new[] { new { ProductId = 11, Qty = qty11 }, new { ProductId = 12, Qty = qty12 } }
                .Select(l => new ResellerShoppingCart { ProductId = l.ProductId, BrandId = 4, InitialShopCarCount = l.Qty, SupplierId = supplierId, PackingType = 1 }).ToList();
            var body = new WindowsFormsApp1.SupplierOEM.Dto.SupplierSaveData { data = new WindowsFormsApp1.SupplierOEM.Dto.SupplierSave { supplierId = supplierId, IsFoundry = 1, PlaceAndOrderCartList = lines } };
            // Fails the test unless the reply's result.states is true; the new cart's id comes
            // from result.id.
            JObject reply = JObject.Parse(Common.APIService.HttpPost("/api/ResellerApp/PlaceAndOrder/PlaceAndOrderShoppingCartEdit", JsonConvert.SerializeObject(body), ModelServer.UserInfo.token));
            Assert.True((bool)reply["result"]["states"]);
            return (int)reply["result"]["id"];
        }

        /// <summary>Places an order of products 11 and 12 of the OEM supplier through PlaceAndOrderNewOrderSave, as the order form does with no saved cart (setup).</summary>
        private static void PlaceOrder(decimal qty11, decimal qty12)
        {
            // ContractType 3 and IsFoundry 1 match what the OEM order test asserts the form sends.
            var order = new Model.SupplierCheck.OrderInPutDto { CompanyId = OemSupplier, AffiliatedCompanyId = OemSupplier, ContractType = 3, ResellerAddressId = 1, IsFoundry = 1,
                BookIngs = "11|6972345600018|岛韵椰香薄脆饼干200g|箱|200g|120|120|" + qty11 + "||15|盒|箱,12|6972345600025|岛韵天然矿泉水550ml|箱|550ml|28|28|" + qty12 + "||24|瓶|箱," };
            string reply = Common.APIService.HttpPost("/api/ResellerApp/PlaceAndOrder/PlaceAndOrderNewOrderSave", JsonConvert.SerializeObject(new Model.SupplierCheck.OrderInPutDtoData { data = order }), ModelServer.UserInfo.token);
            Assert.True((bool)JObject.Parse(reply)["result"]["states"]);
        }

        /// <summary>无需合同 on an order form, with the no-contract dialog's defaults.</summary>
        private static void NoContract(Form orderForm)
        {
            // Clicking the checkbox opens the dialog modally, so its handler, which accepts the
            // defaults, must be registered first.
            var dialog = WhenShown<WindowsFormsApp1.ResellerShoppingCartMainOK.NoneContract.Add>(d => Ui.Call(d, "uiSymbolButton1_Click"));
            Ui.Call(orderForm, "uiCheckBox4_Click");
            dialog.Check();
        }

        /// <summary>The open cart with a supplier (GetResellerShoppingCart) by product id.</summary>
        private static Dictionary<int, JToken> OpenCart(int supplierId)
        {
            // purchaserId 0 is sent as the shown helpers send it; the reply's result is a JSON
            // array parsed again from its string form.
            string reply = Common.APIService.HttpPost("api/ResellerApp/OffLine/GetResellerShoppingCart ", "{\"data\":{\"supplierId\":" + supplierId + ",\"purchaserId\":0}}", ModelServer.UserInfo.token);
            return JArray.Parse(JObject.Parse(reply)["result"].ToString()).ToDictionary(l => (int)l["productId"]);
        }

        /// <summary>What to do with a dialog the program shows modally (run from the dialog's own message loop).</summary>
        private static Pending WhenShown<T>(Action<T> act) where T : Form
        {
            // Fields of Pending are set from the Idle handler and read by Check on the same UI
            // thread.
            var pending = new Pending();
            pending.Idle = (s, e) =>
            {
                // Idle keeps firing while a modal dialog runs its own loop, so this polls until a
                // visible modal form of type T is open; the last one wins if several are.
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null)
                {
                    return;
                }
                // Unsubscribed before running, so the action runs at most once even if it pumps
                // messages itself.
                Application.Idle -= pending.Idle;
                pending.Ran = true;
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    // The error is kept for Check, and the dialog is closed so the call that
                    // showed it returns instead of hanging.
                    pending.Error = ex;
                    form.Close();
                }
            };
            Application.Idle += pending.Idle;
            return pending;
        }

        private sealed class Pending
        {
            /// <summary>
            /// The handler is kept so Check can remove it when the dialog never appeared.
            /// </summary>
            public EventHandler Idle;
            public bool Ran;
            public Exception Error;

            public void Check(bool expectShown = true)
            {
                // Removing the handler again is harmless when it already ran, and stops it from
                // firing in a later test when the dialog never appeared.
                Application.Idle -= Idle;
                if (Error != null)
                {
                    // Rethrows the dialog's failure on the test thread, wrapping the original
                    // exception.
                    throw new Exception("in the dialog: " + Error.Message, Error);
                }
                // Fails both when an expected dialog never opened and when an unexpected one did.
                Assert.Equal(expectShown, Ran);
            }
        }
    }
}

/*
 * Drives the order forms and their contract, address and payment dialogs end to end, calling the
 * server through APIService and checking the OrderInPutDto each form builds. Before each test the
 * constructor logs in through the Login form, then resets UIMessages. Cart posts the cart lines
 * from Lines and wraps the returned id in an EditModel, and each test passes both to a form
 * constructor. A handler that opens a modal dialog does not return until the dialog closes, so
 * When arms a timer that drives the dialog from inside its modal loop. Any exception raised there
 * waits in the static failure field until Rethrow raises it on the test thread after the handler
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Model.ResellerShoppingCartMain;
using Model.ResellerShoppingCartMainOK.Contract;
using Model.Supplier;
using Model.SupplierCheck;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using WindowsFormsApp1;
using WindowsFormsApp1.ResellerShoppingCartMainOK.Contract;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Order submission and the contract dialogs. Each order is made from a cart saved through PlaceAndOrderShoppingCartEdit
    /// and handed to the order form as order entry hands it on: new FrmEntry_Save_OK(cart main, cart lines).
    /// Modal dialogs are driven from a timer once they are shown.
    /// </summary>
    [Collection("app")]
    public class SubmitTests
    {
        /// <summary>
        /// Holds the first exception thrown inside a When callback. It is static because the timer
        /// lambda runs outside any test call, and Rethrow clears it so a dialog failure in one test
        /// does not surface in the next.
        /// </summary>
        private static Exception failure;

        public SubmitTests()
        {
            // Each test starts with a fresh login as the demo user, and Cart and the forms send
            // UserInfo.token with their requests. The two text boxes must be filled before the
            // click handler runs.
            var login = new Login();
            login.Show();
            Ui.Field<UITextBox>(login, "uiTextBox5").Text = "demo";
            Ui.Field<UITextBox>(login, "uiTextBox1").Text = "demo123";
            Ui.Call(login, "uiSymbolButton1_Click");
            login.Close();
            // UIMessages is reset after the login, so LastMessage checks in the tests only see
            // messages raised by the test itself.
            UIMessages.Reset();
        }

        /// <summary>Cart lines of supplier 2 (椰风, 720 + 48 = 768 元).</summary>
        private static List<ResellerShoppingCart> Lines(int supplier)
        {
            // The supplier id is written into every line, so the same lines match both Cart's
            // request and the form constructor for that supplier.
            return new List<ResellerShoppingCart> {
                    new ResellerShoppingCart { ProductId = 1, BrandId = 1, ProductCode = "6921168500017", ProductName = "椰风椰子汁245ml", SellUnit = "箱", MaxUnit = "箱", MinUnit = "瓶", StepLength = 24, Price = 72, ShopCarCount = 10, SupplierId = supplier, PackingType = 1, Specification = "245ml" },
                    new ResellerShoppingCart { ProductId = 2, BrandId = 1, ProductCode = "6921168500024", ProductName = "椰风椰子汁1L", SellUnit = "瓶", MaxUnit = "箱", MinUnit = "瓶", StepLength = 12, Price = 96, ShopCarCount = 6, SupplierId = supplier, PackingType = 1, Specification = "1L" } };
        }

        /// <summary>Saves the cart through PlaceAndOrderShoppingCartEdit and returns its cart main as the order-entry screens hand it on.</summary>
        private static EditModel Cart(int supplier)
        {
            string name = "海口椰风饮品有限公司";
            // ResellerShoppingCartMainID is sent as 0 and the new id is read back from result.id.
            // A reply without it throws here, before any form opens.
            string reply = APIService.HttpPost("/api/ResellerApp/PlaceAndOrder/PlaceAndOrderShoppingCartEdit", JsonConvert.SerializeObject(new { data = new {
                supplierId = supplier, supplierName = name, ResellerShoppingCartMainID = 0, IsFoundry = 0, PlaceAndOrderCartList = Lines(supplier) } }), UserInfo.token);
            // Only ID, SupplierID and SupplierName are set on the cart main handed to the forms.
            return new EditModel { ID = (int)JObject.Parse(reply)["result"]["id"], SupplierID = supplier, SupplierName = name };
        }

        /// <summary>Runs <paramref name="act"/> on the first visible form of type T once it is shown (a modal dialog).</summary>
        private static void When<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            // The timer ticks on the UI thread, and WinForms keeps dispatching its ticks while a
            // modal dialog's message loop runs. That lets the callback reach a dialog the test
            // thread is blocked behind, polling every 50 ms until a form matches.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // LastOrDefault takes the most recently opened visible form, so a nested dialog is
                // chosen over an earlier open form of the same type. match narrows the choice
                // further, as ChooseFile does with DialogForm.
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null)
                {
                    return;
                }
                // Disposed before act runs, so the callback fires only once even when act opens
                // further modal dialogs whose loops would keep the timer ticking.
                timer.Dispose();
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    // Only the first exception is kept. Closing the form ends its modal loop, so
                    // the handler that opened it returns and the test can reach Rethrow.
                    failure = failure ?? ex;
                    form.Close();
                }
            };
            timer.Start();
        }

        private static void Rethrow()
        {
            // failure is cleared before throwing, and the dialog's exception is kept as the
            // InnerException.
            Exception ex = failure;
            failure = null;
            if (ex != null)
            {
                throw new Exception("in a dialog", ex);
            }
        }

        /// <summary>Answers the (Mono) file dialog with the given file.</summary>
        private static void ChooseFile(string path)
        {
            // The dialog is found by its type name DialogForm, and its private owner field leads
            // to the FileDialog. The path goes into fileNameComboBox and openSaveButton is
            // clicked. These fields are read by name through reflection, so if one is absent
            // GetField returns null and the callback throws into failure.
            When<Form>(f =>
            {
                object dialog = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
            }, f => f.GetType().Name == "DialogForm");
        }

        private static void ClickCell(Form form, string column, Func<DataGridViewRow, bool> row)
        {
            // First throws InvalidOperationException when no row matches the predicate. The
            // handler then receives event args built from the named column's index and the found
            // row's index, as a click on that cell would supply.
            DataGridView grid = Ui.Field<DataGridView>(form, "dgv_Conveyancer");
            int index = grid.Rows.Cast<DataGridViewRow>().First(row).Index;
            Ui.Call(form, "dgv_Conveyancer_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, index));
        }

        /// <summary>无需合同: the no-contract dialog with the given payment box clicked.</summary>
        private static void NoContract(Form order, string paymentBox)
        {
            // The handler is armed before uiCheckBox4_Click because that click opens the
            // no-contract dialog modally and only returns after it closes. Rethrow then raises
            // anything that failed inside it.
            When<WindowsFormsApp1.ResellerShoppingCartMainOK.NoneContract.Add>(dialog =>
            {
                Ui.Call(dialog, paymentBox);
                Ui.Call(dialog, "uiSymbolButton1_Click");
            });
            Ui.Call(order, "uiCheckBox4_Click");
            Rethrow();
        }

        [Fact]
        public void OrderWithSpecialContractAndStagedPaymentIsSubmitted()
        {
            var form = new WindowsFormsApp1.ResellerShoppingCartMainOK.FrmEntry_Save_OK(Cart(2), Lines(2));
            form.Show();
            When<WindowsFormsApp1.ResellerShoppingCartMainOK.SpecialContract.Add>(dialog =>
            {
                Ui.Field<UITextBox>(dialog, "uiTextBox23").Text = "椰风专项合同";
                Ui.Call(dialog, "uiCheckBox7_Click");  // 分阶段付款
                Ui.Call(dialog, "uiCheckBox12_Click"); // 专票
                Ui.Call(dialog, "uiCheckBox14_Click"); // 运费：采购方
                Ui.Call(dialog, "uiSymbolButton1_Click");
            });
            // This click opens the special-contract dialog that the When above fills and confirms.
            Ui.Call(form, "uiCheckBox5_Click");
            Rethrow();
            // Typing 30 and raising KeyUp recomputes the split from the 768 total: 30% gives 230.4
            // before delivery, and the remaining 70% gives 537.6 after it. Both are shown with
            // three decimals (N3).
            Ui.Field<UITextBox>(form, "uiTextBox15").Text = "30";
            Ui.Call(form, "uiTextBox15_KeyUp", null, new KeyEventArgs(Keys.D0));
            Assert.Equal("70", Ui.Field<UITextBox>(form, "uiTextBox25").Text);
            Assert.Equal(230.4m.ToString("N3"), Ui.Field<UITextBox>(form, "uiTextBox24").Text);
            Assert.Equal(537.6m.ToString("N3"), Ui.Field<UITextBox>(form, "uiTextBox26").Text);

            // The form ends with DialogResult OK once its checks pass, and the DTO it filled is
            // read back for the assertions.
            Ui.Call(form, "uiSymbolButton1_Click");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            var order = Ui.Field<OrderInPutDto>(form, "OrderInPutDto");
            // ContractType is 2 after the special-contract dialog, and 1 after a contract is
            // chosen from the standard list in the next test.
            Assert.Equal(2, order.ContractType);
            Assert.Equal("椰风专项合同", order.ContractName);
            Assert.Equal(Payment.Staging, order.PaymentType);
            Assert.Equal(230.4m, order.BeforeMoney);
            Assert.Equal(537.6m, order.AfterMoney);
            Assert.Equal(Invoice.Specialized, order.InvoiceType);
            Assert.Equal(Undertaker.Buyer, order.Freight);
        }

        [Fact]
        public void StandardContractIsAddedInTheListAndChosenForAnOrder()
        {
            var form = new WindowsFormsApp1.ResellerShoppingCartMainOK.FrmEntry_Save_OK(Cart(2), Lines(2));
            form.Show();
            // The tick count makes the name unique per run, so the row lookup by ContractName
            // finds this contract and not one saved by an earlier run.
            string name = "椰风标准合同" + DateTime.Now.Ticks;
            // The handlers are nested. The list dialog is driven first, and inside it the Add
            // handler is armed before the list's add button, which opens Add modally. After Add
            // closes, the Choose cell of the new row is clicked.
            When<FrmList>(list =>
            {
                When<Add>(add =>
                {
                    Ui.Field<UITextBox>(add, "uiTextBox23").Text = name;
                    Ui.Call(add, "uiSymbolButton1_Click");
                });
                Ui.Call(list, "uiSymbolButton1_Click"); // 新增合同
                ClickCell(list, "Choose", r => (string)r.Cells["ContractName"].Value == name);
            });
            Ui.Call(form, "uiCheckBox3_Click");
            Rethrow();
            // The label shows the payment type of the chosen contract, and full payment puts the
            // whole 768 into BeforeMoney.
            Assert.Equal("付款方式：付全款", Ui.Field<UILabel>(form, "uiLabel39").Text);

            Ui.Call(form, "uiSymbolButton1_Click");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            var order = Ui.Field<OrderInPutDto>(form, "OrderInPutDto");
            Assert.Equal(1, order.ContractType);
            Assert.Equal(name, order.ContractName);
            Assert.Equal(Payment.FullPayment, order.PaymentType);
            Assert.Equal(768m, order.BeforeMoney);
        }

        [Fact]
        public void ContractIsEditedWithAPictureThatCanBeViewed()
        {
            var supplier = new OrderContractAdd { SupplierId = 2, SupplierName = "海口椰风饮品有限公司" };
            string name = "椰风合同" + DateTime.Now.Ticks;
            var add = new Add(supplier);
            add.Show();
            Ui.Field<UITextBox>(add, "uiTextBox23").Text = name;
            Ui.Call(add, "uiSymbolButton1_Click");
            Assert.Equal(DialogResult.OK, add.DialogResult);
            var list = new FrmList(supplier);
            list.Show();
            // The picture is a blank 40 × 30 PNG in the temp folder. Its width is checked again
            // after downloading it from the stored path.
            string png = Path.Combine(Path.GetTempPath(), "contract-page.png");
            using (var bitmap = new Bitmap(40, 30))
            {
                bitmap.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            string viewed = null;
            // AutoInput answers the title prompt raised while adding the picture, so the stored
            // image gets the title 合同首页. It is cleared once the Edit dialog has finished.
            UIMessages.AutoInput = "合同首页";
            When<Edit>(edit =>
            {
                // Armed before the picture button because that button opens the file dialog
                // modally.
                ChooseFile(png);
                Ui.Call(edit, "uiSymbolButton2_Click"); // 图片
                Ui.Call(edit, "uiCheckBox9_Click");     // 货到后付款
                When<ImgShow>(img =>
                {
                    viewed = Ui.Field<PictureBox>(img, "pictureBox1").ImageLocation;
                    img.Close();
                });
                // UILinkLabelShow_0 is the link of the first picture. Clicking it opens ImgShow,
                // whose ImageLocation is captured in viewed before the viewer closes.
                Ui.Call(edit, "Link_Img_Click", edit.Controls.Find("UILinkLabelShow_0", true)[0], EventArgs.Empty);
                Ui.Call(edit, "uiSymbolButton1_Click");
            });
            // Clicking the Edit cell of the new contract's row opens the Edit dialog that the When
            // above drives.
            ClickCell(list, "Edit", r => (string)r.Cells["ContractName"].Value == name);
            UIMessages.AutoInput = null;
            Rethrow();

            DataGridView grid = Ui.Field<DataGridView>(list, "dgv_Conveyancer");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["ContractName"].Value == name);
            Assert.Equal("货到后付款", row.Cells["PaymentType"].Value);
            ResellerShoppingCartMainContractImg stored = Ui.Field<List<OrderContractInfo>>(list, "contractList")[row.Index].resellerShoppingCartMainContractImgs.Single();
            Assert.Equal("合同首页", stored.Title);
            // The viewed location must equal the stored path, and downloading it must return the
            // 40-pixel-wide picture, which checks that the upload was stored and can be read back.
            Assert.Equal(stored.Path, viewed);
            using (var image = Image.FromStream(new MemoryStream(new WebClient().DownloadData(viewed))))
            {
                Assert.Equal(40, image.Width);
            }
        }

        [Fact]
        public void AddressIsAddedAndSwitchedTo()
        {
            var form = new WindowsFormsApp1.ResellerShoppingCartMainOK.FrmEntry_Save_OK(Cart(2), Lines(2));
            form.Show();
            // The tick count modulo 100000 keeps the street unique yet short. For example, ticks
            // ending in 12345 give 海甸五西路12345号.
            string street = "海甸五西路" + DateTime.Now.Ticks % 100000 + "号";
            When<WindowsFormsApp1.Address.Add>(add =>
            {
                Ui.Field<UITextBox>(add, "uiTextBox1").Text = "王五";
                Ui.Field<UITextBox>(add, "uiTextBox2").Text = "13876500003";
                // Setting uiComboBox1 rebinds uiComboBox2 through the dialog's
                // SelectedIndexChanged handler. uiComboBox2 is left as that binding sets it, and
                // the district is then picked from the list that city produces.
                Ui.Field<UIComboBox>(add, "uiComboBox1").SelectedValue = "460000";
                Ui.Field<UIComboBox>(add, "uiComboBox3").SelectedValue = "460108";
                Ui.Field<UITextBox>(add, "uiTextBox3").Text = street;
                Ui.Call(add, "uiSymbolButton1_Click");
            });
            Ui.Call(form, "uiSymbolButton6_Click"); // 添加新地址
            Rethrow();
            // Armed before btnInfo_Click, which opens the address list modally. Clicking the Edit
            // cell of the row ending in the new street picks that address.
            When<WindowsFormsApp1.Address.FrmListQH>(list => ClickCell(list, "Edit", r => ((string)r.Cells["addressInfo"].Value).EndsWith(street)));
            Ui.Call(form, "btnInfo_Click"); // 切换地址
            Rethrow();

            Assert.Equal("海南省海口市美兰区" + street, Ui.Field<UILabel>(form, "uiLabel3").Text);
            // A contract choice is still needed to submit, so the no-contract dialog is answered
            // with the uiCheckBox8 payment option.
            NoContract(form, "uiCheckBox8_Click");
            Ui.Field<UITextBox>(form, "uiTextBox2").Text = "周五前送到";
            Ui.Call(form, "uiSymbolButton1_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            var order = Ui.Field<OrderInPutDto>(form, "OrderInPutDto");
            // The DTO must carry the id shown in lblAddressID after the switch.
            Assert.Equal(int.Parse(Ui.Field<UILabel>(form, "lblAddressID").Text), order.ResellerAddressId);
            Assert.Equal("海南省海口市美兰区" + street, order.DeliveryAddress);
            Assert.Equal("周五前送到", order.BuyerRemark);
        }

        /// <summary>
        /// The payable of each order form: 656 discounted to 600, less a 100 voucher in the second slot, is 500; a staged
        /// split typed by amount before or after delivery is taken from it; the voucher keeps its own slot's remark, and
        /// closing the first slot shows no message. The loaded address is stored as the label shows it.
        /// </summary>
        [Theory]
        [InlineData(typeof(WindowsFormsApp1.ResellerShoppingCartMainOK.FrmEntry_Save_OK))]
        [InlineData(typeof(WindowsFormsApp1.SupplierOEMCarMainOK.FrmEntry_Save_OK))]
        [InlineData(typeof(WindowsFormsApp1.SupplierOEMOrderReject.FrmEntry_Save_OK))]
        public void PayableFollowsDiscountAndVouchersAndIsSplitByAmount(Type type)
        {
            // Activator passes the same two arguments to each of the three form types. The test
            // therefore needs each of them to take (EditModel, cart lines) and to use the control
            // names below.
            var form = (Form)Activator.CreateInstance(type, Cart(5), Lines(5));
            form.Show();
            var order = Ui.Field<OrderInPutDto>(form, "OrderInPutDto");
            Assert.Equal(Ui.Field<UILabel>(form, "uiLabel3").Text, order.DeliveryAddress);

            // Only Text is set, with no key event, so the form must recompute TotalActualAmount
            // from the text change itself.
            Ui.Field<UITextBox>(form, "uiTextBox14").Text = "600";
            Assert.Equal(600m, order.TotalActualAmount);
            Ui.Field<UITextBox>(form, "uiTextBox5").Text = "满减券";
            Ui.Field<UITextBox>(form, "uiTextBox1").Text = "100";
            Assert.Equal(500m, order.TotalActualAmount);
            Assert.Equal("满减券", Ui.Field<List<voucher>>(form, "voucherList").Single().voucherRemark);

            // 125 before delivery out of the 500 payable is 25%, which leaves 75% and 375 for
            // after delivery.
            Ui.Field<UITextBox>(form, "uiTextBox24").Text = "125";
            Ui.Call(form, "uiTextBox24_KeyUp", null, new KeyEventArgs(Keys.D5));
            Assert.Equal(new[] { 25m, 75m, 375m }, new[] { "uiTextBox15", "uiTextBox25", "uiTextBox26" }.Select(b => decimal.Parse(Ui.Field<UITextBox>(form, b).Text)));
            // 400 after delivery out of 500 is 80%, which leaves 20% and 100 for before delivery.
            Ui.Field<UITextBox>(form, "uiTextBox26").Text = "400";
            Ui.Call(form, "uiTextBox26_KeyUp", null, new KeyEventArgs(Keys.D0));
            Assert.Equal(new[] { 20m, 80m, 100m }, new[] { "uiTextBox15", "uiTextBox25", "uiTextBox24" }.Select(b => decimal.Parse(Ui.Field<UITextBox>(form, b).Text)));
            // A voucher changed to more than the order is dropped, and the payable is the discounted amount again.
            Ui.Field<UITextBox>(form, "uiTextBox1").Text = "700";
            Assert.Equal(600m, order.TotalActualAmount);
            Assert.Equal("600.000 元", Ui.Field<UILabel>(form, "lblMoney2").Text);

            // Reset first, so a null LastMessage after the click means this click raised no
            // message.
            UIMessages.Reset();
            Ui.Call(form, "uiSymbolButton10_Click");
            Assert.Null(UIMessages.LastMessage);
            form.Close();
        }

        [Fact]
        public void SubmissionWithoutContractShowsItsMessage()
        {
            var form = new WindowsFormsApp1.ResellerShoppingCartMainOK.FrmEntry_Save_OK(Cart(2), Lines(2));
            form.Show();

            // No contract has been chosen, so submission stops at the contract check and the form
            // stays open.
            Ui.Call(form, "uiSymbolButton1_Click");

            Assert.Equal("请选择本单适用的合同", UIMessages.LastMessage);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
        }

        /// <summary>A second refused submission counts the voucher once.</summary>
        [Fact]
        public void SubmissionWithoutAddressShowsItsMessage()
        {
            // Not shown, so Load has loaded no delivery address: the state of a company that has none.
            var form = new WindowsFormsApp1.ResellerShoppingCartMainOK.FrmEntry_Save_OK(Cart(2), Lines(2));
            // The form is never shown, but the no-contract dialog is still opened and answered
            // through the click handler.
            NoContract(form, "uiCheckBox8_Click");
            Ui.Field<UITextBox>(form, "uiTextBox1").Text = "100";

            // Submitted twice on purpose. After two refusals the DTO's Voucher must still read
            // 100, not 200.
            Ui.Call(form, "uiSymbolButton1_Click");
            Ui.Call(form, "uiSymbolButton1_Click");

            Assert.Equal("请添加收货地址", UIMessages.LastMessage);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.Equal(100m, Ui.Field<OrderInPutDto>(form, "OrderInPutDto").Voucher);
        }
    }
}

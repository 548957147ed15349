/*
 * Builds the payment, supplier, invoice and freight settings of an order from a contract chosen in
 * a modal dialog, and keeps four split-payment boxes in step with each other. Three check boxes
 * act as one choice: each click checks its own box, opens its own contract dialog, and on OK
 * copies the returned contract into OrderInPutDto and fills the boxes. uiTextBox15 and uiTextBox25
 * hold the advance and balance percentages, and uiTextBox24 and uiTextBox26 hold the matching
 * amounts. Each box's KeyUp handler recomputes the other three from
 * OrderInPutDto.TotalActualAmount, and on an out-of-range value it calls Moneys to zero all four.
 */
using Model;
using Model.ResellerShoppingCartMainOK.Contract;
using Model.SupplierCheck;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace WindowsFormsApp1.SupplierOrderReject
{
    public partial class FrmEntry_Save_OK : UIForm
    {
        /// <summary>
        /// 类型选择-外协
        /// </summary>
        private void uiCheckBox3_Click(object sender, EventArgs e)
        {
           
            // Only this box is left checked, so the three boxes behave as one choice. The box
            // stays checked even when the dialog below is cancelled.
            this.uiCheckBox3.Checked = true;
            this.uiCheckBox5.Checked = false;
            this.uiCheckBox4.Checked = false;
            // OrderContractAdd is passed into the picker dialog, and the chosen contract is read
            // back through _OrderContractInfo only after the dialog closes with OK.
            ResellerShoppingCartMainOK.Contract.FrmList FrmContractChoose = new ResellerShoppingCartMainOK.Contract.FrmList(OrderContractAdd);
            FrmContractChoose.Owner = this;
            var dialogResult = FrmContractChoose.ShowDialog();

            // On any result other than OK, OrderInPutDto and the payment boxes keep whatever an
            // earlier choice left in them.
            if (dialogResult == DialogResult.OK)
            {
                OrderContractInfo OrderContractInfo = new OrderContractInfo();
                OrderContractInfo = FrmContractChoose._OrderContractInfo();
                // Payment codes are compared as strings. "1" fixes the split at 100% up front with
                // the full total as the advance amount and locks all four boxes. A code other than
                // 1, 2 or 3 leaves panel5 and the boxes untouched, but the supplier fields below
                // are still copied.
                if (OrderContractInfo.PaymentType == "1")
                {
                    panel5.Visible = true;
                    //付款方式
                    uiLabel39.Text = "付款方式：" + "付全款";
                    uiTextBox15.Text = "100.00";//优先付款
                    uiTextBox15.Enabled = false;
                    uiTextBox25.Text = "0.00";//余款
                    uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = OrderInPutDto.TotalActualAmount.ToString("N3"); //优先付款金额
                    uiTextBox24.Enabled = false;
                    uiTextBox26.Text = "0.00"; //秒付金额
                    uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Payment.All;
                }
                // Code "2" is the mirror case. The split is 0% up front and 100% later, the whole
                // total goes into uiTextBox26, and CanSort is set to true only on this path.
                if (OrderContractInfo.PaymentType == "2")
                {
                    panel5.Visible = true;
                    //付款方式
                    uiLabel39.Text = "付款方式：" + "货到后付款";
                    uiTextBox15.Text = "0.00";//优先付款
                    uiTextBox15.Enabled = false;
                    uiTextBox25.Text = "100.00";//余款
                    uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = true;
                    uiTextBox24.Text = "0.00"; //优先付款金额
                    uiTextBox24.Enabled = false;
                    uiTextBox26.Text = OrderInPutDto.TotalActualAmount.ToString("N3"); //秒付金额
                    uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Payment.Arrive;
                }
                // Code "3" unlocks all four boxes so the KeyUp handlers below can split the total.
                // Here they start at "0", while the other two dialog handlers start them empty.
                if (OrderContractInfo.PaymentType == "3")
                {
                    panel5.Visible = true;
                    //付款方式
                    uiLabel39.Text = "付款方式：" + "分阶段付款";
                    uiTextBox15.Text = "0";//优先付款
                    uiTextBox15.Enabled = true;
                    uiTextBox25.Text = "0";//余款
                    uiTextBox25.Enabled = true;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = "0"; //优先付款金额
                    uiTextBox24.Enabled = true;
                    uiTextBox26.Text = "0"; //秒付金额
                    uiTextBox26.Enabled = true;
                    OrderInPutDto.PaymentType = Payment.Staged;
                }
                // These fields are copied for any payment code, once the dialog has returned OK.
                OrderInPutDto.SupplierId = OrderContractInfo.SupplierId;
                OrderInPutDto.SupplierName = OrderContractInfo.SupplierName;//战略供应商（分公司）
                OrderInPutDto.ContractName = OrderContractInfo.ContractName;
                // The invoice and freight codes are matched through their string form. An
                // unmatched code leaves the previous InvoiceType or Freight value on the DTO.
                if (OrderContractInfo.InvoiceType.ToString() == "1")
                {
                    OrderInPutDto.InvoiceType = Invoice.Speciali;
                }
                if (OrderContractInfo.InvoiceType.ToString() == "2")
                {
                    OrderInPutDto.InvoiceType = Invoice.Generali;
                }
                if (OrderContractInfo.InvoiceType.ToString() == "3")
                {
                    OrderInPutDto.InvoiceType = Invoice.None;
                }
                OrderInPutDto.InvoiceTax = OrderContractInfo.InvoiceTax;
                if (OrderContractInfo.Freight.ToString() == "1")
                {
                    OrderInPutDto.Freight = Undertaker.Supplier;
                }
                if (OrderContractInfo.Freight.ToString() == "2")
                {
                    OrderInPutDto.Freight = Undertaker.Us;
                }
                // The DTO gets the same images reference the contract info holds.
                OrderInPutDto.resellerShoppingCartMainContractImgs = OrderContractInfo.resellerShoppingCartMainContractImgs;//合同图片
            }
        }

        private void uiTextBox15_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // A text that is empty or not a number throws here, and the empty catch below
                // drops it, so the other boxes stay as they were.
                double advancePercent = double.Parse(uiTextBox15.Text);
                // Example with a total of 2000 and an entry of 30: the balance percent is 70,
                // uiTextBox24 shows 600.000 and uiTextBox26 shows 1,400.000.
                if (advancePercent >= 0 && advancePercent <= 100)
                {
                    double balancePercent = 100 - advancePercent;
                    uiTextBox25.Text = balancePercent.ToString();
                    // The double percentage is turned into a decimal through its string form, so
                    // it can be multiplied by the decimal total.
                    decimal advanceAmount = decimal.Parse(advancePercent.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    uiTextBox24.Text = advanceAmount.ToString("N3");
                    decimal balanceAmount = decimal.Parse(balancePercent.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    uiTextBox26.Text = balanceAmount.ToString("N3");
                }
                else
                {
                    // Out-of-range input selects the typed text and focuses the box. Moneys then
                    // resets all four boxes, this one included, to "0".
                    ShowErrorTip("请正确的输入数值 - 错误");

                    uiTextBox15.SelectAll();
                    uiTextBox15.Focus();
                    Moneys();
                }

            }
            catch
            {
            }
        }
        private void uiTextBox25_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same as uiTextBox15_KeyUp with the roles swapped: the balance percentage is
                // typed, and the advance percentage is its complement to 100.
                double balancePercent = double.Parse(uiTextBox25.Text);
                if (balancePercent >= 0 && balancePercent <= 100)
                {
                    double advancePercent = 100 - balancePercent;
                    uiTextBox15.Text = advancePercent.ToString();
                    decimal advanceAmount = decimal.Parse(advancePercent.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    uiTextBox24.Text = advanceAmount.ToString("N3");
                    decimal balanceAmount = decimal.Parse(balancePercent.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    uiTextBox26.Text = balanceAmount.ToString("N3");
                }
                else
                {
                    ShowErrorTip("请正确的输入数值 - 错误");
                    uiTextBox25.SelectAll();
                    uiTextBox25.Focus();
                    Moneys();
                }


            }
            catch { }
        }
        private void uiTextBox24_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Amounts are parsed as decimal and must lie between 0 and the order total.
                // Anything else takes the error path, and unparsable text is ignored by the catch.
                decimal advanceAmount = decimal.Parse(uiTextBox24.Text);
                if (advanceAmount >= 0 && advanceAmount <= OrderInPutDto.TotalActualAmount)
                {
                    decimal balanceAmount = OrderInPutDto.TotalActualAmount - advanceAmount;


                    uiTextBox26.Text = balanceAmount.ToString("N3");
                    // When TotalActualAmount is zero, only 0 passes the range check. This division
                    // then throws after uiTextBox26 has already been written, and the catch leaves
                    // the percentage boxes as they were.
                    decimal advancePercent = advanceAmount / OrderInPutDto.TotalActualAmount * 100;
                    uiTextBox15.Text = advancePercent.ToString();
                    // The balance percentage is read back from the text just written to
                    // uiTextBox15, so both percentage boxes add up to 100. Example: 600 out of
                    // 2000 gives 30 and 70.
                    uiTextBox25.Text = (100 - double.Parse(uiTextBox15.Text)).ToString();
                }
                else
                {
                    ShowErrorTip("请正确的输入金额 - 错误");
                    uiTextBox24.SelectAll();
                    uiTextBox24.Focus();
                    Moneys();
                }

            }
            catch { }
        }
        private void uiTextBox26_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Mirror of uiTextBox24_KeyUp starting from the balance amount. It is bounded by 0
                // and the total in the same way and takes the same catch-all path on bad text.
                decimal balanceAmount = decimal.Parse(uiTextBox26.Text);
                if (balanceAmount >= 0 && balanceAmount <= OrderInPutDto.TotalActualAmount)
                {

                    // Example with a total of 2000 and an entry of 500: uiTextBox24 becomes
                    // 1,500.000.
                    decimal advanceAmount = OrderInPutDto.TotalActualAmount - balanceAmount;
                    uiTextBox24.Text = advanceAmount.ToString("N3");
                    decimal balancePercent = balanceAmount / OrderInPutDto.TotalActualAmount * 100;
                    uiTextBox15.Text = balancePercent.ToString();
                    uiTextBox25.Text = (100 - double.Parse(uiTextBox15.Text)).ToString();
                }
                else
                {
                    ShowErrorTip("请正确的输入金额 - 错误");
                    uiTextBox26.SelectAll();
                    uiTextBox26.Focus();
                    Moneys();
                }

            }
            catch { }

        }

        /// <summary>
        /// Sets every split box to "0" without changing OrderInPutDto. It is called on each error
        /// path of the four KeyUp handlers.
        /// </summary>
        public void Moneys()
        {

            uiTextBox26.Text = "0";
            uiTextBox25.Text = "0";
            uiTextBox24.Text = "0";
            uiTextBox15.Text = "0";

        }

        private void uiCheckBox5_Click(object sender, EventArgs e)
        {
            // Same exclusive selection as uiCheckBox3_Click, but this one opens the
            // special-contract dialog.
            this.uiCheckBox3.Checked = false;
            this.uiCheckBox5.Checked = true;
            this.uiCheckBox4.Checked = false;
            //特殊合同
            ResellerShoppingCartMainOK.SpecialContract.Add FrmContractChoose = new ResellerShoppingCartMainOK.SpecialContract.Add(OrderContractAdd);
            FrmContractChoose.Owner = this;
            // The rest follows uiCheckBox3_Click step for step. The only difference is the staged
            // branch, which clears the four boxes to empty text.
            var dialogResult = FrmContractChoose.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                OrderContractInfo OrderContractInfo = new OrderContractInfo();
                OrderContractInfo = FrmContractChoose._OrderContractInfo();
                if (OrderContractInfo.PaymentType == "1")
                {
                    panel5.Visible = true;
                    //付款方式
                    uiLabel39.Text = "付款方式：" + "付全款";
                    uiTextBox15.Text = "100.00";//优先付款
                    uiTextBox15.Enabled = false;
                    uiTextBox25.Text = "0.00";//余款
                    uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = OrderInPutDto.TotalActualAmount.ToString("N3"); //优先付款金额
                    uiTextBox24.Enabled = false;
                    uiTextBox26.Text = "0.00"; //秒付金额
                    uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Payment.All;
                }
                if (OrderContractInfo.PaymentType == "2")
                {
                    panel5.Visible = true;
                    //付款方式
                    uiLabel39.Text = "付款方式：" + "货到后付款";
                    uiTextBox15.Text = "0.00";//优先付款
                    uiTextBox15.Enabled = false;
                    uiTextBox25.Text = "100.00";//余款
                    uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = true;
                    uiTextBox24.Text = "0.00"; //优先付款金额
                    uiTextBox24.Enabled = false;
                    uiTextBox26.Text = OrderInPutDto.TotalActualAmount.ToString("N3"); //秒付金额
                    uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Payment.Arrive;
                }
                if (OrderContractInfo.PaymentType == "3")
                {
                    panel5.Visible = true;
                    //付款方式
                    uiLabel39.Text = "付款方式：" + "分阶段付款";
                    // With empty text, a KeyUp that fires before a number is typed fails to parse
                    // and is ignored by the catch.
                    uiTextBox15.Text = "";//优先付款
                    uiTextBox15.Enabled = true;
                    uiTextBox25.Text = "";//余款
                    uiTextBox25.Enabled = true;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = ""; //优先付款金额
                    uiTextBox24.Enabled = true;
                    uiTextBox26.Text = ""; //秒付金额
                    uiTextBox26.Enabled = true;
                    OrderInPutDto.PaymentType = Payment.Staged;
                }
                OrderInPutDto.SupplierId = OrderContractInfo.SupplierId;
                OrderInPutDto.SupplierName = OrderContractInfo.SupplierName;//战略供应商（分公司）
                OrderInPutDto.ContractName = OrderContractInfo.ContractName;
                if (OrderContractInfo.InvoiceType.ToString() == "1")
                {
                    OrderInPutDto.InvoiceType = Invoice.Speciali;
                }
                if (OrderContractInfo.InvoiceType.ToString() == "2")
                {
                    OrderInPutDto.InvoiceType = Invoice.Generali;
                }
                if (OrderContractInfo.InvoiceType.ToString() == "3")
                {
                    OrderInPutDto.InvoiceType = Invoice.None;
                }
                OrderInPutDto.InvoiceTax = OrderContractInfo.InvoiceTax;
                if (OrderContractInfo.Freight.ToString() == "1")
                {
                    OrderInPutDto.Freight = Undertaker.Supplier;
                }
                if (OrderContractInfo.Freight.ToString() == "2")
                {
                    OrderInPutDto.Freight = Undertaker.Us;
                }
                OrderInPutDto.resellerShoppingCartMainContractImgs = OrderContractInfo.resellerShoppingCartMainContractImgs;//合同图片
            }
        }

        private void uiCheckBox4_Click(object sender, EventArgs e)
        {
            // Exclusive selection for the no-contract path. It uses the same OrderContractAdd
            // handoff and the same mapping of the returned contract into OrderInPutDto.
            this.uiCheckBox3.Checked = false;
            this.uiCheckBox5.Checked = false;
            this.uiCheckBox4.Checked = true;

            //无合同
            ResellerShoppingCartMainOK.NoneContract.Add FrmContractChoose = new ResellerShoppingCartMainOK.NoneContract.Add(OrderContractAdd);
            FrmContractChoose.Owner = this;
            // On OK the copy into OrderInPutDto and the box setup match uiCheckBox5_Click exactly,
            // including the empty staged boxes.
            var dialogResult = FrmContractChoose.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                OrderContractInfo OrderContractInfo = new OrderContractInfo();
                OrderContractInfo = FrmContractChoose._OrderContractInfo();
                if (OrderContractInfo.PaymentType == "1")
                {
                    panel5.Visible = true;
                    //付款方式
                    uiLabel39.Text = "付款方式：" + "付全款";
                    uiTextBox15.Text = "100.00";//优先付款
                    uiTextBox15.Enabled = false;
                    uiTextBox25.Text = "0.00";//余款
                    uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = OrderInPutDto.TotalActualAmount.ToString("N3"); //优先付款金额
                    uiTextBox24.Enabled = false;
                    uiTextBox26.Text = "0.00"; //秒付金额
                    uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Payment.All;
                }
                if (OrderContractInfo.PaymentType == "2")
                {
                    panel5.Visible = true;
                    //付款方式
                    uiLabel39.Text = "付款方式：" + "货到后付款";
                    uiTextBox15.Text = "0.00";//优先付款
                    uiTextBox15.Enabled = false;
                    uiTextBox25.Text = "100.00";//余款
                    uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = true;
                    uiTextBox24.Text = "0.00"; //优先付款金额
                    uiTextBox24.Enabled = false;
                    uiTextBox26.Text = OrderInPutDto.TotalActualAmount.ToString("N3"); //秒付金额
                    uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Payment.Arrive;
                }
                if (OrderContractInfo.PaymentType == "3")
                {
                    panel5.Visible = true;
                    //付款方式
                    uiLabel39.Text = "付款方式：" + "分阶段付款";
                    uiTextBox15.Text = "";//优先付款
                    uiTextBox15.Enabled = true;
                    uiTextBox25.Text = "";//余款
                    uiTextBox25.Enabled = true;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = ""; //优先付款金额
                    uiTextBox24.Enabled = true;
                    uiTextBox26.Text = ""; //秒付金额
                    uiTextBox26.Enabled = true;
                    OrderInPutDto.PaymentType = Payment.Staged;
                }
                OrderInPutDto.SupplierId = OrderContractInfo.SupplierId;
                OrderInPutDto.SupplierName = OrderContractInfo.SupplierName;//战略供应商（分公司）
                OrderInPutDto.ContractName = OrderContractInfo.ContractName;
                if (OrderContractInfo.InvoiceType.ToString() == "1")
                {
                    OrderInPutDto.InvoiceType = Invoice.Speciali;
                }
                if (OrderContractInfo.InvoiceType.ToString() == "2")
                {
                    OrderInPutDto.InvoiceType = Invoice.Generali;
                }
                if (OrderContractInfo.InvoiceType.ToString() == "3")
                {
                    OrderInPutDto.InvoiceType = Invoice.None;
                }
                OrderInPutDto.InvoiceTax = OrderContractInfo.InvoiceTax;
                if (OrderContractInfo.Freight.ToString() == "1")
                {
                    OrderInPutDto.Freight = Undertaker.Supplier;
                }
                if (OrderContractInfo.Freight.ToString() == "2")
                {
                    OrderInPutDto.Freight = Undertaker.Us;
                }
                OrderInPutDto.resellerShoppingCartMainContractImgs = OrderContractInfo.resellerShoppingCartMainContractImgs;//合同图片
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, and only when it
            // was created. The base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

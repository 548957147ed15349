/*
 * Lets the user attach a contract to the order being entered and then split its payment between an
 * advance and a balance. Three checkboxes act as one exclusive choice. Each opens a different
 * modal dialog seeded with OrderContractAdd, and on OK copies the returned OrderContractInfo onto
 * the shared OrderInPutDto. It also sets up four payment boxes: uiTextBox15 (advance percent),
 * uiTextBox25 (balance percent), uiTextBox24 (advance amount) and uiTextBox26 (balance amount).
 * The KeyUp handlers keep those four boxes consistent with OrderInPutDto.TotalActualAmount, and
 * Moneys zeroes them when input is out of range.
 */
using System;
using System.Windows.Forms;
using Model.ResellerShoppingCartMainOK.Contract;
using WindowsFormsApp1.ResellerShoppingCartMainOK.Contract;
using WindowsFormsApp1.ResellerShoppingCartMainOK.NoneContract;
using WindowsFormsApp1.ResellerShoppingCartMainOK.SpecialContract;

namespace WindowsFormsApp1.SupplierOEMCarMainOK
{
    public partial class FrmEntry_Save_OK : Sunny.UI.UIForm
    {
        #region 合同

        /// <summary>
        /// Opens the contract list dialog and, on OK, maps the selected contract into OrderInPutDto
        /// and the payment panel; uiCheckBox5_Click and uiCheckBox4_Click repeat the same mapping
        /// for their own dialogs.
        /// </summary>
        private void uiCheckBox3_Click(object sender, EventArgs e)
        {
            // The checkbox states are set before the dialog opens, so after a cancel this box
            // stays checked while OrderInPutDto keeps whatever an earlier selection wrote.
            uiCheckBox3.Checked = true;
            uiCheckBox5.Checked = false;
            uiCheckBox4.Checked = false;
            WindowsFormsApp1.ResellerShoppingCartMainOK.Contract.FrmList frm = new WindowsFormsApp1.ResellerShoppingCartMainOK.Contract.FrmList(OrderContractAdd);
            frm.Owner = this;
            DialogResult diag = frm.ShowDialog();
            // Any result other than OK leaves the DTO and the payment boxes untouched.
            if (diag == System.Windows.Forms.DialogResult.OK)
            {
                Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo _OrderContractInfo = new Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo();
                _OrderContractInfo = frm._OrderContractInfo();
                // PaymentType arrives as a string code. "1" locks the split at 100% advance and 0%
                // balance, with the whole TotalActualAmount as the advance.
                if (_OrderContractInfo.PaymentType == "1")
                {
                    this.panel5.Visible = true;
                    this.uiLabel39.Text = "付款方式：付全款";
                    this.uiTextBox15.Text = "100.00";
                    this.uiTextBox15.Enabled = false;
                    this.uiTextBox25.Text = "0.00";
                    this.uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = false;
                    // N3 formats with three decimals and group separators in the current culture,
                    // e.g. a total of 2000 shows as 2,000.000 under an English culture.
                    this.uiTextBox24.Text = OrderInPutDto.TotalActualAmount.ToString("N3");
                    this.uiTextBox24.Enabled = false;
                    this.uiTextBox26.Text = "0.00";
                    this.uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Payment.FullPayment;
                }
                // Code "2" is the mirror of "1": 0% advance, 100% balance, and the whole total as
                // the balance. It is also the only case that sets CanSort to true.
                if (_OrderContractInfo.PaymentType == "2")
                {
                    this.panel5.Visible = true;
                    this.uiLabel39.Text = "付款方式：货到后付款";
                    this.uiTextBox15.Text = "0.00";
                    this.uiTextBox15.Enabled = false;
                    this.uiTextBox25.Text = "100.00";
                    this.uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = true;
                    this.uiTextBox24.Text = "0.00";
                    this.uiTextBox24.Enabled = false;
                    this.uiTextBox26.Text = OrderInPutDto.TotalActualAmount.ToString("N3");
                    this.uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Payment.PayOnDelivery;
                }
                // Code "3" unlocks all four boxes so the KeyUp handlers can drive the split,
                // starting each box at "0".
                if (_OrderContractInfo.PaymentType == "3")
                {
                    this.panel5.Visible = true;
                    this.uiLabel39.Text = "付款方式：分阶段付款";
                    this.uiTextBox15.Text = "0";
                    this.uiTextBox15.Enabled = true;
                    this.uiTextBox25.Text = "0";
                    this.uiTextBox25.Enabled = true;
                    OrderInPutDto.CanSort = false;
                    this.uiTextBox24.Text = "0";
                    this.uiTextBox24.Enabled = true;
                    this.uiTextBox26.Text = "0";
                    this.uiTextBox26.Enabled = true;
                    OrderInPutDto.PaymentType = Payment.Installment;
                }
                // Supplier and contract fields are copied even when PaymentType matches none of
                // the three codes; in that case panel5 and the payment boxes keep their earlier
                // state.
                OrderInPutDto.SupplierId = _OrderContractInfo.SupplierId;
                OrderInPutDto.SupplierName = _OrderContractInfo.SupplierName;
                OrderInPutDto.ContractName = _OrderContractInfo.ContractName;
                // InvoiceType is compared through its string form, so only the values 1, 2 and 3
                // map to an Invoice value; any other value leaves OrderInPutDto.InvoiceType as it
                // was.
                if (_OrderContractInfo.InvoiceType.ToString() == "1")
                {
                    OrderInPutDto.InvoiceType = Invoice.Ordinary;
                }
                if (_OrderContractInfo.InvoiceType.ToString() == "2")
                {
                    OrderInPutDto.InvoiceType = Invoice.Special;
                }
                if (_OrderContractInfo.InvoiceType.ToString() == "3")
                {
                    OrderInPutDto.InvoiceType = Invoice.None;
                }
                OrderInPutDto.InvoiceTax = _OrderContractInfo.InvoiceTax;
                // Freight maps only 1 (Supplier) and 2 (Purchaser); other values keep the previous
                // Undertaker.
                if (_OrderContractInfo.Freight.ToString() == "1")
                {
                    OrderInPutDto.Freight = Undertaker.Supplier;
                }
                if (_OrderContractInfo.Freight.ToString() == "2")
                {
                    OrderInPutDto.Freight = Undertaker.Purchaser;
                }
                // The image collection object is assigned to the DTO rather than copied item by
                // item.
                OrderInPutDto.resellerShoppingCartMainContractImgs = _OrderContractInfo.resellerShoppingCartMainContractImgs;
            }
        }
        #endregion

        #region 付款方式
        /// <summary>
        /// Editing the advance percent recomputes the balance percent and both amounts. KeyUp fires
        /// only on key presses, so the Text assignments here do not set off the other boxes'
        /// handlers.
        /// </summary>
        private void uiTextBox15_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                string text = this.uiTextBox15.Text;
                // Text that is empty or not a number throws here, and the empty catch leaves the
                // other three boxes unchanged.
                double percent = double.Parse(this.uiTextBox15.Text);
                if (percent >= 0 && percent <= 100)
                {
                    double remainPercent = 100 - percent;
                    this.uiTextBox25.Text = remainPercent.ToString();
                    // The double percent is turned into a decimal through its string form before
                    // multiplying. For example, with a total of 2000 and 30 typed, the balance
                    // percent is 70, the advance is 30 × 2000 / 100 = 600, and the balance is
                    // 1400.
                    decimal advanceAmount = decimal.Parse(percent.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    this.uiTextBox24.Text = advanceAmount.ToString("N3");
                    decimal balanceAmount = decimal.Parse(remainPercent.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    this.uiTextBox26.Text = balanceAmount.ToString("N3");
                }
                else
                {
                    // Values below 0 or above 100 show a one-second error tip, reselect the text
                    // for retyping and then zero every box through Moneys.
                    this.ShowErrorTip("请正确的输入数值 - 错误", 1000, true);
                    this.uiTextBox15.SelectAll();
                    this.uiTextBox15.Focus();
                    Moneys();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Mirror of uiTextBox15_KeyUp for the balance percent. The typed value feeds the balance
        /// amount, and its complement feeds the advance amount.
        /// </summary>
        private void uiTextBox25_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                double percent = double.Parse(this.uiTextBox25.Text);
                if (percent >= 0 && percent <= 100)
                {
                    double remainPercent = 100 - percent;
                    this.uiTextBox15.Text = remainPercent.ToString();
                    // The remainder here is the advance share, so it goes to uiTextBox24 and the
                    // typed percent goes to uiTextBox26.
                    decimal advanceAmount = decimal.Parse(remainPercent.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    this.uiTextBox24.Text = advanceAmount.ToString("N3");
                    decimal balanceAmount = decimal.Parse(percent.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    this.uiTextBox26.Text = balanceAmount.ToString("N3");
                }
                else
                {
                    this.ShowErrorTip("请正确的输入数值 - 错误", 1000, true);
                    this.uiTextBox25.SelectAll();
                    this.uiTextBox25.Focus();
                    Moneys();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Editing the advance amount derives the balance amount and both percentages from
        /// TotalActualAmount.
        /// </summary>
        private void uiTextBox24_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                decimal amount = decimal.Parse(this.uiTextBox24.Text);
                // The advance amount is bounded by TotalActualAmount, and the percentages below are
                // derived from that same total.
                if (amount >= 0 && amount <= OrderInPutDto.TotalActualAmount)
                {
                    // With a total of 2000 and 500 typed, the balance becomes 1500 shown with
                    // three decimals, uiTextBox15 becomes 25 and uiTextBox25 becomes 75. If the
                    // total is 0, the division below throws and the catch stops the update after
                    // the balance box is set.
                    this.uiTextBox26.Text = (OrderInPutDto.TotalActualAmount - amount).ToString("N3");
                    this.uiTextBox15.Text = (amount / OrderInPutDto.TotalActualAmount * 100).ToString();
                    // This line parses the percent just written to uiTextBox15, so it has to run
                    // after the line above.
                    this.uiTextBox25.Text = (100 - double.Parse(this.uiTextBox15.Text)).ToString();
                }
                else
                {
                    this.ShowErrorTip("请正确的输入金额 - 错误", 1000, true);
                    this.uiTextBox24.SelectAll();
                    this.uiTextBox24.Focus();
                    Moneys();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Mirror of uiTextBox24_KeyUp for the balance amount. It fills the advance amount, then
        /// the balance percent, then the advance percent derived from it.
        /// </summary>
        private void uiTextBox26_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                decimal amount = decimal.Parse(this.uiTextBox26.Text);
                if (amount >= 0 && amount <= OrderInPutDto.TotalActualAmount)
                {
                    this.uiTextBox24.Text = (OrderInPutDto.TotalActualAmount - amount).ToString("N3");
                    // The percent string is written first because the next line reads it back from
                    // uiTextBox25 to get the complement.
                    this.uiTextBox25.Text = (amount / OrderInPutDto.TotalActualAmount * 100).ToString();
                    this.uiTextBox15.Text = (100 - double.Parse(this.uiTextBox25.Text)).ToString();
                }
                else
                {
                    this.ShowErrorTip("请正确的输入金额 - 错误", 1000, true);
                    this.uiTextBox26.SelectAll();
                    this.uiTextBox26.Focus();
                    Moneys();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Resets all four payment boxes to "0" without touching their Enabled state or any
        /// OrderInPutDto field. The KeyUp handlers call it after rejecting a value.
        /// </summary>
        public void Moneys()
        {
            this.uiTextBox26.Text = "0";
            this.uiTextBox25.Text = "0";
            this.uiTextBox24.Text = "0";
            this.uiTextBox15.Text = "0";
        }
        #endregion

        /// <summary>
        /// Same flow as uiCheckBox3_Click, but it opens the special-contract Add dialog.
        /// </summary>
        private void uiCheckBox5_Click(object sender, EventArgs e)
        {
            uiCheckBox3.Checked = false;
            uiCheckBox5.Checked = true;
            uiCheckBox4.Checked = false;
            WindowsFormsApp1.ResellerShoppingCartMainOK.SpecialContract.Add frm = new WindowsFormsApp1.ResellerShoppingCartMainOK.SpecialContract.Add(OrderContractAdd);
            frm.Owner = this;
            DialogResult diag = frm.ShowDialog();
            if (diag == System.Windows.Forms.DialogResult.OK)
            {
                Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo _OrderContractInfo = new Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo();
                _OrderContractInfo = frm._OrderContractInfo();
                if (_OrderContractInfo.PaymentType == "1")
                {
                    this.panel5.Visible = true;
                    this.uiLabel39.Text = "付款方式：付全款";
                    this.uiTextBox15.Text = "100.00";
                    this.uiTextBox15.Enabled = false;
                    this.uiTextBox25.Text = "0.00";
                    this.uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = false;
                    this.uiTextBox24.Text = OrderInPutDto.TotalActualAmount.ToString("N3");
                    this.uiTextBox24.Enabled = false;
                    this.uiTextBox26.Text = "0.00";
                    this.uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Payment.FullPayment;
                }
                if (_OrderContractInfo.PaymentType == "2")
                {
                    this.panel5.Visible = true;
                    this.uiLabel39.Text = "付款方式：货到后付款";
                    this.uiTextBox15.Text = "0.00";
                    this.uiTextBox15.Enabled = false;
                    this.uiTextBox25.Text = "100.00";
                    this.uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = true;
                    this.uiTextBox24.Text = "0.00";
                    this.uiTextBox24.Enabled = false;
                    this.uiTextBox26.Text = OrderInPutDto.TotalActualAmount.ToString("N3");
                    this.uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Payment.PayOnDelivery;
                }
                if (_OrderContractInfo.PaymentType == "3")
                {
                    this.panel5.Visible = true;
                    this.uiLabel39.Text = "付款方式：分阶段付款";
                    // For the installment case this dialog clears the boxes to empty text instead
                    // of "0". Until the user types, the KeyUp handlers' parse of these boxes
                    // throws and is ignored.
                    this.uiTextBox15.Text = "";
                    this.uiTextBox15.Enabled = true;
                    this.uiTextBox25.Text = "";
                    this.uiTextBox25.Enabled = true;
                    OrderInPutDto.CanSort = false;
                    this.uiTextBox24.Text = "";
                    this.uiTextBox24.Enabled = true;
                    this.uiTextBox26.Text = "";
                    this.uiTextBox26.Enabled = true;
                    OrderInPutDto.PaymentType = Payment.Installment;
                }
                OrderInPutDto.SupplierId = _OrderContractInfo.SupplierId;
                OrderInPutDto.SupplierName = _OrderContractInfo.SupplierName;
                OrderInPutDto.ContractName = _OrderContractInfo.ContractName;
                if (_OrderContractInfo.InvoiceType.ToString() == "1")
                {
                    OrderInPutDto.InvoiceType = Invoice.Ordinary;
                }
                if (_OrderContractInfo.InvoiceType.ToString() == "2")
                {
                    OrderInPutDto.InvoiceType = Invoice.Special;
                }
                if (_OrderContractInfo.InvoiceType.ToString() == "3")
                {
                    OrderInPutDto.InvoiceType = Invoice.None;
                }
                OrderInPutDto.InvoiceTax = _OrderContractInfo.InvoiceTax;
                if (_OrderContractInfo.Freight.ToString() == "1")
                {
                    OrderInPutDto.Freight = Undertaker.Supplier;
                }
                if (_OrderContractInfo.Freight.ToString() == "2")
                {
                    OrderInPutDto.Freight = Undertaker.Purchaser;
                }
                OrderInPutDto.resellerShoppingCartMainContractImgs = _OrderContractInfo.resellerShoppingCartMainContractImgs;
            }
        }

        /// <summary>
        /// Same flow as uiCheckBox3_Click, but it opens the no-contract Add dialog.
        /// </summary>
        private void uiCheckBox4_Click(object sender, EventArgs e)
        {
            uiCheckBox3.Checked = false;
            uiCheckBox5.Checked = false;
            uiCheckBox4.Checked = true;
            WindowsFormsApp1.ResellerShoppingCartMainOK.NoneContract.Add frm = new WindowsFormsApp1.ResellerShoppingCartMainOK.NoneContract.Add(OrderContractAdd);
            frm.Owner = this;
            DialogResult diag = frm.ShowDialog();
            if (diag == System.Windows.Forms.DialogResult.OK)
            {
                Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo _OrderContractInfo = new Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo();
                _OrderContractInfo = frm._OrderContractInfo();
                if (_OrderContractInfo.PaymentType == "1")
                {
                    this.panel5.Visible = true;
                    this.uiLabel39.Text = "付款方式：付全款";
                    this.uiTextBox15.Text = "100.00";
                    this.uiTextBox15.Enabled = false;
                    this.uiTextBox25.Text = "0.00";
                    this.uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = false;
                    this.uiTextBox24.Text = OrderInPutDto.TotalActualAmount.ToString("N3");
                    this.uiTextBox24.Enabled = false;
                    this.uiTextBox26.Text = "0.00";
                    this.uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Payment.FullPayment;
                }
                if (_OrderContractInfo.PaymentType == "2")
                {
                    this.panel5.Visible = true;
                    this.uiLabel39.Text = "付款方式：货到后付款";
                    this.uiTextBox15.Text = "0.00";
                    this.uiTextBox15.Enabled = false;
                    this.uiTextBox25.Text = "100.00";
                    this.uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = true;
                    this.uiTextBox24.Text = "0.00";
                    this.uiTextBox24.Enabled = false;
                    this.uiTextBox26.Text = OrderInPutDto.TotalActualAmount.ToString("N3");
                    this.uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Payment.PayOnDelivery;
                }
                if (_OrderContractInfo.PaymentType == "3")
                {
                    this.panel5.Visible = true;
                    this.uiLabel39.Text = "付款方式：分阶段付款";
                    // Here the installment split starts at 50/50 percent, but the amount boxes
                    // start empty. They get filled only once a percentage box receives a
                    // keystroke.
                    this.uiTextBox15.Text = "50.00";
                    this.uiTextBox15.Enabled = true;
                    this.uiTextBox25.Text = "50.00";
                    this.uiTextBox25.Enabled = true;
                    OrderInPutDto.CanSort = false;
                    this.uiTextBox24.Text = "";
                    this.uiTextBox24.Enabled = true;
                    this.uiTextBox26.Text = "";
                    this.uiTextBox26.Enabled = true;
                    OrderInPutDto.PaymentType = Payment.Installment;
                }
                OrderInPutDto.SupplierId = _OrderContractInfo.SupplierId;
                OrderInPutDto.SupplierName = _OrderContractInfo.SupplierName;
                OrderInPutDto.ContractName = _OrderContractInfo.ContractName;
                if (_OrderContractInfo.InvoiceType.ToString() == "1")
                {
                    OrderInPutDto.InvoiceType = Invoice.Ordinary;
                }
                if (_OrderContractInfo.InvoiceType.ToString() == "2")
                {
                    OrderInPutDto.InvoiceType = Invoice.Special;
                }
                if (_OrderContractInfo.InvoiceType.ToString() == "3")
                {
                    OrderInPutDto.InvoiceType = Invoice.None;
                }
                OrderInPutDto.InvoiceTax = _OrderContractInfo.InvoiceTax;
                if (_OrderContractInfo.Freight.ToString() == "1")
                {
                    OrderInPutDto.Freight = Undertaker.Supplier;
                }
                if (_OrderContractInfo.Freight.ToString() == "2")
                {
                    OrderInPutDto.Freight = Undertaker.Purchaser;
                }
                OrderInPutDto.resellerShoppingCartMainContractImgs = _OrderContractInfo.resellerShoppingCartMainContractImgs;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are released only on an explicit dispose (disposing true).
            // The base form is disposed in both cases so its own handles are freed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

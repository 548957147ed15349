/*
 * Handles the contract and payment-split step of saving an order on this form. Three check boxes
 * act as a one-of-three choice: each opens a modal contract dialog built from OrderContractAdd,
 * and on OK copies the returned OrderContractInfo into the shared OrderInPutDto (supplier,
 * contract name, payment type, invoice type and tax, freight, contract images) and sets up the
 * four payment boxes. uiTextBox15 and uiTextBox25 hold the prepaid and remaining percentages, and
 * uiTextBox24 and uiTextBox26 hold the matching shares of OrderInPutDto.TotalActualAmount. Each
 * box's KeyUp handler recomputes the other three so the percentages add up to 100 and the amounts
 * add up to the total, and out-of-range input resets all four through Moneys.
 */
using Model;
using Model.ResellerShoppingCartMainOK.Contract;
using Model.SupplierCheck;
using NPOI.OpenXmlFormats.Dml;
using Sunny.UI;
using Sunny.UI.Win32;
using System;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using WindowsFormsApp1.ResellerShoppingCartMainOK.Contract;
using WindowsFormsApp1.ResellerShoppingCartMainOK.NoneContract;
using WindowsFormsApp1.ResellerShoppingCartMainOK.SpecialContract;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using NPOI.SS.Formula.Functions;

namespace WindowsFormsApp1.ResellerShoppingCartMainOK
{
    //订单保存

    public partial class FrmEntry_Save_OK : UIForm
    {

        /// <summary>
        /// Contract route that uses FrmList. It and the other two check-box handlers apply the
        /// returned contract in the same way and differ only in the dialog they open and in how
        /// they prefill the staged-payment boxes.
        /// </summary>
        private void uiCheckBox3_Click(object sender, EventArgs e)
        {
            // The check boxes are set before the dialog opens, so cancelling leaves this box
            // checked while OrderInPutDto keeps whatever an earlier choice wrote into it.
            uiCheckBox3.Checked = true;
            uiCheckBox5.Checked = false;
            uiCheckBox4.Checked = false;
            // The dialog is given OrderContractAdd to work from, and Owner keeps it tied to this
            // form while it is open.
            FrmList frmList = new FrmList(OrderContractAdd);
            frmList.Owner = this;
            // ShowDialog blocks until the dialog closes. Nothing below runs unless it returns OK.
            DialogResult dialogResult = frmList.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                OrderContractInfo OrderContractInfo = new OrderContractInfo();
              // The instance created on the line above is replaced by the dialog's result, so
              // every field read below comes from the dialog.
              OrderContractInfo = frmList._OrderContractInfo();
                // Mode "1": everything is prepaid. The boxes are locked at 100% and the full
                // total, with 0 remaining, so the KeyUp handlers cannot change the split.
                if (OrderContractInfo.PaymentType == "1")
                {
                    panel5.Visible = true;
                    uiLabel39.Text = "付款方式：付全款";
                    uiTextBox15.Text = "100.00";
                    uiTextBox15.Enabled = false;

                    uiTextBox25.Text = "0.00";
                    uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = false;
                    // N3 writes three decimals, so a total of 1234.5 appears as 1,234.500 in the
                    // current culture's format. The amount handlers read it back with
                    // decimal.Parse.
                    uiTextBox24.Text = OrderInPutDto.TotalActualAmount.ToString("N3");
                    uiTextBox24.Enabled = false;

                    uiTextBox26.Text = "0.00";
                    uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.预付全款;
                }
                // Mode "2": everything is paid after delivery. This is the mirror of mode "1" and
                // the only mode that sets CanSort to true.
                if (OrderContractInfo.PaymentType == "2")
                {
                    panel5.Visible = true;
                    uiLabel39.Text = "付款方式：货到后付款";
                    uiTextBox15.Text = "0.00";
                    uiTextBox15.Enabled = false;
                    uiTextBox25.Text = "100.00";
                    uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = true;
                    uiTextBox24.Text = "0.00";
                    uiTextBox24.Enabled = false;
                    uiTextBox26.Text = OrderInPutDto.TotalActualAmount.ToString("N3");
                    uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.货到后付款;
                }
                // Mode "3": staged payment. All four boxes start at 0 and are left editable so the
                // user can enter the split. A PaymentType outside "1" to "3" matches no branch,
                // which leaves panel5, the boxes and OrderInPutDto.PaymentType unchanged.
                if (OrderContractInfo.PaymentType == "3")
                {
                    panel5.Visible = true;
                    uiLabel39.Text = "付款方式：分阶段付款";
                    uiTextBox15.Text = "0";
                    uiTextBox15.Enabled = true;
                    uiTextBox25.Text = "0";
                    uiTextBox25.Enabled = true;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = "0";
                    uiTextBox24.Enabled = true;

                    uiTextBox26.Text = "0";
                    uiTextBox26.Enabled = true;
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.前后共同承担;
                }
                // Supplier and contract fields are copied for every payment mode.
                OrderInPutDto.SupplierId = OrderContractInfo.SupplierId;
                OrderInPutDto.SupplierName = OrderContractInfo.SupplierName;
                OrderInPutDto.ContractName = OrderContractInfo.ContractName;
                // InvoiceType is compared as text, so "1", "2" and "3" select the three invoice
                // kinds, and any other value keeps the earlier OrderInPutDto.InvoiceType.
                if (OrderContractInfo.InvoiceType.ToString() == "1")
                {
                    OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.增值税普通发票;
                }
                if (OrderContractInfo.InvoiceType.ToString() == "2")
                {
                    OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.增值税专用发票;
                }
                if (OrderContractInfo.InvoiceType.ToString() == "3")
                {
                    OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.硬件销售发票;
                }

                OrderInPutDto.InvoiceTax = OrderContractInfo.InvoiceTax;

                // "1" means the supplier bears freight, "2" the reseller. Any other value keeps
                // the earlier setting.
                if (OrderContractInfo.Freight.ToString() == "1")
                {
                    OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.供应商承担;
                }
                if (OrderContractInfo.Freight.ToString() == "2")
                {
                    OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.经销商承担;
                }

                // The contract images are assigned by reference from the dialog's result.
                OrderInPutDto.resellerShoppingCartMainContractImgs = OrderContractInfo.resellerShoppingCartMainContractImgs;
            }
        }

        /// <summary>
        /// Runs on every key release in the prepaid-percentage box. Setting Text from code raises
        /// no KeyUp, so updates between the four handlers cannot trigger each other.
        /// </summary>
        private void uiTextBox15_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {

                string prepaidPercentText = uiTextBox15.Text;
                // An empty or non-numeric entry throws here, and the empty catch leaves the other
                // three boxes as they were.
                double prepaidPercent = double.Parse(uiTextBox15.Text);
                // Example with a total of 1000 and 30 typed: the remaining box gets 70, the
                // prepaid amount becomes 300.000 and the remaining amount 700.000.
                if (prepaidPercent >= 0 && prepaidPercent <= 100)
                {
                    double remainingPercent = 100 - prepaidPercent;
                    uiTextBox25.Text = remainingPercent.ToString();
                    // The double percentage is turned into a decimal through its text before it is
                    // multiplied by the decimal total.
                    decimal prepaidAmount = decimal.Parse(prepaidPercent.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    uiTextBox24.Text = prepaidAmount.ToString("N3");
                    decimal remainingAmount = decimal.Parse(remainingPercent.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    uiTextBox26.Text = remainingAmount.ToString("N3");
                }
                else
                {
                    // Anything outside 0 to 100 shows a tip and selects the box. Moneys then
                    // writes "0" into this box as well, so the bad value does not stay.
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

        /// <summary>
        /// Mirror of the prepaid-percentage handler for the remaining percentage: it derives the
        /// prepaid percentage as 100 minus the typed value and then both amounts.
        /// </summary>
        private void uiTextBox25_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Parse failures end in the empty catch, as in the prepaid-percentage handler.
                double remainingPercent = double.Parse(uiTextBox25.Text);
                if (remainingPercent >= 0 && remainingPercent <= 100)
                {
                    double prepaidPercent = 100 - remainingPercent;
                    uiTextBox15.Text = prepaidPercent.ToString();
                    decimal prepaidAmount = decimal.Parse(prepaidPercent.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    uiTextBox24.Text = prepaidAmount.ToString("N3");
                    decimal remainingAmount = decimal.Parse(remainingPercent.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    uiTextBox26.Text = remainingAmount.ToString("N3");
                }
                else
                {
                    ShowErrorTip("请正确的输入数值 - 错误");
                    uiTextBox25.SelectAll();
                    uiTextBox25.Focus();
                    Moneys();
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Runs when a prepaid amount is typed. Valid input lies between 0 and TotalActualAmount
        /// inclusive.
        /// </summary>
        private void uiTextBox24_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                decimal prepaidAmount = decimal.Parse(uiTextBox24.Text);
                if (prepaidAmount >= 0 && prepaidAmount <= OrderInPutDto.TotalActualAmount)
                {
                    // Example with a total of 1000 and 250 typed: the remaining amount becomes
                    // 750.000, the prepaid percentage 25.00 and the remaining percentage 75.
                    uiTextBox26.Text = (OrderInPutDto.TotalActualAmount - prepaidAmount).ToString("N3");
                    // With a zero TotalActualAmount only 0 passes the range check, and this
                    // division then throws after uiTextBox26 has already been set. The catch
                    // leaves both percentage boxes as they were.
                    uiTextBox15.Text = (prepaidAmount / OrderInPutDto.TotalActualAmount * 100).ToString();
                    // The remaining percentage is worked out from the text just written into
                    // uiTextBox15 rather than from the decimal, so it follows that box's
                    // formatting.
                    uiTextBox25.Text = (100 - double.Parse(uiTextBox15.Text)).ToString();
                }
                else
                {
                    // An amount below 0 or above the total shows the tip and resets all four boxes
                    // through Moneys.
                    ShowErrorTip("请正确的输入金额 - 错误");
                    uiTextBox24.SelectAll();
                    uiTextBox24.Focus();
                    Moneys();
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Mirror of the prepaid-amount handler for the remaining amount. It fills the prepaid
        /// amount first, then the remaining percentage, then the prepaid percentage as 100 minus
        /// that.
        /// </summary>
        private void uiTextBox26_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                decimal remainingAmount = decimal.Parse(uiTextBox26.Text);
                if (remainingAmount >= 0 && remainingAmount <= OrderInPutDto.TotalActualAmount)
                {
                    uiTextBox24.Text = (OrderInPutDto.TotalActualAmount - remainingAmount).ToString("N3");
                    // With a zero total this division throws after uiTextBox24 has been set, as in
                    // the prepaid-amount handler.
                    uiTextBox25.Text = (remainingAmount / OrderInPutDto.TotalActualAmount * 100).ToString();
                    uiTextBox15.Text = (100 - double.Parse(uiTextBox25.Text)).ToString();
                }
                else
                {
                    // The tip text and the reset match the prepaid-amount handler.
                    ShowErrorTip("请正确的输入金额 - 错误");
                    uiTextBox26.SelectAll();
                    uiTextBox26.Focus();
                    Moneys();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Puts all four payment boxes back to "0". It is called from every range error and does
        /// not touch OrderInPutDto.
        /// </summary>
        public void Moneys()
        {
            uiTextBox26.Text = "0";
            uiTextBox25.Text = "0";
            uiTextBox24.Text = "0";
            uiTextBox15.Text = "0";
        }

        /// <summary>
        /// Special-contract route. It applies the result like the FrmList route, but mode "3"
        /// starts with blank boxes.
        /// </summary>
        private void uiCheckBox5_Click(object sender, EventArgs e)
        {

            uiCheckBox3.Checked = false;
            uiCheckBox5.Checked = true;
            uiCheckBox4.Checked = false;

            // The dialog is given the same OrderContractAdd as the other two routes.
            SpecialContract.Add contractAdd = new SpecialContract.Add(OrderContractAdd);
            contractAdd.Owner = this;
            DialogResult dialogResult = contractAdd.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                OrderContractInfo OrderContractInfo = new OrderContractInfo();

                OrderContractInfo = contractAdd._OrderContractInfo();
              
                if (OrderContractInfo.PaymentType == "1")
                {
                    panel5.Visible = true;
                    uiLabel39.Text = "付款方式：付全款";
                    uiTextBox15.Text = "100.00";
                    uiTextBox15.Enabled = false;

                    uiTextBox25.Text = "0.00";
                    uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = OrderInPutDto.TotalActualAmount.ToString("N3");
                    uiTextBox24.Enabled = false;

                    uiTextBox26.Text = "0.00";
                    uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.预付全款;
                }
                if (OrderContractInfo.PaymentType == "2")
                {
                    panel5.Visible = true;
                    uiLabel39.Text = "付款方式：货到后付款";
                    uiTextBox15.Text = "0.00";
                    uiTextBox15.Enabled = false;
                    uiTextBox25.Text = "100.00";
                    uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = true;
                    uiTextBox24.Text = "0.00";
                    uiTextBox24.Enabled = false;
                    uiTextBox26.Text = OrderInPutDto.TotalActualAmount.ToString("N3");
                    uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.货到后付款;
                }
                if (OrderContractInfo.PaymentType == "3")
                {
                    panel5.Visible = true;
                    uiLabel39.Text = "付款方式：分阶段付款";
                    // Blank boxes make double.Parse and decimal.Parse throw in the KeyUp handlers
                    // until a number is typed, so the other boxes stay blank until then.
                    uiTextBox15.Text = "";
                    uiTextBox15.Enabled = true;
                    uiTextBox25.Text = "";
                    uiTextBox25.Enabled = true;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = "";
                    uiTextBox24.Enabled = true;

                    uiTextBox26.Text = "";
                    uiTextBox26.Enabled = true;
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.前后共同承担;
                }
                OrderInPutDto.SupplierId = OrderContractInfo.SupplierId;
                OrderInPutDto.SupplierName = OrderContractInfo.SupplierName;
                OrderInPutDto.ContractName = OrderContractInfo.ContractName;
                if (OrderContractInfo.InvoiceType.ToString() == "1")
                {
                    OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.增值税普通发票;
                }
                if (OrderContractInfo.InvoiceType.ToString() == "2")
                {
                    OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.增值税专用发票;
                }
                if (OrderContractInfo.InvoiceType.ToString() == "3")
                {
                    OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.硬件销售发票;
                }

                OrderInPutDto.InvoiceTax = OrderContractInfo.InvoiceTax;

                if (OrderContractInfo.Freight.ToString() == "1")
                {
                    OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.供应商承担;
                }
                if (OrderContractInfo.Freight.ToString() == "2")
                {
                    OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.经销商承担;
                }

                OrderInPutDto.resellerShoppingCartMainContractImgs = OrderContractInfo.resellerShoppingCartMainContractImgs;
            }
        }
        /// <summary>
        /// No-contract route. Apart from the dialog type, it differs from the other routes only in
        /// how staged payment is prefilled.
        /// </summary>
        private void uiCheckBox4_Click(object sender, EventArgs e)
        {

            uiCheckBox3.Checked = false;
            uiCheckBox5.Checked = false;
            uiCheckBox4.Checked = true;

            // This Add class comes from the NoneContract namespace, so it is a different type from
            // the SpecialContract.Add used above.
            NoneContract.Add contractAdd = new NoneContract.Add(OrderContractAdd);
            contractAdd.Owner = this;
            DialogResult dialogResult = contractAdd.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                OrderContractInfo OrderContractInfo = new OrderContractInfo();

                OrderContractInfo = contractAdd._OrderContractInfo();
               
                if (OrderContractInfo.PaymentType == "1")
                {
                    panel5.Visible = true;
                    uiLabel39.Text = "付款方式：付全款";
                    uiTextBox15.Text = "100.00";
                    uiTextBox15.Enabled = false;

                    uiTextBox25.Text = "0.00";
                    uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = OrderInPutDto.TotalActualAmount.ToString("N3");
                    uiTextBox24.Enabled = false;

                    uiTextBox26.Text = "0.00";
                    uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.预付全款;
                }
                if (OrderContractInfo.PaymentType == "2")
                {
                    panel5.Visible = true;
                    uiLabel39.Text = "付款方式：货到后付款";
                    uiTextBox15.Text = "0.00";
                    uiTextBox15.Enabled = false;
                    uiTextBox25.Text = "100.00";
                    uiTextBox25.Enabled = false;
                    OrderInPutDto.CanSort = true;
                    uiTextBox24.Text = "0.00";
                    uiTextBox24.Enabled = false;
                    uiTextBox26.Text = OrderInPutDto.TotalActualAmount.ToString("N3");
                    uiTextBox26.Enabled = false;
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.货到后付款;
                }
                if (OrderContractInfo.PaymentType == "3")
                {
                    panel5.Visible = true;
                    uiLabel39.Text = "付款方式：分阶段付款";
                    // Staged payment starts at a 50/50 percentage split, but both amount boxes are
                    // left blank until the user types in one of the four boxes.
                    uiTextBox15.Text = "50.00";
                    uiTextBox15.Enabled = true;
                    uiTextBox25.Text = "50.00";
                    uiTextBox25.Enabled = true;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = "";
                    uiTextBox24.Enabled = true;

                    uiTextBox26.Text = "";
                    uiTextBox26.Enabled = true;
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.前后共同承担;
                }

                // The same supplier, invoice, freight and image copying as the other two routes
                // follows.
                OrderInPutDto.SupplierId = OrderContractInfo.SupplierId;
                OrderInPutDto.SupplierName = OrderContractInfo.SupplierName;
                OrderInPutDto.ContractName = OrderContractInfo.ContractName;


                if (OrderContractInfo.InvoiceType.ToString() == "1")
                {
                    OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.增值税普通发票;
                }
                if (OrderContractInfo.InvoiceType.ToString() == "2")
                {
                    OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.增值税专用发票;
                }
                if (OrderContractInfo.InvoiceType.ToString() == "3")
                {
                    OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.硬件销售发票;
                }

                OrderInPutDto.InvoiceTax = OrderContractInfo.InvoiceTax;

                if (OrderContractInfo.Freight.ToString() == "1")
                {
                    OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.供应商承担;
                }
                if (OrderContractInfo.Freight.ToString() == "2")
                {
                    OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.经销商承担;
                }
                OrderInPutDto.resellerShoppingCartMainContractImgs = OrderContractInfo.resellerShoppingCartMainContractImgs;
            }
        }

        #region  Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It is disposed only when called
            // with disposing true, and the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }


}

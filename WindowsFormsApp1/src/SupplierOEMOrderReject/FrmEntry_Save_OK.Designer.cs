using System;
using System.Windows.Forms;

namespace WindowsFormsApp1.SupplierOEMOrderReject
{
    partial class FrmEntry_Save_OK
    {
        /// <summary>
        /// 框选整个合同
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiCheckBox3_Click(object sender, EventArgs e)
        {
            //硬性框选合同
            uiCheckBox3.Checked = true;
            uiCheckBox5.Checked = false;
            uiCheckBox4.Checked = false;
            WindowsFormsApp1.ResellerShoppingCartMainOK.Contract.FrmList FrmLists = new WindowsFormsApp1.ResellerShoppingCartMainOK.Contract.FrmList(OrderContractAdd);
            FrmLists.Owner = this;
            DialogResult dr = FrmLists.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo OrderContractInfo = FrmLists._OrderContractInfo();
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
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.付全款;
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
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.货到付款;
                }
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
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.分阶段付款;
                }
                OrderInPutDto.SupplierId =OrderContractInfo.SupplierId;
                OrderInPutDto.SupplierName = OrderContractInfo.SupplierName;
                OrderInPutDto.ContractName = OrderContractInfo.ContractName; 
                if (OrderContractInfo.InvoiceType.ToString() == "1") {  OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.增值税普票;  }
                if (OrderContractInfo.InvoiceType.ToString() == "2") {  OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.增值税专票; }
                if (OrderContractInfo.InvoiceType.ToString() == "3") { OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.无票; }
                OrderInPutDto.InvoiceTax = OrderContractInfo.InvoiceTax;
                if (OrderContractInfo.Freight.ToString() == "1") {OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.供方承担; }
                if (OrderContractInfo.Freight.ToString() == "2") {OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.需方承担;}  
                OrderInPutDto.resellerShoppingCartMainContractImgs = OrderContractInfo.resellerShoppingCartMainContractImgs;
            }
        }

        /// <summary>
        /// Change付款方式 - 框选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiTextBox15_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double value = double.Parse(uiTextBox15.Text);
                if (value >= 0 && value <= 100)
                {
                    double value2 = 100 - value;
                    uiTextBox25.Text = value2.ToString();
                    decimal value3 = decimal.Parse(value.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    uiTextBox24.Text = value3.ToString("N3");
                    decimal value4 = decimal.Parse(value2.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    uiTextBox26.Text = value4.ToString("N3");
                }
                else
                {
                    ShowErrorTip("请正确的输入数值 - 错误", 1000, true);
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
                double value = double.Parse(uiTextBox25.Text);
                if (value >= 0 && value <= 100)
                {
                    double value2 = 100 - value;
                    uiTextBox15.Text = value2.ToString();
                    decimal value3 = decimal.Parse(value2.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    uiTextBox24.Text = value3.ToString("N3");
                    decimal value4 = decimal.Parse(value.ToString()) * OrderInPutDto.TotalActualAmount / 100;
                    uiTextBox26.Text = value4.ToString("N3");
                }
                else
                {
                    ShowErrorTip("请正确的输入数值 - 错误", 1000, true);
                    uiTextBox25.SelectAll();
                    uiTextBox25.Focus();
                    Moneys();
                }
            }
            catch
            {

            }
        }

        private void uiTextBox24_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                decimal value = decimal.Parse(uiTextBox24.Text);
                if (value >= 0 && value <= OrderInPutDto.TotalActualAmount)
                {
                    uiTextBox26.Text = (OrderInPutDto.TotalActualAmount - value).ToString("N3");
                    uiTextBox15.Text = (value / OrderInPutDto.TotalActualAmount * 100).ToString();
                    uiTextBox25.Text = (100 - double.Parse(uiTextBox15.Text)).ToString();
                }
                else
                {
                    ShowErrorTip("请正确的输入金额 - 错误", 1000, true);
                    uiTextBox24.SelectAll();
                    uiTextBox24.Focus();
                    Moneys();
                }
            }
            catch
            {

            }
        }

        private void uiTextBox26_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                decimal value = decimal.Parse(uiTextBox26.Text);
                if (value >= 0 && value <= OrderInPutDto.TotalActualAmount)
                {
                    uiTextBox24.Text = (OrderInPutDto.TotalActualAmount - value).ToString("N3");
                    uiTextBox25.Text = (value / OrderInPutDto.TotalActualAmount * 100).ToString();
                    uiTextBox15.Text = (100 - double.Parse(uiTextBox25.Text)).ToString();
                }
                else
                {
                    ShowErrorTip("请正确的输入金额 - 错误", 1000, true);
                    uiTextBox26.SelectAll();
                    uiTextBox26.Focus();
                    Moneys();
                }
            }
            catch
            {

            }
        }
        public void Moneys()
        {
            uiTextBox26.Text = "0";
            uiTextBox25.Text = "0";
            uiTextBox24.Text = "0";
            uiTextBox15.Text = "0";
        }
        private void uiCheckBox5_Click(object sender, EventArgs e)
        {
            uiCheckBox3.Checked = false;
            uiCheckBox5.Checked = true;
            uiCheckBox4.Checked = false;
            WindowsFormsApp1.ResellerShoppingCartMainOK.SpecialContract.Add FrmLists = new WindowsFormsApp1.ResellerShoppingCartMainOK.SpecialContract.Add(OrderContractAdd);
            FrmLists.Owner = this;
            DialogResult dr = FrmLists.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo OrderContractInfo = FrmLists._OrderContractInfo();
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
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.付全款;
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
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.货到付款;
                }
                if (OrderContractInfo.PaymentType == "3")
                {
                    panel5.Visible = true;
                    uiLabel39.Text = "付款方式：分阶段付款";
                    uiTextBox15.Text = "";
                    uiTextBox15.Enabled = true;
                    uiTextBox25.Text = "";
                    uiTextBox25.Enabled = true;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = "";
                    uiTextBox24.Enabled = true;
                    uiTextBox26.Text = "";
                    uiTextBox26.Enabled = true;
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.分阶段付款;
                }
                OrderInPutDto.SupplierId = OrderContractInfo.SupplierId;
                OrderInPutDto.SupplierName = OrderContractInfo.SupplierName;
                OrderInPutDto.ContractName = OrderContractInfo.ContractName;
                if (OrderContractInfo.InvoiceType.ToString() == "1") { OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.增值税普票; }
                if (OrderContractInfo.InvoiceType.ToString() == "2") { OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.增值税专票; }
                if (OrderContractInfo.InvoiceType.ToString() == "3") { OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.无票; }
                OrderInPutDto.InvoiceTax = OrderContractInfo.InvoiceTax;
                if (OrderContractInfo.Freight.ToString() == "1") { OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.供方承担; }
                if (OrderContractInfo.Freight.ToString() == "2") { OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.需方承担; }
                OrderInPutDto.resellerShoppingCartMainContractImgs = OrderContractInfo.resellerShoppingCartMainContractImgs;
            }
        }

        private void uiCheckBox4_Click(object sender, EventArgs e)
        {
            uiCheckBox3.Checked = false;
            uiCheckBox5.Checked = false;
            uiCheckBox4.Checked = true;
            WindowsFormsApp1.ResellerShoppingCartMainOK.NoneContract.Add FrmLists = new WindowsFormsApp1.ResellerShoppingCartMainOK.NoneContract.Add(OrderContractAdd);
            FrmLists.Owner = this;
            DialogResult dr = FrmLists.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo OrderContractInfo = FrmLists._OrderContractInfo();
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
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.付全款;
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
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.货到付款;
                }
                if (OrderContractInfo.PaymentType == "3")
                {
                    panel5.Visible = true;
                    uiLabel39.Text = "付款方式：分阶段付款";
                    uiTextBox15.Text = "";
                    uiTextBox15.Enabled = true;
                    uiTextBox25.Text = "";
                    uiTextBox25.Enabled = true;
                    OrderInPutDto.CanSort = false;
                    uiTextBox24.Text = "";
                    uiTextBox24.Enabled = true;
                    uiTextBox26.Text = "";
                    uiTextBox26.Enabled = true;
                    OrderInPutDto.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.分阶段付款;
                }
                OrderInPutDto.SupplierId = OrderContractInfo.SupplierId;
                OrderInPutDto.SupplierName = OrderContractInfo.SupplierName;
                OrderInPutDto.ContractName = OrderContractInfo.ContractName;
                if (OrderContractInfo.InvoiceType.ToString() == "1") { OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.增值税普票; }
                if (OrderContractInfo.InvoiceType.ToString() == "2") { OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.增值税专票; }
                if (OrderContractInfo.InvoiceType.ToString() == "3") { OrderInPutDto.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.无票; }
                OrderInPutDto.InvoiceTax = OrderContractInfo.InvoiceTax;
                if (OrderContractInfo.Freight.ToString() == "1") { OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.供方承担; }
                if (OrderContractInfo.Freight.ToString() == "2") { OrderInPutDto.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.需方承担; }
                OrderInPutDto.resellerShoppingCartMainContractImgs = OrderContractInfo.resellerShoppingCartMainContractImgs;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Manages the vouchers and the discounted total on an order-entry form, and keeps the payable
 * amount in step with both. Each voucher amount box has a TextChanged handler that replaces that
 * box's entry in the shared voucherList. Entries are keyed by the box's Name, and each takes its
 * remark from a paired remark box. The add buttons reveal a hidden voucher row and grow
 * flowLayoutPanel1 by 100 pixels. The delete buttons clear a row's box, hide its panel, shrink the
 * container by 100 and drop the entry. After each successful change the payable is rebuilt as
 * OrderInPutDto.TotalAmountMoney (set through uiTextBox14) minus the sum of voucherList, then
 * written to TotalActualAmount and lblMoney2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;

using Newtonsoft.Json;
using Model.SupplierCheck;
namespace WindowsFormsApp1.ResellerShoppingCartMainOK
{
    public partial class FrmEntry_Save_OK : UIForm
    {
        /// <summary>
        /// 删除代金券按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton12_Click(object sender, EventArgs e)
        {
            // The text is cleared before the entry is removed; the lookup below finds the entry by
            // the literal box name either way, so the list ends without this row's voucher.
            uiTextBox10.Text = "";
            // This handler clears uiTextBox10 but hides uiPanel7. Each delete handler names its
            // own box, panel and TextName string, so adapting one for another row means changing
            // all three together.
            uiPanel7.Visible = false;
            // Each click subtracts 100, the same step the add handlers use to grow the container.
            // There is no visibility check here, unlike the add handlers.
            flowLayoutPanel1.Height -= 100; ;

            // The string literal must equal the box's Name exactly, because TextName is how
            // entries are tied to boxes. Only the first match is removed.
            List<Model.SupplierCheck.voucher> voucherModel = voucherList.Where(x => x.TextName == "uiTextBox10").ToList();
            if (voucherModel.Count > 0)
            {
                voucherList.Remove(voucherModel[0]);
            }
            // The payable is rebuilt from the remaining vouchers rather than adjusted by the
            // removed amount. Example: TotalAmountMoney 500 with vouchers of 100 and 50; removing
            // the 50 leaves amount 100, so TotalActualAmount becomes 400.
            decimal amount = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                amount += voucherList[i].voucherAmount;
            }
            // N3 gives three decimals with the current culture's group separator, so 1234.5 shows
            // as 1,234.500 under a culture that groups with commas.
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
            // The label is display only; TotalActualAmount is the figure kept on OrderInPutDto, so
            // both are set from the same difference here.
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
        }
        /// <summary>
        /// 增加代金券按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton13_Click(object sender, EventArgs e)
        {
            // Reveals uiPanel10, the panel uiSymbolButton16_Click hides, and grows the container
            // once. A second click while it is visible changes nothing, so one row cannot add its
            // 100 pixels twice.
            if (uiPanel10.Visible == false)
            {
                uiPanel10.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }
        /// <summary>
        /// 删除代金券按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton14_Click(object sender, EventArgs e)
        {
            // Same steps as uiSymbolButton12_Click, for the row whose amount box is uiTextBox12
            // and whose panel is uiPanel8.
            uiTextBox12.Text = "";
            uiPanel8.Visible = false;
            flowLayoutPanel1.Height -= 100; ;

            // Keyed by the literal "uiTextBox12"; if the control's Name differed, no entry would
            // match and the voucher would stay in the sum.
            List<Model.SupplierCheck.voucher> voucherModel = voucherList.Where(x => x.TextName == "uiTextBox12").ToList();
            if (voucherModel.Count > 0)
            {
                voucherList.Remove(voucherModel[0]);
            }
            // Summing from zero means an empty list leaves the payable equal to TotalAmountMoney.
            decimal amount = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                amount += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
        }
        /// <summary>
        /// 增加代金券按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton15_Click(object sender, EventArgs e)
        {
            // Reveals uiPanel11, the panel uiSymbolButton18_Click hides, growing the container
            // only if it was hidden.
            if (uiPanel11.Visible == false)
            {
                uiPanel11.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }
        /// <summary>
        /// 删除代金券按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton16_Click(object sender, EventArgs e)
        {
            // Clears uiTextBox16 and hides uiPanel10, undoing what uiSymbolButton13_Click
            // revealed.
            uiTextBox16.Text = "";
            uiPanel10.Visible = false;
            flowLayoutPanel1.Height -= 100; ;

            // Looks up the entry that uiTextBox16_TextChanged stored under this box's name.
            List<Model.SupplierCheck.voucher> voucherModel = voucherList.Where(x => x.TextName == "uiTextBox16").ToList();
            if (voucherModel.Count > 0)
            {
                voucherList.Remove(voucherModel[0]);
            }
            // Example: TotalAmountMoney 800 with vouchers of 100 and 50 left; amount is 150, so
            // the label shows 650.000 元.
            decimal amount = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                amount += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
        }
        /// <summary>
        /// 增加代金券按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton17_Click(object sender, EventArgs e)
        {
            // Reveals uiPanel12, the panel uiSymbolButton20_Click hides.
            if (uiPanel12.Visible == false)
            {
                uiPanel12.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }
        /// <summary>
        /// 删除代金券按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton18_Click(object sender, EventArgs e)
        {
            // Clears uiTextBox18 and hides uiPanel11, the row uiSymbolButton15_Click reveals.
            uiTextBox18.Text = "";
            uiPanel11.Visible = false;
            flowLayoutPanel1.Height -= 100; ;

            // Matches entries written by uiTextBox18_TextChanged under the Name uiTextBox18.
            List<Model.SupplierCheck.voucher> voucherModel = voucherList.Where(x => x.TextName == "uiTextBox18").ToList();
            if (voucherModel.Count > 0)
            {
                voucherList.Remove(voucherModel[0]);
            }
            // Recomputed from what remains, so the result does not depend on the order the
            // vouchers were entered or deleted.
            decimal amount = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                amount += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
        }
        /// <summary>
        /// 增加代金券按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton19_Click(object sender, EventArgs e)
        {
            // Reveals uiPanel13, the panel uiSymbolButton22_Click hides.
            if (uiPanel13.Visible == false)
            {
                uiPanel13.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }
        /// <summary>
        /// 删除代金券按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton20_Click(object sender, EventArgs e)
        {
            // Clears uiTextBox20 and hides uiPanel12, the row uiSymbolButton17_Click reveals.
            uiTextBox20.Text = "";
            uiPanel12.Visible = false;
            flowLayoutPanel1.Height -= 100; ;

            // Matches the entry stored by uiTextBox20_TextChanged.
            List<Model.SupplierCheck.voucher> voucherModel = voucherList.Where(x => x.TextName == "uiTextBox20").ToList();
            if (voucherModel.Count > 0)
            {
                voucherList.Remove(voucherModel[0]);
            }
            // With no vouchers left the payable returns to TotalAmountMoney.
            decimal amount = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                amount += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
        }
        /// <summary>
        /// 删除代金券按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton22_Click(object sender, EventArgs e)
        {
            // Clears uiTextBox22 and hides uiPanel13, the row uiSymbolButton19_Click reveals.
            uiTextBox22.Text = "";
            uiPanel13.Visible = false;
            // Shrinks by the same 100 pixels the matching add handler grows by.
            flowLayoutPanel1.Height -= 100;

            // Matches the entry stored by uiTextBox22_TextChanged.
            List<Model.SupplierCheck.voucher> voucherModel = voucherList.Where(x => x.TextName == "uiTextBox22").ToList();
            if (voucherModel.Count > 0)
            {
                voucherList.Remove(voucherModel[0]);
            }
            // Same rebuild of the payable from the remaining vouchers as in the other delete
            // handlers.
            decimal amount = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                amount += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
        }
        /// <summary>
        /// Handles edits to a voucher amount box whose remark comes from uiTextBox4. Each edit
        /// replaces this box's voucher instead of adding another, so typing 1 then 12 leaves one
        /// voucher of 12, not two.
        /// </summary>
        private void uiTextBox3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The box is taken from sender, so the lookup and TextName follow whichever box
                // raised the event; only the remark box below is fixed.
                UITextBox uITextBox = sender as UITextBox;
                // Finds the entry left by the previous edit of this same box, if any.
                List<Model.SupplierCheck.voucher> voucherModelTxtName = voucherList.Where(x => x.TextName == uITextBox.Name).ToList();
                if (voucherModelTxtName.Count > 0)
                {
                    voucherList.Remove(voucherModelTxtName[0]);
                    // Sum over the list after removal; with no other vouchers the label shows
                    // TotalAmountMoney itself.
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                Model.SupplierCheck.voucher voucherModel = new Model.SupplierCheck.voucher();

                // decimal.Parse uses the current culture and throws on empty, non-numeric or
                // out-of-range text. The catch below swallows that, so unparsable text simply ends
                // the handler. The old entry for this box was already removed above, and the payable
                // amount recomputed without it, so such text leaves the box with no voucher.
                decimal Value = decimal.Parse(uITextBox.Text);
                // Any text that parses to zero, such as 0 or 0.00, is rejected before anything is
                // added.
                if (Value == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    uITextBox.Text = "";
                    return;

                }
                // The remark is copied from uiTextBox4 as it reads when this amount changes.
                voucherModel.voucherAmount = Value;
                voucherModel.voucherRemark = uiTextBox4.Text;
                // TextName ties the entry back to this box, both for replacement on the next edit
                // and for the delete buttons' lookups.
                voucherModel.TextName = uITextBox.Name;
                voucherList.Add(voucherModel);

                // The total includes the voucher just added. Example: TotalAmountMoney 300,
                // another box holds 200 and this one 150, so amount is 350 and the check below
                // fails.
                decimal amount = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    amount += voucherList[i].voucherAmount;
                }

                // Checked against TotalAmountMoney, the discounted total, not
                // OrderInPutDto.TotalAmount. Equality passes, so vouchers summing exactly to the
                // total give a payable of 0.000.
                if (amount > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    uITextBox.Text = "";
                    return;
                }
                // Reached only when the sum fits. Example: 300 less vouchers of 200 and 80 shows
                // 20.000 元.
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {
                //类型转换可能出错
            }
        }
        /// <summary>
        /// Same flow as uiTextBox3_TextChanged, for another voucher row with its remark taken from
        /// uiTextBox5.
        /// </summary>
        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox uITextBox = sender as UITextBox;
                List<Model.SupplierCheck.voucher> voucherModelTxtName = voucherList.Where(x => x.TextName == uITextBox.Name).ToList();
                if (voucherModelTxtName.Count > 0)
                {
                    voucherList.Remove(voucherModelTxtName[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                Model.SupplierCheck.voucher voucherModel = new Model.SupplierCheck.voucher();

                // Parsing happens after the old entry is removed, so a failed parse leaves this
                // box with no voucher.
                decimal Value = decimal.Parse(uITextBox.Text);
                // Zero is refused with a tip, and the box is emptied.
                if (Value == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    uITextBox.Text = "";
                    return;

                }

                voucherModel.voucherAmount = Value;
                // The remark for this row comes from uiTextBox5.
                voucherModel.voucherRemark = uiTextBox5.Text;
                voucherModel.TextName = uITextBox.Name;
                voucherList.Add(voucherModel);

                decimal amount = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    amount += voucherList[i].voucherAmount;
                }

                // The limit is TotalAmountMoney, so vouchers must fit within the discounted total
                // in force when they are typed.
                if (amount > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    uITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {
                //类型转换可能出错
            }
        }
        /// <summary>
        /// Same flow as uiTextBox3_TextChanged, with its remark taken from uiTextBox7.
        /// </summary>
        private void uiTextBox6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox uITextBox = sender as UITextBox;
                List<Model.SupplierCheck.voucher> voucherModelTxtName = voucherList.Where(x => x.TextName == uITextBox.Name).ToList();
                if (voucherModelTxtName.Count > 0)
                {
                    voucherList.Remove(voucherModelTxtName[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                Model.SupplierCheck.voucher voucherModel = new Model.SupplierCheck.voucher();

                decimal Value = decimal.Parse(uITextBox.Text);
                if (Value == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    uITextBox.Text = "";
                    return;

                }

                voucherModel.voucherAmount = Value;
                // The remark for this row comes from uiTextBox7.
                voucherModel.voucherRemark = uiTextBox7.Text;
                voucherModel.TextName = uITextBox.Name;
                voucherList.Add(voucherModel);

                decimal amount = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    amount += voucherList[i].voucherAmount;
                }

                // Example: with TotalAmountMoney 100, a single voucher of 100.5 exceeds it and
                // triggers the tip.
                if (amount > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    uITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {
                //类型转换可能出错
            }
        }
        /// <summary>
        /// Same flow as uiTextBox3_TextChanged, with its remark taken from uiTextBox9.
        /// </summary>
        private void uiTextBox8_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox uITextBox = sender as UITextBox;
                List<Model.SupplierCheck.voucher> voucherModelTxtName = voucherList.Where(x => x.TextName == uITextBox.Name).ToList();
                if (voucherModelTxtName.Count > 0)
                {
                    voucherList.Remove(voucherModelTxtName[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                Model.SupplierCheck.voucher voucherModel = new Model.SupplierCheck.voucher();

                decimal Value = decimal.Parse(uITextBox.Text);
                if (Value == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    uITextBox.Text = "";
                    return;

                }

                voucherModel.voucherAmount = Value;
                // The remark for this row comes from uiTextBox9.
                voucherModel.voucherRemark = uiTextBox9.Text;
                voucherModel.TextName = uITextBox.Name;
                voucherList.Add(voucherModel);

                decimal amount = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    amount += voucherList[i].voucherAmount;
                }

                // Compares the full sum across every box, not just this box's amount.
                if (amount > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    uITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {
                //类型转换可能出错
            }
        }
        /// <summary>
        /// Amount box of the row cleared by uiSymbolButton12_Click; its remark comes from
        /// uiTextBox11.
        /// </summary>
        private void uiTextBox10_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox uITextBox = sender as UITextBox;
                List<Model.SupplierCheck.voucher> voucherModelTxtName = voucherList.Where(x => x.TextName == uITextBox.Name).ToList();
                // Removes the earlier entry under uiTextBox10, the same key uiSymbolButton12_Click
                // looks up.
                if (voucherModelTxtName.Count > 0)
                {
                    voucherList.Remove(voucherModelTxtName[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                Model.SupplierCheck.voucher voucherModel = new Model.SupplierCheck.voucher();

                decimal Value = decimal.Parse(uITextBox.Text);
                if (Value == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    uITextBox.Text = "";
                    return;

                }

                voucherModel.voucherAmount = Value;
                // The remark for this row comes from uiTextBox11.
                voucherModel.voucherRemark = uiTextBox11.Text;
                voucherModel.TextName = uITextBox.Name;
                voucherList.Add(voucherModel);

                decimal amount = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    amount += voucherList[i].voucherAmount;
                }

                if (amount > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    uITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {
                //类型转换可能出错
            }
        }

        /// <summary>
        /// Amount box of the row cleared by uiSymbolButton14_Click; its remark comes from
        /// uiTextBox13.
        /// </summary>
        private void uiTextBox12_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox uITextBox = sender as UITextBox;
                List<Model.SupplierCheck.voucher> voucherModelTxtName = voucherList.Where(x => x.TextName == uITextBox.Name).ToList();
                if (voucherModelTxtName.Count > 0)
                {
                    voucherList.Remove(voucherModelTxtName[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                Model.SupplierCheck.voucher voucherModel = new Model.SupplierCheck.voucher();

                decimal Value = decimal.Parse(uITextBox.Text);
                if (Value == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    uITextBox.Text = "";
                    return;

                }

                voucherModel.voucherAmount = Value;
                // The remark for this row comes from uiTextBox13.
                voucherModel.voucherRemark = uiTextBox13.Text;
                voucherModel.TextName = uITextBox.Name;
                voucherList.Add(voucherModel);

                decimal amount = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    amount += voucherList[i].voucherAmount;
                }

                // Example: TotalAmountMoney 500 with vouchers of 300 and 150 elsewhere; entering
                // 60 here gives 510 and is refused.
                if (amount > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    uITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {
                //类型转换可能出错
            }
        }
        /// <summary>
        /// Amount box of the row cleared by uiSymbolButton16_Click; its remark comes from
        /// uiTextBox17.
        /// </summary>
        private void uiTextBox16_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox uITextBox = sender as UITextBox;
                List<Model.SupplierCheck.voucher> voucherModelTxtName = voucherList.Where(x => x.TextName == uITextBox.Name).ToList();
                if (voucherModelTxtName.Count > 0)
                {
                    voucherList.Remove(voucherModelTxtName[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                Model.SupplierCheck.voucher voucherModel = new Model.SupplierCheck.voucher();

                decimal Value = decimal.Parse(uITextBox.Text);
                if (Value == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    uITextBox.Text = "";
                    return;

                }

                voucherModel.voucherAmount = Value;
                // The remark for this row comes from uiTextBox17.
                voucherModel.voucherRemark = uiTextBox17.Text;
                voucherModel.TextName = uITextBox.Name;
                voucherList.Add(voucherModel);

                decimal amount = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    amount += voucherList[i].voucherAmount;
                }

                if (amount > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    uITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {
                //类型转换可能出错
            }
        }
        /// <summary>
        /// Amount box of the row cleared by uiSymbolButton18_Click; its remark comes from
        /// uiTextBox19.
        /// </summary>
        private void uiTextBox18_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox uITextBox = sender as UITextBox;
                List<Model.SupplierCheck.voucher> voucherModelTxtName = voucherList.Where(x => x.TextName == uITextBox.Name).ToList();
                if (voucherModelTxtName.Count > 0)
                {
                    voucherList.Remove(voucherModelTxtName[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                Model.SupplierCheck.voucher voucherModel = new Model.SupplierCheck.voucher();

                decimal Value = decimal.Parse(uITextBox.Text);
                if (Value == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    uITextBox.Text = "";
                    return;

                }

                voucherModel.voucherAmount = Value;
                // The remark for this row comes from uiTextBox19.
                voucherModel.voucherRemark = uiTextBox19.Text;
                voucherModel.TextName = uITextBox.Name;
                voucherList.Add(voucherModel);

                decimal amount = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    amount += voucherList[i].voucherAmount;
                }

                if (amount > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    uITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {
                //类型转换可能出错
            }
        }
        /// <summary>
        /// Amount box of the row cleared by uiSymbolButton20_Click; its remark comes from
        /// uiTextBox21.
        /// </summary>
        private void uiTextBox20_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox uITextBox = sender as UITextBox;
                List<Model.SupplierCheck.voucher> voucherModelTxtName = voucherList.Where(x => x.TextName == uITextBox.Name).ToList();
                if (voucherModelTxtName.Count > 0)
                {
                    voucherList.Remove(voucherModelTxtName[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                Model.SupplierCheck.voucher voucherModel = new Model.SupplierCheck.voucher();

                decimal Value = decimal.Parse(uITextBox.Text);
                if (Value == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    uITextBox.Text = "";
                    return;

                }

                voucherModel.voucherAmount = Value;
                // The remark for this row comes from uiTextBox21.
                voucherModel.voucherRemark = uiTextBox21.Text;
                voucherModel.TextName = uITextBox.Name;
                voucherList.Add(voucherModel);

                decimal amount = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    amount += voucherList[i].voucherAmount;
                }

                if (amount > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    uITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {
                //类型转换可能出错
            }
        }
        /// <summary>
        /// Amount box of the row cleared by uiSymbolButton22_Click; its remark comes from
        /// uiTextBox23.
        /// </summary>
        private void uiTextBox22_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox uITextBox = sender as UITextBox;
                List<Model.SupplierCheck.voucher> voucherModelTxtName = voucherList.Where(x => x.TextName == uITextBox.Name).ToList();
                if (voucherModelTxtName.Count > 0)
                {
                    voucherList.Remove(voucherModelTxtName[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                Model.SupplierCheck.voucher voucherModel = new Model.SupplierCheck.voucher();

                decimal Value = decimal.Parse(uITextBox.Text);
                if (Value == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    uITextBox.Text = "";
                    return;

                }

                voucherModel.voucherAmount = Value;
                // The remark for this row comes from uiTextBox23.
                voucherModel.voucherRemark = uiTextBox23.Text;
                voucherModel.TextName = uITextBox.Name;
                voucherList.Add(voucherModel);

                decimal amount = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    amount += voucherList[i].voucherAmount;
                }

                // Same bound as the other voucher boxes: the sum over all entries may not exceed
                // TotalAmountMoney.
                if (amount > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    uITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {
                //类型转换可能出错
            }
        }
        /// <summary>
        /// Sets the discounted order total, the base from which every voucher is subtracted.
        /// </summary>
        private void uiTextBox14_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The first edit shows uiPanel3; later edits leave it visible.
                if (uiPanel3.Visible == false)
                {
                    uiPanel3.Visible = true;
                }


                string value = uiTextBox14.Text;
                // The cap is OrderInPutDto.TotalAmount, and an equal value is accepted. Example:
                // with TotalAmount 1000, input 1200 triggers the tip while 800 passes.
                if (decimal.Parse(value) > OrderInPutDto.TotalAmount)
                {
                    ShowErrorTip("您输入的优惠后的金额大于订单金额", 1000);
                    uiTextBox14.Text = "";
                    uiTextBox14.Focus();
                    // Only the label is reset here; TotalAmountMoney and TotalActualAmount keep
                    // their earlier values.
                    lblMoney2.Text = "0.00元";

                    return;
                }
                // Empty or non-numeric text throws at the first Parse above, and the catch then
                // leaves both totals as they were.
                OrderInPutDto.TotalAmountMoney = decimal.Parse(value);
                // The payable is the new total less the vouchers already entered.
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                // Example: input 800 with vouchers of 100 gives 700, shown as 700.000元 with no
                // space before 元, unlike the voucher handlers.
                lblMoney2.Text = OrderInPutDto.TotalActualAmount.ToString("N3") + "元";


            }
            catch
            {

            }
        }

        /// <summary>
        /// Makes the two boxes act as an exclusive pair. After a click on either one, that box is
        /// checked and the other is not, so clicking a box that is already checked cannot clear it.
        /// </summary>
        private void uiCheckBox1_Click(object sender, EventArgs e)
        {
            uiCheckBox1.Checked = true;
            uiCheckBox2.Checked = false;

        }

        /// <summary>
        /// Mirror of uiCheckBox1_Click, with the roles swapped.
        /// </summary>
        private void uiCheckBox2_Click(object sender, EventArgs e)
        {
            uiCheckBox1.Checked = false;
            uiCheckBox2.Checked = true;
        }

     

    }
}

/*
 * Tracks vouchers and a discounted total for an order form, and keeps the amount still payable up
 * to date. Each voucher row pairs an amount box with a remark box. Amount edits and row removals
 * rebuild voucherList, keyed by the amount box's Name in TextName. They then set
 * OrderInPutDto.TotalActualAmount to TotalAmountMoney minus the list's sum and show it in
 * lblMoney2. uiTextBox14 writes TotalAmountMoney itself, bounded by TotalAmount, so the voucher
 * handlers subtract from whatever discounted total was last accepted there. Add buttons reveal a
 * hidden row panel and grow flowLayoutPanel1 by 100 pixels, remove buttons take the same 100 back,
 * and two check boxes are set as a pair on click.
 */
using DAL;
using Model;
using Model.SupplierCheck;
using Newtonsoft.Json;
using NPOI.SS.Formula.Functions;
using NPOI.SS.Formula.PTG;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApp1.SupplierOEMOrderReject
{
    public partial class FrmEntry_Save_OK : UIForm
    {
        #region 
       
        /// <summary>
        /// Removes one voucher row: it clears uiTextBox12, hides uiPanel8 and takes back the 100
        /// pixels the layout grew by when a row was shown. The explicit Remove by TextName is what
        /// takes the amount out of voucherList, and the total is then recomputed from what is left.
        /// </summary>
        private void uiSymbolButton14_Click(object sender, EventArgs e)
        {
            uiTextBox12.Text = "";
            uiPanel8.Visible = false;
            flowLayoutPanel1.Height -= 100;

            var data = voucherList.Where(x => x.TextName == "uiTextBox12").ToList();
            if (data.Count > 0)
            {
                voucherList.Remove(data[0]);
            }

            decimal orderMoney = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                orderMoney += voucherList[i].voucherAmount;
            }
            // Worked case: TotalAmountMoney 300, with vouchers of 50 and 20 left after the
            // removal, gives lblMoney2 "230.000 元" and TotalActualAmount 230. N3 always prints
            // three decimals, with group separators taken from the current culture.
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;

        }

        /// <summary>
        /// Shows the uiPanel11 row, the same panel uiSymbolButton18 hides. The Visible guard keeps
        /// a second click on a row that is already shown from growing flowLayoutPanel1 again. The
        /// layout therefore grows by 100 pixels once per show, and the matching remove button takes
        /// exactly that back.
        /// </summary>
        private void uiSymbolButton15_Click(object sender, EventArgs e)
        {
            if (!uiPanel11.Visible)
            {
                uiPanel11.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }

        /// <summary>
        /// Removes the row whose amount box is uiTextBox16 and hides uiPanel10. It uses the same
        /// clear, hide, shrink, remove-by-name and recompute steps as uiSymbolButton14_Click.
        /// </summary>
        private void uiSymbolButton16_Click(object sender, EventArgs e)
        {
            uiTextBox16.Text = "";
            uiPanel10.Visible = false;
            flowLayoutPanel1.Height -= 100;

            // Matches on the box name stored in TextName, the key the TextChanged handlers write.
            // Only the first match is removed, which is enough while those handlers keep one entry
            // per box.
            var data = voucherList.Where(x => x.TextName == "uiTextBox16").ToList();
            if (data.Count > 0)
            {
                voucherList.Remove(data[0]);
            }

            // The total is summed again from every remaining voucher rather than by subtracting
            // the removed amount, so it is right whether or not an entry for uiTextBox16 existed.
            // With nothing left the sum is 0 and the payable equals TotalAmountMoney.
            decimal orderMoney = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                orderMoney += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
        }

        /// <summary>
        /// Shows uiPanel12, which uiSymbolButton20 hides again. It uses the same Visible guard and
        /// 100-pixel growth as uiSymbolButton15_Click.
        /// </summary>
        private void uiSymbolButton17_Click(object sender, EventArgs e)
        {
            if (!uiPanel12.Visible)
            {
                uiPanel12.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }

        /// <summary>
        /// Clears uiTextBox18 and hides uiPanel11, the panel uiSymbolButton15 shows. It then drops
        /// that box's voucher and recomputes the payable the same way as the other remove buttons.
        /// </summary>
        private void uiSymbolButton18_Click(object sender, EventArgs e)
        {
            uiTextBox18.Text = "";
            uiPanel11.Visible = false;
            flowLayoutPanel1.Height -= 100;

            var data = voucherList.Where(x => x.TextName == "uiTextBox18").ToList();
            if (data.Count > 0)
            {
                voucherList.Remove(data[0]);
            }

            decimal orderMoney = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                orderMoney += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
        }

        /// <summary>
        /// Shows uiPanel13, the panel uiSymbolButton22 hides. The Visible check again limits the
        /// layout growth to one 100-pixel step per show.
        /// </summary>
        private void uiSymbolButton19_Click(object sender, EventArgs e)
        {
            if (!uiPanel13.Visible)
            {
                uiPanel13.Visible = true;
                flowLayoutPanel1.Height += 100;
            }
        }

        /// <summary>
        /// Remove step for the uiTextBox20 row: clears the box, hides uiPanel12, shrinks the layout
        /// and recomputes TotalActualAmount from the vouchers left.
        /// </summary>
        private void uiSymbolButton20_Click(object sender, EventArgs e)
        {
            uiTextBox20.Text = "";
            uiPanel12.Visible = false;
            flowLayoutPanel1.Height -= 100;

            var data = voucherList.Where(x => x.TextName == "uiTextBox20").ToList();
            if (data.Count > 0)
            {
                voucherList.Remove(data[0]);
            }

            decimal orderMoney = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                orderMoney += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
        }

        /// <summary>
        /// Remove step for the uiTextBox22 row, the counterpart of uiSymbolButton19: clears the
        /// box, hides uiPanel13, shrinks the layout and recomputes the payable from the remaining
        /// vouchers.
        /// </summary>
        private void uiSymbolButton22_Click(object sender, EventArgs e)
        {
            uiTextBox22.Text = "";
            uiPanel13.Visible = false;
            flowLayoutPanel1.Height -= 100;

            // TextName holds the Name of the amount box, so this literal must match that control's
            // Name exactly. If it does not match, nothing is found and the box's voucher stays in
            // the list.
            var data = voucherList.Where(x => x.TextName == "uiTextBox22").ToList();
            if (data.Count > 0)
            {
                voucherList.Remove(data[0]);
            }

            decimal orderMoney = 0;
            for (int i = 0; i < voucherList.Count; i++)
            {
                orderMoney += voucherList[i].voucherAmount;
            }
            lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
            OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
        }


        /// <summary>
        /// Keeps the voucher for amount box uiTextBox3 in step with its text, with uiTextBox4
        /// supplying the remark. The handler works from sender rather than naming uiTextBox3, so
        /// the list key is whatever Name the sending box carries.
        /// </summary>
        private void uiTextBox3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox UITextBox = sender as UITextBox;
                // Drop this box's earlier entry first, so each box holds at most one voucher and
                // each keystroke replaces the amount instead of adding to it. Typing "15" stores 1
                // and then 15, not 16. Removal comes before parsing, so text that fails to parse
                // (empty, "-", letters) leaves the box with no entry, and the payable without it.
                var data = voucherList.Where(x => x.TextName == UITextBox.Name).ToList();
                if (data.Count > 0)
                {
                    voucherList.Remove(data[0]);
                    // The label and TotalActualAmount are refreshed right after the removal. They
                    // therefore already exclude the old amount on every path that leaves early
                    // below, including a parse failure or a rejected zero.
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                voucher voucher = new voucher();
                // decimal.Parse throws on empty or non-numeric text, and the empty catch ends the
                // handler quietly.
                var voucherAmount  = decimal.Parse(UITextBox.Text);
                // A zero amount is refused with a tip and the box is cleared. The earlier entry
                // for this box is already gone, so the row ends up with no voucher.
                if (voucherAmount == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误");
                    UITextBox.Text = "";
                    return;
                }
                voucher.voucherAmount = voucherAmount;
                // The remark is read from uiTextBox4 at the moment the amount changes. Editing
                // only the remark box later leaves the stored remark as it was until the amount is
                // typed again.
                voucher.voucherRemark = uiTextBox4.Text;
                voucher.TextName = UITextBox.Name;
                voucherList.Add(voucher);

                // The new entry was added just above, so this sum covers it together with the
                // vouchers from every other box. It gives the same value as the voucherList.Sum
                // used after the removal.
                decimal orderMoney = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    orderMoney += voucherList[i].voucherAmount;
                }
                // Cap check on the combined voucher total. Example: TotalAmountMoney 100, other
                // boxes holding 60, and 50 typed here gives 110, so the tip shows and the box is
                // cleared. This path returns before lblMoney2 and TotalActualAmount are set from
                // the new sum.
                if(orderMoney> OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误");
                    UITextBox.Text = "";
                    return;
                }
                // Accepted case: TotalAmountMoney 100 with vouchers of 30 and 20 shows "50.000 元"
                // and stores 50 as TotalActualAmount. A sum exactly equal to TotalAmountMoney
                // passes and gives a payable of 0.
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
               
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same steps as uiTextBox3_TextChanged for amount box uiTextBox1, taking its remark from
        /// uiTextBox5.
        /// </summary>
        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox UITextBox = sender as UITextBox;
                var data = voucherList.Where(x => x.TextName == UITextBox.Name).ToList();
                if (data.Count > 0)
                {
                    voucherList.Remove(data[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                voucher voucher = new voucher();
                // decimal.Parse follows the current culture and accepts group separators, so with
                // a dot as the decimal mark "1,200.5" stores 1200.5. Text it cannot read, or a
                // value too large for decimal, throws into the empty catch.
                var voucherAmount = decimal.Parse(UITextBox.Text);
                if (voucherAmount == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误");
                    UITextBox.Text = "";
                    return;
                }
                voucher.voucherAmount = voucherAmount;
                voucher.voucherRemark = uiTextBox5.Text;
                voucher.TextName = UITextBox.Name;
                voucherList.Add(voucher);

                decimal orderMoney = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    orderMoney += voucherList[i].voucherAmount;
                }
                if (orderMoney > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误");
                    UITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
             
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same voucher handling for amount box uiTextBox6, with the remark from uiTextBox7.
        /// </summary>
        private void uiTextBox6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox UITextBox = sender as UITextBox;
                var data = voucherList.Where(x => x.TextName == UITextBox.Name).ToList();
                if (data.Count > 0)
                {
                    voucherList.Remove(data[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                voucher voucher = new voucher();
                var voucherAmount = decimal.Parse(UITextBox.Text);
                if (voucherAmount == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误");
                    UITextBox.Text = "";
                    return;
                }
                voucher.voucherAmount = voucherAmount;
                voucher.voucherRemark = uiTextBox7.Text;
                voucher.TextName = UITextBox.Name;
                voucherList.Add(voucher);

                decimal orderMoney = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    orderMoney += voucherList[i].voucherAmount;
                }
                if (orderMoney > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误");
                    UITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
                
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same voucher handling for amount box uiTextBox8, with the remark from uiTextBox9.
        /// </summary>
        private void uiTextBox8_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox UITextBox = sender as UITextBox;
                var data = voucherList.Where(x => x.TextName == UITextBox.Name).ToList();
                if (data.Count > 0)
                {
                    voucherList.Remove(data[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                voucher voucher = new voucher();
                var voucherAmount = decimal.Parse(UITextBox.Text);
                if (voucherAmount == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误");
                    UITextBox.Text = "";
                    return;
                }
                voucher.voucherAmount = voucherAmount;
                voucher.voucherRemark = uiTextBox9.Text;
                voucher.TextName = UITextBox.Name;
                voucherList.Add(voucher);

                decimal orderMoney = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    orderMoney += voucherList[i].voucherAmount;
                }
                if (orderMoney > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误");
                    UITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
                
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same voucher handling for amount box uiTextBox10, with the remark from uiTextBox11.
        /// </summary>
        private void uiTextBox10_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox UITextBox = sender as UITextBox;
                var data = voucherList.Where(x => x.TextName == UITextBox.Name).ToList();
                if (data.Count > 0)
                {
                    voucherList.Remove(data[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                voucher voucher = new voucher();
                var voucherAmount = decimal.Parse(UITextBox.Text);
                if (voucherAmount == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误");
                    UITextBox.Text = "";
                    return;
                }
                voucher.voucherAmount = voucherAmount;
                voucher.voucherRemark = uiTextBox11.Text;
                voucher.TextName = UITextBox.Name;
                voucherList.Add(voucher);

                decimal orderMoney = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    orderMoney += voucherList[i].voucherAmount;
                }
                if (orderMoney > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误");
                    UITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
                
            }
            catch
            {

            }
        }

        /// <summary>
        /// Voucher handling for uiTextBox12, with the remark from uiTextBox13. This is the box
        /// uiSymbolButton14 clears when its row is removed.
        /// </summary>
        private void uiTextBox12_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox UITextBox = sender as UITextBox;
                var data = voucherList.Where(x => x.TextName == UITextBox.Name).ToList();
                if (data.Count > 0)
                {
                    voucherList.Remove(data[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                voucher voucher = new voucher();
                var voucherAmount = decimal.Parse(UITextBox.Text);
                if (voucherAmount == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误");
                    UITextBox.Text = "";
                    return;
                }
                voucher.voucherAmount = voucherAmount;
                voucher.voucherRemark = uiTextBox13.Text;
                voucher.TextName = UITextBox.Name;
                voucherList.Add(voucher);

                decimal orderMoney = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    orderMoney += voucherList[i].voucherAmount;
                }
                if (orderMoney > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误");
                    UITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
                
            }
            catch
            {

            }
        }

        /// <summary>
        /// Voucher handling for uiTextBox16, with the remark from uiTextBox17. uiSymbolButton16
        /// clears this box and deletes its entry by name.
        /// </summary>
        private void uiTextBox16_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox UITextBox = sender as UITextBox;
                var data = voucherList.Where(x => x.TextName == UITextBox.Name).ToList();
                if (data.Count > 0)
                {
                    voucherList.Remove(data[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                voucher voucher = new voucher();
                var voucherAmount = decimal.Parse(UITextBox.Text);
                if (voucherAmount == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误");
                    UITextBox.Text = "";
                    return;
                }
                voucher.voucherAmount = voucherAmount;
                voucher.voucherRemark = uiTextBox17.Text;
                voucher.TextName = UITextBox.Name;
                voucherList.Add(voucher);

                decimal orderMoney = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    orderMoney += voucherList[i].voucherAmount;
                }
                if (orderMoney > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误");
                    UITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
                
            }
            catch
            {

            }
        }

        /// <summary>
        /// Voucher handling for uiTextBox18, with remark box uiTextBox19. uiSymbolButton18 clears
        /// this box and deletes its entry.
        /// </summary>
        private void uiTextBox18_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox UITextBox = sender as UITextBox;
                var data = voucherList.Where(x => x.TextName == UITextBox.Name).ToList();
                if (data.Count > 0)
                {
                    voucherList.Remove(data[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                voucher voucher = new voucher();
                var voucherAmount = decimal.Parse(UITextBox.Text);
                if (voucherAmount == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误");
                    UITextBox.Text = "";
                    return;
                }
                voucher.voucherAmount = voucherAmount;
                voucher.voucherRemark = uiTextBox19.Text;
                voucher.TextName = UITextBox.Name;
                voucherList.Add(voucher);

                decimal orderMoney = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    orderMoney += voucherList[i].voucherAmount;
                }
                if (orderMoney > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误");
                    UITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
                
            }
            catch
            {

            }
        }

        /// <summary>
        /// Voucher handling for uiTextBox20, with remark box uiTextBox21. uiSymbolButton20 clears
        /// this box and deletes its entry.
        /// </summary>
        private void uiTextBox20_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox UITextBox = sender as UITextBox;
                var data = voucherList.Where(x => x.TextName == UITextBox.Name).ToList();
                if (data.Count > 0)
                {
                    voucherList.Remove(data[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                voucher voucher = new voucher();
                var voucherAmount = decimal.Parse(UITextBox.Text);
                if (voucherAmount == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误");
                    UITextBox.Text = "";
                    return;
                }
                voucher.voucherAmount = voucherAmount;
                voucher.voucherRemark = uiTextBox21.Text;
                voucher.TextName = UITextBox.Name;
                voucherList.Add(voucher);

                decimal orderMoney = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    orderMoney += voucherList[i].voucherAmount;
                }
                if (orderMoney > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误");
                    UITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
                
            }
            catch
            {

            }
        }

        /// <summary>
        /// Voucher handling for uiTextBox22, with remark box uiTextBox23. uiSymbolButton22 clears
        /// this box and deletes its entry.
        /// </summary>
        private void uiTextBox22_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UITextBox UITextBox = sender as UITextBox;
                var data = voucherList.Where(x => x.TextName == UITextBox.Name).ToList();
                if (data.Count > 0)
                {
                    voucherList.Remove(data[0]);
                    lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                }
                voucher voucher = new voucher();
                var voucherAmount = decimal.Parse(UITextBox.Text);
                if (voucherAmount == 0)
                {
                    ShowErrorTip("请正确输入代金券金额- 错误");
                    UITextBox.Text = "";
                    return;
                }
                voucher.voucherAmount = voucherAmount;
                voucher.voucherRemark = uiTextBox23.Text;
                voucher.TextName = UITextBox.Name;
                voucherList.Add(voucher);

                decimal orderMoney = 0;
                for (int i = 0; i < voucherList.Count; i++)
                {
                    orderMoney += voucherList[i].voucherAmount;
                }
                if (orderMoney > OrderInPutDto.TotalAmountMoney)
                {
                    ShowErrorTip("您输入的代金券金额大于订单金额 - 错误");
                    UITextBox.Text = "";
                    return;
                }
                lblMoney2.Text = (OrderInPutDto.TotalAmountMoney - orderMoney).ToString("N3") + " 元";
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - orderMoney;
            }
            catch
            {

            }
        }
        #endregion

      

        /// <summary>
        /// Sets the discounted order total that every voucher handler subtracts from. On success it
        /// writes TotalAmountMoney and recomputes TotalActualAmount using the vouchers already
        /// entered, so vouchers typed before the discount carry over to the new base.
        /// </summary>
        private void uiTextBox14_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The panel is shown before parsing, so any edit leaves uiPanel3 visible, even one
                // that fails to parse and lands in the empty catch. Only the zero case below hides
                // it.
                if (!uiPanel3.Visible)
                {
                    uiPanel3.Visible = true;
                }
                var money = uiTextBox14.Text;
                // The upper bound is TotalAmount, which this handler never writes, while
                // TotalAmountMoney is the value it sets. Lowering the discounted total and raising
                // it again is therefore accepted as long as it stays within TotalAmount, and a
                // value equal to TotalAmount passes.
                if (decimal.Parse(money) > OrderInPutDto.TotalAmount)
                {
                    ShowErrorTip("您输入的优惠后的金额大于订单金额");
                    uiTextBox14.Text = "";
                    uiTextBox14.Focus();
                    lblMoney2.Text = "0.00元";
                    return;
                }
                // Zero is checked after the bound, and unlike the over-limit case it also hides
                // uiPanel3. Both reject paths leave TotalAmountMoney and TotalActualAmount at
                // their previous values while the label reads 0.00元.
                if (decimal.Parse(money) == 0)
                {
                    ShowErrorTip("请正确输入优惠后的金额");
                    uiTextBox14.Text = "";
                    uiTextBox14.Focus();
                    lblMoney2.Text = "0.00元";
                    uiPanel3.Visible = false;
                    return;
                }
                // Example: TotalAmount 500, 450 typed here and one voucher of 50 give
                // TotalAmountMoney 450, TotalActualAmount 400 and a label of "400.000元".
                OrderInPutDto.TotalAmountMoney = decimal.Parse(money);
                OrderInPutDto.TotalActualAmount = OrderInPutDto.TotalAmountMoney - voucherList.Sum(x => x.voucherAmount);
                this.lblMoney2.Text = OrderInPutDto.TotalActualAmount.ToString("N3")+"元";
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets the clicked box checked and the other unchecked, so together with uiCheckBox2_Click
        /// the pair behaves as a two-way choice.
        /// </summary>
        private void uiCheckBox1_Click(object sender, EventArgs e)
        {
            uiCheckBox1.Checked = true;
            uiCheckBox2.Checked = false;
        }

        /// <summary>
        /// Mirror of uiCheckBox1_Click: uiCheckBox2 becomes the checked one and uiCheckBox1 is
        /// cleared.
        /// </summary>
        private void uiCheckBox2_Click(object sender, EventArgs e)
        {
            uiCheckBox1.Checked = false;
            uiCheckBox2.Checked = true;
        }
    }
}

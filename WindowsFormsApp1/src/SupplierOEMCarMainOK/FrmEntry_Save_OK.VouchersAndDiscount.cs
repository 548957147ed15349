/*
 * Keeps the voucher rows of this order-entry form in step with the amount left to pay. Each amount
 * box's value is stored in voucherList under the box's Name. Every change recomputes the payable
 * as OrderInPutDto.TotalAmountMoney minus the sum of voucherList, and writes it both to lblMoney2
 * and to OrderInPutDto.TotalActualAmount. The add-button handlers reveal a hidden row panel and
 * grow flowLayoutPanel1 by 100. The close-button handlers clear the row's amount box, hide its
 * panel, shrink the container by 100, drop that box's entry and recompute. uiTextBox14 replaces
 * TotalAmountMoney with a discounted total, so the voucher handlers check against, and subtract
 * from, whatever total it last set.
 */
using DAL;
using Model.SupplierCheck;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApp1.SupplierOEMCarMainOK
{
    public partial class FrmEntry_Save_OK : Sunny.UI.UIForm
    {



        /// <summary>
        /// 关闭代金券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton12_Click(object sender, EventArgs e)
        {
            // Closes the row made of amount box uiTextBox10 and panel uiPanel7. The entry is
            // removed below by name, so the outcome does not depend on anything that clearing the
            // text triggers.
            uiTextBox10.Text = "";
            uiPanel7.Visible = false;
            // Gives back the 100 pixels added when a row panel is shown; this step must match the
            // one used in the add handlers, or the container drifts in height.
            flowLayoutPanel1.Height = flowLayoutPanel1.Height - 100;         
            // Only the first entry carrying this box's Name is removed. The text-change handlers
            // keep at most one entry per name, because each one removes before it adds.
            var vochers = this.voucherList.Where(x=>x.TextName == "uiTextBox10").ToList();
            if (vochers.Count > 0) {
                this.voucherList.Remove(vochers[0]); 
            }
              
            // The total is summed again from every remaining entry, not adjusted by the removed
            // amount. Example: TotalAmountMoney 500 with entries 100 (this box) and 50 leaves
            // money at 50, so lblMoney2 reads 450.000 元 and TotalActualAmount becomes 450.
            decimal money = 0m;
            for (int i = 0; i < this.voucherList.Count; i++)
            {
                money += this.voucherList[i].voucherAmount;
            }          
            // N3 fixes three decimal places and uses the current culture's group and decimal
            // separators.
            this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - money).ToString("N3")  + " 元";
            // The label is display only; this field carries the payable inside OrderInPutDto, so
            // both must be written together.
            this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - money;
     
        }



        /// <summary>
        /// 添加代金券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton13_Click(object sender, EventArgs e)
        {
            // The visibility guard turns a repeated click into a no-op, so flowLayoutPanel1 grows
            // by 100 only once per reveal. uiSymbolButton16_Click hides this same panel and takes
            // the 100 back.
            if (!uiPanel10.Visible)
            {
                uiPanel10.Visible = true;
                // No voucher entry is created when a row appears; one is added only once an amount
                // is typed into the row's box.
                flowLayoutPanel1.Height = flowLayoutPanel1.Height + 100;
            }

        }

        /// <summary>
        /// 关闭代金券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton14_Click(object sender, EventArgs e)
        {
            // Same sequence as uiSymbolButton12_Click, for the row of uiTextBox12 and uiPanel8.
            uiTextBox12.Text = "";
            uiPanel8.Visible = false;
            flowLayoutPanel1.Height = flowLayoutPanel1.Height - 100;
            // Entries are matched on the amount box's Name string, so this literal must equal that
            // box's Name for the voucher to be dropped.
            var vochers = this.voucherList.Where(x => x.TextName == "uiTextBox12").ToList();
            if (vochers.Count > 0)
            {
                this.voucherList.Remove(vochers[0]);
            }
            // If no voucher remains, money stays 0 and the payable returns to the full
            // TotalAmountMoney.
            decimal money = 0m;
            for (int i = 0; i < this.voucherList.Count; i++)
            {
                money += this.voucherList[i].voucherAmount;
            }
            this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - money).ToString("N3") + " 元";
            this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - money;

        }
        /// <summary>
        /// 添加代金券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton15_Click(object sender, EventArgs e)
        {
            // Reveals uiPanel11, the row that uiSymbolButton18_Click closes; the guard keeps
            // repeated clicks from growing the container twice.
            if (!uiPanel11.Visible)
            {
                uiPanel11.Visible = true;
                flowLayoutPanel1.Height = flowLayoutPanel1.Height + 100;
            }
        }

        /// <summary>
        /// 关闭代金券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton16_Click(object sender, EventArgs e)
        {
            // Clears uiTextBox16 and hides uiPanel10, the row that uiSymbolButton13_Click reveals.
            uiTextBox16.Text = "";
            uiPanel10.Visible = false;
            flowLayoutPanel1.Height = flowLayoutPanel1.Height - 100;
            // The name looked up here is the same one uiTextBox16_TextChanged stores in TextName.
            var vochers = this.voucherList.Where(x => x.TextName == "uiTextBox16").ToList();
            if (vochers.Count > 0)
            {
                this.voucherList.Remove(vochers[0]);
            }
            // Recomputed from the remaining entries, as in uiSymbolButton12_Click.
            decimal money = 0m;
            for (int i = 0; i < this.voucherList.Count; i++)
            {
                money += this.voucherList[i].voucherAmount;
            }
            this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - money).ToString("N3") + " 元";
            this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - money;

        }
        /// <summary>
        /// 添加代金券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton17_Click(object sender, EventArgs e)
        {
            // Reveals uiPanel12, the row that uiSymbolButton20_Click closes.
            if (!uiPanel12.Visible)
            {
                uiPanel12.Visible = true;
                flowLayoutPanel1.Height = flowLayoutPanel1.Height + 100;
            }
        }

        /// <summary>
        /// 关闭代金券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton18_Click(object sender, EventArgs e)
        {
            // Row of uiTextBox18 and uiPanel11, the panel that uiSymbolButton15_Click reveals.
            uiTextBox18.Text = "";
            uiPanel11.Visible = false;
            flowLayoutPanel1.Height = flowLayoutPanel1.Height - 100;
            var vochers = this.voucherList.Where(x => x.TextName == "uiTextBox18").ToList();
            if (vochers.Count > 0)
            {
                this.voucherList.Remove(vochers[0]);
            }

            // Summing the whole list again keeps the payable correct however many rows were closed
            // before.
            decimal money = 0m;
            for (int i = 0; i < this.voucherList.Count; i++)
            {
                money += this.voucherList[i].voucherAmount;
            }
            this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - money).ToString("N3") + " 元";
            this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - money;

        }
        /// <summary>
        /// 添加代金券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton19_Click(object sender, EventArgs e)
        {
            // Reveals uiPanel13, the row that uiSymbolButton22_Click closes.
            if (!uiPanel13.Visible)
            {
                uiPanel13.Visible = true;
                flowLayoutPanel1.Height = flowLayoutPanel1.Height + 100;
            }
        }

        /// <summary>
        /// 关闭代金券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton20_Click(object sender, EventArgs e)
        {
            // Row of uiTextBox20 and uiPanel12, the panel that uiSymbolButton17_Click reveals.
            uiTextBox20.Text = "";
            uiPanel12.Visible = false;
            flowLayoutPanel1.Height = flowLayoutPanel1.Height - 100;
            var vochers = this.voucherList.Where(x => x.TextName == "uiTextBox20").ToList();
            if (vochers.Count > 0)
            {
                this.voucherList.Remove(vochers[0]);
            }

            // Example: TotalAmountMoney 200 and one remaining entry of 30 give money 30 and a
            // payable of 170.000 元.
            decimal money = 0m;
            for (int i = 0; i < this.voucherList.Count; i++)
            {
                money += this.voucherList[i].voucherAmount;
            }
            this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - money).ToString("N3") + " 元";
            this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - money;
     
        }

        /// <summary>
        /// 关闭代金券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton22_Click(object sender, EventArgs e)
        {
            // Row of uiTextBox22 and uiPanel13, the panel that uiSymbolButton19_Click reveals.
            uiTextBox22.Text = "";
            uiPanel13.Visible = false;
            flowLayoutPanel1.Height = flowLayoutPanel1.Height - 100;
            var vochers = this.voucherList.Where(x => x.TextName == "uiTextBox22").ToList();
            if (vochers.Count > 0)
            {
                this.voucherList.Remove(vochers[0]);
            }
            // Sum of all vouchers still held after this row's entry is dropped.
            decimal money = 0m;
            for (int i = 0; i < this.voucherList.Count; i++)
            {
                money += this.voucherList[i].voucherAmount;
            }
            this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - money).ToString("N3") + " 元";
            this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - money;
     
        }



        private void uiTextBox3_TextChanged(object sender, EventArgs e)
        {

            // Each text change first withdraws the box's earlier voucher and refreshes the
            // payable. It then parses the new text, rejects zero, adds a fresh entry and checks
            // the running total against TotalAmountMoney. Any exception ends in the empty catch.
            try
            {
                // The box is taken from sender, so its Name becomes the voucher key. A sender of
                // another type makes tb null, and the resulting exception ends in the catch.
                var tb = sender as Sunny.UI.UITextBox;
                var vochers = this.voucherList.Where(x => x.TextName == tb.Name).ToList();
                if (vochers.Count > 0)
                {
                    // Withdrawing first stops one box from being counted twice when its text is
                    // edited, for example from 100 to 120.
                    this.voucherList.Remove(vochers[0]);
                    this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount);
                }
                voucher v = new voucher();

                // The old entry is already gone when this runs. Empty or non-numeric text throws
                // here and the catch swallows it, so the box then adds nothing, and the label
                // already shows the payable without it. decimal.Parse follows the current
                // culture's decimal separator.
                decimal money = decimal.Parse(tb.Text);
                // A zero amount is refused with a one-second error tip and the box is cleared; its
                // old entry is already gone, so the row counts for nothing.
                if (money == 0m)
                {
                    this.ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    tb.Text = "";
                    return;
                }
                v.voucherAmount = money;
                // The remark is read from uiTextBox4 at this moment, so a remark typed after the
                // amount is not picked up by this handler until the amount changes again.
                v.voucherRemark = this.uiTextBox4.Text;
                // TextName is the key that the close buttons and the next text change use to find
                // this entry.
                v.TextName = tb.Name;
                this.voucherList.Add(v);
                // Example: TotalAmountMoney 300, another box holding 100 and 50 typed here give
                // amount 150. That passes the check, so lblMoney2 reads 150.000 元 and
                // TotalActualAmount is 150.
                decimal amount = 0m;
                for (int i = 0; i < this.voucherList.Count; i++)
                {
                    amount += this.voucherList[i].voucherAmount;
                }
                // The new voucher is already in voucherList when this check fails, so the rejected
                // amount stays counted until this box's handler runs again and removes the entry
                // stored under its name and recomputes lblMoney2 and TotalActualAmount without it.
                if (amount > this.OrderInPutDto.TotalAmountMoney)
                {
                    this.ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    tb.Text = "";
                    return;
                }

                this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - amount;
            }
            catch 
            {
                 
            }

           
        
        
        }

        /// <summary>
        /// Same remove, parse, add and check steps as uiTextBox3_TextChanged, for the box whose
        /// remark sits in uiTextBox5.
        /// </summary>
        private void uiTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var tb = sender as Sunny.UI.UITextBox;
                var vochers = this.voucherList.Where(x => x.TextName == tb.Name).ToList();
                if (vochers.Count > 0)
                {
                    this.voucherList.Remove(vochers[0]);
                    this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount);
                }
                voucher v = new voucher();

                decimal money = decimal.Parse(tb.Text);
                // 0.00 parses to the same decimal value as 0, so it is refused as well.
                if (money == 0m)
                {
                    this.ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    tb.Text = "";
                    return;
                }
                v.voucherAmount = money;
                v.voucherRemark = this.uiTextBox5.Text;
                v.TextName = tb.Name;
                this.voucherList.Add(v);
                decimal amount = 0m;
                for (int i = 0; i < this.voucherList.Count; i++)
                {
                    amount += this.voucherList[i].voucherAmount;
                }
                // The check runs on the sum of every voucher in the list, not on this box alone.
                if (amount > this.OrderInPutDto.TotalAmountMoney)
                {
                    this.ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    tb.Text = "";
                    return;
                }

                this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same steps as uiTextBox3_TextChanged; the remark comes from uiTextBox7.
        /// </summary>
        private void uiTextBox6_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var tb = sender as Sunny.UI.UITextBox;
                var vochers = this.voucherList.Where(x => x.TextName == tb.Name).ToList();
                if (vochers.Count > 0)
                {
                    this.voucherList.Remove(vochers[0]);
                    this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount);
                }
                voucher v = new voucher();

                // decimal.Parse's default style allows surrounding whitespace and group
                // separators, so " 50 " yields 50 and, under a culture using commas for groups,
                // "1,000" yields 1000.
                decimal money = decimal.Parse(tb.Text);
                if (money == 0m)
                {
                    this.ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    tb.Text = "";
                    return;
                }
                v.voucherAmount = money;
                v.voucherRemark = this.uiTextBox7.Text;
                v.TextName = tb.Name;
                this.voucherList.Add(v);
                decimal amount = 0m;
                for (int i = 0; i < this.voucherList.Count; i++)
                {
                    amount += this.voucherList[i].voucherAmount;
                }
                if (amount > this.OrderInPutDto.TotalAmountMoney)
                {
                    this.ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    tb.Text = "";
                    return;
                }

                this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same steps as uiTextBox3_TextChanged; the remark comes from uiTextBox9.
        /// </summary>
        private void uiTextBox8_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var tb = sender as Sunny.UI.UITextBox;
                var vochers = this.voucherList.Where(x => x.TextName == tb.Name).ToList();
                if (vochers.Count > 0)
                {
                    this.voucherList.Remove(vochers[0]);
                    this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount);
                }
                voucher v = new voucher();

                // decimal keeps typed digits exactly, so 0.1 in one box and 0.2 in another sum to
                // exactly 0.3 in the check below.
                decimal money = decimal.Parse(tb.Text);
                if (money == 0m)
                {
                    this.ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    tb.Text = "";
                    return;
                }
                v.voucherAmount = money;
                v.voucherRemark = this.uiTextBox9.Text;
                v.TextName = tb.Name;
                this.voucherList.Add(v);
                decimal amount = 0m;
                for (int i = 0; i < this.voucherList.Count; i++)
                {
                    amount += this.voucherList[i].voucherAmount;
                }
                if (amount > this.OrderInPutDto.TotalAmountMoney)
                {
                    this.ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    tb.Text = "";
                    return;
                }

                this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Amount box of the row that uiSymbolButton12_Click closes; the remark comes from
        /// uiTextBox11.
        /// </summary>
        private void uiTextBox10_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var tb = sender as Sunny.UI.UITextBox;
                var vochers = this.voucherList.Where(x => x.TextName == tb.Name).ToList();
                if (vochers.Count > 0)
                {
                    this.voucherList.Remove(vochers[0]);
                    this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount);
                }
                voucher v = new voucher();

                decimal money = decimal.Parse(tb.Text);
                if (money == 0m)
                {
                    this.ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    tb.Text = "";
                    return;
                }
                v.voucherAmount = money;
                v.voucherRemark = this.uiTextBox11.Text;
                v.TextName = tb.Name;
                this.voucherList.Add(v);
                decimal amount = 0m;
                for (int i = 0; i < this.voucherList.Count; i++)
                {
                    amount += this.voucherList[i].voucherAmount;
                }
                // The comparison is strict, so vouchers summing exactly to TotalAmountMoney are
                // accepted and leave a payable of 0.000 元.
                if (amount > this.OrderInPutDto.TotalAmountMoney)
                {
                    this.ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    tb.Text = "";
                    return;
                }

                this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Amount box of the row that uiSymbolButton14_Click closes; the remark comes from
        /// uiTextBox13.
        /// </summary>
        private void uiTextBox12_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var tb = sender as Sunny.UI.UITextBox;
                var vochers = this.voucherList.Where(x => x.TextName == tb.Name).ToList();
                if (vochers.Count > 0)
                {
                    this.voucherList.Remove(vochers[0]);
                    this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount);
                }
                // A new voucher object is built on every change; the removed entry is not reused.
                voucher v = new voucher();

                decimal money = decimal.Parse(tb.Text);
                if (money == 0m)
                {
                    this.ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    tb.Text = "";
                    return;
                }
                v.voucherAmount = money;
                v.voucherRemark = this.uiTextBox13.Text;
                v.TextName = tb.Name;
                this.voucherList.Add(v);
                decimal amount = 0m;
                for (int i = 0; i < this.voucherList.Count; i++)
                {
                    amount += this.voucherList[i].voucherAmount;
                }
                if (amount > this.OrderInPutDto.TotalAmountMoney)
                {
                    this.ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    tb.Text = "";
                    return;
                }

                this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Amount box that uiSymbolButton16_Click clears when it hides uiPanel10; the remark comes
        /// from uiTextBox17.
        /// </summary>
        private void uiTextBox16_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var tb = sender as Sunny.UI.UITextBox;
                var vochers = this.voucherList.Where(x => x.TextName == tb.Name).ToList();
                if (vochers.Count > 0)
                {
                    this.voucherList.Remove(vochers[0]);
                    this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount);
                }
                voucher v = new voucher();

                // Until this parse succeeds, the label and TotalActualAmount already exclude this
                // box.
                decimal money = decimal.Parse(tb.Text);
                if (money == 0m)
                {
                    this.ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    tb.Text = "";
                    return;
                }
                v.voucherAmount = money;
                v.voucherRemark = this.uiTextBox17.Text;
                v.TextName = tb.Name;
                this.voucherList.Add(v);
                decimal amount = 0m;
                for (int i = 0; i < this.voucherList.Count; i++)
                {
                    amount += this.voucherList[i].voucherAmount;
                }
                if (amount > this.OrderInPutDto.TotalAmountMoney)
                {
                    this.ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    tb.Text = "";
                    return;
                }
                this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Amount box that uiSymbolButton18_Click clears when it hides uiPanel11; the remark comes
        /// from uiTextBox19.
        /// </summary>
        private void uiTextBox18_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var tb = sender as Sunny.UI.UITextBox;
                var vochers = this.voucherList.Where(x => x.TextName == tb.Name).ToList();
                if (vochers.Count > 0)
                {
                    this.voucherList.Remove(vochers[0]);
                    this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount);
                }
                voucher v = new voucher();

                decimal money = decimal.Parse(tb.Text);
                if (money == 0m)
                {
                    this.ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    tb.Text = "";
                    return;
                }
                v.voucherAmount = money;
                v.voucherRemark = this.uiTextBox19.Text;
                v.TextName = tb.Name;
                this.voucherList.Add(v);
                decimal amount = 0m;
                for (int i = 0; i < this.voucherList.Count; i++)
                {
                    amount += this.voucherList[i].voucherAmount;
                }
                // Example: TotalAmountMoney 100 with 80 already held and 30 typed here gives
                // amount 110, so the error tip appears and the box is cleared.
                if (amount > this.OrderInPutDto.TotalAmountMoney)
                {
                    this.ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    tb.Text = "";
                    return;
                }

                this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Amount box that uiSymbolButton20_Click clears when it hides uiPanel12; the remark comes
        /// from uiTextBox21.
        /// </summary>
        private void uiTextBox20_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var tb = sender as Sunny.UI.UITextBox;
                var vochers = this.voucherList.Where(x => x.TextName == tb.Name).ToList();
                if (vochers.Count > 0)
                {
                    this.voucherList.Remove(vochers[0]);
                    this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount);
                }
                voucher v = new voucher();

                decimal money = decimal.Parse(tb.Text);
                if (money == 0m)
                {
                    this.ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    tb.Text = "";
                    return;
                }
                v.voucherAmount = money;
                v.voucherRemark = this.uiTextBox21.Text;
                v.TextName = tb.Name;
                this.voucherList.Add(v);
                decimal amount = 0m;
                for (int i = 0; i < this.voucherList.Count; i++)
                {
                    amount += this.voucherList[i].voucherAmount;
                }
                if (amount > this.OrderInPutDto.TotalAmountMoney)
                {
                    this.ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    tb.Text = "";
                    return;
                }

                // Reached only when the parsed amount is non-zero and the running total does not
                // exceed TotalAmountMoney.
                this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Amount box that uiSymbolButton22_Click clears when it hides uiPanel13; the remark comes
        /// from uiTextBox23.
        /// </summary>
        private void uiTextBox22_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var tb = sender as Sunny.UI.UITextBox;
                var vochers = this.voucherList.Where(x => x.TextName == tb.Name).ToList();
                if (vochers.Count > 0)
                {
                    this.voucherList.Remove(vochers[0]);
                    this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount)).ToString("N3") + " 元";
                    this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount);
                }
                voucher v = new voucher();
                // An empty box, such as one a close button has just cleared, throws here, so the
                // row then contributes nothing.
                decimal money = decimal.Parse(tb.Text);
                if (money == 0m)
                {
                    this.ShowErrorTip("请正确输入代金券金额- 错误", 1000);
                    tb.Text = "";
                    return;
                }
                v.voucherAmount = money;
                v.voucherRemark = this.uiTextBox23.Text;
                v.TextName = tb.Name;
                this.voucherList.Add(v);
                decimal amount = 0m;
                for (int i = 0; i < this.voucherList.Count; i++)
                {
                    amount += this.voucherList[i].voucherAmount;
                }
                if (amount > this.OrderInPutDto.TotalAmountMoney)
                {
                    this.ShowErrorTip("您输入的代金券金额大于订单金额 - 错误", 1000);
                    tb.Text = "";
                    return;
                }
                this.lblMoney2.Text = (this.OrderInPutDto.TotalAmountMoney - amount).ToString("N3") + " 元";
                this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - amount;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Takes the discounted order total typed in uiTextBox14 and makes it the base that every
        /// voucher handler subtracts from.
        /// </summary>
        private void uiTextBox14_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // uiPanel3 is shown before parsing, so it stays visible even when the text turns
                // out to be invalid.
                if (!uiPanel3.Visible)
                {
                    uiPanel3.Visible = true;
                }
                string money = this.uiTextBox14.Text;
                // The limit is OrderInPutDto.TotalAmount, while vouchers are checked against
                // TotalAmountMoney, the field this handler writes below. Unparsable text throws
                // here and leaves TotalAmountMoney unchanged.
                if (decimal.Parse(money) > this.OrderInPutDto.TotalAmount)
                {
                    this.ShowErrorTip("您输入的优惠后的金额大于订单金额", 1000, true);
                    // On rejection the box is cleared and refocused and the label is reset to
                    // 0.00元, while TotalAmountMoney and TotalActualAmount keep their previous
                    // values.
                    this.uiTextBox14.Text = "";
                    this.uiTextBox14.Focus();
                    this.lblMoney2.Text = "0.00元";
                    return;
                }
                // The payable is the new total less the vouchers already in voucherList.
                this.OrderInPutDto.TotalAmountMoney = decimal.Parse(money);
                // Example: TotalAmount 1000, 800 typed and vouchers of 100 and 50 give
                // TotalAmountMoney 800, TotalActualAmount 650 and a label of 650.000元.
                this.OrderInPutDto.TotalActualAmount = this.OrderInPutDto.TotalAmountMoney - this.voucherList.Sum(x => x.voucherAmount);
                this.lblMoney2.Text = this.OrderInPutDto.TotalActualAmount.ToString("N3") + "元";


            }
            catch
            {
            }
        }

        private void uiCheckBox1_Click(object sender, EventArgs e)
        {
            // This handler sets the clicked box checked and the other unchecked, so the two boxes
            // behave as an either-or pair.
            this.uiCheckBox1.Checked = true;
            this.uiCheckBox2.Checked = false;
        }

        private void uiCheckBox2_Click(object sender, EventArgs e)
        {
            // Mirror of uiCheckBox1_Click, with the roles of the two boxes swapped.
            this.uiCheckBox1.Checked = false;
            this.uiCheckBox2.Checked = true;
        }
    }
}

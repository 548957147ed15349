/*
 * Shows the collected quote lines for several customers in one grid. On submit, it posts one
 * quotation per customer and quotation type, stopping at the first request that fails. The dialog
 * returns OK only when every group was accepted.
 */
using Model.Shop;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApp1.Product.Price
{
    /// <summary>
    /// 批量报价确认：列出各客户的报价，提交时每个客户保存一次报价单
    /// </summary>
    public class FlistSave : UIForm
    {
        private UIPanel uiPanel4;
        private UILabel uiLabel5;
        private UIButton uiButton4;
        private UIDataGridView dgv_Conveyancer;
        private List<Dto.ShopAdd> ShopAddInfoList;

        public FlistSave(List<Dto.ShopAdd> list)
        {
            InitializeComponent();
            ShopAddInfoList = list;
            dgv_Conveyancer.AddColumn("客户名称", "quotationName", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("商品条码", "ProductBarCode", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter);
            dgv_Conveyancer.AddColumn("整件销售价格", "MaxPrice", 100, DataGridViewContentAlignment.MiddleCenter).DefaultCellStyle.Format = "N3";
            dgv_Conveyancer.AddColumn("最小单位销售价格", "MinPrice", 100, DataGridViewContentAlignment.MiddleCenter).DefaultCellStyle.Format = "N3";
            // The margin columns bind the minimum-unit margins for every line, whatever its quote
            // type. N3 only changes how the cells are displayed.
            dgv_Conveyancer.AddColumn("销售毛利率", "MinGrossSalesMargin", 100, DataGridViewContentAlignment.MiddleCenter).DefaultCellStyle.Format = "N3";
            dgv_Conveyancer.AddColumn("终端毛利率", "MinRetailGrossMargin", 100, DataGridViewContentAlignment.MiddleCenter).DefaultCellStyle.Format = "N3";
            dgv_Conveyancer.DataSource = ShopAddInfoList;
            uiLabel5.Text = "当前报价：" + ShopAddInfoList.Count.ToString() + " 条";
        }

        //提交：每个客户（店铺+报价单类型）一张报价单
        private void uiButton4_Click(object sender, EventArgs e)
        {
            ShowWaitForm("系统正在处理中，请稍候...");
            // Groups by an anonymous key of shop ID and quotation type, compared by value. For
            // example, lines for shop 5 with types A, A and B produce two requests.
            foreach (var shop in ShopAddInfoList.GroupBy(x => new { x.shopId, x.Ctypes }))
            {
                ShopAddTypeData data = new ShopAddTypeData();
                data.data = new ShopAddType();
                data.data.shopId = shop.Key.shopId;
                data.data.Ctypes = shop.Key.Ctypes;
                // The name is taken from the group's first line, and the other lines' names are
                // not read.
                data.data.quotationName = shop.First().quotationName;
                // Passes each line as the Model.Shop.ShopAdd type that the request's list holds.
                data.data.productList = shop.Cast<ShopAdd>().ToList();
                string result = Common.APIService.HttpPost("api/ResellerApp/QuotationInfoNews/QuotationInfoNewSave", JsonConvert.SerializeObject(data), ModelServer.UserInfo.token);
                if (result == "")
                {
                    HideWaitForm();
                    ShowErrorDialog("系统繁忙", false);
                    // Groups already posted stay saved, and the remaining groups are not sent.
                    return;
                }
                JObject jObject = JObject.Parse(result);
                // A reply fails when either success or result.states is not true. The customer
                // name is put in front of the server's tips.
                if (jObject["success"].ToString().ToLower() != "true" || jObject["result"]["states"].ToString().ToLower() != "true")
                {
                    HideWaitForm();
                    ShowErrorDialog(data.data.quotationName + "：" + jObject["result"]["tips"], false);
                    return;
                }
            }
            // Reached only after every group succeeded.
            DialogResult = DialogResult.OK;
            HideWaitForm();
            ShowSuccessDialog("成功", false);
            Close();
        }

        private void InitializeComponent()
        {
            uiPanel4 = new UIPanel();
            uiLabel5 = new UILabel();
            uiButton4 = new UIButton();
            dgv_Conveyancer = new UIDataGridView();
            uiPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_Conveyancer).BeginInit();
            SuspendLayout();
            // 
            // uiPanel4
            // 
            uiPanel4.Controls.Add(uiLabel5);
            uiPanel4.Controls.Add(uiButton4);
            uiPanel4.Dock = DockStyle.Bottom;
            uiPanel4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel4.Name = "uiPanel4";
            uiPanel4.Size = new Size(900, 51);
            uiPanel4.TabIndex = 104;
            uiPanel4.Text = null;
            // 
            // uiLabel5
            // 
            uiLabel5.AutoSize = true;
            uiLabel5.Font = new Font("微软雅黑", 12F);
            uiLabel5.Location = new Point(7, 10);
            uiLabel5.Name = "uiLabel5";
            uiLabel5.Size = new Size(164, 27);
            uiLabel5.TabIndex = 138;
            uiLabel5.Text = "当前报价：0 条";
            // 
            // uiButton4
            // 
            uiButton4.Cursor = Cursors.Hand;
            uiButton4.Font = new Font("微软雅黑", 12F);
            uiButton4.Location = new Point(321, 7);
            uiButton4.MinimumSize = new Size(1, 1);
            uiButton4.Name = "uiButton4";
            uiButton4.Size = new Size(258, 35);
            uiButton4.TabIndex = 60;
            uiButton4.Text = "提交";
            uiButton4.Click += uiButton4_Click;
            // 
            // dgv_Conveyancer
            // 
            dgv_Conveyancer.AllowUserToAddRows = false;
            dgv_Conveyancer.AllowUserToDeleteRows = false;
            dgv_Conveyancer.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv_Conveyancer.BackgroundColor = Color.FromArgb(243, 249, 255);
            dgv_Conveyancer.Dock = DockStyle.Fill;
            dgv_Conveyancer.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dgv_Conveyancer.Name = "dgv_Conveyancer";
            dgv_Conveyancer.ReadOnly = true;
            dgv_Conveyancer.RowHeadersVisible = false;
            dgv_Conveyancer.TabIndex = 114;
            // 
            // FlistSave
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(900, 450);
            Controls.Add(dgv_Conveyancer);
            Controls.Add(uiPanel4);
            Name = "FlistSave";
            Text = "批量报价确认";
            uiPanel4.ResumeLayout(false);
            uiPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_Conveyancer).EndInit();
            ResumeLayout(false);
        }
    }
}

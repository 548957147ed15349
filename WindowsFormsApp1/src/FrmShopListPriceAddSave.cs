/*
 * Shows the quote lines about to be submitted for one customer in a read-only grid and posts them
 * as a quotation, either saved as in progress or confirmed as effective. The constructor turns
 * each ShopAdd into a display row of formatted text. Save sends the original ShopAdd list
 * unchanged, together with customer fields taken from the GetQuoteShopListOut model.
 * FrmShopListPriceEditSaveOK reuses the whole form and only hides the in-progress button.
 */
using Common;
using Model.Shop;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// 确认客户报价单：列出要提交的报价商品，保存（报价中）或确认生效
    /// </summary>
    public class FrmShopListPriceAddSave : UIForm
    {
        GetQuoteShopListOut _Model = new GetQuoteShopListOut();
        List<ShopAdd> shopAddList = new List<ShopAdd>();
        int companyLevelId = 0;

        /// <summary>
        /// Without an explicit company level ID, the customer's CooperationId is used in its place.
        /// </summary>
        public FrmShopListPriceAddSave(GetQuoteShopListOut Model, List<ShopAdd> ShopAddList) : this(Model, ShopAddList, Model.CooperationId)
        {
        }

        public FrmShopListPriceAddSave(GetQuoteShopListOut Model, List<ShopAdd> ShopAddList, int CompanyLevelId)
        {
            InitializeComponent();
            _Model = Model;
            shopAddList = ShopAddList;
            companyLevelId = CompanyLevelId;
            uiLabel1.Text = Model.ShopName + "报价单";
            // The count includes lines whose price was cleared.
            uiLabel3.Text = "当前商品条数：" + ShopAddList.Count.ToString() + "条";

            dgv_Conveyancer.AddColumn("商品条码", "ProductBarCode");
            dgv_Conveyancer.AddColumn("商品名称", "ProductName");
            dgv_Conveyancer.AddColumn("商品规格", "Specification");
            dgv_Conveyancer.AddColumn("包装规格", "StepLength");
            dgv_Conveyancer.AddColumn("整件销售价格", "MaxPrice");
            dgv_Conveyancer.AddColumn("最小单位销售价格", "MinPrice");
            dgv_Conveyancer.AddColumn("销售毛利率", "GrossSalesMargin");
            dgv_Conveyancer.AddColumn("终端毛利率", "RetailGrossMargin");

            List<ShopBingDing> list = new List<ShopBingDing>();
            foreach (ShopAdd item in ShopAddList)
            {
                ShopBingDing row = new ShopBingDing();
                row.ProductId = item.ProductId;
                row.ProductBarCode = item.ProductBarCode;
                row.ProductName = item.ProductName;
                row.Specification = item.Specification;
                // Formats the pack size with up to two decimals. For example, StepLength 12 with
                // units 瓶 and 箱 gives "12瓶/箱", and 12.5 gives "12.5瓶/箱".
                row.StepLength = item.StepLength.ToString("0.##") + item.MinProductUnit + "/" + item.MaxProductUnit;
                // N3 always shows three decimals with group separators. For example, 35.5 becomes
                // "35.500元/箱" in a culture that uses a dot.
                row.MaxPrice = item.MaxPrice.ToString("N3") + "元/" + item.MaxProductUnit;
                row.MinPrice = item.MinPrice.ToString("N3") + "元/" + item.MinProductUnit;
                //价格清空的商品（QuoteType 0）从报价单中去掉
                if (item.QuoteType == 0)
                {
                    // The line stays in the grid and in the list that Save sends; only its price
                    // cells change.
                    row.MaxPrice = "取消报价";
                    row.MinPrice = "取消报价";
                }
                // QuoteType 1 takes the whole-case margins, and every other type, 0 included,
                // takes the minimum-unit margins.
                row.GrossSalesMargin = (item.QuoteType == 1 ? item.MaxGrossSalesMargin : item.MinGrossSalesMargin).ToString("N3") + "%";
                row.RetailGrossMargin = (item.QuoteType == 1 ? item.MaxRetailGrossMargin : item.MinRetailGrossMargin).ToString("N3") + "%";
                list.Add(row);
            }
            dgv_Conveyancer.DataSource = list;
        }

        /// <summary>
        /// 提交报价单 isFormal:false 保存为报价中 true 确认生效
        /// </summary>
        private void Save(bool isFormal)
        {
            ShopAddType shopAddType = new ShopAddType();
            // This is either the ID passed to the constructor or, through the shorter constructor,
            // the customer's CooperationId.
            shopAddType.companyLevelId = companyLevelId;
            shopAddType.companyId = 0;
            // The quotation name uses the model's Name, while the title label uses ShopName.
            shopAddType.quotationName = _Model.Name + "报价单";
            shopAddType.shopId = _Model.ShopId;
            shopAddType.cooperationId = _Model.CooperationId;
            shopAddType.CooperationType = _Model.CooperationType;
            shopAddType.CardinalNumber = _Model.CardinalNumber;
            shopAddType.ExpenseAmount = _Model.ExpenseAmount;
            shopAddType.Ctypes = _Model.CTypes;
            shopAddType.isFormal = isFormal;
            // Sends the unformatted ShopAdd list from the constructor, cleared lines included.
            shopAddType.productList = shopAddList;
            ShopAddTypeData shopAddTypeData = new ShopAddTypeData();
            shopAddTypeData.data = shopAddType;

            // Every branch below hides the wait form before showing its dialog.
            ShowWaitForm("系统正在处理中，请稍候...");
            try
            {
                string result = APIService.HttpPost("api/ResellerApp/QuotationInfoNews/QuotationInfoNewSave", JsonConvert.SerializeObject(shopAddTypeData), UserInfo.token);
                JObject jObject = JObject.Parse(result);
                // A successful reply whose result is an empty array counts as a failure and gets
                // the network message.
                if (jObject["success"].ToString().ToLower() == "true" && jObject["result"].ToString() != "[]")
                {
                    JObject states = JObject.Parse(jObject["result"].ToString());
                    if (states["states"].ToString().ToLower() == "true")
                    {
                        // Only this branch sets DialogResult. On any failure the form stays open,
                        // so the user can retry or go back.
                        DialogResult = DialogResult.OK;
                        HideWaitForm();
                        ShowSuccessDialog("成功");
                    }
                    else
                    {
                        HideWaitForm();
                        ShowErrorDialog(states["tips"].ToString());
                    }
                }
                else
                {
                    HideWaitForm();
                    ShowErrorDialog("网络异常，请稍后再试！");
                }
            }
            catch (Exception)
            {
                HideWaitForm();
                // Any exception, such as a reply that is not valid JSON, ends here with a generic
                // message.
                ShowErrorDialog("系统异常，请联系管理员");
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Save(false);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Protected so that the derived confirm-only form can hide it.
        /// </summary>
        protected UIButton uiButton1;
        private UIButton uiButton2;
        private UIButton uiButton3;
        private UILabel uiLabel1;
        private UILabel uiLabel3;
        private UIPanel uiPanel1;
        private UIPanel uiPanel4;
        private UIDataGridView dgv_Conveyancer;

        private void InitializeComponent()
        {
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.uiButton1 = new Sunny.UI.UIButton();
            this.uiButton2 = new Sunny.UI.UIButton();
            this.uiButton3 = new Sunny.UI.UIButton();
            this.dgv_Conveyancer = new Sunny.UI.UIDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.uiLabel3);
            this.uiPanel1.Controls.Add(this.uiLabel1);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(1100, 50);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.uiLabel1.Location = new System.Drawing.Point(12, 10);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(700, 30);
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(820, 10);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(260, 30);
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiPanel4
            // 
            this.uiPanel4.Controls.Add(this.uiButton1);
            this.uiPanel4.Controls.Add(this.uiButton2);
            this.uiPanel4.Controls.Add(this.uiButton3);
            this.uiPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiPanel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.Size = new System.Drawing.Size(1100, 55);
            // 
            // uiButton1
            // 
            this.uiButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton1.Location = new System.Drawing.Point(600, 10);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(140, 35);
            this.uiButton1.Text = "保存（报价中）";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton2.Location = new System.Drawing.Point(760, 10);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(140, 35);
            this.uiButton2.Text = "确认生效";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton3.Location = new System.Drawing.Point(920, 10);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(140, 35);
            this.uiButton3.Text = "返回";
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // dgv_Conveyancer
            // 
            this.dgv_Conveyancer.AllowUserToAddRows = false;
            this.dgv_Conveyancer.AllowUserToDeleteRows = false;
            this.dgv_Conveyancer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Conveyancer.BackgroundColor = System.Drawing.Color.FromArgb(243, 249, 255);
            this.dgv_Conveyancer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Conveyancer.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dgv_Conveyancer.Name = "dgv_Conveyancer";
            this.dgv_Conveyancer.ReadOnly = true;
            this.dgv_Conveyancer.RowHeadersVisible = false;
            // 
            // FrmShopListPriceAddSave
            // 
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.dgv_Conveyancer);
            this.Controls.Add(this.uiPanel4);
            this.Controls.Add(this.uiPanel1);
            this.Name = "FrmShopListPriceAddSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "确认客户报价单";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// 修改确定客户报价单的提交：改过的商品直接生效
    /// </summary>
    public class FrmShopListPriceEditSaveOK : FrmShopListPriceAddSave
    {
        public FrmShopListPriceEditSaveOK(GetQuoteShopListOut Model, List<ShopAdd> ShopAddList, int CompanyLevelId) : base(Model, ShopAddList, CompanyLevelId)
        {
            // Hides the save-as-in-progress button, leaving only confirm and back, so a submit
            // here always sends isFormal true.
            uiButton1.Visible = false;
        }
    }
}

/*
 * A page for building an ordered chain of order reviewers and saving it to the server. On load,
 * and again on refresh, OrderReviewList reads the stored chain into PeopleModelList and the chain
 * label. AccountList then fetches an account list and adds one checkbox per account, ticked when
 * that account is already in the chain. Ticking or unticking a box appends to or removes from
 * PeopleModelList, and the label is redrawn from it. The confirm button serializes PeopleModelList
 * as reviewContent, posts it, and reports the server's answer. PeopleModelList is the one piece of
 * state that all of these read or write.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Model.QuotedPrice;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;

namespace WindowsFormsApp1.QuotedPrice
{
    public class Fapprove : UIPage
    {
        private UIPanel uiPanel1;
        private UIPanel uiPanel2;
        private UILabel uiLabel5;
        private UILabel uiLabel2;
        private Panel panel1;
        private UIFlowLayoutPanel uiFlowLayoutPanel1;
        private Panel panel2;
        private UIPanel uiPanel4;
        private UIPanel uiPanel3;
        private Panel panel3;
        private UILabel uiLabel1;

        private UISymbolButton uiSymbolButton1;

        private UISymbolButton uiSymbolButton2;

        /// <summary>
        /// The reviewer chain in its current order, shared by the click handler, both loaders and
        /// the confirm button. OrderReviewList assigns a new list here rather than clearing the old
        /// one.
        /// </summary>
        private List<PeopleModel> PeopleModelList = new List<PeopleModel>();

        private System.ComponentModel.IContainer components = null;

        public Fapprove()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one checkbox for an account to the flow panel, with restult setting its first tick
        /// state. It never touches PeopleModelList, so a box that starts ticked counts only because
        /// OrderReviewList already put that account in the list.
        /// </summary>
        private void CheckBoxBtand(string ID, string NameText, bool restult)
        {
            UICheckBox btn = new UICheckBox();
            // The account id is kept in Name, and CheckBox_Click reads it back from there.
            btn.Name = ID;
            btn.Text = NameText;
            btn.Width = 120;
            if (restult)
            {
                btn.Checked = true;
            }
            btn.Click += CheckBox_Click;

            uiFlowLayoutPanel1.Add(btn);
        }

        /// <summary>
        /// The chain order is the order in which boxes were ticked. Ticking A, B, C gives 开始 → A →
        /// B → C → 结束. Unticking B and ticking it again gives A → C → B.
        /// </summary>
        private void CheckBox_Click(object sender, EventArgs e)
        {
            // A fresh entry is made on every click, but it is stored only when the box ends up
            // ticked.
            PeopleModel aPeopleModel = new PeopleModel();

            UICheckBox uICheckBox = (UICheckBox)sender;
            string Id = uICheckBox.Name;
            string Name = uICheckBox.Text;

            if (uICheckBox.Checked)
            {
                aPeopleModel.Id = Id;
                aPeopleModel.Name = Name;
                PeopleModelList.Add(aPeopleModel);
            }
            else
            {
                // Removal is by id, so every entry for that account goes, duplicates included.
                PeopleModelList.RemoveAll(x => x.Id == Id);
            }

            // The label is rebuilt from the whole list on every click, so it always mirrors
            // PeopleModelList.
            uiLabel2.Text = "开始";
            foreach (var item in PeopleModelList)
            {
                uiLabel2.Text += " → " + item.Name;
            }

            uiLabel2.Text += " → 结束";
        }

        /// <summary>
        /// Any failure (network, parse or missing field) is swallowed, which leaves the box list
        /// empty or partly filled.
        /// </summary>
        public void AccountList()
        {
            try
            {
                uiFlowLayoutPanel1.Clear();

                string requestJson = "{  \"data\": {    \"fullName\": \"\"  }}";

                var HttpPostResult = APIService.HttpPost("/api/ResellerApp/SuperManagement/GetCompanyAccountList"
                    , requestJson, ModelServer.UserInfo.token);

                // The reply must be a JSON object holding success and result, or the catch below
                // takes over.
                JObject HttpPostResultJson = JObject.Parse(HttpPostResult);

                // success is compared as text after lowering case. A JSON true becomes "True"
                // through ToString and then "true", so it passes, and the string "TRUE" would pass
                // as well.
                if (HttpPostResultJson["success"].ToString().ToLower() == "true")
                {
                    // An empty result is spotted by its text form. A non-empty one is reparsed
                    // from that text into an array whose items need id and fullName.
                    if (HttpPostResultJson["result"].ToString() != "[]")
                    {
                        JArray arrJson = JArray.Parse(HttpPostResultJson["result"].ToString());
                        for (int i = 0; i < arrJson.Count; i++)
                        {
                            // Boxes for accounts already in the loaded chain start ticked, so the
                            // boxes match the chain shown in the label.
                            if (PeopleModelList.Where(x => x.Id == arrJson[i]["id"].ToString()).Count() > 0)
                            {
                                CheckBoxBtand(arrJson[i]["id"].ToString(), arrJson[i]["fullName"].ToString(), true);
                            }
                            else
                            {
                                CheckBoxBtand(arrJson[i]["id"].ToString(), arrJson[i]["fullName"].ToString(), false);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces both the checkbox list and PeopleModelList with the stored chain, in the order
        /// the server returns it. Any failure (network, parse or missing field) is swallowed, as in
        /// AccountList, which leaves the chain empty or partly loaded.
        /// </summary>
        public void OrderReviewList()
        {
            try
            {
                uiFlowLayoutPanel1.Clear();

                // Because this is a new list and not a cleared one, ticks made before a reload are
                // dropped even when the server returns no chain.
                PeopleModelList = new List<PeopleModel>();

                var HttpPostResult = APIService.HttpGet("/api/ResellerApp/OrderReviews/GetOrderReviewList"
                    , ModelServer.UserInfo.token);

                JObject HttpPostResultJson = JObject.Parse(HttpPostResult);

                if (HttpPostResultJson["success"].ToString().ToLower() == "true")
                {
                    if (HttpPostResultJson["result"].ToString() != "[]")
                    {
                        JArray arrJson = JArray.Parse(HttpPostResultJson["result"].ToString());
                        for (int i = 0; i < arrJson.Count; i++)
                        {
                            // reviewContent is parsed from its text form, so it may arrive either
                            // as an embedded JSON string or as an array. Its items use the keys Id
                            // and Name, not the id and fullName that AccountList reads.
                            JArray reviewers = JArray.Parse(arrJson[i]["reviewContent"].ToString());

                            // With one record holding reviewers A and B, the label reads 开始 → A →
                            // B → 结束 and the list holds A then B. A record with no reviewers
                            // leaves the label text as it was.
                            if (reviewers.Count > 0)
                            {
                                uiLabel2.Text = "开始";
                                for (int t = 0; t < reviewers.Count; t++)
                                {
                                    PeopleModel reviewer = new PeopleModel();
                                    reviewer.Id = reviewers[t]["Id"].ToString();
                                    reviewer.Name = reviewers[t]["Name"].ToString();
                                    PeopleModelList.Add(reviewer);

                                    uiLabel2.Text += " → " + reviewers[t]["Name"].ToString();
                                }
                                uiLabel2.Text += " → 结束";
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves the chain. The client does no further checks, so a list with the same account
        /// twice is sent as it stands.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // An empty chain is never sent, and the user gets a short error tip instead.
            if (PeopleModelList.Count > 0)
            {
                // The wait form stays up until one of the branches below hides it, and every path
                // inside the try ends with HideWaitForm.
                ShowWaitForm("系统正在处理中，请稍候...");

                QuotedPriceModel quotedPriceModel = new QuotedPriceModel();
                QuotedPriceModelData data = new QuotedPriceModelData();

                // The list is sent as it stands, so the saved order is the tick order.
                quotedPriceModel.reviewContent = PeopleModelList;

                data.data = quotedPriceModel;

                // The payload wraps the model in an outer data object, matching the shape of the
                // request built in AccountList.
                string p = JsonConvert.SerializeObject(data);

                try
                {
                    var HttpPostResult = APIService.HttpPost("/api/ResellerApp/OrderReviews/OrderReviewAdd"
                        , p, ModelServer.UserInfo.token);

                    JObject HttpPostResultJson = JObject.Parse(HttpPostResult);
                    // There are two levels of success. The outer flag covers the call itself, and
                    // result.states covers the save. When the save is refused, result.tips holds the
                    // server's reason.
                    if (HttpPostResultJson["success"].ToString().ToLower() == "true")
                    {
                        // result is reparsed from its text, so it must be an object with states,
                        // and with tips when states is not true.
                        JObject body = JObject.Parse(HttpPostResultJson["result"].ToString());
                        if (body["states"].ToString().ToLower() == "true")
                        {
                            HideWaitForm();
                            ShowSuccessDialog("成功", false);
                        }
                        else
                        {
                            HideWaitForm();
                            ShowWarningDialog(body["tips"].ToString(), false);
                        }
                    }
                    else
                    {
                        HideWaitForm();
                        ShowWarningDialog("系统异常", false);
                    }
                }
                catch
                {
                    // A failed call or a reply without these fields.
                    HideWaitForm();
                    ShowWarningDialog("系统异常", false);
                }
            }
            else
            {
                HideWaitForm();
                ShowErrorTip("请选择审核人 - 错误", 1000, true);
            }
        }

        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            ShowWaitForm("系统正在处理中，请稍候...");
            // This uses the same order as on load. Reloading replaces PeopleModelList, so any
            // unsaved ticks are dropped.
            OrderReviewList();
            AccountList();
            // The wait form is always hidden here, because both loaders catch their own failures
            // and return normally.
            HideWaitForm();
        }

        private void Fapprove_Load(object sender, EventArgs e)
        {
            ShowWaitForm("系统正在处理中，请稍候...");
            // OrderReviewList must run first. It rebuilds PeopleModelList, and AccountList reads
            // that list to decide which boxes start ticked.
            OrderReviewList();
            // Both loaders run on the UI thread, so the page is unresponsive while each HTTP call
            // is pending.
            AccountList();
            HideWaitForm();
        }

        /// <summary>
        /// Releases any designer components before the base page disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, top to bottom. The upper panel has a strip with the order caption and
        /// the refresh button, and under it the chain label. The lower panel holds the reviewer
        /// prompt, the checkbox flow panel that fills the remaining space, and a bottom bar with
        /// the confirm button. It also wires both button clicks and the page's Load event.
        /// </summary>
        private void InitializeComponent()
        {
            uiPanel1 = new UIPanel();
            panel2 = new Panel();
            uiLabel2 = new UILabel();
            panel1 = new Panel();
            uiPanel2 = new UIPanel();
            uiPanel4 = new UIPanel();
            uiPanel3 = new UIPanel();
            uiFlowLayoutPanel1 = new UIFlowLayoutPanel();
            panel3 = new Panel();
            uiLabel5 = new UILabel();
            uiLabel1 = new UILabel();
            uiSymbolButton1 = new UISymbolButton();
            uiSymbolButton2 = new UISymbolButton();
            uiPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            uiPanel2.SuspendLayout();
            uiPanel4.SuspendLayout();
            uiPanel3.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // uiPanel1
            // 
            uiPanel1.Controls.Add(panel2);
            uiPanel1.Controls.Add(panel1);
            uiPanel1.Dock = DockStyle.Top;
            uiPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel1.Location = new Point(0, 35);
            uiPanel1.Margin = new Padding(4, 5, 4, 5);
            uiPanel1.MinimumSize = new Size(1, 1);
            uiPanel1.Name = "uiPanel1";
            uiPanel1.Size = new Size(1055, 200);
            uiPanel1.TabIndex = 102;
            uiPanel1.Text = null;
            uiPanel1.TextAlignment = ContentAlignment.TopLeft;
            uiPanel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // panel2
            // 
            panel2.Controls.Add(uiLabel2);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 42);
            panel2.Name = "panel2";
            panel2.Size = new Size(1055, 100);
            panel2.TabIndex = 141;
            // 
            // uiLabel2
            // 
            uiLabel2.BackColor = Color.Transparent;
            uiLabel2.Dock = DockStyle.Fill;
            uiLabel2.Font = new Font("微软雅黑", 14F);
            uiLabel2.ImageAlign = ContentAlignment.TopLeft;
            uiLabel2.Location = new Point(0, 0);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new Size(1055, 100);
            uiLabel2.TabIndex = 139;
            uiLabel2.Text = "开始 → 结束";
            uiLabel2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(uiSymbolButton2);
            panel1.Controls.Add(uiLabel5);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1055, 42);
            panel1.TabIndex = 140;
            // 
            // uiPanel2
            // 
            uiPanel2.Controls.Add(uiPanel4);
            uiPanel2.Controls.Add(uiPanel3);
            uiPanel2.Controls.Add(panel3);
            uiPanel2.Dock = DockStyle.Fill;
            uiPanel2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel2.Location = new Point(0, 235);
            uiPanel2.Margin = new Padding(4, 5, 4, 5);
            uiPanel2.MinimumSize = new Size(1, 1);
            uiPanel2.Name = "uiPanel2";
            uiPanel2.Size = new Size(1055, 294);
            uiPanel2.TabIndex = 103;
            uiPanel2.Text = null;
            uiPanel2.TextAlignment = ContentAlignment.MiddleCenter;
            uiPanel2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiPanel4
            // 
            uiPanel4.Controls.Add(uiSymbolButton1);
            uiPanel4.Dock = DockStyle.Bottom;
            uiPanel4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel4.Location = new Point(0, 244);
            uiPanel4.Margin = new Padding(4, 5, 4, 5);
            uiPanel4.MinimumSize = new Size(1, 1);
            uiPanel4.Name = "uiPanel4";
            uiPanel4.Size = new Size(1055, 50);
            uiPanel4.TabIndex = 143;
            uiPanel4.Text = null;
            uiPanel4.TextAlignment = ContentAlignment.MiddleCenter;
            uiPanel4.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiPanel3
            // 
            uiPanel3.Controls.Add(uiFlowLayoutPanel1);
            uiPanel3.Dock = DockStyle.Fill;
            uiPanel3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel3.Location = new Point(0, 45);
            uiPanel3.Margin = new Padding(4, 5, 4, 5);
            uiPanel3.MinimumSize = new Size(1, 1);
            uiPanel3.Name = "uiPanel3";
            uiPanel3.Size = new Size(1055, 249);
            uiPanel3.TabIndex = 142;
            uiPanel3.Text = "uiPanel3";
            uiPanel3.TextAlignment = ContentAlignment.MiddleCenter;
            uiPanel3.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiFlowLayoutPanel1
            // 
            uiFlowLayoutPanel1.Dock = DockStyle.Fill;
            uiFlowLayoutPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiFlowLayoutPanel1.Location = new Point(0, 0);
            uiFlowLayoutPanel1.Margin = new Padding(4, 5, 4, 5);
            uiFlowLayoutPanel1.MinimumSize = new Size(1, 1);
            uiFlowLayoutPanel1.Name = "uiFlowLayoutPanel1";
            uiFlowLayoutPanel1.Padding = new Padding(2);
            uiFlowLayoutPanel1.ShowText = false;
            uiFlowLayoutPanel1.Size = new Size(1055, 249);
            uiFlowLayoutPanel1.TabIndex = 0;
            uiFlowLayoutPanel1.Text = "uiFlowLayoutPanel1";
            uiFlowLayoutPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            uiFlowLayoutPanel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // panel3
            // 
            panel3.Controls.Add(uiLabel1);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(1055, 45);
            panel3.TabIndex = 141;
            // 
            // uiLabel5
            // 
            uiLabel5.AutoSize = true;
            uiLabel5.Font = new Font("微软雅黑", 12F);
            uiLabel5.Location = new Point(19, 7);
            uiLabel5.Name = "uiLabel5";
            uiLabel5.Size = new Size(152, 27);
            uiLabel5.TabIndex = 138;
            uiLabel5.Text = "审批人的顺序：";
            uiLabel5.TextAlign = ContentAlignment.MiddleLeft;
            uiLabel5.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            uiLabel1.AutoSize = true;
            uiLabel1.Font = new Font("微软雅黑", 12F);
            uiLabel1.Location = new Point(19, 9);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new Size(152, 27);
            uiLabel1.TabIndex = 138;
            uiLabel1.Text = "请选择审批人：";
            uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            uiLabel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Cursor = Cursors.Hand;
            uiSymbolButton1.Font = new Font("微软雅黑", 12F);
            uiSymbolButton1.Location = new Point(463, 3);
            uiSymbolButton1.MinimumSize = new Size(1, 1);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new Size(149, 42);
            uiSymbolButton1.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton1.StyleCustomMode = true;
            uiSymbolButton1.TabIndex = 169;
            uiSymbolButton1.Text = "确定";
            uiSymbolButton1.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            uiSymbolButton1.Click += uiSymbolButton1_Click;
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Cursor = Cursors.Hand;
            uiSymbolButton2.Font = new Font("微软雅黑", 12F);
            uiSymbolButton2.Location = new Point(961, 2);
            uiSymbolButton2.MinimumSize = new Size(1, 1);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Size = new Size(58, 36);
            uiSymbolButton2.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton2.StyleCustomMode = true;
            uiSymbolButton2.Symbol = 61473;
            uiSymbolButton2.TabIndex = 170;
            uiSymbolButton2.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            // 
            // Fapprove
            // 
            AllowShowTitle = true;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1055, 529);
            Controls.Add(uiPanel2);
            Controls.Add(uiPanel1);
            Name = "Fapprove";
            Padding = new Padding(0, 35, 0, 0);
            ShowTitle = true;
            Symbol = 61462;
            Text = "下单审批流程";
            Load += Fapprove_Load;
            uiPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            uiPanel2.ResumeLayout(false);
            uiPanel4.ResumeLayout(false);
            uiPanel3.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
        }
    }
}

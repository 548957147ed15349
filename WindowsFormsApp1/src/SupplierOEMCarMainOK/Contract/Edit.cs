/*
 * Loads one order contract from the server by its ID, lets the user change the payment, invoice
 * and freight choices and the attached photo list, then posts the whole contract back as an
 * update. The constructor fills the controls and imgUrlList from the GET response, and Add_Load
 * then rewrites the supplier label from the stored OrderContractAdd. Draw builds the photo cards,
 * and the upload and delete handlers keep each card's name suffix equal to its entry's ID and list
 * index. The submit handler reads the checkbox groups and the list, wraps them in
 * OrderContractAddSaveData and posts them. It closes the form with OK only when the server reports
 * success.
 */
using Common;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAL;
namespace WindowsFormsApp1.SupplierOEMCarMainOK.Contract
{
    /// <summary>
    /// The submit handler sets DialogResult to OK before closing, so code that opens this form with
    /// ShowDialog can tell an accepted update from a closed window.
    /// </summary>
    public class Edit : UIForm
    {
        /// <summary>
        /// Each entry's ID equals its index in this list, and the ID is also the suffix of its
        /// controls' names. Any code that adds or removes entries must keep both in step, as the
        /// upload and delete handlers do.
        /// </summary>
        List<Model.ResellerShoppingCartMainOK.Contract.ImgUrl> imgUrlList = new List<Model.ResellerShoppingCartMainOK.Contract.ImgUrl>();
        DAL.TaxRate TaxRate = new DAL.TaxRate();
        /// <summary>
        /// Only SupplierId and SupplierName of this object are used here. The ID constructor sets
        /// them, and Add_Load and the submit handler read them.
        /// </summary>
        Model.ResellerShoppingCartMainOK.Contract.OrderContractAdd OrderContractAdd = new Model.ResellerShoppingCartMainOK.Contract.OrderContractAdd();
        /// <summary>
        /// Holds the contract ID passed to the constructor, and is sent back as the save payload's
        /// ID. It stays 0 when the parameterless constructor is used.
        /// </summary>
        public int _ID;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the controls only. No contract is fetched, imgUrlList starts empty and _ID stays
        /// 0, so a save from this form posts ID 0.
        /// </summary>
        public Edit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The contract is loaded synchronously while the form is being constructed. The wait form
        /// covers the GET call and all of the parsing below.
        /// </summary>
        public Edit(int ID)
        {
            InitializeComponent();
            _ID = ID;
            ShowWaitForm("系统正在处理中，请稍候...");
            // The ID is appended to the route, so ID 42 requests .../GetOrderContractByID/42, and
            // the token from UserInfo goes with the request.
            string Result = APIService.HttpGet("/api/ResellerApp/OrderContractInfo/GetOrderContractByID/" + ID.ToString(), UserInfo.token);
            try
            {
                JObject jo = JObject.Parse(Result);
                // Any parse error or missing key drops into the catch. Fields already filled stay
                // filled, and the form still opens.
                if (jo["success"].ToString().ToLower() == "true")
                {
                    // A result of "[]" means no contract came back. The form then opens with empty
                    // fields, no images and the submit button still enabled.
                    if (jo["result"].ToString() != "[]")
                    {
                        // The result is re-parsed from its string form as an object. If it were a
                        // non-empty array, JObject.Parse would throw and the catch would handle
                        // it.
                        JObject item = JObject.Parse(jo["result"].ToString());
                        if (item != null)
                        {
                            // Supplier ID and name are kept here because the form has no control
                            // for editing them. The save handler copies them back unchanged.
                            OrderContractAdd.SupplierId = int.Parse(item["supplierId"].ToString());
                            OrderContractAdd.SupplierName = item["supplierName"].ToString();
                            uiLabel1.Text = "供货商名称：" + item["supplierName"];
                            uiTextBox23.Text = item["contractName"].ToString();
                            // The load mapping must match the save handler. For payment, "1" maps
                            // to uiCheckBox8, "2" to uiCheckBox9 and "3" to uiCheckBox7. Any other
                            // value leaves all three unchecked.
                            if (item["paymentType"].ToString() == "1")
                            {
                                uiCheckBox8.Checked = true;
                            }
                            else if (item["paymentType"].ToString() == "2")
                            {
                                uiCheckBox9.Checked = true;
                            }
                            else if (item["paymentType"].ToString() == "3")
                            {
                                uiCheckBox7.Checked = true;
                            }
                            // Invoice mapping is "1" to uiCheckBox11, "2" to uiCheckBox12 and "3"
                            // to uiCheckBox10, mirrored when saving.
                            if (item["invoiceType"].ToString() == "1")
                            {
                                uiCheckBox11.Checked = true;
                            }
                            else if (item["invoiceType"].ToString() == "2")
                            {
                                uiCheckBox12.Checked = true;
                            }
                            else if (item["invoiceType"].ToString() == "3")
                            {
                                uiCheckBox10.Checked = true;
                            }
                            // Freight mapping is "1" to uiCheckBox13 and "2" to uiCheckBox14,
                            // mirrored when saving.
                            if (item["freight"].ToString() == "1")
                            {
                                uiCheckBox13.Checked = true;
                            }
                            else if (item["freight"].ToString() == "2")
                            {
                                uiCheckBox14.Checked = true;
                            }
                            // A missing or null image list throws here and falls into the catch,
                            // after the text and checkbox fields have already been filled.
                            JArray jaImg = JArray.Parse(item["orderContractImgInfoList"].ToString());
                            if (jaImg != null && jaImg.Count > 0)
                            {
                                for (int i = 0; i < jaImg.Count; i++)
                                {
                                    Model.ResellerShoppingCartMainOK.Contract.ImgUrl model = new Model.ResellerShoppingCartMainOK.Contract.ImgUrl();
                                    model.Title = jaImg[i]["title"].ToString();
                                    model.Path = jaImg[i]["path"].ToString();
                                    // IDs restart at 0 in server order, matching the index in
                                    // imgUrlList.
                                    model.ID = i;
                                    // The list entry is added before its card is drawn, but both
                                    // use the same i, so entry and controls stay matched.
                                    imgUrlList.Add(model);
                                    //添加图片
                                    Draw(jaImg[i]["title"].ToString(), jaImg[i]["path"].ToString(), i.ToString());
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                HideWaitForm();
                // With submit disabled, a partly loaded contract cannot be posted back after a
                // load failure.
                uiSymbolButton1.Enabled = false;
                ShowErrorDialog("系统异常", false);
            }
            // This runs on both the success and the failure path, so the wait form is dismissed
            // either way.
            HideWaitForm();

        }

        #region 方 发票  付款
        /// <summary>
        /// This runs after the constructor, so it shows the supplier name loaded there. With the
        /// parameterless constructor the name was never set, and only the label prefix appears.
        /// </summary>
        private void Add_Load(object sender, EventArgs e)
        {
            uiLabel1.Text = "供货商名称：" + OrderContractAdd.SupplierName;
        }
        /// <summary>
        /// These click handlers make each checkbox group behave like radio buttons: the clicked box
        /// is checked and its siblings are cleared. Clicking a box that is already checked keeps it
        /// checked.
        /// </summary>
        private void uiCheckBox8_Click(object sender, EventArgs e)
        {
            uiCheckBox8.Checked = true;
            uiCheckBox9.Checked = false;
            uiCheckBox7.Checked = false;
        }
        /// <summary>
        /// Payment group: uiCheckBox8, uiCheckBox9 and uiCheckBox7 exclude one another, which lets
        /// the load and save mappings assume at most one of them is checked.
        /// </summary>
        private void uiCheckBox9_Click(object sender, EventArgs e)
        {
            uiCheckBox8.Checked = false;
            uiCheckBox9.Checked = true;
            uiCheckBox7.Checked = false;
        }
        private void uiCheckBox7_Click(object sender, EventArgs e)
        {
            uiCheckBox8.Checked = false;
            uiCheckBox9.Checked = false;
            uiCheckBox7.Checked = true;
        }
        /// <summary>
        /// Invoice group: uiCheckBox11, uiCheckBox12 and uiCheckBox10 exclude one another in the
        /// same way.
        /// </summary>
        private void uiCheckBox11_Click(object sender, EventArgs e)
        {
            uiCheckBox11.Checked = true;
            uiCheckBox12.Checked = false;
            uiCheckBox10.Checked = false;
        }
        private void uiCheckBox12_Click(object sender, EventArgs e)
        {
            uiCheckBox11.Checked = false;
            uiCheckBox12.Checked = true;
            uiCheckBox10.Checked = false;
        }
        private void uiCheckBox10_Click(object sender, EventArgs e)
        {
            uiCheckBox11.Checked = false;
            uiCheckBox12.Checked = false;
            uiCheckBox10.Checked = true;
        }
        /// <summary>
        /// Freight group has only two boxes, uiCheckBox13 and uiCheckBox14, so each handler clears
        /// just the other one.
        /// </summary>
        private void uiCheckBox13_Click(object sender, EventArgs e)
        {
            uiCheckBox13.Checked = true;
            uiCheckBox14.Checked = false;
        }
        private void uiCheckBox14_Click(object sender, EventArgs e)
        {
            uiCheckBox13.Checked = false;
            uiCheckBox14.Checked = true;
        }
        #endregion


        #region 上传图片
        /// <summary>
        /// Builds one 160x150 card holding a 150x100 picture, a title at y=100, and view and delete
        /// links at y=120. The ID string becomes the suffix of each control name, and the link
        /// handlers read it back.
        /// </summary>
        public void Draw(string Title, string ImgUrl, string ID)
        {
            // Each card is a fixed-size panel appended to the flow layout, which places cards in
            // the order they are added, so on-screen order follows imgUrlList order.
            UIPanel uIPanel = new UIPanel();
            uIPanel.Size = new System.Drawing.Size(160, 150);
            uIPanel.Name = "UIPanel_" + ID;
            this.uiFlowLayoutPanel1.Add(uIPanel);
            PictureBox pbim = new PictureBox();
            pbim.Location = new Point(5, 1);
            pbim.Size = new Size(150, 100);
            pbim.Name = "PictureBox_" + ID;
            // ImageLocation lets the PictureBox load the image from the path or URL itself.
            pbim.ImageLocation = ImgUrl;
            pbim.SizeMode = PictureBoxSizeMode.Zoom;
            uIPanel.Controls.Add(pbim);
            UILabel uILabel1 = new UILabel();
            uILabel1.Name = "UILabel_" + ID;
            uILabel1.Location = new Point(10, 100);
            uILabel1.Text = Title;
            uIPanel.Controls.Add(uILabel1);
            UILinkLabel uILinkLabel2 = new UILinkLabel();
            uILinkLabel2.Name = "UILinkLabelShow_" + ID;
            uILinkLabel2.Location = new Point(10, 120);
            uILinkLabel2.Size = new Size(52, 27);
            uILinkLabel2.Text = "查看";
            // The view and delete links on every card share the same two handlers, which tell
            // cards apart only by the Name suffix set here.
            uILinkLabel2.Click += Link_Img_Click;
            uIPanel.Controls.Add(uILinkLabel2);
            UILinkLabel uILinkLabel3 = new UILinkLabel();
            // This prefix starts with a lowercase letter, unlike the others. The handler only
            // splits on the underscore, so the case of the prefix has no effect.
            uILinkLabel3.Name = "uILinkLabelDel_" + ID;
            uILinkLabel3.Location = new Point(80, 120);
            uILinkLabel3.Size = new Size(52, 27);
            uILinkLabel3.Click += Link_Img_Del_Click;
            uILinkLabel3.Text = "删除";
            uIPanel.Controls.Add(uILinkLabel3);
        }
        //查看图片
        private void Link_Img_Click(object sender, EventArgs e)
        {
            LinkLabel uILinkLabel = (LinkLabel)sender;
            string names = uILinkLabel.Name;
            // The ID is read from the text after the first underscore in the control name. This
            // relies on each name prefix in Draw containing exactly one underscore, and on the ID
            // being a plain integer.
            int ID = int.Parse(names.Split('_')[1].ToString());
            // The lookup succeeds only while the ID suffixes match imgUrlList, which the delete
            // handler restores by renumbering.
            string ImagUrl = imgUrlList.Where(x => x.ID == ID).FirstOrDefault().Path;
            // ImgShow receives the stored path or URL and is shown modally, so this form waits
            // until the viewer closes.
            ImgShow imgShow = new ImgShow(ImagUrl);
            imgShow.ShowDialog();
        }
        //删除图片
        private void Link_Img_Del_Click(object sender, EventArgs e)
        {
            ShowWaitForm("系统正在处理中，请稍候...");
            LinkLabel uILinkLabel = (LinkLabel)sender;
            string names = uILinkLabel.Name;
            // Parsing works as in the view handler, so "uILinkLabelDel_3" yields 3.
            int ID = int.Parse(names.Split('_')[1].ToString());
            // After removal the remaining IDs have a gap. The panel is therefore cleared and every
            // card is redrawn, so IDs and control names become 0..n-1 again. For example, deleting
            // ID 1 from 0,1,2 gives 0,1, and the old 2 becomes 1.
            imgUrlList.RemoveAll(x => x.ID == ID);
            uiFlowLayoutPanel1.Clear();
            if (imgUrlList != null && imgUrlList.Count > 0)
            {
                for (int i = 0; i < imgUrlList.Count; i++)
                {
                    imgUrlList[i].ID = i;
                    Draw(imgUrlList[i].Title, imgUrlList[i].Path, i.ToString());
                }
            }
            HideWaitForm();
        }
        //上传图片
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // Adding is allowed while the count is 0 to 15, so the list tops out at 16 images.
            if (imgUrlList.Count > 15)
            {
                ShowErrorDialog("图片数量已经超过限定的数量", false);
                return;
            }
            OpenFileDialog opf = new OpenFileDialog();
            //设置文件类型 
            opf.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png";
            // A new dialog is created on every click, so browsing starts from My Pictures each
            // time rather than from the last folder used.
            opf.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            if (opf.ShowDialog() == DialogResult.OK)
            {
                string sFileName = opf.FileName.ToString();
                // The whole file is read into memory. Convert.ToInt32 throws OverflowException for
                // a file length above int.MaxValue.
                System.IO.FileStream fs = new FileStream(sFileName, FileMode.Open, FileAccess.Read);
                System.IO.BinaryReader rdr = new System.IO.BinaryReader(fs);
                // ConvertToThumbnail is given the raw bytes plus 100, 0, 0. The size check below
                // applies to its output, not to the original file.
                byte[] thumbnailBytes = ZoomImageUtil.ConvertToThumbnail(rdr.ReadBytes(Convert.ToInt32(fs.Length)), 100, 0, 0);
                //判断图片大小
                double ImgSize = thumbnailBytes.Length / 1024;
                if (ImgSize > 1000)
                {
                    ShowErrorDialog("图片太大，请上传图片小于1M的图片", false);
                    return;
                }
                // Base64 text is about four thirds the size of its input, so 900 KB of thumbnail
                // bytes becomes about 1.2 MB of request body.
                string base64Image = Convert.ToBase64String(thumbnailBytes);

                // The prompt text is also the starting value. If the user confirms without
                // editing, the prompt itself becomes the title.
                string strImgTitle = "请输入上传图片标题名称";
                // If the dialog is cancelled it returns false, and the thumbnail is discarded
                // without any upload.
                bool titleEntered = UIInputDialog.InputStringDialog(this, ref strImgTitle, true, "请输入上传图片标题名称：", true);
                if (titleEntered)
                {
                    ShowWaitForm("系统正在处理中，请稍候...");
                    //调上传接口，获得Get地址
                    string StrPost = "{\"content\": \"" + base64Image + "\"}";
                    string ResultPost = APIService.HttpPost("api/Common/Upload/Image", StrPost, UserInfo.token);
                    try
                    {
                        JObject joImg = JObject.Parse(ResultPost);
                        // When success is not true, the wait form closes with no message and no
                        // card is added.
                        if (joImg["success"].ToString().ToLower() == "true")
                        {
                            if (joImg["result"].ToString() != "[]")
                            {
                                JObject uploadedImage = JObject.Parse(joImg["result"].ToString());
                                Model.ResellerShoppingCartMainOK.Contract.ImgUrl model = new Model.ResellerShoppingCartMainOK.Contract.ImgUrl();
                                // The ID is taken from Count before the Add. This gives the new
                                // entry the index it will occupy, keeping ID and position equal.
                                model.ID = imgUrlList.Count;
                                model.Title = strImgTitle;
                                model.Path = uploadedImage["url"].ToString();
                                // Draw runs before Add, but both use model.ID, so the card's
                                // control names and the new list entry carry the same ID.
                                Draw(model.Title, model.Path, model.ID.ToString());
                                imgUrlList.Add(model);
                                HideWaitForm();
                            }
                            else
                            {
                                HideWaitForm();
                                ShowErrorDialog("请重新上传图片", false);
                                return;
                            }
                        }
                        else
                        {
                            HideWaitForm();
                        }
                    }
                    catch
                    {
                        HideWaitForm();
                        // Any exception in this block, including a missing url key in the result,
                        // shows this same size message.
                        ShowErrorDialog("图片太大，请上传图片小于1M的图片", false);
                        return;
                    }
                }
            }
        }
        #endregion

        //提交
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            //组织对象
            Model.ResellerShoppingCartMainOK.Contract.OrderContractAddSave OrderContractAddSave = new Model.ResellerShoppingCartMainOK.Contract.OrderContractAddSave();
            // _ID selects which contract the update targets on the server.
            OrderContractAddSave.ID = _ID;
            OrderContractAddSave.SupplierId = OrderContractAdd.SupplierId;
            OrderContractAddSave.SupplierName = OrderContractAdd.SupplierName;
            // uiTextBox23 is disabled in the designer, so this sends back the loaded contract
            // name, trimmed.
            OrderContractAddSave.ContractName = uiTextBox23.Text.Trim();
            // Each group is written from whichever box is checked. If none is checked, the field
            // is not assigned here. The enum values follow the same 1/2/3 order used when loading.
            if (uiCheckBox8.Checked == true)
            {
                OrderContractAddSave.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.pai_cheng_1;
            }
            if (uiCheckBox9.Checked == true)
            {
                OrderContractAddSave.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.hou_fu_2; ;
            }
            if (uiCheckBox7.Checked == true)
            {
                OrderContractAddSave.PaymentType = Model.ResellerShoppingCartMainOK.Contract.Payment.fen_jie_3;
            }
            // If more than one box in a group were checked, the later assignment would win. For
            // example, with 11 and 10 both checked, chou_3 is sent.
            if (uiCheckBox11.Checked == true)
            {
                OrderContractAddSave.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.pu_1;
            }
            if (uiCheckBox12.Checked == true)
            {
                OrderContractAddSave.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.zhan_2;
            }

            if (uiCheckBox10.Checked == true)
            {
                OrderContractAddSave.InvoiceType = Model.ResellerShoppingCartMainOK.Contract.Invoice.chou_3;
            }

            if (uiCheckBox13.Checked == true)
            {
                OrderContractAddSave.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.gong_1;
            }
            if (uiCheckBox14.Checked == true)
            {
                OrderContractAddSave.Freight = Model.ResellerShoppingCartMainOK.Contract.Undertaker.jing_2;
            }
            //图片集合
            if (imgUrlList != null && imgUrlList.Count > 0)
            {
                // Only Title and Path are sent. The local ID exists only for matching controls to
                // entries.
                List<Model.ResellerShoppingCartMainOK.Contract.OrderContractImgList> ImgUrlList = new List<Model.ResellerShoppingCartMainOK.Contract.OrderContractImgList>();
                foreach (Model.ResellerShoppingCartMainOK.Contract.ImgUrl item in imgUrlList)
                {
                    Model.ResellerShoppingCartMainOK.Contract.OrderContractImgList model = new Model.ResellerShoppingCartMainOK.Contract.OrderContractImgList();
                    model.Title = item.Title;
                    model.Path = item.Path;
                    ImgUrlList.Add(model);

                }
                OrderContractAddSave.OrderContractImgList = ImgUrlList;

            }
            // The contract is wrapped in an object whose data member holds it, and is serialized
            // with Json.NET default settings.
            Model.ResellerShoppingCartMainOK.Contract.OrderContractAddSaveData Data = new Model.ResellerShoppingCartMainOK.Contract.OrderContractAddSaveData();
            Data.data = OrderContractAddSave;
            string StrToJson = JsonConvert.SerializeObject(Data);
            // This call is synchronous and, unlike loading and uploading, shows no wait form while
            // the UI thread waits.
            string ResultJson = APIService.HttpPost("/api/ResellerApp/OrderContractInfo/OrderContractUpdate", StrToJson, UserInfo.token);
            // An empty response shows nothing and leaves the form open.
            if (!string.IsNullOrEmpty(ResultJson))
            {
                // No try/catch surrounds this parsing, so malformed JSON or a missing success,
                // result, states or tips key throws out of the click handler.
                JObject jo = JObject.Parse(ResultJson);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    JObject item = JObject.Parse(jo["result"].ToString());
                    // The request must succeed and the result's states must be true before the
                    // form closes with OK. Otherwise the server's tips text is shown.
                    if (item["states"].ToString().ToLower() == "true")
                    {
                        ShowSuccessDialog("成功", false);
                        // The OK result tells a caller of ShowDialog that the server accepted the
                        // update.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        ShowWarningDialog(item["tips"].ToString(), false);
                    }
                }
                else
                {
                    ShowWarningDialog("系统异常", false);
                }
            }

        }

        #region BaseForm
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only base disposal does real work here. The base Control disposal releases the
            // designer-created child controls through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.uiPanel17 = new Sunny.UI.UIPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uiCheckBox13 = new Sunny.UI.UICheckBox();
            this.uiCheckBox14 = new Sunny.UI.UICheckBox();
            this.uiLabel50 = new Sunny.UI.UILabel();
            this.uiCheckBox10 = new Sunny.UI.UICheckBox();
            this.uiCheckBox11 = new Sunny.UI.UICheckBox();
            this.uiCheckBox12 = new Sunny.UI.UICheckBox();
            this.uiLabel49 = new Sunny.UI.UILabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.uiCheckBox7 = new Sunny.UI.UICheckBox();
            this.uiCheckBox8 = new Sunny.UI.UICheckBox();
            this.uiCheckBox9 = new Sunny.UI.UICheckBox();
            this.uiLabel40 = new Sunny.UI.UILabel();
            this.uiPanel14 = new Sunny.UI.UIPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiTextBox23 = new Sunny.UI.UITextBox();
            this.uiLabel39 = new Sunny.UI.UILabel();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.uiFlowLayoutPanel1 = new Sunny.UI.UIFlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            this.uiPanel17.SuspendLayout();
            this.panel6.SuspendLayout();
            this.uiPanel14.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel17
            // 
            this.uiPanel17.Controls.Add(this.label1);
            this.uiPanel17.Controls.Add(this.label2);
            this.uiPanel17.Controls.Add(this.uiCheckBox13);
            this.uiPanel17.Controls.Add(this.uiCheckBox14);
            this.uiPanel17.Controls.Add(this.uiLabel50);
            this.uiPanel17.Controls.Add(this.uiCheckBox10);
            this.uiPanel17.Controls.Add(this.uiCheckBox11);
            this.uiPanel17.Controls.Add(this.uiCheckBox12);
            this.uiPanel17.Controls.Add(this.uiLabel49);
            this.uiPanel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiPanel17.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel17.Location = new System.Drawing.Point(0, 196);
            this.uiPanel17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel17.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel17.Name = "uiPanel17";
            this.uiPanel17.Size = new System.Drawing.Size(800, 103);
            this.uiPanel17.TabIndex = 244;
            this.uiPanel17.Text = null;
            this.uiPanel17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel17.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(102, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 27);
            this.label1.TabIndex = 243;
            this.label1.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(102, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 27);
            this.label2.TabIndex = 242;
            this.label2.Text = "*";
            // 
            // uiCheckBox13
            // 
            this.uiCheckBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCheckBox13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCheckBox13.Location = new System.Drawing.Point(170, 57);
            this.uiCheckBox13.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBox13.Name = "uiCheckBox13";
            this.uiCheckBox13.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiCheckBox13.Size = new System.Drawing.Size(101, 35);
            this.uiCheckBox13.TabIndex = 240;
            this.uiCheckBox13.Text = "供货方";
            this.uiCheckBox13.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiCheckBox13.Click += new System.EventHandler(this.uiCheckBox13_Click);
            // 
            // uiCheckBox14
            // 
            this.uiCheckBox14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCheckBox14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCheckBox14.Location = new System.Drawing.Point(327, 57);
            this.uiCheckBox14.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBox14.Name = "uiCheckBox14";
            this.uiCheckBox14.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiCheckBox14.Size = new System.Drawing.Size(123, 35);
            this.uiCheckBox14.TabIndex = 241;
            this.uiCheckBox14.Text = "采购方";
            this.uiCheckBox14.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiCheckBox14.Click += new System.EventHandler(this.uiCheckBox14_Click);
            // 
            // uiLabel50
            // 
            this.uiLabel50.AutoSize = true;
            this.uiLabel50.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel50.Location = new System.Drawing.Point(47, 58);
            this.uiLabel50.Name = "uiLabel50";
            this.uiLabel50.Size = new System.Drawing.Size(72, 27);
            this.uiLabel50.TabIndex = 239;
            this.uiLabel50.Text = "运费：";
            this.uiLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel50.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiCheckBox10
            // 
            this.uiCheckBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCheckBox10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCheckBox10.Location = new System.Drawing.Point(497, 16);
            this.uiCheckBox10.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBox10.Name = "uiCheckBox10";
            this.uiCheckBox10.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiCheckBox10.Size = new System.Drawing.Size(144, 35);
            this.uiCheckBox10.TabIndex = 238;
            this.uiCheckBox10.Text = "无需发票";
            this.uiCheckBox10.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiCheckBox10.Click += new System.EventHandler(this.uiCheckBox10_Click);
            // 
            // uiCheckBox11
            // 
            this.uiCheckBox11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCheckBox11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCheckBox11.Location = new System.Drawing.Point(170, 16);
            this.uiCheckBox11.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBox11.Name = "uiCheckBox11";
            this.uiCheckBox11.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiCheckBox11.Size = new System.Drawing.Size(101, 35);
            this.uiCheckBox11.TabIndex = 236;
            this.uiCheckBox11.Text = "普票";
            this.uiCheckBox11.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiCheckBox11.Click += new System.EventHandler(this.uiCheckBox11_Click);
            // 
            // uiCheckBox12
            // 
            this.uiCheckBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCheckBox12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCheckBox12.Location = new System.Drawing.Point(327, 16);
            this.uiCheckBox12.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBox12.Name = "uiCheckBox12";
            this.uiCheckBox12.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiCheckBox12.Size = new System.Drawing.Size(123, 35);
            this.uiCheckBox12.TabIndex = 237;
            this.uiCheckBox12.Text = "专票";
            this.uiCheckBox12.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiCheckBox12.Click += new System.EventHandler(this.uiCheckBox12_Click);
            // 
            // uiLabel49
            // 
            this.uiLabel49.AutoSize = true;
            this.uiLabel49.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel49.Location = new System.Drawing.Point(47, 18);
            this.uiLabel49.Name = "uiLabel49";
            this.uiLabel49.Size = new System.Drawing.Size(72, 27);
            this.uiLabel49.TabIndex = 235;
            this.uiLabel49.Text = "发票：";
            this.uiLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel49.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.uiCheckBox7);
            this.panel6.Controls.Add(this.uiCheckBox8);
            this.panel6.Controls.Add(this.uiCheckBox9);
            this.panel6.Controls.Add(this.uiLabel40);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 145);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(800, 51);
            this.panel6.TabIndex = 242;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(134, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 27);
            this.label3.TabIndex = 244;
            this.label3.Text = "*";
            // 
            // uiCheckBox7
            // 
            this.uiCheckBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCheckBox7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCheckBox7.Location = new System.Drawing.Point(510, 9);
            this.uiCheckBox7.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBox7.Name = "uiCheckBox7";
            this.uiCheckBox7.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiCheckBox7.Size = new System.Drawing.Size(144, 35);
            this.uiCheckBox7.TabIndex = 234;
            this.uiCheckBox7.Text = "分阶段付款";
            this.uiCheckBox7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiCheckBox7.Click += new System.EventHandler(this.uiCheckBox7_Click);
            // 
            // uiCheckBox8
            // 
            this.uiCheckBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCheckBox8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCheckBox8.Location = new System.Drawing.Point(163, 9);
            this.uiCheckBox8.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBox8.Name = "uiCheckBox8";
            this.uiCheckBox8.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiCheckBox8.Size = new System.Drawing.Size(101, 35);
            this.uiCheckBox8.TabIndex = 232;
            this.uiCheckBox8.Text = "付全款";
            this.uiCheckBox8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiCheckBox8.Click += new System.EventHandler(this.uiCheckBox8_Click);
            // 
            // uiCheckBox9
            // 
            this.uiCheckBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCheckBox9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCheckBox9.Location = new System.Drawing.Point(317, 9);
            this.uiCheckBox9.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBox9.Name = "uiCheckBox9";
            this.uiCheckBox9.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiCheckBox9.Size = new System.Drawing.Size(123, 35);
            this.uiCheckBox9.TabIndex = 233;
            this.uiCheckBox9.Text = "货到后付款";
            this.uiCheckBox9.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiCheckBox9.Click += new System.EventHandler(this.uiCheckBox9_Click);
            // 
            // uiLabel40
            // 
            this.uiLabel40.AutoSize = true;
            this.uiLabel40.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel40.Location = new System.Drawing.Point(29, 10);
            this.uiLabel40.Name = "uiLabel40";
            this.uiLabel40.Size = new System.Drawing.Size(112, 27);
            this.uiLabel40.TabIndex = 229;
            this.uiLabel40.Text = "付款方式：";
            this.uiLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel40.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel14
            // 
            this.uiPanel14.Controls.Add(this.label4);
            this.uiPanel14.Controls.Add(this.uiLabel1);
            this.uiPanel14.Controls.Add(this.uiTextBox23);
            this.uiPanel14.Controls.Add(this.uiLabel39);
            this.uiPanel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiPanel14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel14.Location = new System.Drawing.Point(0, 35);
            this.uiPanel14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel14.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel14.Name = "uiPanel14";
            this.uiPanel14.Size = new System.Drawing.Size(800, 110);
            this.uiPanel14.TabIndex = 241;
            this.uiPanel14.Text = null;
            this.uiPanel14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel14.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(112, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 27);
            this.label4.TabIndex = 244;
            this.label4.Text = "*";
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(22, 11);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(204, 27);
            this.uiLabel1.TabIndex = 223;
            this.uiLabel1.Text = "供货商名称：111111";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox23
            // 
            this.uiTextBox23.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox23.Enabled = false;
            this.uiTextBox23.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox23.Location = new System.Drawing.Point(139, 53);
            this.uiTextBox23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox23.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiTextBox23.Name = "uiTextBox23";
            this.uiTextBox23.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox23.ShowText = false;
            this.uiTextBox23.Size = new System.Drawing.Size(442, 34);
            this.uiTextBox23.TabIndex = 222;
            this.uiTextBox23.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox23.Watermark = "请输入合同名称";
            this.uiTextBox23.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel39
            // 
            this.uiLabel39.AutoSize = true;
            this.uiLabel39.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel39.Location = new System.Drawing.Point(20, 57);
            this.uiLabel39.Name = "uiLabel39";
            this.uiLabel39.Size = new System.Drawing.Size(97, 27);
            this.uiLabel39.TabIndex = 221;
            this.uiLabel39.Text = "合同名称:";
            this.uiLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel39.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiSymbolButton1.Location = new System.Drawing.Point(265, 229);
            this.uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new System.Drawing.Size(149, 52);
            this.uiSymbolButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton1.StyleCustomMode = true;
            this.uiSymbolButton1.TabIndex = 245;
            this.uiSymbolButton1.Text = "提交";
            this.uiSymbolButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.uiSymbolButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 299);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 293);
            this.panel1.TabIndex = 246;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.uiFlowLayoutPanel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 46);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(800, 167);
            this.panel3.TabIndex = 249;
            // 
            // uiFlowLayoutPanel1
            // 
            this.uiFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiFlowLayoutPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiFlowLayoutPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiFlowLayoutPanel1.Name = "uiFlowLayoutPanel1";
            this.uiFlowLayoutPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.uiFlowLayoutPanel1.ShowText = false;
            this.uiFlowLayoutPanel1.Size = new System.Drawing.Size(800, 167);
            this.uiFlowLayoutPanel1.TabIndex = 247;
            this.uiFlowLayoutPanel1.Text = "uiFlowLayoutPanel1";
            this.uiFlowLayoutPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiFlowLayoutPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.uiLabel2);
            this.panel2.Controls.Add(this.uiSymbolButton2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 46);
            this.panel2.TabIndex = 248;
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(11, 8);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(152, 27);
            this.uiLabel2.TabIndex = 242;
            this.uiLabel2.Text = "合同拍照备份：";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiSymbolButton2.Location = new System.Drawing.Point(163, 3);
            this.uiSymbolButton2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.Size = new System.Drawing.Size(88, 38);
            this.uiSymbolButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton2.StyleCustomMode = true;
            this.uiSymbolButton2.Symbol = 61543;
            this.uiSymbolButton2.TabIndex = 246;
            this.uiSymbolButton2.Text = "图片";
            this.uiSymbolButton2.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // Edit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 642);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uiPanel17);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.uiPanel14);
            this.Name = "Edit";
            this.Text = "合同管理";
            this.ZoomScaleRect = new System.Drawing.Rectangle(19, 19, 800, 648);
            this.Load += new System.EventHandler(this.Add_Load);
            this.uiPanel17.ResumeLayout(false);
            this.uiPanel17.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.uiPanel14.ResumeLayout(false);
            this.uiPanel14.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        #endregion
        private Sunny.UI.UIPanel uiPanel17;
        /// <summary>
        /// Freight choices are uiCheckBox13 and uiCheckBox14, invoice choices are uiCheckBox11,
        /// uiCheckBox12 and uiCheckBox10, and payment choices are uiCheckBox8, uiCheckBox9 and
        /// uiCheckBox7.
        /// </summary>
        private Sunny.UI.UICheckBox uiCheckBox13;
        private Sunny.UI.UICheckBox uiCheckBox14;
        private Sunny.UI.UILabel uiLabel50;
        private Sunny.UI.UICheckBox uiCheckBox10;
        private Sunny.UI.UICheckBox uiCheckBox11;
        private Sunny.UI.UICheckBox uiCheckBox12;
        private Sunny.UI.UILabel uiLabel49;
        private System.Windows.Forms.Panel panel6;
        private Sunny.UI.UICheckBox uiCheckBox7;
        private Sunny.UI.UICheckBox uiCheckBox8;
        private Sunny.UI.UICheckBox uiCheckBox9;
        private Sunny.UI.UILabel uiLabel40;
        private Sunny.UI.UIPanel uiPanel14;
        private Sunny.UI.UILabel uiLabel39;
        /// <summary>
        /// The constructor writes the loaded contract name here, and the submit handler reads it
        /// back.
        /// </summary>
        private Sunny.UI.UITextBox uiTextBox23;
        /// <summary>
        /// Submit button. The constructor disables it when loading the contract fails.
        /// </summary>
        private Sunny.UI.UISymbolButton uiSymbolButton1;
        /// <summary>
        /// Shows the supplier name. The constructor sets it and Add_Load sets it again after
        /// loading.
        /// </summary>
        private Sunny.UI.UILabel uiLabel1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Starts the pick, shrink, title and upload sequence for one photo.
        /// </summary>
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private Sunny.UI.UILabel uiLabel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Hosts the photo cards built by Draw. The delete handler clears it and redraws every
        /// remaining card.
        /// </summary>
        private Sunny.UI.UIFlowLayoutPanel uiFlowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
    }
}

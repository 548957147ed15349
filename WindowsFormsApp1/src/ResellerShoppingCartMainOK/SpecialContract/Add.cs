/*
 * Collects a special contract for one supplier in a modal dialog and hands it back to the caller.
 * The supplier comes from the constructor argument, the contract name from a text box, and
 * payment, invoice and freight from checkbox groups whose click handlers keep one choice per
 * group. Images are read from disk, shrunk, size-checked, titled and posted as Base64 to an upload
 * endpoint; the returned URL is kept in imgUrlList and drawn as a tile whose control names carry
 * the list index. Submit copies everything into a new OrderContractInfo, stores it in _modelList
 * and closes with OK, after which the caller reads it through _OrderContractInfo.
 */
using Common;
using DAL;
using Model;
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
using WindowsFormsApp1.ResellerShoppingCartMainOK.Contract;

namespace WindowsFormsApp1.ResellerShoppingCartMainOK.SpecialContract
{
    /// <summary>
    /// The designer fields, Dispose and InitializeComponent sit inside this same class, so renaming
    /// a control means editing both the handlers above and the designer section below.
    /// </summary>
    public class Add : UIForm
    {
        /// <summary>
        /// Uploaded images shown in the dialog. Each ID equals the image's index, which the view
        /// and delete handlers rely on.
        /// </summary>
        private List<Model.ResellerShoppingCartMainOK.Contract.ImgUrl> imgUrlList = new List<Model.ResellerShoppingCartMainOK.Contract.ImgUrl>();
        DAL.TaxRate TaxRate = new DAL.TaxRate();
        /// <summary>
        /// Starts as an empty instance so that Add_Load and submit still have an object to read
        /// when the parameterless constructor is used; the other constructor replaces it.
        /// </summary>
        Model.ResellerShoppingCartMainOK.Contract.OrderContractAdd OrderContractAdd = new Model.ResellerShoppingCartMainOK.Contract.OrderContractAdd();
        Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo _modelList = new Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo();

        public Add()
        {
            // InitializeComponent creates every control and wires the Load and Click handlers, so
            // it has to run before any handler can touch a control.
            InitializeComponent();
        }

        /// <summary>
        /// info supplies the supplier ID and name copied into the submitted contract.
        /// </summary>
        public Add(Model.ResellerShoppingCartMainOK.Contract.OrderContractAdd info)
        {
            InitializeComponent();
            // Only stored here; Add_Load reads it when the form is shown and submit copies its
            // supplier ID and name, so a later change to the same object before submit is still
            // picked up.
            OrderContractAdd = info;
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so it runs once, when the dialog
        /// is first shown.
        /// </summary>
        private void Add_Load(object sender, EventArgs e)
        {
            // This overwrites the designer's placeholder supplier text. With the parameterless
            // constructor, the supplier name comes from a new, unfilled OrderContractAdd.
            uiLabel1.Text = "供货商名称：" + OrderContractAdd.SupplierName;
        }

        /// <summary>
        /// 付全款
        /// </summary>
        private void uiCheckBox8_Click(object sender, EventArgs e)
        {
            // The three payment boxes act as a radio group. Each click checks only the clicked box
            // and clears the others, so exactly one stays checked and clicking the checked box
            // cannot clear it.
            uiCheckBox8.Checked=true;
            uiCheckBox9.Checked = false;
            uiCheckBox7.Checked = false;

        }

        /// <summary>
        /// 货到后付款
        /// </summary>
        private void uiCheckBox9_Click(object sender, EventArgs e)
        {
            uiCheckBox8.Checked = false;
            uiCheckBox9.Checked = true;
            uiCheckBox7.Checked = false;
        }
        /// <summary>
        ///分阶段付款
        /// </summary>
        private void uiCheckBox7_Click(object sender, EventArgs e)
        {
            uiCheckBox8.Checked = false;
            uiCheckBox9.Checked = false;
            uiCheckBox7.Checked = true;
        }
        /// <summary>
        /// 普票
        /// </summary>
        private void uiCheckBox11_Click(object sender, EventArgs e)
        {

            // Same single-choice behaviour for the three invoice boxes.
            uiCheckBox11.Checked =true;
            uiCheckBox12.Checked = false;
            uiCheckBox10.Checked = false;
        }
        /// <summary>
        /// 专票
        /// </summary>
        private void uiCheckBox12_Click(object sender, EventArgs e)
        {
            uiCheckBox11.Checked = false;
            uiCheckBox12.Checked = true;
            uiCheckBox10.Checked = false;
        }
        /// <summary>
        /// 无需发票
        /// </summary>
        private void uiCheckBox10_Click(object sender, EventArgs e)
        {
            uiCheckBox11.Checked = false;
            uiCheckBox12.Checked = false;
            uiCheckBox10.Checked = true;
        }
        /// <summary>
        /// 供应商
        /// </summary>
        private void uiCheckBox13_Click(object sender, EventArgs e)
        {
            // Same single-choice behaviour for the two freight boxes.
            uiCheckBox13.Checked =true;
            uiCheckBox14.Checked = false;
        }
        /// <summary>
        /// 采购商
        /// </summary>
        private void uiCheckBox14_Click(object sender, EventArgs e)
        {
            uiCheckBox13.Checked = false;
            uiCheckBox14.Checked = true;
        }

        /// <summary>
        /// Adds one image tile, with a picture, title and view/delete links. The ID is encoded in
        /// every control name and is the only link from a clicked link back to its imgUrlList
        /// entry.
        /// </summary>
        public void Draw(string Title, string ImgUrl, string ID)
        {
            // The tile's children use fixed coordinates inside a 160x150 panel: picture at the top
            // 100 pixels, title at y=100, view and delete links side by side at y=120.
            UIPanel uIPanel = new UIPanel
            {

                Size = new System.Drawing.Size(160, 150),
                Name = "UIPanel_" + ID
            };
            // Each tile is appended after the existing ones, so the on-screen order follows the
            // order in which Draw is called, which matches list order both on upload and on
            // redraw.
            uiFlowLayoutPanel1.Add(uIPanel);
            // ImageLocation makes the PictureBox fetch the picture from the returned URL, not from
            // the local bytes that were uploaded.
            PictureBox pictureBox = new PictureBox
            {
                Location = new Point(5, 1),
                Size = new System.Drawing.Size(150, 100),
                Name = "PictureBox_" + ID,
                ImageLocation = ImgUrl,

                SizeMode = PictureBoxSizeMode.Zoom
            };
            uIPanel.Controls.Add(pictureBox);

            UILabel uILabel = new UILabel
            {
                Name = "UILabel_" + ID,
                Location = new Point(10, 100),
                Text = Title
            };
            uIPanel.Controls.Add(uILabel);

            // For ID "2" this link is named "UILinkLabelShow_2", which the view handler splits
            // back into the number 2.
            UILinkLabel uILinkLabelShow = new UILinkLabel
            {
                Name = "UILinkLabelShow_" + ID,
                Location = new Point(10, 120),
                Size = new System.Drawing.Size(52, 27),

                Text = "查看"
            };
            // Handlers are attached to new controls on every Draw; tiles discarded by the delete
            // handler's Clear take their handlers with them.
            uILinkLabelShow.Click += Link_Img_Click;
            uIPanel.Controls.Add(uILinkLabelShow);

            // The lower-case prefix differs from the other names, but the handlers only read the
            // part after the underscore, so the prefix spelling does not matter.
            UILinkLabel uILinkLabelDel = new UILinkLabel
            {
                Name = "uILinkLabelDel_" + ID,
                Location = new Point(80, 120),
                Size = new System.Drawing.Size(52, 27)
            };
            uILinkLabelDel.Click += Link_Img_Del_Click;
            uILinkLabelDel.Text = "删除";
            uIPanel.Controls.Add(uILinkLabelDel);
        }

        private void Link_Img_Click(object sender, EventArgs e)
        {
            LinkLabel label = (LinkLabel)sender;
            string Name = label.Name;
            // Draw names each control "Prefix_ID", so the text after the single underscore is the
            // image ID. IDs are plain integers, so splitting on '_' always yields exactly two
            // parts.
            int ID = int.Parse(Name.Split('_')[1].ToString());
            // With IDs equal to indices, a click on "UILinkLabelShow_2" gives ID 2 and selects the
            // third entry of imgUrlList.
            string imgUrl = imgUrlList.Where(x => x.ID == ID).FirstOrDefault().Path;
            // ImgShow is opened modally with the stored URL; this form waits until it is closed.
            WindowsFormsApp1.ResellerShoppingCartMainOK.Contract.ImgShow imgShow = new WindowsFormsApp1.ResellerShoppingCartMainOK.Contract.ImgShow(imgUrl);
            imgShow.ShowDialog();
        }

        /// <summary>
        /// Example: with images 0, 1 and 2, deleting "uILinkLabelDel_1" removes ID 1, renumbers the
        /// remaining two as 0 and 1, and redraws two tiles named with _0 and _1.
        /// </summary>
        private void Link_Img_Del_Click(object sender, EventArgs e)
        {
            // The wait form covers the clear-and-redraw; it is closed at the end of the method
            // whether or not any images remain.
            ShowWaitForm("系统正在处理中，请稍候...");
            LinkLabel label = (LinkLabel)sender;
            string Name = label.Name;
            int ID = int.Parse(Name.Split('_')[1].ToString());
            // RemoveAll drops every entry with that ID; with IDs kept unique this is exactly one.
            imgUrlList.RemoveAll(x => x.ID == ID);
            // Old panels hold names with the stale IDs, so all of them are removed before
            // redrawing.
            uiFlowLayoutPanel1.Clear();
            // imgUrlList is created with the form and never reassigned, so the Count test is what
            // decides; with zero images left the flow panel simply stays empty.
            if (imgUrlList != null && imgUrlList.Count > 0)
            {
                for (int i = 0; i < imgUrlList.Count; i++)
                {
                    // Renumber the IDs so each one again equals its list index. Every panel is
                    // redrawn so its control names carry the new IDs the link handlers parse.
                    imgUrlList[i].ID = i;
                    Draw(imgUrlList[i].Title, imgUrlList[i].Path, i.ToString());
                }
            }
            HideWaitForm();
        }
        /// <summary>
        /// 上传图片
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // Adding stays allowed while the list holds 15 or fewer, so the 16th image is the last
            // one accepted.
            if (imgUrlList.Count > 15)
            {
                // Nothing else happens on this path: no file dialog opens and the list is
                // unchanged.
                ShowErrorDialog("图片数量已经超过限定的数量");
            }
            else
            {
                OpenFileDialog open = new OpenFileDialog();
                open.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                // The filter limits the dialog to files with these four extensions.
                open.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    string path = open.FileName.ToString();
                    // The whole file is read into memory in one call; Convert.ToInt32 throws
                    // OverflowException for a length above int.MaxValue.
                    FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                    var br = new BinaryReader(fs);
                    byte[] imagebytes = br.ReadBytes(Convert.ToInt32(fs.Length));

                    // The 1000 KB limit applies to these converted bytes, not to the file as read
                    // from disk.
                    byte[] thumbnailBytes = ZoomImageUtil.ConvertToThumbnail(imagebytes, 100, 0, 0);
                    // The integer division happens before the conversion to double, so the size is
                    // whole kilobytes rounded down. For example, 1,025,023 bytes gives 1000 and
                    // passes, while 1,025,024 gives 1001 and is refused.
                    double sizeKb = thumbnailBytes.Length / 1024;
                    if (sizeKb > 1000)
                    {
                        ShowErrorDialog("图片太大，请上传图片小于1M的图片");
                    }
                    else
                    {
                        // Base64 turns every 3 bytes into 4 characters, so a 3,000-byte thumbnail
                        // becomes a 4,000-character string in the request body.
                        string base64Image = Convert.ToBase64String(thumbnailBytes);
                        string title = "请输入上传图片标题名称";
                        // The title is passed by ref and the dialog writes the entered text back
                        // into it. If the user leaves the pre-filled text, that prompt text
                        // becomes the image title.
                        if (UIInputDialog.InputStringDialog(this, ref title, true, "请输入上传图片标题名称：", true))
                        {
                            // The wait form is shown only after a title is accepted, and every
                            // branch below closes it before returning.
                            ShowWaitForm("系统正在处理中，请稍候...");
                            // The JSON is built by hand. Base64 text only contains letters,
                            // digits, '+', '/' and '=', none of which need escaping in a JSON
                            // string.
                            var content = "{\"content\": \"" + base64Image + "\"}";
                            // HttpPost is called before the try, so only failures in reading its
                            // reply are handled by the catch below.
                            var uploadJson = APIService.HttpPost("api/Common/Upload/Image", content, UserInfo.token);
                            try
                            {
                                // A reply that is not JSON, or lacks the success key, throws here
                                // and lands in the catch.
                                JObject uploadResponse = JObject.Parse(uploadJson);
                                // Newtonsoft renders a boolean token as "True", so the text is
                                // lower-cased before comparing.
                                if (uploadResponse["success"].ToString().ToLower() == "true")
                                {
                                    // A result of "[]" carries no URL and is treated as a failed
                                    // upload.
                                    if (uploadResponse["result"].ToString() != "[]")
                                    {
                                        // The result value is parsed again as an object whose url
                                        // key holds the stored image path; a result that is an
                                        // array with items or a plain string makes this Parse
                                        // throw.
                                        JObject uploadedImage = JObject.Parse(uploadResponse["result"].ToString());
                                        Model.ResellerShoppingCartMainOK.Contract.ImgUrl img = new Model.ResellerShoppingCartMainOK.Contract.ImgUrl();
                                        // The ID is taken from Count before the Add, so it equals
                                        // the index the image gets in imgUrlList.
                                        img.ID = imgUrlList.Count;
                                        img.Title = title;
                                        img.Path = uploadedImage["url"].ToString();
                                        // The tile is drawn before the Add, which is fine because
                                        // the ID was already fixed from Count.
                                        Draw(img.Title, img.Path, img.ID.ToString());
                                        imgUrlList.Add(img);
                                        HideWaitForm();
                                    }
                                    else
                                    {
                                        // An empty result leaves the list and the tiles unchanged.
                                        HideWaitForm();
                                        ShowErrorDialog("请重新上传图片");
                                        return;
                                    }


                                }
                                else
                                {
                                    // When success is false, the wait form closes with no message
                                    // and no image is added.
                                    HideWaitForm();
                                }
                            }
                            catch
                            {
                                // Any parse or missing-key failure in the response ends up here
                                // and is reported as an oversized image.
                                HideWaitForm();
                                ShowErrorDialog("图片太大，请上传图片小于1M的图片");
                                return;
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 提交按钮
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // A fresh object is built on every submit, so a rejected attempt leaves nothing
            // half-filled in _modelList.
            Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo orderContractInfo = new Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo();
            orderContractInfo.SupplierId = OrderContractAdd.SupplierId;
            orderContractInfo.SupplierName = OrderContractAdd.SupplierName;
            // uiTextBox23 is the contract-name box; the Watermark set in the designer is a hint
            // only and is not part of Text.
            orderContractInfo.ContractName= uiTextBox23.Text.Trim();
            // Because the text is trimmed, a name made only of spaces is rejected like an empty
            // one.
            if (orderContractInfo.ContractName.Length<=0)
            {
                // The dialog stays open with all choices and images intact so the user can type a
                // name and submit again.
                ShowErrorDialog("请输入合同名称");
            }
         else
            {
                //付款方式
                if (uiCheckBox8.Checked)
                {
                    // Codes: 1 full payment, 2 payment after delivery, 3 staged payment. The
                    // checks run in order, so if more than one box were checked the last would
                    // win; the click handlers keep exactly one checked, and the designer
                    // pre-checks full payment, giving "1" by default.
                    orderContractInfo.PaymentType = "1";
                }
                if (uiCheckBox9.Checked)
                {
                    orderContractInfo.PaymentType = "2";
                }
                if (uiCheckBox7.Checked)
                {
                    orderContractInfo.PaymentType = "3";

                }
                //发票
                if (uiCheckBox11.Checked)
                {
                    // Codes: 1 ordinary invoice, 2 special invoice, 3 no invoice; the designer
                    // pre-checks no invoice, so an untouched form sends "3".
                    orderContractInfo.InvoiceType = "1";
                }

                if (uiCheckBox12.Checked)
                {
                    orderContractInfo.InvoiceType = "2";

                }
                if (uiCheckBox10.Checked)
                {
                    orderContractInfo.InvoiceType = "3";
                }
                //运费

                if (uiCheckBox13.Checked)
                {
                    // Codes: 1 freight paid by the supplier, 2 by the buyer; the designer
                    // pre-checks the supplier box, so the default is "1".
                    orderContractInfo.Freight = "1";
                }
                if (uiCheckBox14.Checked)
                {
                    orderContractInfo.Freight = "2";
                }
                // The image list is assigned only when at least one image was uploaded. Only Title
                // and Path are copied, not the ID.
                if (imgUrlList != null && imgUrlList.Count > 0)
                {
                    // Each entry is a new object holding the same Title and Path strings, so later
                    // edits to imgUrlList do not change the submitted list.
                    List<Model.ResellerShoppingCartMainOK.Contract.ResellerShoppingCartMainContractImg> resellerShoppingCartMainContractImgs = new List<Model.ResellerShoppingCartMainOK.Contract.ResellerShoppingCartMainContractImg>();
                    foreach (var item in imgUrlList)
                    {
                        Model.ResellerShoppingCartMainOK.Contract.ResellerShoppingCartMainContractImg contractImg = new Model.ResellerShoppingCartMainOK.Contract.ResellerShoppingCartMainContractImg();
                        contractImg.Title = item.Title;
                        contractImg.Path = item.Path;
                        resellerShoppingCartMainContractImgs.Add(contractImg);
                    }
                    orderContractInfo.resellerShoppingCartMainContractImgs= resellerShoppingCartMainContractImgs;
                }
              



                // The result is stored before closing so the caller can read it through
                // _OrderContractInfo once ShowDialog returns OK.
                _modelList = orderContractInfo;
                // Setting DialogResult is what makes ShowDialog return OK to the caller, which is
                // the signal that _OrderContractInfo now holds this submission.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            
        }
        /// <summary>
        /// Returns the contract built on submit. Before a successful submit it is the empty
        /// instance created with the form.
        /// </summary>
        public Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo _OrderContractInfo()
        {
            // The same object is returned on every call, so changes the caller makes to it are
            // visible to later calls.
            return _modelList;

        }

        #region 设计器生成的代码

        private Sunny.UI.UIPanel uiPanel17;
        /// <summary>
        /// Freight group: uiCheckBox13 is the supplier, uiCheckBox14 the buyer.
        /// </summary>
        private Sunny.UI.UICheckBox uiCheckBox13;
        private Sunny.UI.UICheckBox uiCheckBox14;
        private Sunny.UI.UILabel uiLabel50;
        /// <summary>
        /// Invoice group: uiCheckBox11 ordinary, uiCheckBox12 special, uiCheckBox10 no invoice.
        /// </summary>
        private Sunny.UI.UICheckBox uiCheckBox10;
        private Sunny.UI.UICheckBox uiCheckBox11;
        private Sunny.UI.UICheckBox uiCheckBox12;
        private Sunny.UI.UILabel uiLabel49;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// Payment group: uiCheckBox8 full payment, uiCheckBox9 after delivery, uiCheckBox7 staged.
        /// </summary>
        private Sunny.UI.UICheckBox uiCheckBox7;
        private Sunny.UI.UICheckBox uiCheckBox8;
        private Sunny.UI.UICheckBox uiCheckBox9;
        private Sunny.UI.UILabel uiLabel40;
        private Sunny.UI.UIPanel uiPanel14;
        private Sunny.UI.UILabel uiLabel39;
        /// <summary>
        /// The only text input on the form; submit trims it and rejects an empty result.
        /// </summary>
        private Sunny.UI.UITextBox uiTextBox23;
        private Sunny.UI.UISymbolButton uiSymbolButton1;
        /// <summary>
        /// The designer gives it placeholder text that Add_Load replaces with the supplier name.
        /// </summary>
        private Sunny.UI.UILabel uiLabel1;
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private Sunny.UI.UILabel uiLabel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Hosts the image tiles; Draw appends to it and the delete handler clears and refills it.
        /// </summary>
        private Sunny.UI.UIFlowLayoutPanel uiFlowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a container, so components stays null and only the
            // base call does work here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the form together with the controls in its Controls tree.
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
            this.uiPanel17.Size = new System.Drawing.Size(800, 98);
            this.uiPanel17.TabIndex = 244;
            this.uiPanel17.Text = null;
            this.uiPanel17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel17.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(102, 60);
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
            this.uiCheckBox13.Checked = true;
            this.uiCheckBox13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCheckBox13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCheckBox13.Location = new System.Drawing.Point(170, 52);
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
            this.uiCheckBox14.Location = new System.Drawing.Point(327, 52);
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
            this.uiLabel50.Location = new System.Drawing.Point(47, 53);
            this.uiLabel50.Name = "uiLabel50";
            this.uiLabel50.Size = new System.Drawing.Size(72, 27);
            this.uiLabel50.TabIndex = 239;
            this.uiLabel50.Text = "运费：";
            this.uiLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel50.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiCheckBox10
            // 
            this.uiCheckBox10.Checked = true;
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
            this.uiCheckBox8.Checked = true;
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
            this.panel1.Location = new System.Drawing.Point(0, 294);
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
            // Add
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 642);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uiPanel17);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.uiPanel14);
            this.Name = "Add";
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
    }
}

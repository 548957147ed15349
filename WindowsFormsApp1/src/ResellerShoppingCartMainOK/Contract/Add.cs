/*
 * A Sunny UI form that builds a new contract for one supplier and submits it. The supplier id and
 * name come from the OrderContractAdd handed to the constructor, and the name is shown on load.
 * Click handlers make each group of checkboxes act as a single choice: payment (three boxes),
 * invoice (three) and freight (two). Images are uploaded one at a time, recorded in imgUrlList and
 * drawn as tiles in uiFlowLayoutPanel1. Each tile's control names end in its list index, which is
 * how the view and delete links find their entry. Submit turns the fields, choices and image list
 * into a save model, posts it as JSON, and closes with OK when the server reports success.
 */
using Common;
using ModelServer;
using Model.ResellerShoppingCartMainOK.Contract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace WindowsFormsApp1.ResellerShoppingCartMainOK.Contract
{
    public partial class Add : UIForm
    {
        /// <summary>
        /// Uploaded images in display order. Each entry's ID equals its index, because upload
        /// assigns Count before adding and delete renumbers the list. Draw embeds that ID in the
        /// control names.
        /// </summary>
        List<ImgUrl> imgUrlList = new List<ImgUrl>();
        DAL.TaxRate TaxRate = new DAL.TaxRate();

        /// <summary>
        /// Supplier context for the contract. With the parameterless constructor this stays a fresh
        /// instance, so its supplier fields keep their defaults.
        /// </summary>
        OrderContractAdd OrderContractAdd = new OrderContractAdd();
        public Add()
        {
            InitializeComponent();
        }
        public Add(OrderContractAdd info)
        {
            InitializeComponent();
            // Set after InitializeComponent so that Add_Load, which runs later, reads the supplied
            // SupplierName.
            OrderContractAdd = info;
        }

        private void Add_Load(object sender, EventArgs e)
        {
            uiLabel1.Text = "供货商名称：" + OrderContractAdd.SupplierName;
        }

        /// <summary>
        /// A click has already toggled the box, so the handler forces the clicked box back to true.
        /// Clicking a checked option therefore leaves it checked. Since the designer starts
        /// uiCheckBox8 checked, exactly one payment option stays checked.
        /// </summary>
        private void uiCheckBox8_Click(object sender, EventArgs e)
        {
            uiCheckBox8.Checked = true;
            uiCheckBox9.Checked = false;
            uiCheckBox7.Checked = false;
        }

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
        /// Same single-choice rule for the invoice group; uiCheckBox10 starts checked in the
        /// designer.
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
        /// Two-way single choice for freight; uiCheckBox13 starts checked in the designer.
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

        /// <summary>
        /// Builds one 160x150 tile: a picture loaded from ImgUrl, a title label, and view and
        /// delete links. Every control name is a prefix, one underscore, then ID. The link handlers
        /// recover the ID with Split('_')[1], so the prefix must contain exactly one underscore and
        /// the ID must contain none.
        /// </summary>
        public void Draw(string Title, string ImgUrl,string ID)
        {

            UIPanel panel = new UIPanel();
            panel.Size = new System.Drawing.Size(160, 150);
            panel.Name = "UIPanel_" + ID;
            uiFlowLayoutPanel1.Add(panel);
            PictureBox pictureBox = new PictureBox();
            pictureBox.Location = new System.Drawing.Point(5, 1);
            pictureBox.Size = new System.Drawing.Size(150, 100);
            pictureBox.Name = "PictureBox_" + ID;
            pictureBox.ImageLocation = ImgUrl;//使用图片的URL
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;//大小模式
            panel.Controls.Add(pictureBox);
            UILabel uILabel = new UILabel();
            uILabel.Name = "UILabel_" + ID;
            uILabel.Location = new System.Drawing.Point(10, 100);
            uILabel.Text = Title;
            panel.Controls.Add(uILabel);
            UILinkLabel uILinkLabel2 = new UILinkLabel();

            uILinkLabel2.Name = "UILinkLabelShow_" + ID;
            uILinkLabel2.Location = new System.Drawing.Point(10, 120);
            uILinkLabel2.Size = new System.Drawing.Size(52, 27);
            uILinkLabel2.Text = "查看";
            uILinkLabel2.Click += Link_Img_Click;
            panel.Controls.Add(uILinkLabel2);


            UILinkLabel uILinkLabel = new UILinkLabel();

            uILinkLabel.Name = "uILinkLabelDel_" + ID;
            uILinkLabel.Location = new System.Drawing.Point(80, 120);
            uILinkLabel.Size = new System.Drawing.Size(52, 27);
            uILinkLabel.Click += Link_Img_Del_Click;
            uILinkLabel.Text = "删除";
            panel.Controls.Add(uILinkLabel);

        }

        /// <summary>
        /// 图片查看按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Link_Img_Click(object sender, EventArgs e)
        {
            LinkLabel link = (LinkLabel)sender;
            string name = link.Name;
            // For example, "UILinkLabelShow_3" splits into two parts, and the second part parses
            // to 3.
            int ID = int.Parse(name.Split('_')[1].ToString());
            // Looks up the entry whose ID matches the tile; this relies on IDs being kept equal to
            // list positions.
            string url = imgUrlList.Where(x => x.ID == ID).FirstOrDefault().Path;
            ImgShow imgShow = new ImgShow(url);
            imgShow.ShowDialog();
        }
        /// <summary>
        /// 图片删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Link_Img_Del_Click(object sender, EventArgs e)
        {
            ShowWaitForm("系统正在处理中，请稍候...");
            LinkLabel link = (LinkLabel)sender;
            string name = link.Name;
            // The delete link name "uILinkLabelDel_2", for example, yields ID 2.
            int ID = int.Parse(link.Name.Split('_')[1].ToString());
            // 删除集合内的图片类型
            imgUrlList.RemoveAll(x => x.ID == ID);
            // Rather than removing a single tile, the handler clears every tile and redraws the
            // rest. Control names then match the renumbered IDs.
            uiFlowLayoutPanel1.Clear();
            if (imgUrlList != null && imgUrlList.Count > 0)
            {
                for (int i = 0; i < imgUrlList.Count; i++)
                {
                    // Renumbers to 0..n-1. Deleting ID 1 from IDs 0, 1, 2 leaves the former 2 as
                    // the new 1, with tiles named to match.
                    imgUrlList[i].ID = i;
                    Draw(imgUrlList[i].Title, imgUrlList[i].Path, i + "");

                }
            }
            HideWaitForm();
        }
        /// <summary>
        /// 附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // The check runs before adding, so uploads are allowed while the count is 15 or less.
            // The list can therefore reach 16 images, and the 17th attempt is refused.
            if (imgUrlList.Count > 15)
            {
                ShowErrorDialog("图片数量已经超过限定的数量", false);
                return;
            }
            OpenFileDialog FileDialog = new OpenFileDialog();
            FileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            FileDialog.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png";
            if (FileDialog.ShowDialog() == DialogResult.OK)
            {
                FileStream fs = new FileStream(FileDialog.FileName.ToString(), FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                //根据文件的大小 来开辟缓冲区的大小 ， 是多大 开辟多大
                //在创建缓冲区的时候， 要使用文件的大小 ， 但是文件大小是 long类型 ， 所以要使用Convert类型将long类型转换成int类型
                byte[] bts = ZoomImageUtil.ConvertToThumbnail(br.ReadBytes(Convert.ToInt32(fs.Length)), 100, 0, 0);

                // Integer division happens before the conversion to double. 1,025,023 bytes gives
                // 1000 and passes, while 1,025,024 gives 1001 and is rejected.
                double sizeKb = bts.Length / 1024;

                if (sizeKb > 1000)
                {
                    ShowErrorDialog("图片太大，请上传图片小于1M的图片", false);
                    return;
                }
                string base64Image = Convert.ToBase64String(bts);
                string imageTitle = "请输入上传图片标题名称";
                // imageTitle is prefilled as the prompt text and replaced by what the user
                // types. It is used as the image title.
                bool isOk = UIInputDialog.InputStringDialog(this, ref imageTitle, true, "请输入上传图片标题名称：", true);
                if (isOk)
                {
                    this.ShowWaitForm("系统正在处理中，请稍候...");
                    // The JSON body is built by concatenation. This works because base64 text
                    // contains no quotes or backslashes that would need escaping.
                    string Data = "{\"content\": \"" + base64Image + "\"}";
                    string uploadJson = APIService.HttpPost("api/Common/Upload/Image", Data, UserInfo.token);
                    try
                    {
                        JObject uploadResponse = JObject.Parse(uploadJson);
                        // An upload counts as successful only when success is "true" and result is
                        // not "[]". The result is then parsed as an object carrying the image url.
                        if (uploadResponse["success"].ToString().ToLower() == "true")
                        {
                            if (uploadResponse["result"].ToString() != "[]")
                            {
                                JObject uploadedImage = JObject.Parse(uploadResponse["result"].ToString());

                                ImgUrl imgUrl = new ImgUrl();
                                // Count is taken before the Add call, so the new ID equals the
                                // index the entry is about to occupy.
                                imgUrl.ID = imgUrlList.Count;
                                imgUrl.Title = imageTitle;
                                imgUrl.Path = uploadedImage["url"].ToString();
                                // The tile is drawn before the entry is added. Both use the same
                                // ID, so the view and delete links resolve correctly.
                                Draw(imgUrl.Title, imgUrl.Path, imgUrl.ID.ToString());
                                imgUrlList.Add(imgUrl);
                                this.HideWaitForm();
                            }
                            else
                            {
                                this.HideWaitForm();
                                ShowErrorDialog("请重新上传图片", false);
                                return;
                            }

                        }
                        else
                        {
                            this.HideWaitForm();
                            ShowErrorDialog("请重新上传图片", false);
                            return;
                        }
                    }
                    catch
                    {
                        // Any exception while parsing the response, or a missing field, ends up
                        // here and shows the size message.
                        this.HideWaitForm();
                        ShowErrorDialog("图片太大，请上传图片小于1M的图片", false);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Submits the contract. The trimmed contract name is required and is checked before
        /// anything is sent.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            OrderContractAddSave model = new OrderContractAddSave();
            model.SupplierId = OrderContractAdd.SupplierId;
            model.SupplierName = OrderContractAdd.SupplierName;
            model.ContractName = uiTextBox23.Text.Trim();
            if (model.ContractName.Length <= 0)
            {
                ShowErrorDialog("请输入合同名称", false);
                return;
            }
            // If several boxes were checked, later checks overwrite earlier ones. The click
            // handlers keep only one box checked per group, so this does not arise through the UI.
            if (uiCheckBox8.Checked == true)
            {
                model.PaymentType = Payment.Full;
            }
            if (uiCheckBox9.Checked == true)
            {
                model.PaymentType = Payment.Afters;
            }
            if (uiCheckBox7.Checked == true)
            {
                model.PaymentType = Payment.Phase;
            }
            if (uiCheckBox11.Checked == true)
            {
                model.InvoiceType = Invoice.Normal;
            }
            if (uiCheckBox12.Checked == true)
            {
                model.InvoiceType = Invoice.Special;
            }
            if (uiCheckBox10.Checked == true)
            {
                model.InvoiceType = Invoice.NoInvoice;
            }
            if (uiCheckBox13.Checked == true)
            {
                model.Freight = Undertaker.Supplier;
            }
            if (uiCheckBox14.Checked == true)
            {
                model.Freight = Undertaker.Purchaser;
            }

            // With no images, OrderContractImgList is left at the model's default instead of being
            // set to an empty list.
            if (imgUrlList != null && imgUrlList.Count > 0)
            {
                List<OrderContractImgList> contractImgs = new List<OrderContractImgList>();
                foreach (var item in imgUrlList)
                {
                    OrderContractImgList contractImg = new OrderContractImgList();
                    contractImg.Title = item.Title;
                    contractImg.Path = item.Path;
                    contractImgs.Add(contractImg);

                }
                model.OrderContractImgList = contractImgs;
            }
            
            OrderContractAddSaveData saveData = new OrderContractAddSaveData();
            saveData.data = model;
            // The model is wrapped under a data property before serialisation.
            string ModelJsonString = Newtonsoft.Json.JsonConvert.SerializeObject(saveData);
            string resultStr = APIService.HttpPost("/api/ResellerApp/OrderContractInfo/OrderContractAdd", ModelJsonString, UserInfo.token);
            // An empty response ends the handler without any message, and the form stays open.
            if (!string.IsNullOrEmpty(resultStr))
            {
                JObject saveResponse = JObject.Parse(resultStr);
                if (saveResponse["success"].ToString().ToLower() == "true")
                {
                    // result is parsed as a nested object: states decides success, and tips holds
                    // the server's reason when states is not true.
                    JObject resultObj = JObject.Parse(saveResponse["result"].ToString());
                    if (resultObj["states"].ToString().ToLower() == "true")
                    {
                        ShowSuccessDialog("成功", false);
                        // Setting DialogResult to OK lets a caller that opened the form with
                        // ShowDialog detect that the contract was saved.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        ShowWarningDialog(resultObj["tips"].ToString(), false);
                    }
                }
                else
                {
                    ShowWarningDialog("系统异常", false);
                }
            }
        }

    }
}

/*
 * Collects a new contract for one supplier in a dialog: a contract name, one payment type, one
 * invoice type, one freight payer and up to sixteen uploaded photos. Each photo is compressed,
 * sent as base64 to the upload API, recorded in imgUrlList and shown as a tile in
 * uiFlowLayoutPanel1 by Draw. The view and delete links on each tile find their list entry through
 * the numeric suffix of their control name, so list IDs and tile names must stay in step. On
 * submit the form copies these choices into an OrderContractInfo, closes with DialogResult.OK, and
 * the caller reads the result through _OrderContractInfo.
 */
using Common;
using DAL;
using Model.ResellerShoppingCartMainOK.Contract;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp1.SupplierOEMCarMainOK.Contract;

namespace WindowsFormsApp1.SupplierOEMCarMainOK.SpecialContract
{
    public partial class Add : Sunny.UI.UIForm
    {
        /// <summary>
        /// Uploaded photos; after any delete, each entry's ID equals its position, which is also
        /// the suffix in its tile's control names.
        /// </summary>
        List<ImgUrl> imgUrlList = new List<ImgUrl>();
        DAL.TaxRate TaxRate = new DAL.TaxRate();
        /// <summary>
        /// Supplier data passed in by the caller; the parameterless constructor leaves the empty
        /// instance created here.
        /// </summary>
        OrderContractAdd OrderContractAdd = new OrderContractAdd();
        /// <summary>
        /// Result read by the caller; until a successful submit it is the empty instance created
        /// here.
        /// </summary>
        OrderContractInfo _modelList = new OrderContractInfo();
        public Add()
        {
            InitializeComponent();
        }
        public Add(OrderContractAdd info)
        {
            InitializeComponent();
            OrderContractAdd = info;
        }
        private void Add_Load(object sender, EventArgs e)
        {
            // The label text from the designer is replaced here with the supplier name passed in.
            uiLabel1.Text = "供货商名称：" + OrderContractAdd.SupplierName;
        }
        /// <summary>
        /// The three payment boxes act as one radio group: each click handler checks its own box
        /// and clears the other two, so clicking a checked box leaves it checked, and the
        /// designer's default is uiCheckBox8.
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
        /// Invoice group handled the same way as the payment group; uiCheckBox10 starts checked.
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
        /// Freight group of two boxes; uiCheckBox13 starts checked.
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
        /// 绘图
        /// </summary>
        /// <param name="Title">标题</param>
        /// <param name="ImgUrl">图片地址</param>
        /// <param name="ID">ID值</param>
        public void Draw(string Title, string ImgUrl, string ID)
        {
            Sunny.UI.UIPanel tilePanel = new Sunny.UI.UIPanel();
            tilePanel.Size = new Size(160, 150);
            // Every control name ends with "_" plus ID, and the link handlers take the text after
            // the first underscore as an int, so ID must be a plain integer string.
            tilePanel.Name = "UIPanel_" + ID;
            uiFlowLayoutPanel1.Add(tilePanel);
            PictureBox tilePicture = new PictureBox();
            tilePicture.Location = new Point(5, 1);
            tilePicture.Size = new Size(150, 100);
            tilePicture.Name = "PictureBox_" + ID;
            tilePicture.ImageLocation = ImgUrl;
            tilePicture.SizeMode = PictureBoxSizeMode.Zoom;
            tilePanel.Controls.Add(tilePicture);

            Sunny.UI.UILabel lblimg = new Sunny.UI.UILabel();
            lblimg.Name = "UILabel_" + ID;
            lblimg.Location = new Point(10, 100);
            lblimg.Text = Title;
            tilePanel.Controls.Add(lblimg);
            Sunny.UI.UILinkLabel showLink = new Sunny.UI.UILinkLabel();
            showLink.Name = "UILinkLabelShow_" + ID;
            showLink.Location = new Point(10, 120);
            showLink.Size = new Size(52, 27);
            showLink.Text = "查看";
            showLink.Click += Link_Img_Click;
            tilePanel.Controls.Add(showLink);
            Sunny.UI.UILinkLabel deleteLink = new Sunny.UI.UILinkLabel();
            deleteLink.Name = "uILinkLabelDel_" + ID;
            deleteLink.Location = new Point(80, 120);
            deleteLink.Size = new Size(52, 27);
            deleteLink.Click += Link_Img_Del_Click;
            deleteLink.Text = "删除";
            tilePanel.Controls.Add(deleteLink);
        }
        /// <summary>
        /// 图片点击查看单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Link_Img_Click(object sender, EventArgs e)
        {
            // The tile's control name, for example "UILinkLabelShow_3", yields ID 3, which is
            // matched against imgUrlList to get the path shown in ImgShow.
            LinkLabel link = (LinkLabel)sender;
            string Name = link.Name;
            int ID = int.Parse(Name.Split('_')[1].ToString());
            string ImgUrl = imgUrlList.Where(x => x.ID == ID).FirstOrDefault().Path;
            ImgShow imgShow = new ImgShow(ImgUrl);
            imgShow.ShowDialog();
        }
        /// <summary>
        /// 图片删除点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Link_Img_Del_Click(object sender, EventArgs e)
        {
            ShowWaitForm("系统正在处理中，请稍候...");
            LinkLabel link = (LinkLabel)sender;
            string Name = link.Name;
            int ID = int.Parse(Name.Split('_')[1].ToString());
            // After removal the panel is cleared and all tiles are redrawn with IDs renumbered
            // 0..n-1; with IDs 0,1,2 and 1 deleted, the remaining entries become 0 and 1, so the
            // next upload's ID (Count = 2) cannot collide with an existing tile name.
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
        /// <summary>
        /// 图片按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // The check runs before adding, so a list of 15 may still take one more; at 16 entries
            // further uploads are refused.
            if (imgUrlList.Count > 15)
            {
                ShowErrorDialog("图片数量已经超过限定的数量", false);
                return;
            }
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            openFileDialog1.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string imagePath = openFileDialog1.FileName.ToString();
                FileStream fs = new FileStream(imagePath, FileMode.Open, FileAccess.Read);
                BinaryReader r = new BinaryReader(fs);
                // The file bytes are reduced by ZoomImageUtil before the size check, so the limit
                // applies to the converted image, not the file on disk.
                var bytes_Thumbnail = ZoomImageUtil.ConvertToThumbnail(r.ReadBytes(Convert.ToInt32(fs.Length)), 100, 0, 0);
                // Integer division happens before the conversion to double: 1,025,000 bytes gives
                // 1000 and passes, while 1,025,024 bytes gives 1001 and is rejected.
                double sizeKb = bytes_Thumbnail.Length / 1024;
                if (sizeKb > 1000)
                {
                    ShowErrorDialog("图片太大，请上传图片小于1M的图片", false);
                    return;
                }
                string base64Image = Convert.ToBase64String(bytes_Thumbnail);
                string Title = "请输入上传图片标题名称";
                // If the title prompt is cancelled, nothing is uploaded and no tile is added.
                if (Sunny.UI.UIInputDialog.InputStringDialog(this, ref Title, true, "请输入上传图片标题名称：", true))
                {
                    ShowWaitForm("系统正在处理中，请稍候...");
                    // The base64 text is placed directly in a JSON string; base64 contains no
                    // quotes or backslashes, so no escaping is needed.
                    string uploadRequestJson = "{\"content\": \"" + base64Image + "\"}";
                    string uploadJson = APIService.HttpPost("api/Common/Upload/Image", uploadRequestJson, ModelServer.UserInfo.token);
                    try
                    {
                        JObject uploadResponse = JObject.Parse(uploadJson);
                        // Success is compared as lowercase text, so a JSON true and the string
                        // "True" are both accepted.
                        if (uploadResponse["success"].ToString().ToLower() == "true")
                        {
                            // An empty JSON array as result counts as a failed upload; otherwise
                            // result must be an object with a url field.
                            if (uploadResponse["result"].ToString()!= "[]")
                            {
                                JObject uploadedImage = JObject.Parse(uploadResponse["result"].ToString());
                                ImgUrl imgUrl = new ImgUrl();
                                // The new ID is the count before adding, which equals the next
                                // free position because IDs are kept equal to positions.
                                imgUrl.ID = imgUrlList.Count;
                                imgUrl.Title = Title;
                                imgUrl.Path = uploadedImage["url"].ToString();
                                Draw(imgUrl.Title, imgUrl.Path, imgUrl.ID.ToString());
                                imgUrlList.Add(imgUrl);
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
                            ShowErrorDialog("请重新上传图片", false);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        HideWaitForm();
                        ShowErrorDialog("图片太大，请上传图片小于1M的图片", false);
                        return;
                    }
                }
            }
        }
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            OrderContractInfo contractInfo = new OrderContractInfo();
            contractInfo.SupplierId = OrderContractAdd.SupplierId;
            contractInfo.SupplierName = OrderContractAdd.SupplierName;
            // A name that is empty or only whitespace is rejected before any other field is read.
            contractInfo.ContractName = uiTextBox23.Text.Trim();
            if (contractInfo.ContractName.Length <= 0)
            {
                ShowErrorDialog("请输入合同名称", false);
                return;
            }
            // Codes: payment 1, 2, 3 for full payment, payment on arrival and staged payment;
            // invoice 1, 2, 3 for general, special and none; freight 1, 2 for supplier and buyer.
            // If more than one box were checked, the later test would win.
            if (uiCheckBox8.Checked == true)
            {
                contractInfo.PaymentType = "1";
            }
            if (uiCheckBox9.Checked == true)
            {
                contractInfo.PaymentType = "2";
            }
            if (uiCheckBox7.Checked == true)
            {
                contractInfo.PaymentType = "3";
            }
            if (uiCheckBox11.Checked == true)
            {
                contractInfo.InvoiceType = "1";
            }
            if (uiCheckBox12.Checked == true)
            {
                contractInfo.InvoiceType = "2";
            }
            if (uiCheckBox10.Checked == true)
            {
                contractInfo.InvoiceType = "3";
            }
            if (uiCheckBox13.Checked == true)
            {
                contractInfo.Freight = "1";
            }
            if (uiCheckBox14.Checked == true)
            {
                contractInfo.Freight = "2";
            }
            // When there are no photos, the image list on the result is not set, keeping
            // OrderContractInfo's default.
            if (imgUrlList != null && imgUrlList.Count > 0)
            {
                List<ResellerShoppingCartMainContractImg> resellerShoppingCartMainContractImgs = new List<ResellerShoppingCartMainContractImg>();
                foreach (var item in imgUrlList)
                {
                    ResellerShoppingCartMainContractImg contractImg = new ResellerShoppingCartMainContractImg();
                    contractImg.Title = item.Title;
                    contractImg.Path = item.Path;
                    resellerShoppingCartMainContractImgs.Add(contractImg);
                }
                contractInfo.resellerShoppingCartMainContractImgs = resellerShoppingCartMainContractImgs;
            }
            // Closing with OK signals the caller that _OrderContractInfo now holds the filled
            // contract.
            _modelList = contractInfo;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 获取合同信息
        /// </summary>
        /// <returns></returns>
        public OrderContractInfo _OrderContractInfo()
        {
            return _modelList;
        }
    }
}

/*
 * Collects a supplier's payment, invoice and freight choices plus uploaded contract photos, then
 * returns them to the caller as an OrderContractInfo. The OrderContractAdd constructor supplies
 * the supplier, whose name Add_Load shows. Checkbox click handlers make each option group behave
 * like radio buttons. Uploading compresses the chosen file, posts it as base64 and calls Draw to
 * add a tile; each tile's view and delete links find their entry in imgUrlList through the numeric
 * suffix of their control name. Submitting builds the result from the checkboxes and imgUrlList,
 * sets DialogResult.OK and closes, after which _OrderContractInfo returns it.
 */
using Common;
using DAL;
using Model.ResellerShoppingCartMainOK.Contract;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp1.SupplierOEMCarMainOK.Contract;

namespace WindowsFormsApp1.SupplierOEMCarMainOK.NoneContract
{
    public partial class Add : UIForm
    {
        /// <summary>
        /// With this constructor OrderContractAdd stays a default instance, so Add_Load shows the
        /// label prefix followed by whatever SupplierName defaults to.
        /// </summary>
        public Add()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Uploaded photos in tile order; each entry's ID equals its list index, kept true by
        /// upload (ID = Count before Add) and by renumbering after delete, which is what lets link
        /// names map back to entries.
        /// </summary>
        List<ImgUrl> imgUrlList = new List<ImgUrl>();
        DAL.TaxRate TaxRate = new DAL.TaxRate();
        OrderContractAdd OrderContractAdd = new OrderContractAdd();
        /// <summary>
        /// Holds an empty OrderContractInfo until submit replaces it, so _OrderContractInfo returns
        /// that empty instance if the form closes any other way.
        /// </summary>
        OrderContractInfo _modelList = new OrderContractInfo();
        public Add(OrderContractAdd info)
        {
            InitializeComponent();
            OrderContractAdd = info;
        }
        private void Add_Load(object sender, EventArgs e)
        {
            this.uiLabel1.Text = "供货商名称：" + OrderContractAdd.SupplierName;
        }
        /// <summary>
        /// Payment group: clicking any of the three checks it and clears the other two, so exactly
        /// one stays checked; the full-payment box starts checked in the designer.
        /// </summary>
        private void uiCheckBox8_Click(object sender, EventArgs e)
        {
            this.uiCheckBox8.Checked = true;
            this.uiCheckBox9.Checked = false;
            this.uiCheckBox7.Checked = false;
        }
        private void uiCheckBox9_Click(object sender, EventArgs e)
        {
            this.uiCheckBox8.Checked = false;
            this.uiCheckBox9.Checked = true;
            this.uiCheckBox7.Checked = false;
        }
        private void uiCheckBox7_Click(object sender, EventArgs e)
        {
            this.uiCheckBox8.Checked = false;
            this.uiCheckBox9.Checked = false;
            this.uiCheckBox7.Checked = true;
        }
        /// <summary>
        /// Invoice group, same one-of-three rule; the no-invoice box starts checked.
        /// </summary>
        private void uiCheckBox11_Click(object sender, EventArgs e)
        {
            this.uiCheckBox11.Checked = true;
            this.uiCheckBox12.Checked = false;
            this.uiCheckBox10.Checked = false;
        }
        private void uiCheckBox12_Click(object sender, EventArgs e)
        {
            this.uiCheckBox11.Checked = false;
            this.uiCheckBox12.Checked = true;
            this.uiCheckBox10.Checked = false;
        }
        private void uiCheckBox10_Click(object sender, EventArgs e)
        {
            this.uiCheckBox11.Checked = false;
            this.uiCheckBox12.Checked = false;
            this.uiCheckBox10.Checked = true;
        }
        /// <summary>
        /// Freight pair, one of two; the supplier-side box starts checked.
        /// </summary>
        private void uiCheckBox13_Click(object sender, EventArgs e)
        {
            this.uiCheckBox13.Checked = true;
            this.uiCheckBox14.Checked = false;
        }
        private void uiCheckBox14_Click(object sender, EventArgs e)
        {
            this.uiCheckBox13.Checked = false;
            this.uiCheckBox14.Checked = true;
        }
        /// <summary>
        /// 外部显示、查看图片功能
        /// </summary>
        /// <param name="Title">头部文字名称</param>
        /// <param name="ImgUrl">图片路径</param>
        /// <param name="ID">图片ID</param>
        public void Draw(string Title, string ImgUrl, string ID)
        {
            // Each tile and its child controls are named with a prefix, an underscore and ID, e.g.
            // ID "3" gives "UILinkLabelShow_3"; the link handlers depend on ID being the text
            // after the first underscore.
            var tilePanel = new Sunny.UI.UIPanel();
            tilePanel.Size = new Size(160, 150);
            tilePanel.Name = "UIPanel_" + ID;
            uiFlowLayoutPanel1.Add(tilePanel);

            PictureBox tilePicture = new PictureBox();
            tilePicture.Location = new Point(5, 1);
            tilePicture.Size = new Size(150, 100);
            tilePicture.Name = "PictureBox_" + ID;
            // ImageLocation loads the picture from the uploaded URL rather than from the local
            // file.
            tilePicture.ImageLocation = ImgUrl;
            tilePicture.SizeMode = PictureBoxSizeMode.Zoom;
            tilePanel.Controls.Add(tilePicture);
            //显示图片名称
            var titleLabel = new Sunny.UI.UILabel();
            titleLabel.Name = "UILabel_" + ID;
            titleLabel.Location = new Point(10, 100);
            titleLabel.Text = Title;
            tilePanel.Controls.Add(titleLabel);
            //查看图片
            Sunny.UI.UILinkLabel showLink = new Sunny.UI.UILinkLabel();
            showLink.Name = "UILinkLabelShow_" + ID;
            showLink.Location = new Point(10, 120);
            showLink.Size = new Size(52, 27);
            showLink.Text = "查看";
            showLink.Click += Link_Img_Click;
            tilePanel.Controls.Add(showLink);
            //删除图片
            Sunny.UI.UILinkLabel deleteLink = new Sunny.UI.UILinkLabel();
            deleteLink.Name = "uILinkLabelDel_" + ID;
            deleteLink.Location = new Point(80, 120);
            deleteLink.Size = new Size(52, 27);
            deleteLink.Click += Link_Img_Del_Click;
            deleteLink.Text = "删除";
            tilePanel.Controls.Add(deleteLink);
        }
        /// <summary>
        /// 查看图片方法
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void Link_Img_Click(object sender, EventArgs e)
        {
            LinkLabel pLinkLabel = (LinkLabel)sender; //获取发送者
            string ID = pLinkLabel.Name;
            // Split('_')[1] recovers the ID from the control name, e.g. "UILinkLabelShow_2" gives
            // 2.
            int idInput = int.Parse(ID.Split('_')[1].ToString());//获取识别字段ID
            //寻找该图片的路径
            string oldPath = imgUrlList.Where(x => x.ID == idInput).FirstOrDefault().Path;
            ImgShow imgShow = new ImgShow(oldPath);
            imgShow.ShowDialog();
        }
        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void Link_Img_Del_Click(object sender, EventArgs e)
        {
            this.ShowWaitForm("系统正在处理中，请稍候...");
            LinkLabel uLinkLabel = (LinkLabel)sender; //获取发送者
            string ID = uLinkLabel.Name;
            int idInput = int.Parse(ID.Split('_')[1].ToString());//获取识别字段ID
            // Removes the entry, then every tile is cleared and redrawn so control names match the
            // new indexes; e.g. deleting ID 1 from IDs 0,1,2 leaves two entries renumbered 0 and
            // 1.
            imgUrlList.RemoveAll(x => x.ID == idInput);//在集合中删除图片
            uiFlowLayoutPanel1.Clear();
            if (imgUrlList != null && imgUrlList.Count > 0)
            {
                for (int i = 0; i < imgUrlList.Count; i++)
                {
                    imgUrlList[i].ID = i;
                    Draw(imgUrlList[i].Title, imgUrlList[i].Path, i.ToString());
                }
            }
            this.HideWaitForm();
        }
        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // The check is Count > 15, so the dialog opens while fewer than 16 photos exist; with
            // 15 present a 16th can still be added.
            if (imgUrlList.Count > 15)
            {
                ShowErrorDialog("图片数量已经超过限定的数量", false);
            }
            else
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);//对话框初始目录
                dialog.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png";//文件扩展名、过滤器
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    //获取图片路径和文件名称
                    var imagePath = dialog.FileName.ToString();
                    //检测该图片的大小
                    FileStream fs = new FileStream(imagePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    BinaryReader r = new BinaryReader(fs);
                    //压缩图片
                    var thumbnailBytes = ZoomImageUtil.ConvertToThumbnail(r.ReadBytes(Convert.ToInt32(fs.Length)), 100, 0, 0);
                    // Integer division truncates, so 1,024,999 bytes gives 1000 KB and passes,
                    // while 1,025,024 bytes gives 1001 KB and is rejected.
                    var sizeKb = thumbnailBytes.Length / 1024;//KB
                    if (Math.Round(Convert.ToDouble(sizeKb), 2) > 1000)
                    {
                        ShowErrorDialog("图片太大，请上传图片小于1M的图片", false);
                        return;
                    }
                    //转化图片
                    var base64Image = Convert.ToBase64String(thumbnailBytes);
                    string imageTitle = "请输入上传图片标题名称";
                    //修改图片标题名称
                    if (UIInputDialog.InputStringDialog(this, ref imageTitle, true, "请输入上传图片标题名称：", true))
                    {
                        this.ShowWaitForm("系统正在处理中，请稍候...");
                        // Base64 text contains no quotes or backslashes, so it can be placed in
                        // the JSON string without escaping.
                        string uploadRequestJson = "{\"content\": \"" + base64Image + "\"}";
                        // The request is sent with the logged-in user's token; the wait form stays
                        // up until one of the branches below hides it.
                        string result = APIService.HttpPost("api/Common/Upload/Image", uploadRequestJson, ModelServer.UserInfo.token);
                        try
                        {
                            JObject uploadResponse = JObject.Parse(result);//解析
                            // When the server reports failure the wait form is hidden and nothing
                            // is added, with no message shown.
                            if (uploadResponse["success"].ToString().ToLower() == "true")
                            {
                                // A result of "[]" means the server stored nothing, so the user is
                                // asked to upload again.
                                if (uploadResponse["result"].ToString() != "[]")//文件不为空
                                {
                                    JObject uploadedImage = JObject.Parse(uploadResponse["result"].ToString());//解析
                                    ImgUrl imgUrl = new ImgUrl();
                                    // ID is taken before Add, so it equals the new entry's index
                                    // and matches the tile name Draw receives.
                                    imgUrl.ID = imgUrlList.Count();//图片识别ID
                                    imgUrl.Title = imageTitle;//图片名称
                                    imgUrl.Path = uploadedImage["url"].ToString();//图片路径
                                    Draw(imgUrl.Title, imgUrl.Path, imgUrl.ID.ToString());//画图
                                    imgUrlList.Add(imgUrl);//存入该集合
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
                            }
                        }
                        catch
                        {
                            this.HideWaitForm();
                            ShowErrorDialog("图片太大，请上传图片小于1M的图片", false);
                            return;
                        }

                    }
                }
            }
        }
        /// <summary>
        /// 提交合同信息
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // A new object is built on each click; it replaces _modelList only once all fields are
            // set.
            var modelList = new OrderContractInfo();
            modelList.SupplierId = OrderContractAdd.SupplierId;
            modelList.SupplierName = OrderContractAdd.SupplierName;
            modelList.ContractName = OrderContractAdd.SupplierName + "-合同";
            if (modelList.ContractName.Length <= 0)
            {
                ShowErrorDialog("请输入合同名称", false);
                return;
            }
            // Codes 1, 2 and 3 follow the box order full payment, on delivery, staged; the checks
            // run in sequence so a later checked box would win, but the click handlers keep only
            // one checked.
            if (uiCheckBox8.Checked == true)
            {
                modelList.PaymentType = "1";
            }
            if (uiCheckBox9.Checked == true)
            {
                modelList.PaymentType = "2";
            }
            if (uiCheckBox7.Checked == true)
            {
                modelList.PaymentType = "3";
            }
            // Invoice codes: 1 for the first box, 2 for the second, 3 for no invoice.
            if (uiCheckBox11.Checked == true)
            {
                modelList.InvoiceType = "1";
            }
            if (uiCheckBox12.Checked == true)
            {
                modelList.InvoiceType = "2";
            }
            if (uiCheckBox10.Checked == true)
            {
                modelList.InvoiceType = "3";
            }
            // Freight code 1 for the supplier-side box, 2 for the buyer-side box.
            if (uiCheckBox13.Checked == true)
            {
                modelList.Freight = "1";
            }
            if (uiCheckBox14.Checked == true)
            {
                modelList.Freight = "2";
            }
            // Only title and path are copied; the IDs are local tile keys. With no photos the
            // image collection keeps its default value.
            if (imgUrlList != null && imgUrlList.Count > 0)
            {
                var contractImgs = new List<ResellerShoppingCartMainContractImg>();
                foreach (var i in imgUrlList)
                {
                    var contractImg = new ResellerShoppingCartMainContractImg();
                    contractImg.Title = i.Title;
                    contractImg.Path = i.Path;
                    contractImgs.Add(contractImg);
                }
                modelList.resellerShoppingCartMainContractImgs = contractImgs;
            }
            _modelList = modelList;
            // Setting DialogResult before Close lets a caller using ShowDialog see OK and then
            // read the result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Returns the object built by submit, or the initial empty one if submit never completed.
        /// </summary>
        public OrderContractInfo _OrderContractInfo()
        {
            return _modelList;
        }

    }
}

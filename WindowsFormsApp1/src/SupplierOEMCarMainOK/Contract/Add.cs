/*
 * Collects a new contract for the supplier passed in as OrderContractAdd: a contract name, one
 * payment method, one invoice type, the party that bears freight, and optional photos. Each group
 * of check boxes is kept to a single checked box by its click handlers. A chosen photo is
 * compressed, sent as base64 to the upload endpoint, and the returned URL is stored in imgUrlList
 * and shown as a tile by Draw. The delete handler rebuilds every tile from the list. Submit copies
 * the field values into OrderContractAddSave, posts it as JSON, and closes the form with
 * DialogResult.OK when the server reports success.
 */
using Common;
using DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ModelServer;
using Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Model.ResellerShoppingCartMainOK.Contract;

namespace WindowsFormsApp1.SupplierOEMCarMainOK.Contract
{
    public partial class Add : Sunny.UI.UIForm
    {
        /// <summary>
        /// Holds one entry per photo tile, in display order. After any delete, each entry's ID
        /// equals its index, and tile control names end with "_" plus this ID so handlers can find
        /// the entry.
        /// </summary>
        List<ImgUrl> imgUrlList = new List<ImgUrl>();
        DAL.TaxRate TaxRate = new DAL.TaxRate();

        /// <summary>
        /// With this constructor, OrderContractAdd stays a fresh default instance, so the supplier
        /// name and id come from that empty object.
        /// </summary>
        public Add()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Source of SupplierId and SupplierName, used both for the heading label on load and in
        /// the saved record.
        /// </summary>
        OrderContractAdd OrderContractAdd = new OrderContractAdd();

        public Add(OrderContractAdd info)
        {
            InitializeComponent();
            this.OrderContractAdd = info;
        }



        /// <summary>
        /// Replaces the designer's placeholder heading with the real supplier name. A null name
        /// concatenates as an empty string.
        /// </summary>
        private void Add_Load(object sender, EventArgs e)
        {
            this.uiLabel1.Text = "供货商名称：" + OrderContractAdd.SupplierName;
        }


        
        /// <summary>
        /// Payment group: each handler checks the clicked box and clears the other two, so the
        /// three boxes act like radio buttons. Clicking the checked box leaves it checked.
        /// uiCheckBox8 starts checked in the designer.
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
        /// Invoice group works the same way over uiCheckBox10, 11 and 12. uiCheckBox10 starts
        /// checked.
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
        /// Freight group has two boxes. uiCheckBox13 starts checked.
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
        /// 绘制
        /// </summary>
        /// <param name="Title"></param>
        /// <param name="ImgUrl"></param>
        /// <param name="ID"></param>
        public void Draw(string Title, string ImgUrl, string ID)
        {
            // Builds one 160x150 tile per photo. Each child's name ends in "_" + ID, and the link
            // handlers parse that suffix back into the id.
            Sunny.UI.UIPanel uIPanel = new Sunny.UI.UIPanel();
            uIPanel.Size = new Size(160, 150);
            uIPanel.Name = "UIPanel_" + ID;
            // Tiles appear in the flow panel in the order Draw is called, which is the list order.
            this.uiFlowLayoutPanel1.Add(uIPanel);


            PictureBox pictureBox = new PictureBox();
            pictureBox.Location = new Point(5, 1);
            pictureBox.Size = new Size(150, 100);
            pictureBox.Name = "PictureBox_" + ID;
            // The image loads from the given location, here the URL returned by the upload.
            pictureBox.ImageLocation = ImgUrl;//设置要显示在 PictureBox 控件中的图像
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;  //该图像将被拉伸或收缩，以适应 PictureBox 的大小
            uIPanel.Controls.Add(pictureBox);


            Sunny.UI.UILabel uiLabel = new Sunny.UI.UILabel();
            uiLabel.Name = "UILabel_" + ID;
            uiLabel.Location = new Point(10, 100);
            uiLabel.Text = Title;
            uIPanel.Controls.Add(uiLabel);


            Sunny.UI.UILinkLabel uILinkLabel = new Sunny.UI.UILinkLabel();
            uILinkLabel.Name = "UILinkLabelShow_" + ID;
            uILinkLabel.Location = new Point(10, 120);
            uILinkLabel.Size = new Size(52, 27);
            uILinkLabel.Text = "查看";
            // The view link resolves the tile's photo through its name suffix, e.g.
            // "UILinkLabelShow_2" gives id 2.
            uILinkLabel.Click += Link_Img_Click;
            uIPanel.Controls.Add(uILinkLabel);


            Sunny.UI.UILinkLabel uILinkLabel2 = new Sunny.UI.UILinkLabel();
            uILinkLabel2.Name = "uILinkLabelDel_" + ID;
            uILinkLabel2.Location = new Point(80, 120);
            uILinkLabel2.Size = new Size(52, 27);
            // The delete link uses the same suffix scheme, so its id must match an entry in
            // imgUrlList.
            uILinkLabel2.Click += Link_Img_Del_Click;
            uILinkLabel2.Text = "删除";
            uIPanel.Controls.Add(uILinkLabel2);
        }
        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Link_Img_Click(object sender, EventArgs e)
        {
            var ctl = (LinkLabel)sender;
            //获取id
            var name = ctl.Name;
            // The text after the first underscore is parsed as the id. A name without a numeric
            // suffix would make int.Parse throw.
            var id = int.Parse(name.Split('_')[1].ToString());
            //获取路径
            var urlPath = imgUrlList.Where(x => x.ID == id).FirstOrDefault().Path;
            // Shows the stored URL in a modal viewer. An id with no matching entry makes
            // FirstOrDefault return null before .Path.
            ImgShow imgShow = new ImgShow(urlPath);
            imgShow.ShowDialog();
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Link_Img_Del_Click(object sender, EventArgs e)
        {
            // Deleting removes the entry, clears all tiles, then redraws the remaining ones.
            this.ShowWaitForm("系统正在处理中，请稍候...");

            //获取控件
            var ctl = (LinkLabel)sender;
            //获取id
            var name = ctl.Name;
            var id = int.Parse(name.Split('_')[1].ToString());

            //开始删除
            imgUrlList.RemoveAll(x => x.ID == id);

            //开始重新绘制
            uiFlowLayoutPanel1.Clear();
            // Each remaining entry is renumbered to its index. Example: ids 0,1,2 with 1 deleted
            // become 0,1, so the next upload's ID (the list count, 2) cannot repeat an existing
            // name.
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
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // Rejects only when more than 15 photos exist. At 15 the upload proceeds and makes 16,
            // so at most 16 are kept.
            if (imgUrlList.Count>15)
            {
                this.ShowErrorDialog("图片数量已经超过限定的数量");
                return;
            }

            var openFileDialog = new OpenFileDialog();
            // Starts in the user's Pictures folder and offers only bmp, jpg, jpeg and png files.
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            openFileDialog.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png";
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;
            //2:获取选择文件的文件名，包括路径名
            string filePath = openFileDialog.FileName.ToString();

            using (System.IO.FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                using (var reader = new BinaryReader(fs))
                {
                    // Reads the whole file into memory. Convert.ToInt32 limits this to files under
                    // 2 GB.
                    byte[] buff = reader.ReadBytes(Convert.ToInt32(fs.Length));
                    //压缩图片，使文件小于1M
                    byte[] img = Common.ZoomImageUtil.ConvertToThumbnail(buff, 100, 0, 0);
                    // Integer division happens before the value becomes a double. Example:
                    // 1,024,999 bytes gives 1000 and passes, while 1,025,024 bytes gives 1001 and
                    // is rejected.
                    double sizeKb = img.Length / 1024;
                    if (sizeKb> 1000)
                    {
                        this.ShowErrorDialog("图片太大，请上传图片小于1M的图片");
                        return;
                    }

                    var base64Image = Convert.ToBase64String(img);
                    string Title = "请输入上传图片标题名称";
                    // The dialog is prefilled with the prompt text. When it returns true, Title
                    // holds what the user entered. Otherwise nothing is uploaded.
                    var titleEntered = Sunny.UI.UIInputDialog.InputStringDialog(
                                this,
                                ref Title,
                                true,//不能为空
                                "请输入上传图片标题名称：",
                                true);
                    if (titleEntered)
                    {
                        this.ShowWaitForm("系统正在处理中，请稍候...");

                        //开始上传
                        var uploadRequestJson = "{\"content\": \"" + base64Image + "\"}";

                        //上传图片
                        var result = APIService.HttpPost("api/Common/Upload/Image", uploadRequestJson, ModelServer.UserInfo.token);
                        // Any failure while parsing or reading the upload response ends up here
                        // and shows the same size message as the check above.
                        try
                        {
                            JObject uploadResponse = JObject.Parse(result);
                            // "success" is compared as lowercase text, so both a JSON boolean true
                            // and the string "True" count as success.
                            if (uploadResponse["success"].ToString().ToLower() == "true")
                            {
                                // A result serialized as "[]" means no image data came back, and
                                // the user is asked to upload again.
                                if (uploadResponse["result"].ToString() != "[]")
                                {
                                    //序列化
                                    JObject uploadedImage = JObject.Parse(uploadResponse["result"].ToString());

                                    //申请表图片地址集合
                                    ImgUrl imgUrl = new ImgUrl();
                                    // The ID is set to the count before Add, which equals the new
                                    // entry's index and matches the renumbering done by delete.
                                    imgUrl.ID = imgUrlList.Count;
                                    imgUrl.Title = Title;
                                    imgUrl.Path = uploadedImage["url"].ToString();

                                    //绘制
                                    Draw(imgUrl.Title, imgUrl.Path, imgUrl.ID.ToString());
                                    imgUrlList.Add(imgUrl);

                                    this.HideWaitForm();
                                }
                                else
                                {
                                    this.HideWaitForm();
                                    this.ShowErrorDialog("请重新上传图片");
                                    return;
                                }
                            }
                            else
                            {
                                // A response with success false only hides the wait form and shows
                                // no message.
                                this.HideWaitForm();
                            }
                        }
                        catch
                        {
                            this.HideWaitForm();
                            this.ShowErrorDialog("图片太大，请上传图片小于1M的图片");
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            //赋值
            OrderContractAddSave OrderContractAddSave = new OrderContractAddSave();
            // Supplier identity comes from the object passed to the constructor, not from any
            // field on the form.
            OrderContractAddSave.SupplierId = OrderContractAdd.SupplierId;
            OrderContractAddSave.SupplierName = OrderContractAdd.SupplierName;
            OrderContractAddSave.ContractName = uiTextBox23.Text.Trim();

            // A name that is empty after trimming stops the save before any request is sent.
            if (OrderContractAddSave.ContractName.Length <= 0)
            {
                this.ShowErrorDialog("请输入合同名称");
                return;
            }

            // The click handlers leave one box checked per group. If several were checked, the
            // later if would overwrite the earlier value.
            if (uiCheckBox8.Checked)
            {
                OrderContractAddSave.PaymentType = Payment.FullPayment;
            }
            if (uiCheckBox9.Checked)
            {
                OrderContractAddSave.PaymentType = Payment.Delivery;
            }
            if (uiCheckBox7.Checked)
            {
                OrderContractAddSave.PaymentType = Payment.StagedPayment;
            }

            if (uiCheckBox11.Checked)
            {
                OrderContractAddSave.InvoiceType = Invoice.GeneralBill;
            }
            if (uiCheckBox12.Checked)
            {
                OrderContractAddSave.InvoiceType = Invoice.SpecialBill;
            }
            if (uiCheckBox10.Checked)
            {
                OrderContractAddSave.InvoiceType = Invoice.NoBill;
            }

            if (uiCheckBox13.Checked)
            {
                OrderContractAddSave.Freight = Undertaker.SupplierBear;
            }
            if (uiCheckBox14.Checked)
            {
                OrderContractAddSave.Freight = Undertaker.PurchaserBear;
            }


            //图片
            if (imgUrlList!=null&&imgUrlList.Count>0)
            {
                List<OrderContractImgList> orderContractImgLists = new List<OrderContractImgList>();

                foreach (var item in imgUrlList)
                {
                    OrderContractImgList orderContractImgList = new OrderContractImgList();
                    orderContractImgList.Title = item.Title;
                    orderContractImgList.Path = item.Path;

                    orderContractImgLists.Add(orderContractImgList);
                }

                OrderContractAddSave.OrderContractImgList = orderContractImgLists;
            }

            OrderContractAddSaveData OrderContractAddSaveData = new OrderContractAddSaveData();
            // The request body wraps the record in an object under "data".
            OrderContractAddSaveData.data = OrderContractAddSave;
            string saveRequestJson = JsonConvert.SerializeObject(OrderContractAddSaveData);

            //调用接口
            string result = APIService.HttpPost("/api/ResellerApp/OrderContractInfo/OrderContractAdd", saveRequestJson, ModelServer.UserInfo.token);
            // An empty or null response shows nothing and leaves the form open for another try.
            if (!string.IsNullOrEmpty(result))
            {
                JObject saveResponse = JObject.Parse(result);
                if (saveResponse["success"].ToString().ToLower() == "true")
                {
                    // "result" is parsed as a nested JSON object. Its "states" decides success,
                    // and "tips" carries the server's message otherwise.
                    JObject saveResult = JObject.Parse(saveResponse["result"].ToString());
                    if (saveResult["states"].ToString().ToLower() == "true")
                    {
                        this.ShowSuccessDialog("成功");
                        //关闭表单
                        this.DialogResult = DialogResult.OK;
                        // Setting DialogResult to OK before Close lets a caller using ShowDialog
                        // see that the save succeeded.
                        this.Close();
                    }
                    else
                    {
                        this.ShowWarningDialog(saveResult["tips"].ToString());
                    }
                }
                else
                {
                    this.ShowWarningDialog("系统异常");
                }
            }
        }
    }
}

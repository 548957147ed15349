/*
 * Collects contract terms and photo attachments for one supplier in a dialog, then hands the
 * finished contract model back to the caller. The click handlers in each check-box group keep
 * exactly one option per group selected. Each upload reads a chosen image, thumbnails it, posts it
 * as base64, and stores the returned URL in imgUrlList. Draw then adds a tile for it in the flow
 * panel, with the entry's ID built into the tile's control names. Submitting copies the selections
 * and images into _modelList, sets DialogResult to OK and closes, after which the caller reads the
 * result through _OrderContractInfo.
 */
using Common;
using DAL;
using ModelServer;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp1.ResellerShoppingCartMainOK.Contract;

namespace WindowsFormsApp1.ResellerShoppingCartMainOK.NoneContract
{
    public partial class Add : UIForm
    {
        /// <summary>
        /// 附件图片集合
        /// </summary>
        List<Model.ResellerShoppingCartMainOK.Contract.ImgUrl> imgUrlList = new List<Model.ResellerShoppingCartMainOK.Contract.ImgUrl>();

        DAL.TaxRate TaxRate = new DAL.TaxRate();

        /// <summary>
        /// Source of the supplier id and name for the label and for the submitted model; the
        /// parameterless constructor keeps this default-constructed instance.
        /// </summary>
        Model.ResellerShoppingCartMainOK.Contract.OrderContractAdd OrderContractAdd = new Model.ResellerShoppingCartMainOK.Contract.OrderContractAdd();//点击产生的合同信息

        /// <summary>
        /// Result read by _OrderContractInfo; it stays the empty default instance until the submit
        /// button replaces it.
        /// </summary>
        Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo _modelList = new Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo();

        public Add()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The info is stored before Load fires, so Add_Load shows this supplier's name rather than
        /// the designer's placeholder text.
        /// </summary>
        public Add(Model.ResellerShoppingCartMainOK.Contract.OrderContractAdd info)
        {
            InitializeComponent();
            this.OrderContractAdd = info;
        }

        private void Add_Load(object sender, EventArgs e)
        {
            uiLabel1.Text = "供货商名称：" + OrderContractAdd.SupplierName;
        }

        #region 付款方式控制
        /// <summary>
        /// Each handler in this group sets all three boxes, so clicking an already checked box
        /// leaves it checked and the group never ends up with none or two selected; uiCheckBox8
        /// starts checked in the designer.
        /// </summary>
        private void uiCheckBox8_Click(object sender, EventArgs e)
        {
            //付全款
            this.uiCheckBox8.Checked = true;
            this.uiCheckBox9.Checked = false;
            this.uiCheckBox7.Checked = false;
        }

        private void uiCheckBox9_Click(object sender, EventArgs e)
        {
            //货到后付款
            this.uiCheckBox8.Checked = false;
            this.uiCheckBox9.Checked = true;
            this.uiCheckBox7.Checked = false;
        }

        private void uiCheckBox7_Click(object sender, EventArgs e)
        {
            //分阶段付款
            this.uiCheckBox8.Checked = false;
            this.uiCheckBox9.Checked = false;
            this.uiCheckBox7.Checked = true;
        }
        #endregion

        #region 发票控制
        /// <summary>
        /// Same one-of-three rule as the payment group; uiCheckBox10 starts checked, so the invoice
        /// type defaults to "3" on submit.
        /// </summary>
        private void uiCheckBox11_Click(object sender, EventArgs e)
        {
            //普票
            this.uiCheckBox11.Checked = true;
            this.uiCheckBox12.Checked = false;
            this.uiCheckBox10.Checked = false;
        }

        private void uiCheckBox12_Click(object sender, EventArgs e)
        {
            //专票
            this.uiCheckBox11.Checked = false;
            this.uiCheckBox12.Checked = true;
            this.uiCheckBox10.Checked = false;
        }

        private void uiCheckBox10_Click(object sender, EventArgs e)
        {
            //无需发票
            this.uiCheckBox11.Checked = false;
            this.uiCheckBox12.Checked = false;
            this.uiCheckBox10.Checked = true;
        }
        #endregion

        #region 运费管理
        /// <summary>
        /// Two-option version of the same rule; uiCheckBox13 starts checked, so freight defaults to
        /// "1".
        /// </summary>
        private void uiCheckBox13_Click(object sender, EventArgs e)
        {
            //供货方
            this.uiCheckBox13.Checked = true;
            this.uiCheckBox14.Checked = false;
        }

        private void uiCheckBox14_Click(object sender, EventArgs e)
        {
            //采购方
            this.uiCheckBox13.Checked = false;
            this.uiCheckBox14.Checked = true;
        }
        #endregion

        #region 显示图片(可以上传多张图片)
        /// <summary>
        /// 显示多张图片
        /// </summary>
        /// <param name="Title">图片标题</param>
        /// <param name="ImgUrl">图片地址</param>
        /// <param name="ID">图片标号</param>
        public void Draw(string Title, string ImgUrl, string ID)
        {
            // The tile is 160x150 and holds the picture, the title and two links; its control
            // names end in "_" + ID, which the link handlers split on to find the imgUrlList
            // entry.
            UIPanel panel = new UIPanel()
            {
                Size = new System.Drawing.Size(160, 150),
                Name = "UIPanel_" + ID,
            };
            //保存
            uiFlowLayoutPanel1.Add(panel);
            // ImageLocation makes the PictureBox load the image from the uploaded URL, and Zoom
            // fits it into 150x100 without distortion.
            PictureBox pictureBox1 = new PictureBox()
            {
                Location = new System.Drawing.Point(5, 1),
                Size = new Size(150, 100),
                Name = "PictureBox_" + ID,
                ImageLocation = ImgUrl,
                SizeMode = PictureBoxSizeMode.Zoom,
            };
            panel.Controls.Add(pictureBox1);
            //显示的图片名称
            UILabel uILabel = new UILabel();
            uILabel.Name = "UILabel_" + ID;
            uILabel.Location = new System.Drawing.Point(10, 100);
            uILabel.Text = Title;

            panel.Controls.Add(uILabel);

            // The view link at x=10 and the delete link at x=80 share row y=120 under the title
            // label.
            UILinkLabel uILinkLabel1 = new UILinkLabel();
            //设置图片的name，以便获取点击时候图片的ID
            uILinkLabel1.Name = "UILinkLabelShow_" + ID;
            uILinkLabel1.Location = new System.Drawing.Point(10, 120);
            uILinkLabel1.Size = new Size(52, 27);
            uILinkLabel1.Text = "查看";
            uILinkLabel1.Click += new EventHandler(Link_Img_Click);
            panel.Controls.Add(uILinkLabel1);

            UILinkLabel uILinkLabel2 = new UILinkLabel();
            //设置图片的name，以便获取点击时候图片的ID
            uILinkLabel2.Name = "uILinkLabelDel_" + ID;
            uILinkLabel2.Location = new System.Drawing.Point(80, 120);
            uILinkLabel2.Size = new Size(52, 27);
            uILinkLabel2.Click += new EventHandler(Link_Img_Del_Click);
            uILinkLabel2.Text = "删除";
            panel.Controls.Add(uILinkLabel2);

        }

        //预览图片
        private void Link_Img_Click(object sender, EventArgs e)
        {
            string Name = ((UILinkLabel)sender).Name;
            // For example, the name "UILinkLabelShow_3" splits into "UILinkLabelShow" and "3",
            // giving ID 3; this only works while IDs contain no underscore.
            int ID = int.Parse(Name.Split('_')[1].ToString());
            // The lookup depends on tile IDs matching imgUrlList IDs, which the delete handler and
            // the upload handler keep equal to list indexes.
            string ImgUrl = imgUrlList.Where(x => x.ID == ID).FirstOrDefault().Path;
            ImgShow imgShow = new ImgShow(ImgUrl);
            imgShow.ShowDialog();
        }

        //删除打开的图片
        private void Link_Img_Del_Click(object sender, EventArgs e)
        {
            //显示加载层
            ShowWaitForm("系统正在处理中，请稍候...");
            string Name = ((UILinkLabel)sender).Name;
            int ID = int.Parse(Name.Split('_')[1].ToString());
            // After the entry is removed, every tile is rebuilt and the remaining entries are
            // renumbered so IDs stay 0..n-1. For example, deleting ID 1 from 0,1,2 leaves the old
            // 0 and 2, which are redrawn as tiles _0 and _1.
            imgUrlList.RemoveAll(x => x.ID == ID);
            uiFlowLayoutPanel1.Clear();
            if (imgUrlList != null && imgUrlList.Count > 0)
            {
                for (int i = 0; i < imgUrlList.Count; i++)
                {
                    imgUrlList[i].ID = i;
                    Draw(imgUrlList[i].Title, imgUrlList[i].Path, (i).ToString());
                }
            }
            //结束进度条
            HideWaitForm();
        }
        #endregion

        #region 按钮提交等操作
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // The check runs before adding, so with 15 images one more is still allowed; the 17th
            // attempt (Count 16) is refused.
            if (imgUrlList.Count > 15)
            {
                ShowErrorDialog("图片数量已经超过限定的数量");
                return;
            }
            OpenFileDialog od = new OpenFileDialog();
            od.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            od.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png";
            if (od.ShowDialog() == DialogResult.OK)
            {
                string foldPath = od.FileName.ToString();//获取全路径
                FileStream file = new FileStream(foldPath, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(file);
                // The whole file is read into memory and passed through ZoomImageUtil; all later
                // size checks and the upload use the resulting bytes, not the original file.
                byte[] icon = ZoomImageUtil.ConvertToThumbnail(br.ReadBytes(Convert.ToInt32(file.Length)), 100);//获取下面方法得到的字节数组
                //--判断上传图片是否大于1M---------------------
                double size = icon.Length / 1024;
                // icon.Length / 1024 is integer division done before the conversion to double. For
                // example, 1,025,000 bytes gives 1000 and passes, while 1,026,048 gives 1002 and
                // is rejected.
                if (size > 1000)
                {
                    ShowErrorDialog("图片太大，请上传图片小于1M的图片");
                    return;
                }
                //------------------------------------
                string base64 = Convert.ToBase64String(icon);
                string Img_base64 = base64;
                string title = "请输入上传图片标题名称";
                // If the title prompt is cancelled, nothing is uploaded and the list is unchanged.
                if (UIInputDialog.InputStringDialog(this, ref title, true, "请输入上传图片标题名称：", true))
                {
                    //显示加载层
                    ShowWaitForm("系统正在处理中，请稍候...");
                    // Base64 text uses only letters, digits, '+', '/' and '=', so it can be placed
                    // inside the JSON string without escaping.
                    string Json = "{\"content\": \"" + Img_base64 + "\"}";
                    string uploadJson = APIService.HttpPost("api/Common/Upload/Image", Json, UserInfo.token);
                    try
                    {
                        JObject jsonObj = JObject.Parse(uploadJson);
                        // The success flag is compared as lowercase text, so a JSON true (which
                        // converts to "True") matches.
                        if (jsonObj["success"].ToString().ToLower() == "true")
                        {
                            // An empty array in result counts as a failed upload; otherwise result
                            // is parsed as an object and its url field is read.
                            if (((JObject)jsonObj)["result"].ToString() != "[]")
                            {
                                //存储图片path（Tittle）--多张图片就要使用List
                                JObject uploadedImage = JObject.Parse(((JObject)jsonObj)["result"].ToString());
                                Model.ResellerShoppingCartMainOK.Contract.ImgUrl imgUrl = new Model.ResellerShoppingCartMainOK.Contract.ImgUrl();
                                // The ID is taken from Count before the Add, so it equals the new
                                // entry's index and follows on from the renumbered IDs.
                                imgUrl.ID = imgUrlList.Count;
                                imgUrl.Title = title;
                                imgUrl.Path = uploadedImage["url"].ToString();
                                Draw(imgUrl.Title, imgUrl.Path, imgUrl.ID.ToString());
                                imgUrlList.Add(imgUrl);
                                //关闭加载层
                                HideWaitForm();
                            }
                            else
                            {
                                //关闭加载层
                                HideWaitForm();
                                ShowErrorDialog("请重新上传图片");
                                return;
                            }
                        }
                        else
                        {
                            //关闭加载层
                            HideWaitForm();
                            ShowErrorDialog("请重新上传图片");
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        //关闭加载层
                        HideWaitForm();
                        ShowErrorDialog("图片太大，请上传图片小于1M的图片");
                        return;
                    }

                }
            }
        }

        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo modelList = new Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo();
            modelList.SupplierId = OrderContractAdd.SupplierId;
            modelList.SupplierName = OrderContractAdd.SupplierName;    //供货商名称
            modelList.ContractName = OrderContractAdd.SupplierName + "-合同";      //合同名称
            if (modelList.ContractName.Length <= 0)
            {
                ShowErrorDialog("请输入合同名称");
                return;
            }
            //付款方式
            if (uiCheckBox8.Checked == true)    //付全款
            {
                modelList.PaymentType = "1";
            }
            if (uiCheckBox9.Checked == true)    //货到后付款
            {
                modelList.PaymentType = "2";
            }
            if (uiCheckBox7.Checked == true)    //分阶段付款
            {
                modelList.PaymentType = "3";
            }
            if (uiCheckBox11.Checked == true)   //普票
            {
                modelList.InvoiceType = "1";
            }
            if (uiCheckBox12.Checked == true)   //专票
            {
                modelList.InvoiceType = "2";
            }
            if (uiCheckBox10.Checked == true)   //无需发票
            {
                modelList.InvoiceType = "3";
            }
            if (uiCheckBox13.Checked == true)   //供货方
            {
                modelList.Freight = "1";
            }
            if (uiCheckBox14.Checked == true)   //采购方
            {
                modelList.Freight = "2";
            }
            //拍照上传的图片
            if (imgUrlList != null && imgUrlList.Count > 0)
            {
                List<Model.ResellerShoppingCartMainOK.Contract.ResellerShoppingCartMainContractImg> contractImgs = new List<Model.ResellerShoppingCartMainOK.Contract.ResellerShoppingCartMainContractImg>();
                foreach (var item in imgUrlList)
                {
                    Model.ResellerShoppingCartMainOK.Contract.ResellerShoppingCartMainContractImg contractImg = new Model.ResellerShoppingCartMainOK.Contract.ResellerShoppingCartMainContractImg();
                    contractImg.Title = item.Title;
                    contractImg.Path = item.Path;
                    contractImgs.Add(contractImg);
                }
                modelList.resellerShoppingCartMainContractImgs = contractImgs;
            }
            // The result is stored before DialogResult is set, so a caller that checks for OK
            // after ShowDialog can read it at once.
            _modelList = modelList;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Returns the model built by the submit button, or the empty default instance if the form
        /// closed any other way.
        /// </summary>
        public Model.ResellerShoppingCartMainOK.Contract.OrderContractInfo _OrderContractInfo()
        {
            return _modelList;
        }
        #endregion

    }
}

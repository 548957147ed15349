/*
 * Loads an existing order contract by ID, lets the user change its name, payment, invoice and
 * freight choices and its photo list, then posts the result back. The ID constructor fetches the
 * contract, fills the check boxes and builds one tile per stored image. Each tile's controls are
 * named with a "_" plus an index that equals the ID of its entry in imgUrlList; the view and
 * delete handlers parse that suffix to find the entry, and delete renumbers and redraws every tile
 * so the two stay equal. The upload button appends new images with the next index, and submit
 * turns the form state into an update request.
 */
using DAL;
using ModelServer;
using Model.ResellerShoppingCartMainOK.Contract;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common;
using System.IO;

namespace WindowsFormsApp1.ResellerShoppingCartMainOK.Contract
{
    public partial class Edit : UIForm
    {
        /// <summary>
        /// Contract ID from the constructor, sent back as the record ID on submit; the
        /// parameterless constructor leaves it 0.
        /// </summary>
        public int _ID;
        /// <summary>
        /// Images currently shown, in tile order; each entry's ID matches the numeric suffix of its
        /// tile's control names.
        /// </summary>
        private List<ImgUrl> imgUrlList = new List<ImgUrl>();
        DAL.TaxRate TaxRate = new DAL.TaxRate();
        #region 结构函数
        /// <summary>
        /// Builds only the controls; no contract is fetched, so _ID stays 0 and the supplier fields
        /// in OrderContractAdd stay unset.
        /// </summary>
        public Edit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the supplier ID and name read from the loaded contract; Add_Load shows the name
        /// and submit copies both into the request.
        /// </summary>
        OrderContractAdd OrderContractAdd = new OrderContractAdd();
        public Edit(int ID)
        {
            InitializeComponent();
            _ID = ID;

            // The GET below blocks the UI thread, so the wait form is shown first and hidden at
            // the end whether or not loading succeeds.
            ShowWaitForm("系统正在处理中，请稍候...");
            string contractJson = APIService.HttpGet("/api/ResellerApp/OrderContractInfo/GetOrderContractByID/" + ID.ToString(), UserInfo.token);

            try
            {
                JObject contractResponse = JObject.Parse(contractJson);
                // The flag is compared as lowercased text, so a JSON true (which prints as "True")
                // passes.
                if (contractResponse["success"].ToString().ToLower() == "true")
                {
                    // A result that prints as an empty array is treated as no contract and leaves
                    // the form blank.
                    if (contractResponse["result"].ToString() != "[]")
                    {
                        JObject contractInfo = JObject.Parse(contractResponse["result"].ToString());
                        if (contractInfo != null)
                        {
                            // A missing or non-numeric supplierId throws here, landing in the
                            // catch that disables submit.
                            OrderContractAdd.SupplierId = int.Parse(contractInfo["supplierId"].ToString());
                            OrderContractAdd.SupplierName = contractInfo["supplierName"].ToString();
                            uiLabel1.Text = "供货商名称：" + contractInfo["supplierName"].ToString();
                            uiTextBox23.Text = contractInfo["contractName"].ToString();
                            // Payment code 1, 2 or 3 checks the full, cash-on-delivery or staged
                            // box, the same boxes submit maps to Payment.Full, COD and
                            // PartPayment; any other code leaves all three unchecked.
                            if (contractInfo["paymentType"].ToString() == "1")
                            {
                                uiCheckBox8.Checked = true;
                            }
                            if (contractInfo["paymentType"].ToString() == "2")
                            {
                                uiCheckBox9.Checked = true;
                            }
                            if (contractInfo["paymentType"].ToString() == "3")
                            {
                                uiCheckBox7.Checked = true;
                            }
                            // Invoice code 1, 2 or 3 checks the normal, special or no-invoice box,
                            // matching Invoice.Normal, Special and No on submit.
                            if (contractInfo["invoiceType"].ToString() == "1")
                            {
                                uiCheckBox11.Checked = true;
                            }
                            if (contractInfo["invoiceType"].ToString() == "2")
                            {
                                uiCheckBox12.Checked = true;
                            }
                            if (contractInfo["invoiceType"].ToString() == "3")
                            {
                                uiCheckBox10.Checked = true;
                            }
                            // Freight code 1 selects the supplier box and 2 the buyer box,
                            // matching Undertaker.Supply and Buyer on submit.
                            if (contractInfo["freight"].ToString() == "1")
                            {
                                uiCheckBox13.Checked = true;
                            }
                            if (contractInfo["freight"].ToString() == "2")
                            {
                                uiCheckBox14.Checked = true;
                            }

                            // Each stored image gets ID = its array index, and Draw receives the
                            // same index as the name suffix, so the view and delete links can map
                            // back to this entry.
                            JArray contractImgs = JArray.Parse(contractInfo["orderContractImgInfoList"].ToString());
                            if (contractImgs != null && contractImgs.Count > 0)
                            {
                                for (int i = 0; i < contractImgs.Count; i++)
                                {
                                    ImgUrl imgUrl = new ImgUrl();
                                    imgUrl.Title = contractImgs[i]["title"].ToString();
                                    imgUrl.Path = contractImgs[i]["path"].ToString();
                                    imgUrl.ID = i;
                                    imgUrlList.Add(imgUrl);
                                    Draw(contractImgs[i]["title"].ToString(), contractImgs[i]["path"].ToString(), i.ToString());
                                }
                            }
                        }
                    }

                }

            }
            catch
            {
                // Any parse or lookup failure disables the submit button, so a partly filled form
                // cannot be posted.
                HideWaitForm();
                uiSymbolButton1.Enabled = false;
                ShowErrorDialog("系统异常");
            }
            HideWaitForm();
        }
        #endregion
        #region Load
        /// <summary>
        /// Runs when the form loads, after the constructor, and rewrites the supplier label from
        /// OrderContractAdd; after the parameterless constructor the name is null and the label
        /// shows only its prefix.
        /// </summary>
        private void Add_Load(object sender, EventArgs e)
        {
            uiLabel1.Text = "供货商名称：" + OrderContractAdd.SupplierName;

        }
        #endregion
        #region 付款方式
        /// <summary>
        /// Each handler in a group checks the clicked box and clears the others, making the group
        /// act like radio buttons; re-clicking a checked box leaves it checked because the handler
        /// sets it true.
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
        #endregion
        #region 发票
        /// <summary>
        /// Invoice group: same one-of-three rule as the payment group.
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
        #endregion
        #region 运费
        /// <summary>
        /// Freight group: only two boxes, one supplier and one buyer.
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
        #region 图片
        /// <summary>
        /// Adds one 160 by 150 tile to the flow panel: a zoomed picture loaded from the URL, the
        /// title, and view and delete links. Every child name ends in "_" plus ID, and the handlers
        /// read the part after the first underscore, so ID must be a plain index with no
        /// underscore.
        /// </summary>
        public void Draw(string Title, string ImgUrl, string ID)
        {
            UIPanel uIPanel = new UIPanel();
            uIPanel.Size = new System.Drawing.Size(160, 150);
            uIPanel.Name = "UIPanel_" + ID;
            uiFlowLayoutPanel1.Add(uIPanel);

            PictureBox PictureBox = new PictureBox();
            PictureBox.Location = new System.Drawing.Point(5, 1);
            PictureBox.Size = new System.Drawing.Size(150, 100);
            PictureBox.Name = "PictureBox_" + ID;
            PictureBox.ImageLocation = ImgUrl;
            PictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            uIPanel.Controls.Add(PictureBox);

            UILabel uILabel = new UILabel();
            uILabel.Name = "UILabel_" + ID;
            uILabel.Location = new System.Drawing.Point(10, 100);
            uILabel.Text = Title;
            uIPanel.Controls.Add(uILabel);

            UILinkLabel uILinkLabelShow = new UILinkLabel();
            uILinkLabelShow.Name = "UILinkLabelShow_" + ID;
            uILinkLabelShow.Location = new System.Drawing.Point(10, 120);
            uILinkLabelShow.Size = new System.Drawing.Size(52, 27);
            uILinkLabelShow.Text = "查看";
            // The same two handlers serve every tile; they tell tiles apart only by the sender's
            // name suffix.
            uILinkLabelShow.Click += Link_Img_Click;
            uIPanel.Controls.Add(uILinkLabelShow);

            UILinkLabel uILinkLabelDel = new UILinkLabel();
            uILinkLabelDel.Name = "uILinkLabelDel_" + ID;
            uILinkLabelDel.Location = new System.Drawing.Point(80, 120);
            uILinkLabelDel.Size = new System.Drawing.Size(52, 27);
            uILinkLabelDel.Click += Link_Img_Del_Click;
            uILinkLabelDel.Text = "删除";
            uIPanel.Controls.Add(uILinkLabelDel);
        }

        /// <summary>
        /// Parses the link's suffix, takes the path of the entry with that ID and opens it in a
        /// modal ImgShow window.
        /// </summary>
        private void Link_Img_Click(object sender, EventArgs e)
        {
            LinkLabel linkLabel = (LinkLabel)sender;
            string Name = linkLabel.Name;
            int ID = int.Parse(Name.Split('_')[1].ToString());
            // Finds the entry only while IDs and tile suffixes agree, which the delete renumbering
            // keeps true.
            string URL = imgUrlList.Where(x => x.ID == ID).FirstOrDefault().Path;
            ImgShow imgShow = new ImgShow(URL);
            imgShow.ShowDialog();
        }

        /// <summary>
        /// Removes the entry, clears every tile and redraws the rest with IDs 0..n-1. Example: IDs
        /// 0, 1, 2 with 1 deleted leave 0 and 2, renumbered to 0 and 1. Without renumbering, the
        /// next upload would take ID = Count = 2 and duplicate the surviving 2.
        /// </summary>
        private void Link_Img_Del_Click(object sender, EventArgs e)
        {
            ShowWaitForm("系统正在处理中，请稍候...");
            LinkLabel linkLabel = (LinkLabel)sender;
            string Name = linkLabel.Name;
            int ID = int.Parse(Name.Split('_')[1].ToString());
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
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // The count is checked before adding, so at 15 images one more is allowed and uploads
            // stop at 16; images loaded from the contract count too.
            if (imgUrlList.Count > 15)
            {
                ShowErrorDialog("图片数量已经超过限定的数量");
            }
            else
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);
                openFileDialog.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png";
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string FileName = openFileDialog.FileName.ToString();
                    // Reads the whole file into memory; Convert.ToInt32 throws for a file longer
                    // than int.MaxValue bytes.
                    FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    Byte[] imgByte = br.ReadBytes(Convert.ToInt32(fs.Length));
                    byte[] imgBack = ZoomImageUtil.ConvertToThumbnail(imgByte, 100, 0, 0);
                    // The division is integer division done before the conversion to double, so
                    // sizes are truncated to whole KB. Example: 1,024,999 bytes gives 1000 and
                    // passes; 1,025,024 gives 1001 and is rejected.
                    double imgLength = imgBack.Length / 1024;

                    if (imgLength > 1000)
                    {
                        ShowErrorDialog("图片太大，请上传图片小于1M的图片");
                    }
                    else
                    {
                        string base64_string = Convert.ToBase64String(imgBack);

                        // This prompt is also the dialog's starting text; if the user confirms it
                        // unchanged, it becomes the image title.
                        string Title = "请输入上传图片标题名称";

                        // Title receives the entered text by ref; cancelling skips the upload
                        // entirely.
                        if (UIInputDialog.InputStringDialog(this, ref Title, true, "请输入上传图片标题名称：", true))
                        {
                            ShowWaitForm("系统正在处理中，请稍候...");
                            // The JSON is built by concatenation; base64 text has no quotes or
                            // backslashes, so the string stays valid.
                            string strInput = @"{""content"": """ + base64_string + @"""}";
                            string uploadJson = APIService.HttpPost("api/Common/Upload/Image", strInput, ModelServer.UserInfo.token);
                            try
                            {
                                JObject uploadResponse = JObject.Parse(uploadJson);
                                if (uploadResponse["success"].ToString().ToLower() == "true")
                                {
                                    if (uploadResponse["result"].ToString() != "[]")
                                    {
                                        JObject uploadedImage = JObject.Parse(uploadResponse["result"].ToString());

                                        ImgUrl imgUrl = new ImgUrl();
                                        // The new ID is the count before Add, which is the next
                                        // index after the renumbered IDs 0..n-1.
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
                                        ShowErrorDialog("请重新上传图片");
                                        return;
                                    }
                                }
                                else
                                {
                                    HideWaitForm();
                                    ShowErrorDialog("请重新上传图片");
                                    return;
                                }
                            }
                            catch
                            {
                                // Any parse failure in the upload response is reported as the size
                                // message.
                                HideWaitForm();
                                ShowErrorDialog("图片太大，请上传图片小于1M的图片");
                                return;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region 提交
        /// <summary>
        /// The local OrderContractAdd shadows the field of the same name, so the supplier values
        /// are read through this.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            OrderContractAddSave OrderContractAdd = new OrderContractAddSave();
            OrderContractAdd.ID = _ID;
            OrderContractAdd.SupplierId = this.OrderContractAdd.SupplierId;
            OrderContractAdd.SupplierName = this.OrderContractAdd.SupplierName;
            OrderContractAdd.ContractName = uiTextBox23.Text.Trim();
            // If no box in a group is checked, that property is left unset; if several were, the
            // last matching check wins.
            if (uiCheckBox8.Checked)
            {
                OrderContractAdd.PaymentType = Payment.Full;
            }
            if (uiCheckBox9.Checked)
            {
                OrderContractAdd.PaymentType = Payment.COD;
            }
            if (uiCheckBox7.Checked)
            {
                OrderContractAdd.PaymentType = Payment.PartPayment;
            }


            if (uiCheckBox11.Checked)
            {
                OrderContractAdd.InvoiceType = Invoice.Normal;
            }
            if (uiCheckBox12.Checked)
            {
                OrderContractAdd.InvoiceType = Invoice.Special;
            }
            if (uiCheckBox10.Checked)
            {
                OrderContractAdd.InvoiceType = Invoice.No;
            }


            if (uiCheckBox13.Checked)
            {
                OrderContractAdd.Freight = Undertaker.Supply;
            }
            if (uiCheckBox14.Checked)
            {
                OrderContractAdd.Freight = Undertaker.Buyer;
            }

            // Only title and path are sent; local IDs are dropped. With no images the list
            // property is left unset.
            if (imgUrlList != null && imgUrlList.Count > 0)
            {
                List<OrderContractImgList> OrderContractImgLists = new List<OrderContractImgList>();
                foreach (ImgUrl item in imgUrlList)
                {
                    OrderContractImgList OrderContractImgList = new OrderContractImgList();
                    OrderContractImgList.Title = item.Title;
                    OrderContractImgList.Path = item.Path;
                    OrderContractImgLists.Add(OrderContractImgList);
                }
                OrderContractAdd.OrderContractImgList = OrderContractImgLists;
            }

            // The request body wraps the contract in a "data" property.
            OrderContractAddSaveData input = new OrderContractAddSaveData();
            input.data = OrderContractAdd;
            string data = JsonConvert.SerializeObject(input);
            string AddOutput = APIService.HttpPost("/api/ResellerApp/OrderContractInfo/OrderContractUpdate", data, UserInfo.token);
            // An empty response shows nothing and keeps the form open.
            if (!string.IsNullOrEmpty(AddOutput))
            {
                JObject jo = JObject.Parse(AddOutput);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    JObject saveResult = JObject.Parse(jo["result"].ToString());
                    // The outer flag reports the call and the nested states flag reports the save;
                    // on refusal the server's tips text is shown.
                    if (saveResult["states"].ToString().ToLower() == "true")
                    {
                        ShowSuccessDialog("成功");
                        // DialogResult OK tells the caller the contract was saved before the form
                        // closes.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        ShowWarningDialog(saveResult["tips"].ToString());
                    }
                }
                else
                {
                    ShowWarningDialog("系统异常");
                }
            }
        }
        #endregion
    }
}

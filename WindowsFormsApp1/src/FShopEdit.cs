/*
 * Loads one product row into an editable form, checks every field, and sends the result to the
 * server as a Model.Product. The constructor binds the category, unit and tax lists from the DAL
 * objects, then either passes a productId row to SetProduct or copies a pending supplier row's
 * named columns into the boxes. Category changes cascade from level one to level three and rebuild
 * the recommended list. Price, unit and checkbox handlers keep paired options opposite and refresh
 * the derived price labels. The image button uploads a thumbnail and keeps its url in ImgUrl. The
 * confirm button reads that url, builds the product, and then calls either SaveProduct or
 * AddProduct followed by DeleteProductTmp.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Security.Permissions;
using System.Security;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Model;
using Common;


namespace WindowsFormsApp1
{
    /// <summary>
    /// Review form for one pending supplier product. Saving posts it to AddProduct as a regular
    /// product and, only if the server reports success, deletes the pending record by the id held
    /// in lblID.
    /// </summary>
    public partial class FShopEdit : Sunny.UI.UIForm
    {
        /// <summary>
        /// Supplier id taken from the pending row's CompanyId column. Save converts it with
        /// int.Parse before any field check, so it must hold integer text.
        /// </summary>
        private string _companyId = "";
        /// <summary>
        /// Supplier name, used as the manufacturer when "same as supplier" is checked and shown in
        /// the manufacturer box.
        /// </summary>
        private string _companyName = "";
        /// <summary>
        /// Brand id from the BrandId column, converted with int.Parse on save in the same way as
        /// the supplier id.
        /// </summary>
        private string _brandId = "";
        private string _brandName = "";
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UILabel uiLabel13;
        private Sunny.UI.UITextBox uiTextBox2;
        private Sunny.UI.UILabel uiLabel14;
        private Sunny.UI.UIComboBox uiComboBox5;
        private Sunny.UI.UILabel uiLabel12;
        private Sunny.UI.UIComboBox uiComboBox4;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox uiTextBox1;
        private Sunny.UI.UILabel uiLabel10;
        private Sunny.UI.UILabel uiLabel9;
        private Sunny.UI.UIComboBox uiComboBox3;
        private Sunny.UI.UILabel uiLabel8;
        private Sunny.UI.UIComboBox uiComboBox1;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UIComboBox uiComboBox2;
        private Sunny.UI.UILabel uiLabel6;
        private Sunny.UI.UILabel uiLabel5;
        private Sunny.UI.UITextBox edtAddress;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UILine uiLine1;
        private Sunny.UI.UITextBox uiTextBox6;
        private Sunny.UI.UILabel uiLabel19;
        private Sunny.UI.UICheckBox uiCheckBox4;
        private Sunny.UI.UITextBox uiTextBox4;
        private Sunny.UI.UICheckBox uiCheckBox3;
        private Sunny.UI.UILabel uiLabel17;
        private Sunny.UI.UITextBox uiTextBox5;
        private Sunny.UI.UILabel uiLabel18;
        private Sunny.UI.UILabel uiLabel16;
        private Sunny.UI.UILabel uiLabel15;
        private Sunny.UI.UITextBox uiTextBox3;
        private Sunny.UI.UILine uiLine3;
        private Sunny.UI.UISymbolButton uiSymbolButton1;
        private Sunny.UI.UISymbolButton uiSymbolButton13;
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private Sunny.UI.UISymbolButton uiSymbolButton3;
        private Sunny.UI.UISymbolButton uiSymbolButton4;
        private Sunny.UI.UILine uiLine2;
        private PictureBox pictureBox1;
        private Sunny.UI.UICheckBox uiCheckBox8;
        private Sunny.UI.UICheckBox uiCheckBox7;
        private Sunny.UI.UILabel uiLabel21;
        private Sunny.UI.UIComboBox uiComboBox6;
        private Sunny.UI.UILabel uiLabel20;
        /// <summary>
        /// Supplies the level-one category table, requested with an empty filter string.
        /// </summary>
        private DAL.ProductOne productOne = new DAL.ProductOne();
        /// <summary>
        /// Supplies level-two categories, filtered by the text "ParentId=" plus the selected
        /// level-one typeId.
        /// </summary>
        private DAL.ProductTwo productTwo = new DAL.ProductTwo();
        /// <summary>
        /// Supplies level-three categories, filtered by the text "ParentId=" plus a level-two
        /// typeId.
        /// </summary>
        private DAL.ProductThree ProductThree = new DAL.ProductThree();
        /// <summary>
        /// Supplies one unit table, which is bound to both the order unit list and the minimum sale
        /// unit list.
        /// </summary>
        private DAL.ProductUnit ProductUnit = new DAL.ProductUnit();
        /// <summary>
        /// Supplies tax rates. The displayed taxRate text is the value that save parses into Tate.
        /// </summary>
        private DAL.TaxRate TaxRate = new DAL.TaxRate();
        private Sunny.UI.UICheckBox uiCheckBox2;
        private Sunny.UI.UILabel uiLabel22;
        private Sunny.UI.UITextBox uiTextBox7;
        private Sunny.UI.UILabel uiLabel26;
        private Sunny.UI.UILabel uiLabel25;
        private Sunny.UI.UITextBox uiTextBox9;
        private Sunny.UI.UILabel uiLabel24;
        private Sunny.UI.UITextBox uiTextBox8;
        private Sunny.UI.UILabel uiLabel23;
        private Sunny.UI.UILabel uiLabel27;
        private Sunny.UI.UILabel uiLabel36;
        private Sunny.UI.UILabel uiLabel35;
        private Sunny.UI.UILabel uiLabel34;
        private Sunny.UI.UILabel uiLabel33;
        private Sunny.UI.UILabel uiLabel32;
        private Sunny.UI.UILabel uiLabel31;
        private Sunny.UI.UILabel uiLabel30;
        private Sunny.UI.UILabel uiLabel28;
        private Sunny.UI.UILabel lblID;
        /// <summary>
        /// Integer id parsed in the constructor from the ID column or the productId column,
        /// depending on the row's table.
        /// </summary>
        private int _ID = 0;
        private Sunny.UI.UICheckBox uiCheckBox5;
        private Sunny.UI.UICheckBox uiCheckBox6;
        private Sunny.UI.UILabel uiLabel29;
        private Sunny.UI.UICheckBox uiCheckBox9;
        private Sunny.UI.UIListBox uiListBox1;
        private Sunny.UI.UILine uiLine4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Sunny.UI.UICheckBox uiCheckBox10;
        private Sunny.UI.UICheckBox uiCheckBox1;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Stays null unless a component container is created. Dispose checks for null before
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Server-relative url of the last image that uploaded successfully. An empty value means
        /// no upload, and save then replaces it with a default path.
        /// </summary>
        string ImgUrl = "";
        /// <summary>
        /// Creates the controls and sets double buffering only. The lists stay unbound and the
        /// fields keep their designer defaults.
        /// </summary>
        public FShopEdit()
        {
            InitializeComponent();
            // The form and its painting styles are double-buffered to cut flicker while the long
            // panel scrolls. CreateParams adds a composited style on top of this.
            this.DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }
        /// <summary>
        /// Binds every lookup list before any field is filled. The unit comparison and the price
        /// labels later read those lists.
        /// </summary>
        public FShopEdit(System.Data.DataRow[] info)
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            
            // info must hold at least one row, and its ID must parse as an int or the form throws
            // here.
            // A product in effect (a row of FListOK) carries productId and its own column names.
            _product = info[0].Table.Columns.Contains("productId") ? info[0] : null;
            // For example, a pending row with ID "42" sets _ID to 42, and a productId row holding
            // "7" sets it to 7.
            _ID = int.Parse(info[0][_product == null ? "ID" : "productId"].ToString());
            // Paired with HideWaitForm at the end of the constructor.
            this.ShowWaitForm("系统正在处理中，请稍候...");

            // The DataSet created here is replaced at once by GetList's result.
            System.Data.DataSet DataSet_product_1 = new System.Data.DataSet();
            DataSet_product_1 = productOne.GetList("");
            // DataSource is cleared before Items.Clear, and both member names are set before the
            // new table is bound. The binding then uses typeId as the value and typeName as the
            // display text.
            this.uiComboBox2.DataSource = null;
            this.uiComboBox2.Items.Clear();
            this.uiComboBox2.ValueMember = "typeId";
            this.uiComboBox2.DisplayMember = "typeName";
            this.uiComboBox2.DataSource = DataSet_product_1.Tables[0];


            // An empty table leaves SelectedIndex at -1, so the child lists are only filled when a
            // parent is selected.
            if (this.uiComboBox2.SelectedIndex > -1)
            {
                System.Data.DataSet dt_protwo = new DataSet();
                // SelectedValue is the typeId of the chosen row. It is joined into the filter
                // text, so typeId 3 gives "ParentId=3".
                string pid = this.uiComboBox2.SelectedValue.ToString();
                dt_protwo = productTwo.GetList("ParentId=" + pid);
                this.uiComboBox1.DataSource = null;
                this.uiComboBox1.Items.Clear();
                this.uiComboBox1.ValueMember = "typeId";
                this.uiComboBox1.DisplayMember = "typeName";
                this.uiComboBox1.DataSource = dt_protwo.Tables[0];
            }
            // This sees the level-two list bound just above. If the level-one block was skipped,
            // no level-two table is bound and the index stays at -1.
            if (this.uiComboBox1.SelectedIndex > -1)
            {
                System.Data.DataSet dt_prothree = new DataSet();
                string pid_t = this.uiComboBox1.SelectedValue.ToString();
                dt_prothree = ProductThree.GetList("ParentId=" + pid_t);
                this.uiComboBox3.DataSource = null;
                this.uiComboBox3.Items.Clear();
                this.uiComboBox3.ValueMember = "typeId";
                this.uiComboBox3.DisplayMember = "typeName";
                this.uiComboBox3.DataSource = dt_prothree.Tables[0];
            }
            //推荐分类
            if (this.uiComboBox2.SelectedIndex > -1)
            {
                // The recommended list shows every level-two type under the selected level-one
                // type with each of its level-three children, as "two -> three". It runs one query
                // per level-two row.
                uiListBox1.Items.Clear();
                System.Data.DataSet dt_protwo = new DataSet();
                System.Data.DataSet dt_prothree = new DataSet();
                string pid = this.uiComboBox2.SelectedValue.ToString();
                dt_protwo = productTwo.GetList("ParentId=" + pid);

                // Each pass builds the filter from the level-two row's TypeId.
                for (int i = 0; i < dt_protwo.Tables[0].Rows.Count; i++)
                {
                    // The previous level-three set is released before the next query replaces it.
                    dt_prothree.Clear();
                    dt_prothree.Dispose();
                    // DataRow column lookup ignores case, so "TypeId" finds the same column that
                    // is bound as "typeId".
                    dt_prothree = ProductThree.GetList("ParentId=" + dt_protwo.Tables[0].Rows[i]["TypeId"]?.ToString());
                    // A level-two row with no children adds nothing. For example, A with children
                    // x and y plus B with none gives "A -> x" and "A -> y".
                    for (int j = 0; j < dt_prothree.Tables[0].Rows.Count; j++)
                    {
                        uiListBox1.Items.Add(dt_protwo.Tables[0].Rows[i]["TypeName"]?.ToString() + " -> " + dt_prothree.Tables[0].Rows[j]["TypeName"]?.ToString());
                    }
                }
            }

            // Units use productUnitId as the value and productUnitTitle as the display text.
            System.Data.DataSet DataSet_product_unit_t = new DataSet();
            DataSet_product_unit_t = ProductUnit.GetList("");
            this.uiComboBox4.DataSource = null;
            this.uiComboBox4.Items.Clear();
            this.uiComboBox4.ValueMember = "productUnitId";
            this.uiComboBox4.DisplayMember = "productUnitTitle";
            this.uiComboBox4.DataSource = DataSet_product_unit_t.Tables[0];

            // Both unit lists bind the same DataTable.
            this.uiComboBox5.DataSource = null;
            this.uiComboBox5.Items.Clear();
            this.uiComboBox5.ValueMember = "productUnitId";
            this.uiComboBox5.DisplayMember = "productUnitTitle";
            this.uiComboBox5.DataSource = DataSet_product_unit_t.Tables[0];

            System.Data.DataSet DataSet_tax = new DataSet();
            DataSet_tax = TaxRate.GetList("");
            this.uiComboBox6.DataSource = null;
            this.uiComboBox6.Items.Clear();
            // Save parses the display text, not the taxRateId value, so taxRate must read as a
            // plain decimal such as "13".
            this.uiComboBox6.ValueMember = "taxRateId";
            this.uiComboBox6.DisplayMember = "taxRate";
            this.uiComboBox6.DataSource = DataSet_tax.Tables[0];

            // A productId row returns here. That skips the pending-row fields and the pack-size
            // default below, and lblID stays at its designer text "0".
            if (_product != null)
            {
                SetProduct(_product);
                this.HideWaitForm();
                return;
            }
            // lblID is hidden. Its text is the id sent to DeleteProductTmp after a successful
            // save.
            lblID.Text = info[0]["ID"].ToString();
            // The pending row's columns are read by these exact captions. A missing column makes
            // the DataRow indexer throw ArgumentException.
            this.uiLabel3.Text = info[0]["供应商"].ToString();
            // Kept as text and converted with int.Parse only when saving.
            _companyId = info[0]["CompanyId"].ToString();
            // The supplier name is also kept for the "same as supplier" manufacturer option.
            _companyName = info[0]["供应商"].ToString();

            this.uiLabel4.Text = info[0]["品牌"].ToString();
            // Brand id is stored as text, like the supplier id.
            _brandId = info[0]["BrandId"].ToString();
            _brandName = info[0]["品牌"].ToString();
            // edtAddress holds the product name. Save trims it and stores it as ProductName.
            this.edtAddress.Text = info[0]["商品名称"].ToString();

            // Prices are copied as text and are only validated on save.
            this.uiTextBox1.Text = info[0]["进货单价"].ToString();
            // Setting these texts raises their TextChanged handlers. The handlers fill the case
            // price labels when the pack size is numeric.
            this.uiTextBox8.Text = info[0]["销售暂定价"].ToString();
            this.uiTextBox9.Text = info[0]["终端建议零售价"].ToString();

            // Save accepts the barcode only if it is exactly 13 digits.
            this.uiTextBox3.Text = info[0]["商品条形码"].ToString();

            // Shelf-life days. Save requires a positive whole number unless "ignore shelf life" is
            // checked.
            this.uiTextBox5.Text = info[0]["保质期"].ToString();

            // Saved unchanged as Specification.
            this.uiTextBox7.Text = info[0]["商品规格"].ToString();

            #region 设置默认值
            //请选择包装规格：最小售卖单位 == 订货单位
            if (this.uiComboBox5.Text.Trim() == this.uiComboBox4.Text.Trim())
            {
                // When the order unit text and the minimum unit text match, one order unit holds
                // one sale unit. For example, both "箱" gives "1", and the box is locked.
                this.uiTextBox2.Text = "1";
                this.uiTextBox2.Enabled = false;
            }
            else
            {
                // If the units differ, the box is editable and keeps its current text. The
                // designer default "0" fails the positive pack-size check on save until it is
                // changed.
                this.uiTextBox2.Enabled = true;
            }
            // Called with null arguments to refresh the derived price labels from the loaded
            // values.
            uiTextBox2_TextChanged(null, null);
            #endregion

            // Closes the wait form opened at the start, for the pending-row path.
            this.HideWaitForm();
        }

        /// <summary>
        /// Windows Forms reads this when it creates the window handle, so the added style covers
        /// the whole form from the start.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED extended window style.
                cp.ExStyle |= 0x02000000;//用双缓冲绘制窗口的所有子控件
                return cp;
            }
        }
        
        /// <summary>
        /// Runs when the form is first shown, after the constructor has filled the fields.
        /// </summary>
        private void FShopAdd_Load(object sender, EventArgs e)
        {
            // Controls reach about y=1450, well past the 700-pixel client height.
            this.AutoScroll = true; 
        }

        /// <summary>
        /// This repeats the constructor's cascade: level-one rebuilds level-two, level-three and
        /// the recommended list. Keep the two in step.
        /// </summary>
        private void uiComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.uiComboBox2.SelectedIndex > -1)
            {
                System.Data.DataSet dt_protwo = new DataSet();
                string pid = this.uiComboBox2.SelectedValue.ToString();
                dt_protwo = productTwo.GetList("ParentId=" + pid);
                this.uiComboBox1.DataSource = null;
                this.uiComboBox1.Items.Clear();
                this.uiComboBox1.ValueMember = "typeId";
                this.uiComboBox1.DisplayMember = "typeName";
                // If this binding raises uiComboBox1's SelectedIndexChanged, that handler first
                // fills the list with plain level-three names. The block at the end then clears
                // the list and writes the full "two -> three" form.
                this.uiComboBox1.DataSource = dt_protwo.Tables[0];
            }
            // Level three is loaded for whichever level-two row is now selected, usually the first
            // row of the new list.
            if (this.uiComboBox1.SelectedIndex > -1)
            {
                System.Data.DataSet dt_prothree = new DataSet();
                string pid_w = this.uiComboBox1.SelectedValue.ToString();
                dt_prothree = ProductThree.GetList("ParentId=" + pid_w);
                this.uiComboBox3.DataSource = null;
                this.uiComboBox3.Items.Clear();
                this.uiComboBox3.ValueMember = "typeId";
                this.uiComboBox3.DisplayMember = "typeName";
                this.uiComboBox3.DataSource = dt_prothree.Tables[0];
            }
            //推荐分类
            if (this.uiComboBox2.SelectedIndex > -1)
            {
                // The list is cleared first so that repeated level-one changes do not add to old
                // entries.
                uiListBox1.Items.Clear();
                System.Data.DataSet dt_protwo = new DataSet();
                System.Data.DataSet dt_prothree = new DataSet();
                string pid = this.uiComboBox2.SelectedValue.ToString();
                dt_protwo = productTwo.GetList("ParentId=" + pid);

                // This issues one level-three query per level-two row. With 5 level-two types, one
                // change runs 2 level-two queries, 1 level-three query above, and 5 here, 8 in
                // all.
                for (int i = 0; i < dt_protwo.Tables[0].Rows.Count; i++)
                {
                    dt_prothree.Clear();
                    dt_prothree.Dispose();
                    dt_prothree = ProductThree.GetList("ParentId=" + dt_protwo.Tables[0].Rows[i]["TypeId"]?.ToString());
                    for (int j = 0; j < dt_prothree.Tables[0].Rows.Count; j++)
                    {
                        uiListBox1.Items.Add(dt_protwo.Tables[0].Rows[i]["TypeName"]?.ToString() + " -> " + dt_prothree.Tables[0].Rows[j]["TypeName"]?.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// A level-two change replaces the recommended list with level-three names only, without
        /// the "two -&gt;" prefix.
        /// </summary>
        private void uiComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no level-two selection, level three and the recommended list keep their
            // previous contents.
            if (this.uiComboBox1.SelectedIndex > -1)
            {
                uiListBox1.Items.Clear();
                System.Data.DataSet dt_prothree = new DataSet();
                string pid_w = this.uiComboBox1.SelectedValue.ToString();
                dt_prothree = ProductThree.GetList("ParentId=" + pid_w);
                this.uiComboBox3.DataSource = null;
                this.uiComboBox3.Items.Clear();
                this.uiComboBox3.ValueMember = "typeId";
                this.uiComboBox3.DisplayMember = "typeName";
                this.uiComboBox3.DataSource = dt_prothree.Tables[0];


                for (int i = 0; i < dt_prothree.Tables[0].Rows.Count; i++)
                {
                    // Adds the raw TypeName cell value, while the other builders add "two ->
                    // three" strings.
                    uiListBox1.Items.Add(dt_prothree.Tables[0].Rows[i]["TypeName"]);
                }
            }
        }

        /// <summary>
        /// Refreshes the unit captions and the pack-size lock when the order unit changes. It also
        /// recomputes the derived prices through the pack-size handler.
        /// </summary>
        private void uiComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.uiComboBox4.SelectedIndex > -1)
            {
                // Reads as "per <order unit>" beside the pack-size box.
                uiLabel31.Text = "每" + uiComboBox4.SelectedText.ToString();
                //包装规格
                uiLabel13.Text = uiComboBox5.SelectedText;

                // Both per-unit price suffixes take the minimum unit list's SelectedText. The
                // equality check below compares the two lists' Text instead.
                uiLabel25.Text = "元/" + uiComboBox5.SelectedText;
                uiLabel26.Text = "元/" + uiComboBox5.SelectedText;

                //请选择包装规格：最小售卖单位 == 订货单位
                if (this.uiComboBox5.Text.Trim() == this.uiComboBox4.Text.Trim())
                {
                    this.uiTextBox2.Text = "1";
                    this.uiTextBox2.Enabled = false;
                }
                else
                {
                    this.uiTextBox2.Enabled = true;
                }
                // sender and e are not read, so nulls are passed to rerun the price calculation
                // with the new pack size and unit text.
                uiTextBox2_TextChanged(null, null);

            }
        }

        /// <summary>
        /// Mirrors the order-unit handler line for line. A change to one should be made to both.
        /// </summary>
        private void uiComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.uiComboBox5.SelectedIndex > -1)
            {
                uiLabel31.Text = "每" + uiComboBox4.SelectedText.ToString();
                //包装规格
                uiLabel13.Text = uiComboBox5.SelectedText;

                uiLabel25.Text = "元/" + uiComboBox5.SelectedText;
                uiLabel26.Text = "元/" + uiComboBox5.SelectedText;

                //请选择包装规格：最小售卖单位 == 订货单位
                if (this.uiComboBox5.Text.Trim() == this.uiComboBox4.Text.Trim())
                {
                    this.uiTextBox2.Text = "1";
                    this.uiTextBox2.Enabled = false;
                }
                else
                {
                    this.uiTextBox2.Enabled = true;
                }
                uiTextBox2_TextChanged(null, null);

            }
        }

        /// <summary>
        /// Lets the user pick a picture, shrinks it, checks its size, and uploads it as base64
        /// JSON. On success it stores the returned url in ImgUrl and shows a preview.
        /// </summary>
        private void uiSymbolButton13_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            fileDialog.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.png";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                String file = fileDialog.FileName.ToString();
                // The whole file is read into memory with one ReadBytes call sized from the stream
                // length. A file longer than int.MaxValue bytes makes Convert.ToInt32 throw
                // OverflowException.
                FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
                BinaryReader r = new BinaryReader(fs);
                // The size check and the upload both use the bytes returned by
                // Common.ZoomImageUtil.ConvertToThumbnail, not the original file bytes.
                byte[] thumbnail = Common.ZoomImageUtil.ConvertToThumbnail(r.ReadBytes(Convert.ToInt32(fs.Length)), 100);
                // Integer division runs before the conversion to double, so the size is in whole
                // kilobytes rounded down. The limit applies to the thumbnail bytes, not the chosen
                // file. For example, 1,024,999 bytes gives 1000 and passes, while 1,025,024 bytes
                // gives 1001 and is rejected.
                double thumbnailKb = thumbnail.Length / 1024;
                if (thumbnailKb > 1000)
                {
                    this.HideWaitForm();
                    this.ShowErrorDialog("图片太大，请上传图片小于1M的图片", false);
                }
                else
                {
                    string img = Convert.ToBase64String(thumbnail);

                    // The wait form covers only the upload call and the parsing of its reply.
                    this.ShowWaitForm("系统正在处理中，请稍候...");
                    // The JSON is built by hand. Base64 output holds only letters, digits, '+',
                    // '/' and '=', so no JSON escaping is needed.
                    string json = "{\"content\": \"" + img + "\"}";
                    // The current session token from ModelServer.UserInfo goes with the request.
                    string res = Common.APIService.HttpPost("api/Common/Upload/Image", json, ModelServer.UserInfo.token);
                    try
                    {
                        JObject jo = JObject.Parse(res);
                        // success is compared as lower-case text, so JSON true and "True" both
                        // match.
                        if (jo["success"].ToString().ToLower() == "true")
                        {
                            // A result of "[]" means the server returned no upload info.
                            if (jo["result"].ToString() != "[]")
                            {
                                // result is parsed again as its own JSON object and must carry a
                                // url property.
                                JObject jo_uploadinfo = JObject.Parse(jo["result"].ToString());
                                // Only the server-relative url is kept and later saved as Thumbs.
                                // The PubConstant.ImgPath prefix is added just for the preview.
                                ImgUrl = jo_uploadinfo["url"].ToString();
                                // The preview loads from PubConstant.ImgPath joined to the
                                // relative url.
                                pictureBox1.ImageLocation = PubConstant.ImgPath + ImgUrl;
                                this.HideWaitForm();  
                            }
                            else
                            {
                                this.HideWaitForm();
                                this.ShowErrorDialog("请重新上传图片", false);
                                return;
                            }
                        }
                        else
                        {
                            this.HideWaitForm();
                            this.ShowErrorDialog("请重新上传图片", false);
                        }
                    }
                    catch
                    {
                        // Any exception in the try block lands here and shows the image-too-large
                        // message. That includes a reply that is not JSON or lacks success, result
                        // or url.
                        this.HideWaitForm();
                        this.ShowErrorDialog("图片太大，请上传图片小于1M的图片", false);
                    }
                }
            }
        }

        /// <summary>
        /// Tax yes (8) and no (7) are kept opposite. The rate list is enabled only while yes is
        /// checked.
        /// </summary>
        private void uiCheckBox8_CheckedChanged(object sender, EventArgs e)
        {
            // Setting box 7 raises its handler, which writes back the value box 8 already has, so
            // the exchange stops after one round.
            if (uiCheckBox8.Checked == true)
            {
                uiCheckBox7.Checked = false;
                uiComboBox6.Enabled = true;
            }
            else
            {
                uiCheckBox7.Checked = true;
                uiComboBox6.Enabled = false;
            }
        }

        /// <summary>
        /// Unchecking either box checks the other, so exactly one of the pair stays checked. The
        /// designer starts with "yes" checked.
        /// </summary>
        private void uiCheckBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (uiCheckBox7.Checked == true)
            {
                uiCheckBox8.Checked = false;
                uiComboBox6.Enabled = false;
            }
            else
            {
                uiCheckBox8.Checked = true;
                uiComboBox6.Enabled = true;
            }
        }

        /// <summary>
        /// The save reads fields in order. The first invalid field shows a message and returns
        /// before anything is posted. Supplier and brand ids are parsed first and must be integers.
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            // Fields are copied into product as they pass their checks. Nothing is sent until
            // every check has passed.
            Model.Product product = new Model.Product();
            // int.Parse throws FormatException on non-integer text. That happens before any field
            // message, and the exception leaves the click handler.
            product.CompanyId = int.Parse(_companyId);
            product.BrandId=int.Parse(_brandId);

            //商品名称
            string productName = edtAddress.Text.Trim();
            // The name is trimmed first, so a name of spaces only counts as empty.
            if (productName.Length <= 0)
            {
                this.ShowErrorDialog("请输入商品名称", false);
                return;
            }
            product.ProductName = productName;

            //商品类型-商品类型（一级类型）Id  必填
            product.ProductTypeOneId = int.Parse(this.uiComboBox2.SelectedValue.ToString());

            //商品类型-商品类型（二级类型）Id  必填
            product.ProductTypeTwoId = int.Parse(this.uiComboBox1.SelectedValue.ToString());

            //商品类型-商品类型（三级类型）Id  必填
            if (uiComboBox3.SelectedValue == null)
            {
                this.ShowErrorDialog("请选择商品三级分类", false);
                return;
            }
            product.ProductTypeThreeId = int.Parse(uiComboBox3.SelectedValue.ToString());

            //计量方式
            if (uiCheckBox1.Checked)
                product.PackingType = Model.Packing.Quantitative;
            if (uiCheckBox2.Checked)
                product.PackingType = Model.Packing.Bulk;
            if (uiCheckBox10.Checked)
                product.PackingType = Model.Packing.GiftBox;

            //商品来源
            if (uiCheckBox6.Checked)
                product.SourceType = Model.ProductSourceType.Domestic;
            else
                product.SourceType = Model.ProductSourceType.Imported;

            //供应商整件成本价  
            string purchasingPrice = uiTextBox1.Text.Trim();
            // A price is accepted if PageValidate takes it as either a decimal or a whole number.
            if (!PageValidate.IsDecimal(purchasingPrice) && !PageValidate.IsNumber(purchasingPrice))
            {
                this.ShowErrorDialog("请正确输入成本价格", false);
                return;
            }
            product.PurchasingPrice = decimal.Parse(purchasingPrice);
            //订货单位
            product.PurchasingUnit = this.uiComboBox4.Text;
            //最小售卖单位
            product.MinUnit = this.uiComboBox5.Text;

            //包装规格
            string stepLength = this.uiTextBox2.Text.Trim();
            // Pack size must be a whole number above zero.
            if (!PageValidate.IsNumber(stepLength))
            {
                this.ShowErrorDialog("请正确输入包装规格", false);
                return;
            }
            else
            {
                // "0" passes IsNumber but fails here, so the pack size must be at least 1.
                if (Convert.ToDouble(stepLength) <= 0)
                {
                    this.ShowErrorDialog("请正确输入包装规格", false);
                    return;
                }
            }
            //一件为**最小售卖单位
            product.StepLength = decimal.Parse(stepLength);
            //region
            product.ProvinceCode = "海南";
            product.CityCode = "海口";
            product.RegionCode = "龙华区";

            //商品条形码
            string barCode = uiTextBox3.Text.Trim();
            // The barcode must be all digits and exactly 13 characters long.
            if (!PageValidate.IsNumber(barCode) || barCode.Length != 13)
            {
                this.ShowErrorDialog("请正确输入商品条码", false);
                return;
            }
            product.ProductBarCode = barCode;

            // "Ignore shelf life" saves NoShelfLife with 0 days. Otherwise a positive whole number
            // of days is required.
            if (uiCheckBox3.Checked)
            {
                product.QualityGuaranteeType = Model.QualityGuarantee.NoShelfLife;
                product.QualityDays = 0;
            }
            else
            {
                // For example, "180" saves HasShelfLife with 180 days, while "0" or an empty box
                // shows the message. A digit string too long for int makes int.Parse throw.
                if (!PageValidate.IsNumber(uiTextBox5.Text.Trim()))
                {
                    this.ShowErrorDialog("请正确输入保质期", false);
                    return;
                }
                else
                {
                    if (int.Parse(uiTextBox5.Text.Trim()) <= 0)
                    {
                        this.ShowErrorDialog("请正确输入保质期", false);
                        return;
                    }
                    product.QualityGuaranteeType = Model.QualityGuarantee.HasShelfLife;
                    product.QualityDays = int.Parse(uiTextBox5.Text.Trim());
                }
            }

            //生产商
            if (uiCheckBox4.Checked)
                product.Manufacturer = _companyName;
            else
            {
                // Otherwise the box text is used as typed. It is not trimmed and may be empty.
                product.Manufacturer = uiTextBox4.Text;
            }

            //税票
            if(uiCheckBox7.Checked)
            {
                product.TaxReceiptType = Model.TaxReceipt.NotProvided;
                product.Tate = 0;
            }
            else
            {
                product.TaxReceiptType = Model.TaxReceipt.Provided;
                product.Tate = decimal.Parse(uiComboBox6.Text);
            }
                
            //商品描述
            product.Remarks = uiTextBox6.Text;

            //成功后返回的文件地址
            if (ImgUrl == "")
            {
                ImgUrl = "/Content/upload/product.jpg";
            }
            product.Thumbs = ImgUrl;
            product.Type = Model.OffProductType.Normal;
            //规格
            product.Specification = this.uiTextBox7.Text;

            //销售暂定价
            string provisionalPrice = uiTextBox8.Text;
            if (!PageValidate.IsDecimal(provisionalPrice) && !PageValidate.IsNumber(provisionalPrice))
            {
                this.ShowErrorDialog("请正确输入销售基准价", false);
                return;
            }
            product.ProvisionalPrice = decimal.Parse(provisionalPrice);
            //终端建议零售价
            string retailPrice = uiTextBox9.Text;
            if (!PageValidate.IsDecimal(retailPrice) && !PageValidate.IsNumber(retailPrice))
            {
                this.ShowErrorDialog("请正确输入终端建议零售价", false);
                return;
            }
            product.RetailPrice = decimal.Parse(retailPrice);


            // A productId row hands the built product to SaveProduct. It skips AddProduct and the
            // pending-record delete.
            if (_product != null)
            {
                SaveProduct(product);
                return;
            }
            Model.ProductData addRequest = new Model.ProductData();
            // The server expects the product wrapped in a data property.
            addRequest.data = product;

            // Serialized with Newtonsoft.Json, using the property names the model declares.
            string requestJson = Newtonsoft.Json.JsonConvert.SerializeObject(addRequest);
            string addReply = Common.APIService.HttpPost("api/ResellerApp/OffLine/AddProduct", requestJson, ModelServer.UserInfo.token);
            // An empty response shows nothing and leaves the form open.
            if (!string.IsNullOrEmpty(addReply))
            {
                // JObject.Parse throws on a reply that is not JSON, and nothing here catches it.
                // success is compared as lower-case text, as in the image upload.
                JObject reply = JObject.Parse(addReply);
                if (reply["success"].ToString().ToLower() == "true")
                {
                    // result is parsed as an object that must carry states and, on refusal, tips.
                    JObject addResult = JObject.Parse(reply["result"].ToString());
                    // A false states value shows the server's tips text and keeps the form open.
                    if (addResult["states"].ToString().ToLower() == "true")
                    {
                        // The pending record is deleted only after the add succeeds. The delete
                        // response is not read.
                        string res_delete = Common.APIService.HttpPost("api/ResellerApp/OffLine/DeleteProductTmp/" + lblID.Text , "", ModelServer.UserInfo.token
                       );
                        // DialogResult is set before Close, so the caller sees OK.
                        this.DialogResult = DialogResult.OK;
                        this.ShowSuccessDialog("成功,请去正常商品维护查看", false);
                        this.Close();
                    }
                    else
                    {
                        this.ShowWarningDialog(addResult["tips"].ToString(), false);
                    }
                }
                else
                {
                    // success other than true shows a generic busy warning and leaves the form
                    // open with its data.
                    this.ShowWarningDialog("系统繁忙", false);
                }
            }
        }

        /// <summary>
        /// When checked, the manufacturer box is locked to the supplier name. Unchecking clears it
        /// for free text.
        /// </summary>
        private void uiCheckBox4_CheckedChanged(object sender, EventArgs e)
        {
            // The box shows the supplier name, but when this option is checked save reads
            // _companyName directly.
            if (uiCheckBox4.Checked == true)
            {
                uiTextBox4.Enabled = false;
                uiTextBox4.Text = _companyName;
            }
            else
            {
                uiTextBox4.Enabled = true;
                uiTextBox4.Text = "";
            }
        }

        /// <summary>
        /// Unchecking leaves 0 in the box, which fails the positive-days check unless it is edited.
        /// </summary>
        private void uiCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when checked. The days box stays enabled, and save ignores its text while
            // the option is on.
            if (uiCheckBox3.Checked == true)
            {
                uiTextBox5.Text = "0";
            }
        }

        /// <summary>
        /// Domestic (6) and imported (5) are kept opposite. Save only reads box 6.
        /// </summary>
        private void uiCheckBox6_CheckedChanged(object sender, EventArgs e)
        {
            // Works like the tax pair. The designer starts with domestic checked.
            if (uiCheckBox6.Checked == true)
                uiCheckBox5.Checked = false;
            else
                uiCheckBox5.Checked = true;
        }

        private void uiCheckBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (uiCheckBox5.Checked == true)
                uiCheckBox6.Checked = false;
            else
                uiCheckBox6.Checked = true;
        }

        /// <summary>
        /// Thirteen zeros are digits of length 13, so they pass the barcode check on save.
        /// </summary>
        private void uiCheckBox9_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts this box disabled. Only a click on bulk enables it.
            if (uiCheckBox9.Checked == true)
            {
                uiTextBox3.Enabled = false;
                uiTextBox3.Text = "0000000000000";
            }
            else
            {
                uiTextBox3.Enabled = true;
                uiTextBox3.Text = "";
            }
        }

        /// <summary>
        /// The three packing boxes use Click rather than CheckedChanged so they act as one radio
        /// group. Clicking the checked box re-checks it, so exactly one stays selected. Only bulk
        /// enables the no-barcode option.
        /// </summary>
        private void uiCheckBox1_Click(object sender, EventArgs e)
        {
            // This runs after the click has toggled the box, so Checked here is already the new
            // state.
            if (uiCheckBox1.Checked == true)
            {
                uiCheckBox2.Checked = false;
                uiCheckBox9.Enabled = false;
                uiCheckBox10.Checked = false;
            }
            else
                uiCheckBox1.Checked = true;
        }

        /// <summary>
        /// Bulk is the only packing that enables the no-barcode option.
        /// </summary>
        private void uiCheckBox2_Click(object sender, EventArgs e)
        {
            if (uiCheckBox2.Checked == true)
            {
                uiCheckBox1.Checked = false;
                uiCheckBox9.Enabled = true;
                uiCheckBox10.Checked = false;
            }
            else
                uiCheckBox2.Checked = true;
        }

        private void uiCheckBox10_Click(object sender, EventArgs e)
        {
            if (uiCheckBox10.Checked == true)
            {
                uiCheckBox1.Checked = false;
                uiCheckBox2.Checked = false;
                uiCheckBox9.Enabled = false;
            }
            else
                uiCheckBox10.Checked = true;
        }

        /// <summary>
        /// Minimum-unit cost is whole-case cost divided by pack size, shown to 3 decimals. For
        /// example, 24 / 12 gives "2.000元/" plus the unit. This handler is also wired to
        /// uiTextBox1, so it reruns when either box changes. It then refreshes both case-price
        /// labels.
        /// </summary>
        private void uiTextBox2_TextChanged(object sender, EventArgs e)
        {
            // A parse failure shows "0元/" plus the unit. A pack size of 0 gives an infinite double
            // instead of an exception, so the catch does not handle that case.
            try
            { 
                //销售基准价
                if (this.uiTextBox2.Text.Trim()!="" && this.uiTextBox1.Text.Trim() != "")
                {
                    if ((PageValidate.IsDecimal(this.uiTextBox1.Text) || PageValidate.IsNumber(this.uiTextBox1.Text)) &&
                        (PageValidate.IsDecimal(this.uiTextBox2.Text) || PageValidate.IsNumber(this.uiTextBox2.Text)))
                    {
                        double caseCost = double.Parse(this.uiTextBox1.Text);
                        double stepLength = double.Parse(this.uiTextBox2.Text);
                        double price = (double)(caseCost / stepLength);
                        // N3 uses the current culture, so 1234.5 shows as "1,234.500" under
                        // English or Chinese settings.
                        string priceText = price.ToString("N3");
                        uiLabel32.Text = priceText + "元/" + this.uiComboBox5.Text;
                        // The case price labels are refreshed only after a successful unit-cost
                        // calculation. A blank cost leaves them as they were.
                        this.uiTextBox8_TextChanged(null, null);
                        this.uiTextBox9_TextChanged(null, null);
                    }
                   
                }
               
            }
            catch
            {
                // The fallback keeps the minimum unit suffix so the label still reads as a price.
                uiLabel32.Text = "0" + "元/" + this.uiComboBox5.Text;
            }
        }

        /// <summary>
        /// Case base price is pack size times the per-unit sale price. For example, 12 × 1.5 gives
        /// "18.000".
        /// </summary>
        private void uiTextBox8_TextChanged(object sender, EventArgs e)
        {
            //销售基准价（整件）
            if (this.uiTextBox2.Text.Trim() != "" && this.uiTextBox8.Text.Trim() != "")
            {
                if ((PageValidate.IsDecimal(this.uiTextBox8.Text) || PageValidate.IsNumber(this.uiTextBox8.Text)) &&
                    (PageValidate.IsDecimal(this.uiTextBox2.Text) || PageValidate.IsNumber(this.uiTextBox2.Text)))
                {
                    double stepLength = Convert.ToDouble(uiTextBox2.Text);
                    double unitPrice = Convert.ToDouble(uiTextBox8.Text);
                    double price = (double)(stepLength * unitPrice);
                    string priceText = price.ToString("N3");
                    // The case price suffix uses the order unit list's SelectedText.
                    uiLabel34.Text = priceText + "元/" + this.uiComboBox4.SelectedText.ToString();
                    // The caption is rebuilt with the order unit, giving for example "整（箱）基准价：".
                    uiLabel28.Text = "整（" + this.uiComboBox4.SelectedText.ToString() + "）基准价：";

                }
            }
        }

        /// <summary>
        /// Case retail price uses the same rule with the retail price: 12 × 2.5 gives "30.000".
        /// </summary>
        private void uiTextBox9_TextChanged(object sender, EventArgs e)
        {
            //终端建议零售价（整件）
            if (this.uiTextBox2.Text.Trim() != "" && this.uiTextBox9.Text.Trim() != "")
            {
                if ((PageValidate.IsDecimal(this.uiTextBox9.Text) || PageValidate.IsNumber(this.uiTextBox9.Text)) &&
                    (PageValidate.IsDecimal(this.uiTextBox2.Text) || PageValidate.IsNumber(this.uiTextBox2.Text)))
                {
                    double stepLength = Convert.ToDouble(uiTextBox2.Text);
                    double retailUnitPrice = Convert.ToDouble(uiTextBox9.Text);
                    double price = (double)(stepLength * retailUnitPrice);
                    string priceText = price.ToString("N3");
                    uiLabel36.Text = priceText + "元/" + this.uiComboBox4.SelectedText.ToString();
                    // Same caption rebuild for retail, giving for example "整（箱）：".
                    uiLabel30.Text = "整（" + this.uiComboBox4.SelectedText.ToString() + "）：";

                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when managed resources are released, then lets the
            // base form release its own.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            uiLabel36 = new Sunny.UI.UILabel();
            uiLabel35 = new Sunny.UI.UILabel();
            uiLabel34 = new Sunny.UI.UILabel();
            uiLabel33 = new Sunny.UI.UILabel();
            uiLabel32 = new Sunny.UI.UILabel();
            uiLabel31 = new Sunny.UI.UILabel();
            uiLabel30 = new Sunny.UI.UILabel();
            uiLabel28 = new Sunny.UI.UILabel();
            uiLabel27 = new Sunny.UI.UILabel();
            uiLabel26 = new Sunny.UI.UILabel();
            uiLabel25 = new Sunny.UI.UILabel();
            uiTextBox9 = new Sunny.UI.UITextBox();
            uiLabel24 = new Sunny.UI.UILabel();
            uiTextBox8 = new Sunny.UI.UITextBox();
            uiLabel23 = new Sunny.UI.UILabel();
            uiTextBox7 = new Sunny.UI.UITextBox();
            uiLabel22 = new Sunny.UI.UILabel();
            uiCheckBox10 = new Sunny.UI.UICheckBox();
            uiCheckBox2 = new Sunny.UI.UICheckBox();
            uiCheckBox1 = new Sunny.UI.UICheckBox();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            uiListBox1 = new Sunny.UI.UIListBox();
            uiLine4 = new Sunny.UI.UILine();
            uiCheckBox9 = new Sunny.UI.UICheckBox();
            uiCheckBox5 = new Sunny.UI.UICheckBox();
            uiCheckBox6 = new Sunny.UI.UICheckBox();
            uiLabel29 = new Sunny.UI.UILabel();
            lblID = new Sunny.UI.UILabel();
            uiComboBox6 = new Sunny.UI.UIComboBox();
            uiLabel20 = new Sunny.UI.UILabel();
            uiCheckBox8 = new Sunny.UI.UICheckBox();
            uiCheckBox7 = new Sunny.UI.UICheckBox();
            uiLabel21 = new Sunny.UI.UILabel();
            uiLine3 = new Sunny.UI.UILine();
            uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            uiSymbolButton13 = new Sunny.UI.UISymbolButton();
            uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            uiSymbolButton3 = new Sunny.UI.UISymbolButton();
            uiSymbolButton4 = new Sunny.UI.UISymbolButton();
            uiLine2 = new Sunny.UI.UILine();
            uiTextBox6 = new Sunny.UI.UITextBox();
            uiLabel19 = new Sunny.UI.UILabel();
            uiCheckBox4 = new Sunny.UI.UICheckBox();
            uiTextBox4 = new Sunny.UI.UITextBox();
            uiCheckBox3 = new Sunny.UI.UICheckBox();
            uiLabel17 = new Sunny.UI.UILabel();
            uiTextBox5 = new Sunny.UI.UITextBox();
            uiLabel18 = new Sunny.UI.UILabel();
            uiLabel16 = new Sunny.UI.UILabel();
            uiLabel15 = new Sunny.UI.UILabel();
            uiTextBox3 = new Sunny.UI.UITextBox();
            uiLabel13 = new Sunny.UI.UILabel();
            uiTextBox2 = new Sunny.UI.UITextBox();
            uiLabel14 = new Sunny.UI.UILabel();
            uiComboBox5 = new Sunny.UI.UIComboBox();
            uiLabel12 = new Sunny.UI.UILabel();
            uiComboBox4 = new Sunny.UI.UIComboBox();
            uiLabel11 = new Sunny.UI.UILabel();
            uiTextBox1 = new Sunny.UI.UITextBox();
            uiLabel10 = new Sunny.UI.UILabel();
            uiLabel9 = new Sunny.UI.UILabel();
            uiComboBox3 = new Sunny.UI.UIComboBox();
            uiLabel8 = new Sunny.UI.UILabel();
            uiComboBox1 = new Sunny.UI.UIComboBox();
            uiLabel7 = new Sunny.UI.UILabel();
            uiComboBox2 = new Sunny.UI.UIComboBox();
            uiLabel6 = new Sunny.UI.UILabel();
            uiLabel5 = new Sunny.UI.UILabel();
            edtAddress = new Sunny.UI.UITextBox();
            uiLabel4 = new Sunny.UI.UILabel();
            uiLabel3 = new Sunny.UI.UILabel();
            uiLabel2 = new Sunny.UI.UILabel();
            uiLabel1 = new Sunny.UI.UILabel();
            uiLine1 = new Sunny.UI.UILine();
            pictureBox1 = new PictureBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.AutoScrollMargin = new Size(15, 0);
            panel1.AutoScrollMinSize = new Size(15, 0);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(uiLabel36);
            panel1.Controls.Add(uiLabel35);
            panel1.Controls.Add(uiLabel34);
            panel1.Controls.Add(uiLabel33);
            panel1.Controls.Add(uiLabel32);
            panel1.Controls.Add(uiLabel31);
            panel1.Controls.Add(uiLabel30);
            panel1.Controls.Add(uiLabel28);
            panel1.Controls.Add(uiLabel27);
            panel1.Controls.Add(uiLabel26);
            panel1.Controls.Add(uiLabel25);
            panel1.Controls.Add(uiTextBox9);
            panel1.Controls.Add(uiLabel24);
            panel1.Controls.Add(uiTextBox8);
            panel1.Controls.Add(uiLabel23);
            panel1.Controls.Add(uiTextBox7);
            panel1.Controls.Add(uiLabel22);
            panel1.Controls.Add(uiCheckBox10);
            panel1.Controls.Add(uiCheckBox2);
            panel1.Controls.Add(uiCheckBox1);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(uiListBox1);
            panel1.Controls.Add(uiLine4);
            panel1.Controls.Add(uiCheckBox9);
            panel1.Controls.Add(uiCheckBox5);
            panel1.Controls.Add(uiCheckBox6);
            panel1.Controls.Add(uiLabel29);
            panel1.Controls.Add(lblID);
            panel1.Controls.Add(uiComboBox6);
            panel1.Controls.Add(uiLabel20);
            panel1.Controls.Add(uiCheckBox8);
            panel1.Controls.Add(uiCheckBox7);
            panel1.Controls.Add(uiLabel21);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(uiLine3);
            panel1.Controls.Add(uiSymbolButton1);
            panel1.Controls.Add(uiSymbolButton13);
            panel1.Controls.Add(uiSymbolButton2);
            panel1.Controls.Add(uiSymbolButton3);
            panel1.Controls.Add(uiSymbolButton4);
            panel1.Controls.Add(uiLine2);
            panel1.Controls.Add(uiTextBox6);
            panel1.Controls.Add(uiLabel19);
            panel1.Controls.Add(uiCheckBox4);
            panel1.Controls.Add(uiTextBox4);
            panel1.Controls.Add(uiCheckBox3);
            panel1.Controls.Add(uiLabel17);
            panel1.Controls.Add(uiTextBox5);
            panel1.Controls.Add(uiLabel18);
            panel1.Controls.Add(uiLabel16);
            panel1.Controls.Add(uiLabel15);
            panel1.Controls.Add(uiTextBox3);
            panel1.Controls.Add(uiLabel13);
            panel1.Controls.Add(uiTextBox2);
            panel1.Controls.Add(uiLabel14);
            panel1.Controls.Add(uiComboBox5);
            panel1.Controls.Add(uiLabel12);
            panel1.Controls.Add(uiComboBox4);
            panel1.Controls.Add(uiLabel11);
            panel1.Controls.Add(uiTextBox1);
            panel1.Controls.Add(uiLabel10);
            panel1.Controls.Add(uiLabel9);
            panel1.Controls.Add(uiComboBox3);
            panel1.Controls.Add(uiLabel8);
            panel1.Controls.Add(uiComboBox1);
            panel1.Controls.Add(uiLabel7);
            panel1.Controls.Add(uiComboBox2);
            panel1.Controls.Add(uiLabel6);
            panel1.Controls.Add(uiLabel5);
            panel1.Controls.Add(edtAddress);
            panel1.Controls.Add(uiLabel4);
            panel1.Controls.Add(uiLabel3);
            panel1.Controls.Add(uiLabel2);
            panel1.Controls.Add(uiLabel1);
            panel1.Controls.Add(uiLine1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 35);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1000, 665);
            panel1.TabIndex = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.Red;
            label5.Location = new System.Drawing.Point(472, 207);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(21, 27);
            label5.TabIndex = 226;
            label5.Text = "*";
            // 
            // uiLabel36
            // 
            uiLabel36.AutoSize = true;
            uiLabel36.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel36.Location = new System.Drawing.Point(179, 751);
            uiLabel36.Name = "uiLabel36";
            uiLabel36.Size = new System.Drawing.Size(102, 27);
            uiLabel36.TabIndex = 225;
            uiLabel36.Text = "0.00元/箱";
            uiLabel36.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel35
            // 
            uiLabel35.AutoSize = true;
            uiLabel35.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel35.Location = new System.Drawing.Point(339, 702);
            uiLabel35.Name = "uiLabel35";
            uiLabel35.Size = new System.Drawing.Size(132, 27);
            uiLabel35.TabIndex = 224;
            uiLabel35.Text = "（最小单位）";
            uiLabel35.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel34
            // 
            uiLabel34.AutoSize = true;
            uiLabel34.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel34.Location = new System.Drawing.Point(179, 650);
            uiLabel34.Name = "uiLabel34";
            uiLabel34.Size = new System.Drawing.Size(102, 27);
            uiLabel34.TabIndex = 223;
            uiLabel34.Text = "0.00元/箱";
            uiLabel34.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel33
            // 
            uiLabel33.AutoSize = true;
            uiLabel33.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel33.Location = new System.Drawing.Point(339, 602);
            uiLabel33.Name = "uiLabel33";
            uiLabel33.Size = new System.Drawing.Size(492, 27);
            uiLabel33.TabIndex = 222;
            uiLabel33.Text = "（最小单位）（该价格为将来对外销售定价参考基础）";
            uiLabel33.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel32
            // 
            uiLabel32.AutoSize = true;
            uiLabel32.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel32.Location = new System.Drawing.Point(180, 556);
            uiLabel32.Name = "uiLabel32";
            uiLabel32.Size = new System.Drawing.Size(102, 27);
            uiLabel32.TabIndex = 221;
            uiLabel32.Text = "0.00元/袋";
            uiLabel32.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel31
            // 
            uiLabel31.AutoSize = true;
            uiLabel31.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel31.Location = new System.Drawing.Point(754, 505);
            uiLabel31.Name = "uiLabel31";
            uiLabel31.Size = new System.Drawing.Size(52, 27);
            uiLabel31.TabIndex = 220;
            uiLabel31.Text = "每箱";
            uiLabel31.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel30
            // 
            uiLabel30.AutoSize = true;
            uiLabel30.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel30.Location = new System.Drawing.Point(68, 751);
            uiLabel30.Name = "uiLabel30";
            uiLabel30.Size = new System.Drawing.Size(112, 27);
            uiLabel30.TabIndex = 219;
            uiLabel30.Text = "整（箱）：";
            uiLabel30.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel28
            // 
            uiLabel28.AutoSize = true;
            uiLabel28.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel28.Location = new System.Drawing.Point(28, 650);
            uiLabel28.Name = "uiLabel28";
            uiLabel28.Size = new System.Drawing.Size(172, 27);
            uiLabel28.TabIndex = 218;
            uiLabel28.Text = "整（箱）基准价：";
            uiLabel28.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel27
            // 
            uiLabel27.AutoSize = true;
            uiLabel27.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel27.Location = new System.Drawing.Point(28, 556);
            uiLabel27.Name = "uiLabel27";
            uiLabel27.Size = new System.Drawing.Size(172, 27);
            uiLabel27.TabIndex = 217;
            uiLabel27.Text = "最小单位成本价：";
            uiLabel27.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel26
            // 
            uiLabel26.AutoSize = true;
            uiLabel26.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel26.Location = new System.Drawing.Point(286, 702);
            uiLabel26.Name = "uiLabel26";
            uiLabel26.Size = new System.Drawing.Size(61, 27);
            uiLabel26.TabIndex = 216;
            uiLabel26.Text = "元/斤";
            uiLabel26.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel25
            // 
            uiLabel25.AutoSize = true;
            uiLabel25.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel25.Location = new System.Drawing.Point(286, 602);
            uiLabel25.Name = "uiLabel25";
            uiLabel25.Size = new System.Drawing.Size(61, 27);
            uiLabel25.TabIndex = 215;
            uiLabel25.Text = "元/斤";
            uiLabel25.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox9
            // 
            uiTextBox9.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            uiTextBox9.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox9.DecimalPlaces = 3;
            uiTextBox9.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox9.Location = new System.Drawing.Point(169, 698);
            uiTextBox9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox9.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox9.Name = "uiTextBox9";
            uiTextBox9.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox9.ShowText = false;
            uiTextBox9.Size = new System.Drawing.Size(115, 34);
            uiTextBox9.TabIndex = 214;
            uiTextBox9.Text = "0.000";
            uiTextBox9.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox9.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox9.Watermark = "1.00";
            uiTextBox9.TextChanged += uiTextBox9_TextChanged;
            // 
            // uiLabel24
            // 
            uiLabel24.AutoSize = true;
            uiLabel24.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel24.Location = new System.Drawing.Point(8, 698);
            uiLabel24.Name = "uiLabel24";
            uiLabel24.Size = new System.Drawing.Size(172, 27);
            uiLabel24.TabIndex = 213;
            uiLabel24.Text = "终端建议零售价：";
            uiLabel24.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox8
            // 
            uiTextBox8.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            uiTextBox8.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox8.DecimalPlaces = 3;
            uiTextBox8.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox8.Location = new System.Drawing.Point(167, 598);
            uiTextBox8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox8.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox8.Name = "uiTextBox8";
            uiTextBox8.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox8.ShowText = false;
            uiTextBox8.Size = new System.Drawing.Size(115, 34);
            uiTextBox8.TabIndex = 212;
            uiTextBox8.Text = "0.000";
            uiTextBox8.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox8.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox8.Watermark = "1.00";
            uiTextBox8.TextChanged += uiTextBox8_TextChanged;
            // 
            // uiLabel23
            // 
            uiLabel23.AutoSize = true;
            uiLabel23.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel23.Location = new System.Drawing.Point(28, 602);
            uiLabel23.Name = "uiLabel23";
            uiLabel23.Size = new System.Drawing.Size(132, 27);
            uiLabel23.TabIndex = 211;
            uiLabel23.Text = "销售基准价：";
            uiLabel23.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox7
            // 
            uiTextBox7.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            uiTextBox7.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox7.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox7.Location = new System.Drawing.Point(168, 304);
            uiTextBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox7.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox7.Name = "uiTextBox7";
            uiTextBox7.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox7.ShowText = false;
            uiTextBox7.Size = new System.Drawing.Size(303, 34);
            uiTextBox7.TabIndex = 207;
            uiTextBox7.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox7.Watermark = "一般为不同的重量、口味、尺寸等";
            // 
            // uiLabel22
            // 
            uiLabel22.AutoSize = true;
            uiLabel22.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel22.Location = new System.Drawing.Point(48, 309);
            uiLabel22.Name = "uiLabel22";
            uiLabel22.Size = new System.Drawing.Size(112, 27);
            uiLabel22.TabIndex = 206;
            uiLabel22.Text = "商品规格：";
            uiLabel22.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiCheckBox10
            // 
            uiCheckBox10.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox10.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox10.Location = new System.Drawing.Point(389, 119);
            uiCheckBox10.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox10.Name = "uiCheckBox10";
            uiCheckBox10.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox10.Size = new System.Drawing.Size(95, 35);
            uiCheckBox10.TabIndex = 205;
            uiCheckBox10.Text = "礼盒装";
            uiCheckBox10.Click += uiCheckBox10_Click;
            // 
            // uiCheckBox2
            // 
            uiCheckBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox2.Location = new System.Drawing.Point(286, 119);
            uiCheckBox2.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox2.Name = "uiCheckBox2";
            uiCheckBox2.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox2.Size = new System.Drawing.Size(66, 35);
            uiCheckBox2.TabIndex = 204;
            uiCheckBox2.Text = "散装";
            uiCheckBox2.Click += uiCheckBox2_Click;
            // 
            // uiCheckBox1
            // 
            uiCheckBox1.Checked = true;
            uiCheckBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox1.Location = new System.Drawing.Point(170, 119);
            uiCheckBox1.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox1.Name = "uiCheckBox1";
            uiCheckBox1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox1.Size = new System.Drawing.Size(94, 35);
            uiCheckBox1.TabIndex = 203;
            uiCheckBox1.Text = "定量装";
            uiCheckBox1.Click += uiCheckBox1_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.Red;
            label3.Location = new System.Drawing.Point(887, 505);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(21, 27);
            label3.TabIndex = 197;
            label3.Text = "*";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.Red;
            label2.Location = new System.Drawing.Point(475, 255);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(21, 27);
            label2.TabIndex = 195;
            label2.Text = "*";
            // 
            // uiListBox1
            // 
            uiListBox1.FillColor = System.Drawing.Color.White;
            uiListBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiListBox1.Location = new System.Drawing.Point(640, 71);
            uiListBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiListBox1.MinimumSize = new System.Drawing.Size(1, 1);
            uiListBox1.Name = "uiListBox1";
            uiListBox1.Padding = new System.Windows.Forms.Padding(2);
            uiListBox1.ShowText = false;
            uiListBox1.Size = new System.Drawing.Size(314, 398);
            uiListBox1.TabIndex = 194;
            uiListBox1.Text = "uiListBox1";
            // 
            // uiLine4
            // 
            uiLine4.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLine4.Location = new System.Drawing.Point(604, 34);
            uiLine4.MinimumSize = new System.Drawing.Size(16, 16);
            uiLine4.Name = "uiLine4";
            uiLine4.Size = new System.Drawing.Size(340, 18);
            uiLine4.TabIndex = 193;
            uiLine4.Text = "推荐分类";
            uiLine4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiCheckBox9
            // 
            uiCheckBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox9.Enabled = false;
            uiCheckBox9.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox9.Location = new System.Drawing.Point(499, 203);
            uiCheckBox9.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox9.Name = "uiCheckBox9";
            uiCheckBox9.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox9.Size = new System.Drawing.Size(168, 35);
            uiCheckBox9.TabIndex = 192;
            uiCheckBox9.Text = "散装无条码";
            uiCheckBox9.CheckedChanged += uiCheckBox9_CheckedChanged;
            // 
            // uiCheckBox5
            // 
            uiCheckBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox5.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox5.Location = new System.Drawing.Point(362, 162);
            uiCheckBox5.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox5.Name = "uiCheckBox5";
            uiCheckBox5.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox5.Size = new System.Drawing.Size(114, 35);
            uiCheckBox5.TabIndex = 188;
            uiCheckBox5.Text = "进口";
            uiCheckBox5.CheckedChanged += uiCheckBox5_CheckedChanged;
            // 
            // uiCheckBox6
            // 
            uiCheckBox6.Checked = true;
            uiCheckBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox6.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox6.Location = new System.Drawing.Point(172, 162);
            uiCheckBox6.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox6.Name = "uiCheckBox6";
            uiCheckBox6.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox6.Size = new System.Drawing.Size(107, 35);
            uiCheckBox6.TabIndex = 187;
            uiCheckBox6.Text = "国产";
            uiCheckBox6.CheckedChanged += uiCheckBox6_CheckedChanged;
            // 
            // uiLabel29
            // 
            uiLabel29.AutoSize = true;
            uiLabel29.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel29.Location = new System.Drawing.Point(52, 162);
            uiLabel29.Name = "uiLabel29";
            uiLabel29.Size = new System.Drawing.Size(112, 27);
            uiLabel29.TabIndex = 186;
            uiLabel29.Text = "商品来源：";
            uiLabel29.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblID
            // 
            lblID.AutoSize = true;
            lblID.Font = new System.Drawing.Font("微软雅黑", 12F);
            lblID.Location = new System.Drawing.Point(89, 1359);
            lblID.Name = "lblID";
            lblID.Size = new System.Drawing.Size(24, 27);
            lblID.TabIndex = 183;
            lblID.Text = "0";
            lblID.TextAlign = ContentAlignment.MiddleLeft;
            lblID.Visible = false;
            // 
            // uiComboBox6
            // 
            uiComboBox6.DataSource = null;
            uiComboBox6.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            uiComboBox6.DropDownWidth = 300;
            uiComboBox6.FillColor = System.Drawing.Color.White;
            uiComboBox6.FilterMaxCount = 50;
            uiComboBox6.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiComboBox6.Location = new System.Drawing.Point(167, 949);
            uiComboBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiComboBox6.MinimumSize = new System.Drawing.Size(63, 0);
            uiComboBox6.Name = "uiComboBox6";
            uiComboBox6.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            uiComboBox6.Size = new System.Drawing.Size(304, 29);
            uiComboBox6.TabIndex = 175;
            uiComboBox6.TextAlignment = ContentAlignment.MiddleLeft;
            uiComboBox6.Watermark = "商品一级分类";
            // 
            // uiLabel20
            // 
            uiLabel20.AutoSize = true;
            uiLabel20.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel20.Location = new System.Drawing.Point(97, 951);
            uiLabel20.Name = "uiLabel20";
            uiLabel20.Size = new System.Drawing.Size(72, 27);
            uiLabel20.TabIndex = 174;
            uiLabel20.Text = "税率：";
            uiLabel20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiCheckBox8
            // 
            uiCheckBox8.Checked = true;
            uiCheckBox8.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox8.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox8.Location = new System.Drawing.Point(177, 905);
            uiCheckBox8.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox8.Name = "uiCheckBox8";
            uiCheckBox8.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox8.Size = new System.Drawing.Size(114, 35);
            uiCheckBox8.TabIndex = 173;
            uiCheckBox8.Text = "是";
            uiCheckBox8.CheckedChanged += uiCheckBox8_CheckedChanged;
            // 
            // uiCheckBox7
            // 
            uiCheckBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox7.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox7.Location = new System.Drawing.Point(324, 906);
            uiCheckBox7.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox7.Name = "uiCheckBox7";
            uiCheckBox7.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox7.Size = new System.Drawing.Size(107, 35);
            uiCheckBox7.TabIndex = 172;
            uiCheckBox7.Text = "否";
            uiCheckBox7.CheckedChanged += uiCheckBox7_CheckedChanged;
            // 
            // uiLabel21
            // 
            uiLabel21.AutoSize = true;
            uiLabel21.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel21.Location = new System.Drawing.Point(17, 905);
            uiLabel21.Name = "uiLabel21";
            uiLabel21.Size = new System.Drawing.Size(152, 27);
            uiLabel21.TabIndex = 171;
            uiLabel21.Text = "是否提供税票：";
            uiLabel21.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLine3
            // 
            uiLine3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLine3.Location = new System.Drawing.Point(18, 1453);
            uiLine3.MinimumSize = new System.Drawing.Size(16, 16);
            uiLine3.Name = "uiLine3";
            uiLine3.Size = new System.Drawing.Size(742, 20);
            uiLine3.TabIndex = 169;
            uiLine3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton1.Location = new System.Drawing.Point(261, 1359);
            uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new System.Drawing.Size(149, 52);
            uiSymbolButton1.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton1.StyleCustomMode = true;
            uiSymbolButton1.TabIndex = 168;
            uiSymbolButton1.Text = "确定";
            uiSymbolButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton1.Click += uiSymbolButton1_Click;
            // 
            // uiSymbolButton13
            // 
            uiSymbolButton13.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton13.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton13.Location = new System.Drawing.Point(459, 1238);
            uiSymbolButton13.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton13.Name = "uiSymbolButton13";
            uiSymbolButton13.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton13.Size = new System.Drawing.Size(214, 35);
            uiSymbolButton13.Symbol = 61717;
            uiSymbolButton13.TabIndex = 167;
            uiSymbolButton13.Text = "请选择图片";
            uiSymbolButton13.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiSymbolButton13.Click += uiSymbolButton13_Click;
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton2.Location = new System.Drawing.Point(478, 358);
            uiSymbolButton2.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Size = new System.Drawing.Size(70, 29);
            uiSymbolButton2.TabIndex = 228;
            uiSymbolButton2.Text = "新增";
            uiSymbolButton2.Click += AddType_Click;
            // 
            // uiSymbolButton3
            // 
            uiSymbolButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton3.Location = new System.Drawing.Point(478, 405);
            uiSymbolButton3.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton3.Name = "uiSymbolButton3";
            uiSymbolButton3.Size = new System.Drawing.Size(70, 29);
            uiSymbolButton3.TabIndex = 229;
            uiSymbolButton3.Text = "新增";
            uiSymbolButton3.Click += AddType_Click;
            // 
            // uiSymbolButton4
            // 
            uiSymbolButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton4.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton4.Location = new System.Drawing.Point(478, 454);
            uiSymbolButton4.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton4.Name = "uiSymbolButton4";
            uiSymbolButton4.Size = new System.Drawing.Size(70, 29);
            uiSymbolButton4.TabIndex = 230;
            uiSymbolButton4.Text = "新增";
            uiSymbolButton4.Click += AddType_Click;
            // 
            // uiLine2
            // 
            uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLine2.Location = new System.Drawing.Point(22, 1141);
            uiLine2.MinimumSize = new System.Drawing.Size(16, 16);
            uiLine2.Name = "uiLine2";
            uiLine2.Size = new System.Drawing.Size(742, 20);
            uiLine2.TabIndex = 166;
            uiLine2.Text = "商品图片上传";
            uiLine2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox6
            // 
            uiTextBox6.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            uiTextBox6.ButtonWidth = 100;
            uiTextBox6.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            uiTextBox6.Location = new System.Drawing.Point(169, 1002);
            uiTextBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox6.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox6.Multiline = true;
            uiTextBox6.Name = "uiTextBox6";
            uiTextBox6.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox6.ShowScrollBar = true;
            uiTextBox6.ShowText = false;
            uiTextBox6.Size = new System.Drawing.Size(532, 120);
            uiTextBox6.TabIndex = 165;
            uiTextBox6.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox6.Watermark = "请输入商品简介";
            // 
            // uiLabel19
            // 
            uiLabel19.AutoSize = true;
            uiLabel19.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel19.Location = new System.Drawing.Point(57, 1002);
            uiLabel19.Name = "uiLabel19";
            uiLabel19.Size = new System.Drawing.Size(112, 27);
            uiLabel19.TabIndex = 164;
            uiLabel19.Text = "商品简介：";
            uiLabel19.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiCheckBox4
            // 
            uiCheckBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox4.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox4.Location = new System.Drawing.Point(432, 853);
            uiCheckBox4.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox4.Name = "uiCheckBox4";
            uiCheckBox4.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox4.Size = new System.Drawing.Size(168, 35);
            uiCheckBox4.TabIndex = 163;
            uiCheckBox4.Text = "同供应商";
            uiCheckBox4.CheckedChanged += uiCheckBox4_CheckedChanged;
            // 
            // uiTextBox4
            // 
            uiTextBox4.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            uiTextBox4.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox4.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox4.Location = new System.Drawing.Point(167, 852);
            uiTextBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox4.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox4.Name = "uiTextBox4";
            uiTextBox4.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox4.ShowText = false;
            uiTextBox4.Size = new System.Drawing.Size(255, 34);
            uiTextBox4.TabIndex = 162;
            uiTextBox4.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox4.Watermark = "请输入生产商（选填）";
            // 
            // uiCheckBox3
            // 
            uiCheckBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox3.Location = new System.Drawing.Point(335, 794);
            uiCheckBox3.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox3.Name = "uiCheckBox3";
            uiCheckBox3.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox3.Size = new System.Drawing.Size(168, 35);
            uiCheckBox3.TabIndex = 161;
            uiCheckBox3.Text = "忽略保质期";
            uiCheckBox3.CheckedChanged += uiCheckBox3_CheckedChanged;
            // 
            // uiLabel17
            // 
            uiLabel17.AutoSize = true;
            uiLabel17.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel17.Location = new System.Drawing.Point(294, 799);
            uiLabel17.Name = "uiLabel17";
            uiLabel17.Size = new System.Drawing.Size(32, 27);
            uiLabel17.TabIndex = 160;
            uiLabel17.Text = "天";
            uiLabel17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox5
            // 
            uiTextBox5.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            uiTextBox5.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox5.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox5.Location = new System.Drawing.Point(169, 794);
            uiTextBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox5.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox5.Name = "uiTextBox5";
            uiTextBox5.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox5.ShowText = false;
            uiTextBox5.Size = new System.Drawing.Size(115, 34);
            uiTextBox5.TabIndex = 159;
            uiTextBox5.Text = "0";
            uiTextBox5.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox5.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            uiTextBox5.Watermark = "";
            // 
            // uiLabel18
            // 
            uiLabel18.AutoSize = true;
            uiLabel18.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel18.Location = new System.Drawing.Point(77, 801);
            uiLabel18.Name = "uiLabel18";
            uiLabel18.Size = new System.Drawing.Size(92, 27);
            uiLabel18.TabIndex = 158;
            uiLabel18.Text = "保质期：";
            uiLabel18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel16
            // 
            uiLabel16.AutoSize = true;
            uiLabel16.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel16.Location = new System.Drawing.Point(77, 852);
            uiLabel16.Name = "uiLabel16";
            uiLabel16.Size = new System.Drawing.Size(92, 27);
            uiLabel16.TabIndex = 157;
            uiLabel16.Text = "生产商：";
            uiLabel16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel15
            // 
            uiLabel15.AutoSize = true;
            uiLabel15.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel15.Location = new System.Drawing.Point(68, 207);
            uiLabel15.Name = "uiLabel15";
            uiLabel15.Size = new System.Drawing.Size(92, 27);
            uiLabel15.TabIndex = 156;
            uiLabel15.Text = "条形码：";
            uiLabel15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox3
            // 
            uiTextBox3.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            uiTextBox3.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox3.Location = new System.Drawing.Point(167, 203);
            uiTextBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox3.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox3.Name = "uiTextBox3";
            uiTextBox3.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox3.ShowText = false;
            uiTextBox3.Size = new System.Drawing.Size(304, 34);
            uiTextBox3.TabIndex = 155;
            uiTextBox3.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox3.Watermark = "请输入商品条形码";
            // 
            // uiLabel13
            // 
            uiLabel13.AutoSize = true;
            uiLabel13.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel13.Location = new System.Drawing.Point(860, 505);
            uiLabel13.Name = "uiLabel13";
            uiLabel13.Size = new System.Drawing.Size(32, 27);
            uiLabel13.TabIndex = 154;
            uiLabel13.Text = "包";
            uiLabel13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox2
            // 
            uiTextBox2.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            uiTextBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox2.Location = new System.Drawing.Point(806, 500);
            uiTextBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox2.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox2.Name = "uiTextBox2";
            uiTextBox2.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox2.ShowText = false;
            uiTextBox2.Size = new System.Drawing.Size(54, 34);
            uiTextBox2.TabIndex = 153;
            uiTextBox2.Text = "0";
            uiTextBox2.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox2.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            uiTextBox2.Watermark = "规格";
            uiTextBox2.TextChanged += uiTextBox2_TextChanged;
            // 
            // uiLabel14
            // 
            uiLabel14.AutoSize = true;
            uiLabel14.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel14.Location = new System.Drawing.Point(671, 505);
            uiLabel14.Name = "uiLabel14";
            uiLabel14.Size = new System.Drawing.Size(112, 27);
            uiLabel14.TabIndex = 152;
            uiLabel14.Text = "包装规格：";
            uiLabel14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiComboBox5
            // 
            uiComboBox5.DataSource = null;
            uiComboBox5.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            uiComboBox5.DropDownWidth = 300;
            uiComboBox5.FillColor = System.Drawing.Color.White;
            uiComboBox5.FilterMaxCount = 50;
            uiComboBox5.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiComboBox5.Location = new System.Drawing.Point(529, 505);
            uiComboBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiComboBox5.MinimumSize = new System.Drawing.Size(63, 0);
            uiComboBox5.Name = "uiComboBox5";
            uiComboBox5.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            uiComboBox5.Size = new System.Drawing.Size(63, 29);
            uiComboBox5.TabIndex = 151;
            uiComboBox5.TextAlignment = ContentAlignment.MiddleLeft;
            uiComboBox5.Watermark = "商品一级分类";
            uiComboBox5.SelectedIndexChanged += this.uiComboBox5_SelectedIndexChanged;
            // 
            // uiLabel12
            // 
            uiLabel12.AutoSize = true;
            uiLabel12.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel12.Location = new System.Drawing.Point(401, 506);
            uiLabel12.Name = "uiLabel12";
            uiLabel12.Size = new System.Drawing.Size(152, 27);
            uiLabel12.TabIndex = 150;
            uiLabel12.Text = "最小售卖单位：";
            uiLabel12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiComboBox4
            // 
            uiComboBox4.DataSource = null;
            uiComboBox4.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            uiComboBox4.DropDownWidth = 300;
            uiComboBox4.FillColor = System.Drawing.Color.White;
            uiComboBox4.FilterMaxCount = 50;
            uiComboBox4.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiComboBox4.Location = new System.Drawing.Point(278, 504);
            uiComboBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiComboBox4.MinimumSize = new System.Drawing.Size(63, 0);
            uiComboBox4.Name = "uiComboBox4";
            uiComboBox4.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            uiComboBox4.Size = new System.Drawing.Size(64, 29);
            uiComboBox4.TabIndex = 149;
            uiComboBox4.TextAlignment = ContentAlignment.MiddleLeft;
            uiComboBox4.Watermark = "商品一级分类";
            uiComboBox4.SelectedIndexChanged += this.uiComboBox4_SelectedIndexChanged;
            // 
            // uiLabel11
            // 
            uiLabel11.AutoSize = true;
            uiLabel11.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel11.Location = new System.Drawing.Point(243, 506);
            uiLabel11.Name = "uiLabel11";
            uiLabel11.Size = new System.Drawing.Size(41, 27);
            uiLabel11.TabIndex = 148;
            uiLabel11.Text = "元/";
            uiLabel11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiTextBox1
            // 
            uiTextBox1.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox1.DecimalPlaces = 3;
            uiTextBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox1.Location = new System.Drawing.Point(167, 502);
            uiTextBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox1.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox1.Name = "uiTextBox1";
            uiTextBox1.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox1.ShowText = false;
            uiTextBox1.Size = new System.Drawing.Size(74, 34);
            uiTextBox1.TabIndex = 147;
            uiTextBox1.Text = "0.000";
            uiTextBox1.TextAlignment = ContentAlignment.MiddleLeft;
            uiTextBox1.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox1.Watermark = "1.00";
            uiTextBox1.TextChanged += uiTextBox2_TextChanged;
            // 
            // uiLabel10
            // 
            uiLabel10.AutoSize = true;
            uiLabel10.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel10.Location = new System.Drawing.Point(28, 504);
            uiLabel10.Name = "uiLabel10";
            uiLabel10.Size = new System.Drawing.Size(132, 27);
            uiLabel10.TabIndex = 146;
            uiLabel10.Text = "整件成本价：";
            uiLabel10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel9
            // 
            uiLabel9.AutoSize = true;
            uiLabel9.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel9.Location = new System.Drawing.Point(52, 119);
            uiLabel9.Name = "uiLabel9";
            uiLabel9.Size = new System.Drawing.Size(112, 27);
            uiLabel9.TabIndex = 143;
            uiLabel9.Text = "计量方式：";
            uiLabel9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiComboBox3
            // 
            uiComboBox3.DataSource = null;
            uiComboBox3.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            uiComboBox3.DropDownWidth = 300;
            uiComboBox3.FillColor = System.Drawing.Color.White;
            uiComboBox3.FilterMaxCount = 50;
            uiComboBox3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiComboBox3.Location = new System.Drawing.Point(167, 454);
            uiComboBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiComboBox3.MinimumSize = new System.Drawing.Size(63, 0);
            uiComboBox3.Name = "uiComboBox3";
            uiComboBox3.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            uiComboBox3.Size = new System.Drawing.Size(304, 29);
            uiComboBox3.TabIndex = 142;
            uiComboBox3.TextAlignment = ContentAlignment.MiddleLeft;
            uiComboBox3.Watermark = "商品一级分类";
            // 
            // uiLabel8
            // 
            uiLabel8.AutoSize = true;
            uiLabel8.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel8.Location = new System.Drawing.Point(8, 454);
            uiLabel8.Name = "uiLabel8";
            uiLabel8.Size = new System.Drawing.Size(152, 27);
            uiLabel8.TabIndex = 141;
            uiLabel8.Text = "商品三级分类：";
            uiLabel8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiComboBox1
            // 
            uiComboBox1.DataSource = null;
            uiComboBox1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            uiComboBox1.DropDownWidth = 300;
            uiComboBox1.FillColor = System.Drawing.Color.White;
            uiComboBox1.FilterMaxCount = 50;
            uiComboBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiComboBox1.Location = new System.Drawing.Point(167, 405);
            uiComboBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiComboBox1.MinimumSize = new System.Drawing.Size(63, 0);
            uiComboBox1.Name = "uiComboBox1";
            uiComboBox1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            uiComboBox1.Size = new System.Drawing.Size(304, 29);
            uiComboBox1.TabIndex = 140;
            uiComboBox1.TextAlignment = ContentAlignment.MiddleLeft;
            uiComboBox1.Watermark = "商品一级分类";
            uiComboBox1.SelectedIndexChanged += this.uiComboBox1_SelectedIndexChanged;
            // 
            // uiLabel7
            // 
            uiLabel7.AutoSize = true;
            uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel7.Location = new System.Drawing.Point(8, 405);
            uiLabel7.Name = "uiLabel7";
            uiLabel7.Size = new System.Drawing.Size(152, 27);
            uiLabel7.TabIndex = 139;
            uiLabel7.Text = "商品二级分类：";
            uiLabel7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiComboBox2
            // 
            uiComboBox2.DataSource = null;
            uiComboBox2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            uiComboBox2.DropDownWidth = 300;
            uiComboBox2.FillColor = System.Drawing.Color.White;
            uiComboBox2.FilterMaxCount = 50;
            uiComboBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiComboBox2.Location = new System.Drawing.Point(167, 358);
            uiComboBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiComboBox2.MinimumSize = new System.Drawing.Size(63, 0);
            uiComboBox2.Name = "uiComboBox2";
            uiComboBox2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            uiComboBox2.Size = new System.Drawing.Size(304, 29);
            uiComboBox2.TabIndex = 138;
            uiComboBox2.TextAlignment = ContentAlignment.MiddleLeft;
            uiComboBox2.Watermark = "商品一级分类";
            uiComboBox2.SelectedIndexChanged += this.uiComboBox2_SelectedIndexChanged;
            // 
            // uiLabel6
            // 
            uiLabel6.AutoSize = true;
            uiLabel6.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel6.Location = new System.Drawing.Point(8, 358);
            uiLabel6.Name = "uiLabel6";
            uiLabel6.Size = new System.Drawing.Size(152, 27);
            uiLabel6.TabIndex = 137;
            uiLabel6.Text = "商品一级分类：";
            uiLabel6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel5
            // 
            uiLabel5.AutoSize = true;
            uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel5.Location = new System.Drawing.Point(48, 257);
            uiLabel5.Name = "uiLabel5";
            uiLabel5.Size = new System.Drawing.Size(112, 27);
            uiLabel5.TabIndex = 136;
            uiLabel5.Text = "商品名称：";
            uiLabel5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // edtAddress
            // 
            edtAddress.ButtonSymbolOffset = new System.Drawing.Point(0, 0);
            edtAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            edtAddress.Font = new System.Drawing.Font("微软雅黑", 12F);
            edtAddress.Location = new System.Drawing.Point(167, 253);
            edtAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            edtAddress.MinimumSize = new System.Drawing.Size(1, 1);
            edtAddress.Name = "edtAddress";
            edtAddress.Padding = new System.Windows.Forms.Padding(5);
            edtAddress.ShowText = false;
            edtAddress.Size = new System.Drawing.Size(304, 34);
            edtAddress.TabIndex = 135;
            edtAddress.TextAlignment = ContentAlignment.MiddleLeft;
            edtAddress.Watermark = "请输入商品名称";
            // 
            // uiLabel4
            // 
            uiLabel4.AutoSize = true;
            uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel4.Location = new System.Drawing.Point(165, 83);
            uiLabel4.Name = "uiLabel4";
            uiLabel4.Size = new System.Drawing.Size(92, 27);
            uiLabel4.TabIndex = 134;
            uiLabel4.Text = "某某品牌";
            uiLabel4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel3
            // 
            uiLabel3.AutoSize = true;
            uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel3.Location = new System.Drawing.Point(165, 45);
            uiLabel3.Name = "uiLabel3";
            uiLabel3.Size = new System.Drawing.Size(112, 27);
            uiLabel3.TabIndex = 133;
            uiLabel3.Text = "某某供应商";
            uiLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel2
            // 
            uiLabel2.AutoSize = true;
            uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel2.Location = new System.Drawing.Point(76, 83);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new System.Drawing.Size(84, 27);
            uiLabel2.TabIndex = 132;
            uiLabel2.Text = "品  牌：";
            uiLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLabel1
            // 
            uiLabel1.AutoSize = true;
            uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel1.Location = new System.Drawing.Point(72, 45);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new System.Drawing.Size(92, 27);
            uiLabel1.TabIndex = 131;
            uiLabel1.Text = "供应商：";
            uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // uiLine1
            // 
            uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLine1.Location = new System.Drawing.Point(31, 13);
            uiLine1.MinimumSize = new System.Drawing.Size(16, 16);
            uiLine1.Name = "uiLine1";
            uiLine1.Size = new System.Drawing.Size(742, 20);
            uiLine1.TabIndex = 130;
            uiLine1.Text = "商品明细";
            uiLine1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox1.Location = new System.Drawing.Point(204, 1188);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(176, 117);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 170;
            pictureBox1.TabStop = false;
            // 
            // FShopEdit
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1000, 700);
            Controls.Add(panel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FShopEdit";
            Text = "修改信息";
            ZoomScaleRect = new System.Drawing.Rectangle(19, 19, 800, 450);
            Load += FShopAdd_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}

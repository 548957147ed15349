/*
 * Shows a read-only summary of a supplier order before it is submitted, splitting the cart lines
 * into three grids by PackingType 1, 2 and 3 (titled 定量装, 散装 and 礼盒装 in the designer). The
 * constructor stores the edit model and cart list and gives all three grids the same columns. The
 * Load handler then filters the list, turns each line into display strings through BingDing, fills
 * each grid's footer with totals, and either sizes or hides that section. Totals are computed by
 * parsing those display strings back, so BingDing's formats and the footer loops must change
 * together. Submitting opens a confirm dialog, and this form closes with OK only when that dialog
 * returns OK.
 */
using Model.ResellerShoppingCartMain;
using Model.Supplier;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WindowsFormsApp1.SupplierOEMOrderReject
{
    public partial class FrmEntry_Save : UIForm
    {
        /// <summary>
        /// Keeps the empty model and list from the field initialisers, so Load finds no lines and
        /// hides every section.
        /// </summary>
        public FrmEntry_Save()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order header data: its SupplierName sets the title, and its ID and PurchaseApprove
        /// choose which confirm dialog submission opens.
        /// </summary>
        EditModel GetEditModel = new EditModel();
        /// <summary>
        /// The same list object given to the constructor is later passed on to the confirm dialog.
        /// </summary>
        List<ResellerShoppingCart> resellerShoppingCartList = new List<ResellerShoppingCart>();
        public FrmEntry_Save(EditModel _GetEditModel, List<ResellerShoppingCart> _resellerShoppingCartList)//构造函数。
        {
            InitializeComponent();
            GetEditModel = _GetEditModel;
            resellerShoppingCartList = _resellerShoppingCartList;
            uiLabel1.Text = _GetEditModel.SupplierName+"下单";
            // The count covers every line, including any whose PackingType is not 1, 2 or 3; such
            // lines appear in no grid.
            uiLabel3.Text = "当前商品条数："+ _resellerShoppingCartList.Count.ToString()+"条";
            //实例化定量装
            uiDataGridView1.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // The second argument of each column is a Price property name, which is how the grid
            // binds to the list assigned in Load. The header texts are the same strings Load uses
            // as footer keys, so renaming one side means renaming the other.
            uiDataGridView1.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter,true);
            uiDataGridView1.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("最终核对数量", "ShopCarCount", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView1.AddColumn("金额(元)", "ShopCarCountMoney", 100, DataGridViewContentAlignment.MiddleCenter, true);

            //实例化散装
            uiDataGridView2.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter, true);
            // These are the same seven columns as the first grid, so BingDing's output binds
            // unchanged to every grid.
            uiDataGridView2.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView2.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView2.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView2.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView2.AddColumn("最终核对数量", "ShopCarCount", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView2.AddColumn("金额(元)", "ShopCarCountMoney", 100, DataGridViewContentAlignment.MiddleCenter, true);

            //实例化礼盒装
            uiDataGridView3.AddColumn("商品名称", "ProductName", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("商品规格", "Specification", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("包装规格", "StepLength", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("整件成本价", "PurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("最小单位成本价", "MinPurchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("最终核对数量", "ShopCarCount", 100, DataGridViewContentAlignment.MiddleCenter, true);
            uiDataGridView3.AddColumn("金额(元)", "ShopCarCountMoney", 100, DataGridViewContentAlignment.MiddleCenter, true);
        }
        #region 点击返回按钮
        /// <summary>
        /// Closes without setting DialogResult to OK, so a caller waiting for OK treats this as not
        /// submitted.
        /// </summary>
        private void btnError_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// Maps each cart line, in input order, to a Price made of display strings; an empty input
        /// gives an empty list. The amount uses the whole-case price when the line is sold in the
        /// large unit, and the per-small-unit price otherwise.
        /// </summary>
        public List<Price> BingDing(List<ResellerShoppingCart> PriceInfoList)
        {
            List<Price> priceList = new List<Price>();
            for (int i = 0; i < PriceInfoList.Count; i++)
            {
                Price price = new Price();
                price.ProductName = PriceInfoList[i].ProductName;
                price.Specification = PriceInfoList[i].Specification;
                // For example, StepLength 24, MinUnit 瓶 and MaxUnit 箱 give "24瓶/箱".
                price.StepLength = PriceInfoList[i].StepLength +PriceInfoList[i].MinUnit + "/" + PriceInfoList[i].MaxUnit;
                price.PurchasingPrice = PriceInfoList[i].Price.ToString("N3") + "元/" + PriceInfoList[i].MaxUnit;
                // The small-unit cost is the case price over the pack size, e.g. 120 / 24 = 5. A
                // StepLength of zero throws here, and the exception ends the Load work through its
                // catch.
                decimal PurchasingPriceCount = PriceInfoList[i].Price / PriceInfoList[i].StepLength;
                price.MinPurchasingPrice = PurchasingPriceCount.ToString("N3")+ "元/" + PriceInfoList[i].MinUnit;
                // A line counted in the large unit is priced per case, so 3 箱 at 120 gives
                // 360.000. Otherwise the count is in small units, so 10 瓶 at 5 gives 50.000.
                if (PriceInfoList[i].SellUnit == PriceInfoList[i].MaxUnit)
                {
                    // The quantity is shown with its unit, e.g. "3(箱)". Load strips this string
                    // back down to the number when it builds the totals.
                    price.ShopCarCount = PriceInfoList[i].ShopCarCount.ToString() + "("+ PriceInfoList[i].SellUnit + ")";
                    // The Parse(ToString()) round trip turns the source values into decimals
                    // before multiplying.
                    decimal casePrice = decimal.Parse(PriceInfoList[i].Price.ToString());
                    decimal ShopCarCount = decimal.Parse(PriceInfoList[i].ShopCarCount.ToString());
                    decimal lineAmount = casePrice * ShopCarCount;
                    // "N3" adds group separators, e.g. 1234.5 becomes "1,234.500". decimal.Parse
                    // in Load accepts these when run under the same culture.
                    price.ShopCarCountMoney = lineAmount.ToString("N3");
                }
                else
                {
                    price.ShopCarCount = PriceInfoList[i].ShopCarCount.ToString() + "(" + PriceInfoList[i].SellUnit + ")";
                    decimal ShopCarCount = decimal.Parse(PriceInfoList[i].ShopCarCount.ToString());
                    decimal lineAmount = PurchasingPriceCount * ShopCarCount;
                    price.ShopCarCountMoney = lineAmount.ToString("N3");
                }
                priceList.Add(price);
            }
            return priceList;
        }

        #endregion

        /// <summary>
        /// Builds the three sections the same way: filter by PackingType, bind BingDing's rows, sum
        /// quantity and amount, fill the footer, and size the panel. When the filter is empty, both
        /// the heading panel and the grid panel are hidden instead.
        /// </summary>
        private void FrmEntry_Save_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait form is shown here, and both the normal path and the catch hide it.
                this.ShowWaitForm("系统正在处理中，请稍候...");
                //定量装
                List<ResellerShoppingCart> dingList = resellerShoppingCartList.Where(x => x.PackingType == 1).ToList();
                if (dingList.Count > 0)
                {
                    //先清楚数据绑定
                    uiDataGridView1.DataBindings.Clear();
                    List<Price> priceList = new List<Price>();
                    priceList = BingDing(dingList);
                    uiDataGridView1.DataSource = priceList;
                    //计算列数量
                    int quantityTotal = 0;
                    decimal  OrderCarCountMoneytotal = 0;
                    for (int i = 0; i < priceList.Count; i++)
                    {
                        // The pattern keeps only digits and dots, so "3(箱)" becomes "3". A
                        // fractional count such as "2.5" makes Convert.ToInt32 throw, and the
                        // catch then ends the load.
                        quantityTotal = quantityTotal + Convert.ToInt32(Regex.Replace(priceList[i].ShopCarCount, "[^\\d.\\d]", ""));
                        // Sums the already rounded three-decimal strings, so the footer total
                        // matches the sum of the visible cells.
                        OrderCarCountMoneytotal = OrderCarCountMoneytotal + decimal.Parse(priceList[i].ShopCarCountMoney);
                    }
                    //数据绑定前清楚
                    this.uiDataGridViewFooter1.Clear();
                    uiDataGridViewFooter1["商品名称"] = "";
                    uiDataGridViewFooter1["商品规格"] = "";
                    uiDataGridViewFooter1["包装规格"] = "";
                    uiDataGridViewFooter1["整件成本价"] = "";
                    uiDataGridViewFooter1["最小单位成本价"] = "合计：";
                    uiDataGridViewFooter1["最终核对数量"] = quantityTotal.ToString();
                    uiDataGridViewFooter1["金额(元)"] = OrderCarCountMoneytotal.ToString("N3");
                    // The footer is attached to its grid only after all its cell values are set.
                    this.uiDataGridViewFooter1.DataGridView = this.uiDataGridView1;
                    this.panel1.Visible = true;
                    this.uiPanel1.Visible = true;
                    //fooder框高度需要调整
                    int height = (dingList.Count * 25) + 70;
                    uiPanel1.Height = height;
                }
                else
                {
                    this.panel1.Visible = false;
                    this.uiPanel1.Visible = false;
                }
                //散装
                List<ResellerShoppingCart> sanList = resellerShoppingCartList.Where(x => x.PackingType == 2).ToList();
                // Same steps as the first section, for PackingType 2 lines in the second grid and
                // footer.
                if (sanList.Count > 0)
                {
                    uiDataGridView2.DataBindings.Clear();
                    List<Price> priceList = new List<Price>();
                    priceList = BingDing(sanList);
                    uiDataGridView2.DataSource = priceList;
                    //计算列数量
                    int quantityTotal = 0;
                    decimal OrderCarCountMoneytotal = 0;
                    for (int i = 0; i < priceList.Count; i++)
                    {
                        quantityTotal = quantityTotal + Convert.ToInt32(Regex.Replace(priceList[i].ShopCarCount, "[^\\d.\\d]", ""));
                        OrderCarCountMoneytotal = OrderCarCountMoneytotal + decimal.Parse(priceList[i].ShopCarCountMoney);
                    }
                    //数据绑定前清楚
                    this.uiDataGridViewFooter2.Clear();
                    uiDataGridViewFooter2["商品名称"] = "";
                    uiDataGridViewFooter2["商品规格"] = "";
                    uiDataGridViewFooter2["包装规格"] = "";
                    uiDataGridViewFooter2["整件成本价"] = "";
                    uiDataGridViewFooter2["最小单位成本价"] = "合计：";
                    uiDataGridViewFooter2["最终核对数量"] = quantityTotal.ToString();
                    uiDataGridViewFooter2["金额(元)"] = OrderCarCountMoneytotal.ToString("N3");
                    this.uiDataGridViewFooter2.DataGridView = this.uiDataGridView2;
                    this.panel2.Visible = true;
                    this.uiPanel2.Visible = true;
                    //fooder框高度需要调整
                    int height = (sanList.Count * 25) + 70;
                    this.uiPanel2.Height = height;
                }
                else
                {
                    this.panel2.Visible = false;
                    this.uiPanel2.Visible = false;
                }
                //礼盒装
                List<ResellerShoppingCart> liList = resellerShoppingCartList.Where(x => x.PackingType == 3).ToList();
                // Same steps again, for PackingType 3 lines in the third grid and footer.
                if (liList.Count > 0)
                {
                    uiDataGridView2.DataBindings.Clear();
                    List<Price> priceList = new List<Price>();
                    priceList = BingDing(liList);
                    uiDataGridView3.DataSource = priceList;
                    //计算列数量
                    int quantityTotal = 0;
                    decimal OrderCarCountMoneytotal = 0;
                    for (int i = 0; i < priceList.Count; i++)
                    {
                        quantityTotal = quantityTotal + Convert.ToInt32(Regex.Replace(priceList[i].ShopCarCount, "[^\\d.\\d]", ""));
                        OrderCarCountMoneytotal = OrderCarCountMoneytotal + decimal.Parse(priceList[i].ShopCarCountMoney);
                    }
                    //数据绑定前清楚
                    this.uiDataGridViewFooter3.Clear();
                    uiDataGridViewFooter3["商品名称"] = "";
                    uiDataGridViewFooter3["商品规格"] = "";
                    uiDataGridViewFooter3["包装规格"] = "";
                    uiDataGridViewFooter3["整件成本价"] = "";
                    uiDataGridViewFooter3["最小单位成本价"] = "合计：";
                    uiDataGridViewFooter3["最终核对数量"] = quantityTotal.ToString();
                    uiDataGridViewFooter3["金额(元)"] = OrderCarCountMoneytotal.ToString("N3");
                    this.uiDataGridViewFooter3.DataGridView = this.uiDataGridView3;
                    this.panel3.Visible = true;
                    this.uiPanel3.Visible = true;
                    //fooder框高度需要调整
                    int height = (liList.Count * 25) + 50+30;
                    // This section adds 80 rather than 70, so 4 rows give 180 pixels.
                    this.uiPanel3.Height = height;
                }
                else
                {
                    this.panel3.Visible = false;
                    this.uiPanel3.Visible = false;
                }
                this.HideWaitForm();
            }
            catch
            {
                // Any exception skips the rest of the try block, so sections after the failing one
                // keep their designer state: visible, with empty grids.
                this.HideWaitForm();
            }


        }

        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // The confirm dialog gets the same model and cart list this form was built with: a new
            // order (no cart main yet, ID 0) is placed with the order form (the OEM one for an approved
            // cart), a rejected one resubmitted.
            UIForm frmEntry_Save_OK = this.GetEditModel.ID != 0 ? new FrmEntry_Save_OK(this.GetEditModel, this.resellerShoppingCartList)
                : this.GetEditModel.PurchaseApprove ? new SupplierOEMCarMainOK.FrmEntry_Save_OK(this.GetEditModel, this.resellerShoppingCartList)
                : (UIForm)new ResellerShoppingCartMainOK.FrmEntry_Save_OK(this.GetEditModel, this.resellerShoppingCartList);
            // ShowDialog blocks until the confirm dialog closes, so the result check below sees
            // its final DialogResult.
            frmEntry_Save_OK.ShowDialog();
            // Only an OK result is passed on; any other result keeps this form open so the user
            // can submit again or go back.
            if (frmEntry_Save_OK.DialogResult == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// Row type bound to the three grids. Every property is a preformatted string, and each
        /// name must match a DataPropertyName given in the constructor.
        /// </summary>
        public class Price
        {
            public string ProductName { get; set; }

            public string Specification { get; set; }

            public string StepLength { get; set; }

            public string PurchasingPrice { get; set; }

            public string MinPurchasingPrice { get; set; }

            public string ShopCarCount { get; set; }

            public string ShopCarCountMoney { get; set; }
        }
    }
}

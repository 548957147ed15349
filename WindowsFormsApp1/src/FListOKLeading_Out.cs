/*
 * Builds a quote-list export window. It fetches the brand list and then every product of those
 * brands from the web API, and caches each product as a ProductInfo with a packing label and two
 * computed margins. Ticking brands copies the matching cached products into showOutList as display
 * rows with unit-suffixed prices, and that list is bound to the grid. The packing radios and
 * keyword box never change showOutList; they bind a filtered copy of it. Export writes the
 * packing-filtered showOutList to an .xlsx workbook. BrandLists must be filled before products are
 * parsed, because each product takes its brand name from it.
 */
using Common;
using Model;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Brand = Model.FListOKLeading_Out.Brand;
using ProductInfo = Model.FListOKLeading_Out.ProductInfo;
using ProductSelect = Model.FListOKLeading_Out.ProductSelect;
using ProductSelecttData = Model.FListOKLeading_Out.ProductSelecttData;
using ShowOut = Model.FListOKLeading_Out.ShowOut;

namespace WindowsFormsApp1
{
	/// <summary>
	/// Quote-list export form. Brands and every product of those brands are loaded once, at
	/// construction. The check boxes, packing radios and keyword box then only filter that cached
	/// list in memory.
	/// </summary>
	public class FListOKLeading_Out : UIForm
	{
		public string _ID = "";

		public string _Name = "";

		/// <summary>
		/// Every product of the loaded brands, in the order ProductList parsed them. It is the only
		/// source the brand handlers copy display rows from.
		/// </summary>
		private List<ProductInfo> productInfoList = new List<ProductInfo>();

		/// <summary>
		/// Display rows for the ticked brands with no packing or keyword filter applied. The filter
		/// handlers only read it and bind their own filtered lists.
		/// </summary>
		private List<ShowOut> showOutList = new List<ShowOut>();

		/// <summary>
		/// Brand id and name pairs in response order, used to turn a product's brandId into the
		/// brand name that the check boxes and filters match on.
		/// </summary>
		private List<Brand> BrandLists = new List<Brand>();

		/// <summary>
		/// Dispose releases this container when it is not null.
		/// </summary>
		private IContainer components = null;

		private UIPanel uiPanel1;

		private UIPanel uiPanel4;

		private UIButton uiButton4;

		private UIPanel uiPanel5;

		private UIRadioButton uiRadioButton3;

		private UIRadioButton uiRadioButton2;

		private UIRadioButton uiRadioButton1;

		private UILine uiLine2;

		private UIPanel uiPanel6;

		private global::System.Windows.Forms.Panel panel1;

		private global::System.Windows.Forms.Panel panel3;

		private UIPanel uiPanel2;

		private UIDataGridView dgv_Conveyancer;

		private UITextBox uiTextBox1;

		private UICheckBoxGroup uiCheckBoxGroup1;

		private UIPanel uiPanel3;

		private UIRadioButton uiRadioButton4;

		private UILabel uiLabel5;

		private UIButton uiButton3;

		private UIButton uiButton1;

		public FListOKLeading_Out()
		{
			// Must run first, because the grid columns and the brand check box group used below
			// are created here.
			InitializeComponent();
			// Loading runs synchronously on the UI thread inside the constructor, so the wait form
			// covers the web calls made by BrandList.
			ShowWaitForm("系统正在处理中，请稍候...");
			// The second argument is the property name the grid binds to, so it must match a
			// ShowOut property for that column to fill once DataSource is set.
			dgv_Conveyancer.AddColumn("品牌名称", "brandName", 100, DataGridViewContentAlignment.MiddleCenter);
			dgv_Conveyancer.AddColumn("计量方式", "packingType", 100, DataGridViewContentAlignment.MiddleCenter);
			dgv_Conveyancer.AddColumn("商品条码", "productBarCode", 100, DataGridViewContentAlignment.MiddleCenter);
			dgv_Conveyancer.AddColumn("商品名称", "productName", 100, DataGridViewContentAlignment.MiddleCenter);
			dgv_Conveyancer.AddColumn("商品规格", "specification", 100, DataGridViewContentAlignment.MiddleCenter);
			dgv_Conveyancer.AddColumn("进货价格", "purchasingPrice", 100, DataGridViewContentAlignment.MiddleCenter);
			dgv_Conveyancer.AddColumn("包装规格", "stepLength", 100, DataGridViewContentAlignment.MiddleCenter);
			dgv_Conveyancer.AddColumn("销售基准价", "provisionalPrice", 100, DataGridViewContentAlignment.MiddleCenter);
			dgv_Conveyancer.AddColumn("销售毛利率", "xsmll", 100, DataGridViewContentAlignment.MiddleCenter);
			dgv_Conveyancer.AddColumn("终端建议零售价", "retailPrice", 100, DataGridViewContentAlignment.MiddleCenter);
			dgv_Conveyancer.AddColumn("终端毛利率", "zdmll", 100, DataGridViewContentAlignment.MiddleCenter);
			dgv_Conveyancer.AddColumn("保质期", "qualityDays", 100, DataGridViewContentAlignment.MiddleCenter);
			BrandList();
			HideWaitForm();
		}

		private void BrandList()
		{
			// This call sits outside the try block, so a failure inside HttpPost itself is not
			// caught here.
			string text = APIService.HttpPost("api/ResellerApp/Booking/GetBrandList", "", UserInfo.token);
			try
			{
				// Any parse or format failure below is swallowed. The form then opens with no
				// brands and no products.
				JObject jObject = JObject.Parse(text);
				// A JSON boolean prints as "True", so lowercasing lets it compare equal to "true".
				// An empty result array skips all loading, which leaves the form with no brands.
				if (jObject["success"].ToString().ToLower() == "true" && jObject["result"].ToString() != "[]")
				{
					StringBuilder stringBuilder = new StringBuilder();
					// The result token is turned back into text and parsed again as an array. Each
					// element must carry brandId and brandName, or the loop throws into the empty
					// catch.
					JArray jArray = JArray.Parse(jObject["result"].ToString());
					for (int i = 0; i < jArray.Count; i++)
					{
						Brand brand = new Brand();
						// BrandLists must hold every brand before ProductList runs, because each
						// product looks up its brand name there.
						brand.brandId = int.Parse(jArray[i]["brandId"].ToString());
						brand.brandName = jArray[i]["brandName"].ToString();
						BrandLists.Add(brand);
						// Check box items are added in the same order as BrandLists, and their
						// text is the brand name that the handlers later use to find products.
						uiCheckBoxGroup1.Items.Add(jArray[i]["brandName"].ToString());
						// The last id gets no trailing comma, so the later Split yields no empty
						// entry.
						if (i == jArray.Count - 1)
						{
							stringBuilder.Append(jArray[i]["brandId"].ToString());
						}
						else
						{
							stringBuilder.Append(jArray[i]["brandId"].ToString() + ",");
						}
					}
					// The ids are joined with commas and split again, which yields one string per
					// brand in response order.
					string[] brandId = stringBuilder.ToString().Split(',');
					// Packing type 0 asks for all packing types at once. Filtering by packing
					// happens later, on the display strings.
					ProductList(brandId, 0);
					if (jArray.Count > 0)
					{
						// Integer division fixes the row count for the 8-column group. For
						// example, 3 brands give 3/8 + 1 = 1 row, which is 65 px. 10 brands give
						// 10/8 + 1 = 2 rows, which is 90 px. Exactly 8 brands already give 2 rows.
						double checkBoxRows = (double)(jArray.Count / 8) + 1.0;
						// A single row gets a taller group than each row of a multi-row group. The
						// whole-number double prints without a decimal part, which lets int.Parse
						// read it back.
						if (checkBoxRows == 1.0)
						{
							int height = int.Parse(checkBoxRows.ToString()) * 65;
							uiCheckBoxGroup1.Height = height;
						}
						else
						{
							int height2 = int.Parse(checkBoxRows.ToString()) * 45;
							uiCheckBoxGroup1.Height = height2;
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Appends to productInfoList without clearing it, so each call adds to what is already
		/// cached.
		/// </summary>
		public void ProductList(string[] brandId, int packingType)
		{
			// The request wraps the brand ids and packing type in a ProductSelecttData under its
			// data member before it is serialized to JSON.
			ProductSelect productQuery = new ProductSelect
			{
				BrandId = brandId,
				PackingType = packingType
			};
			ProductSelecttData productRequest = new ProductSelecttData
			{
				data = productQuery
			};
			string content = JsonConvert.SerializeObject(productRequest);
			string text = APIService.HttpPost("api/ResellerApp/SalesmanStore/GetProductListALL", content, UserInfo.token);
			JObject jObject = JObject.Parse(text);
			if (jObject["success"].ToString().ToLower() == "true" && jObject["result"].ToString() != "[]")
			{
				JArray jArray = JArray.Parse(jObject["result"].ToString());
				// Products are ordered by their packingType token, so each brand's rows come out
				// grouped by packing type.
				JArray sortedProducts = new JArray(jArray.OrderBy((JToken obj) => obj["packingType"]));
				for (int i = 0; i < sortedProducts.Count; i++)
				{
					ProductInfo productInfo = new ProductInfo();
					productInfo.brandId = int.Parse(sortedProducts[i]["brandId"].ToString());
					// Every product's brandId must match a brand from the brand list; otherwise
					// list[0] throws.
					List<Brand> list = BrandLists.Where((Brand x) => x.brandId == productInfo.brandId).ToList();
					// The brand name is copied onto the product so that later filtering works by
					// name alone.
					productInfo.brandName = list[0].brandName.ToString();
					// Any code other than 1, 2 or 3 falls back to the first label.
					string packingLabel = "定量装";
					if (sortedProducts[i]["packingType"].ToString() == "1")
					{
						packingLabel = "定量装";
					}
					if (sortedProducts[i]["packingType"].ToString() == "2")
					{
						packingLabel = "散装";
					}
					if (sortedProducts[i]["packingType"].ToString() == "3")
					{
						packingLabel = "礼盒装";
					}
					productInfo.packingType = packingLabel;
					productInfo.productBarCode = sortedProducts[i]["productBarCode"].ToString();
					productInfo.productName = sortedProducts[i]["productName"].ToString();
					productInfo.specification = sortedProducts[i]["specification"].ToString();
					productInfo.purchasingPrice = sortedProducts[i]["purchasingPrice"].ToString();
					productInfo.stepLength = sortedProducts[i]["stepLength"].ToString();
					productInfo.provisionalPrice = sortedProducts[i]["provisionalPrice"].ToString();
					productInfo.xsmll = "0%";
					// A zero or negative base price keeps the margin at "0%" and avoids dividing
					// by zero.
					if (decimal.Parse(productInfo.provisionalPrice) > 0.0m)
					{
						// Purchase price is per purchasing unit, and stepLength converts it to a
						// per-minimum-unit cost. For example, with purchase 120, stepLength 24 and
						// base price 6, the unit cost is 120/24 = 5, and the margin is (6 - 5) / 6
						// × 100, shown as "16.667%".
						string salesMargin = ((float.Parse(productInfo.provisionalPrice) - float.Parse(productInfo.purchasingPrice) / float.Parse(productInfo.stepLength)) / float.Parse(productInfo.provisionalPrice) * 100f).ToString("N3") + "%";
						productInfo.xsmll = salesMargin;
					}
					productInfo.retailPrice = sortedProducts[i]["retailPrice"].ToString();
					productInfo.zdmll = "0%";
					// A zero or negative retail price keeps the terminal margin at "0%", which
					// also keeps the division below away from zero.
					if (decimal.Parse(productInfo.retailPrice) > 0.0m)
					{
						// Terminal margin compares the suggested retail price with the base sale
						// price. For example, retail 8 and base 6 give (8 - 6) / 8 × 100, shown as
						// "25.000%".
						string retailMargin = ((float.Parse(productInfo.retailPrice) - float.Parse(productInfo.provisionalPrice)) / float.Parse(productInfo.retailPrice) * 100f).ToString("N3") + "%";
						productInfo.zdmll = retailMargin;
					}
					// Both units are kept only so the display rows can suffix prices and pack size
					// with them.
					productInfo.minUnit = sortedProducts[i]["minUnit"].ToString();
					productInfo.purchasingUnit = sortedProducts[i]["purchasingUnit"].ToString();
					productInfo.qualityDays = "忽略保质期";
					// The server's own "ignore shelf life" text passes through unchanged; any
					// other value gets the day suffix.
					if (sortedProducts[i]["qualityDays"].ToString() != "忽略保质期")
					{
						productInfo.qualityDays = sortedProducts[i]["qualityDays"].ToString() + "天";
					}
					productInfoList.Add(productInfo);
				}
			}
		}

		/// <summary>
		/// Raised for one check box at a time, and text is that box's brand name. The grid is then
		/// bound to the whole showOutList, so the current packing radio and keyword are not applied
		/// until one of them changes.
		/// </summary>
		private void uiCheckBoxGroup1_ValueChanged(object sender, int index, string text, bool isChecked)
		{
			// Rows of this brand are dropped first, so ticking a brand again never duplicates them
			// and unticking just removes them.
			showOutList.RemoveAll((ShowOut x) => x.brandName == text);
			// Products of the brand are appended after the rows already shown, so rows appear
			// grouped by brand in the order the brands were ticked.
			if (isChecked)
			{
				List<ProductInfo> list = productInfoList.Where((ProductInfo x) => x.brandName == text).ToList();
				for (int i = 0; i < list.Count; i++)
				{
					ShowOut showOut = new ShowOut();
					showOut.brandName = list[i].brandName;
					showOut.packingType = list[i].packingType;
					showOut.productBarCode = list[i].productBarCode;
					showOut.productName = list[i].productName;
					showOut.specification = list[i].specification;
					// Purchase price is shown per purchasing unit, while the sale and retail
					// prices below are shown per minimum unit. The pack size joins the two units.
					showOut.purchasingPrice = float.Parse(list[i].purchasingPrice.ToString()).ToString("N3") + "元/" + list[i].purchasingUnit;
					showOut.stepLength = list[i].stepLength + list[i].minUnit + "/" + list[i].purchasingUnit;
					showOut.provisionalPrice = float.Parse(list[i].provisionalPrice.ToString()).ToString("N3") + "元/" + list[i].minUnit;
					showOut.xsmll = list[i].xsmll;
					showOut.retailPrice = float.Parse(list[i].retailPrice.ToString()).ToString("N3") + "元/" + list[i].minUnit;
					showOut.zdmll = list[i].zdmll;
					showOut.qualityDays = list[i].qualityDays;
					showOutList.Add(showOut);
				}
			}
			dgv_Conveyancer.DataBindings.Clear();
			// A fresh BindingList is bound on each change, so the grid always reflects the current
			// showOutList.
			dgv_Conveyancer.DataSource = new BindingList<ShowOut>(showOutList);
			// The count is the unfiltered total of the ticked brands' rows.
			uiLabel5.Text = "当前总条数：" + showOutList.Count + " 条";
		}

		/// <summary>
		/// The "all" radio. It shares the filter expression with the other radios and the text box,
		/// and only the packing string differs.
		/// </summary>
		private void uiRadioButton4_Click(object sender, EventArgs e)
		{
			// The four radios are set by hand so that exactly one of them stays checked.
			uiRadioButton4.Checked = true;
			uiRadioButton1.Checked = false;
			uiRadioButton2.Checked = false;
			uiRadioButton3.Checked = false;
			dgv_Conveyancer.DataBindings.Clear();
			// An empty packing filter matches every row, because Contains("") is always true.
			string packingFilter = "";
			// The keyword matches barcode or product name. An empty text box matches all rows.
			List<ShowOut> list = showOutList.Where((ShowOut x) => x.packingType.Contains(packingFilter) && (x.productBarCode.Contains(uiTextBox1.Text) || x.productName.Contains(uiTextBox1.Text))).ToList();
			dgv_Conveyancer.DataSource = new BindingList<ShowOut>(list);
			uiLabel5.Text = "当前总条数：" + list.Count + " 条";
		}

		/// <summary>
		/// Matches the label ProductList gives to packing code 1 and to any unrecognised code.
		/// These strings must stay identical to ProductList's labels, or the filter matches
		/// nothing.
		/// </summary>
		private void uiRadioButton1_Click(object sender, EventArgs e)
		{
			uiRadioButton4.Checked = false;
			uiRadioButton1.Checked = true;
			uiRadioButton2.Checked = false;
			uiRadioButton3.Checked = false;
			string packingFilter = "定量装";
			dgv_Conveyancer.DataBindings.Clear();
			List<ShowOut> list = showOutList.Where((ShowOut x) => x.packingType.Contains(packingFilter) && (x.productBarCode.Contains(uiTextBox1.Text) || x.productName.Contains(uiTextBox1.Text))).ToList();
			dgv_Conveyancer.DataSource = new BindingList<ShowOut>(list);
			uiLabel5.Text = "当前总条数：" + list.Count + " 条";
		}

		/// <summary>
		/// Matches rows whose packing code was 2.
		/// </summary>
		private void uiRadioButton2_Click(object sender, EventArgs e)
		{
			uiRadioButton4.Checked = false;
			uiRadioButton1.Checked = false;
			uiRadioButton2.Checked = true;
			uiRadioButton3.Checked = false;
			string packingFilter = "散装";
			List<ShowOut> list = showOutList.Where((ShowOut x) => x.packingType.Contains(packingFilter) && (x.productBarCode.Contains(uiTextBox1.Text) || x.productName.Contains(uiTextBox1.Text))).ToList();
			dgv_Conveyancer.DataBindings.Clear();
			dgv_Conveyancer.DataSource = new BindingList<ShowOut>(list);
			uiLabel5.Text = "当前总条数：" + list.Count + " 条";
		}

		/// <summary>
		/// Matches rows whose packing code was 3.
		/// </summary>
		private void uiRadioButton3_Click(object sender, EventArgs e)
		{
			uiRadioButton4.Checked = false;
			uiRadioButton1.Checked = false;
			uiRadioButton2.Checked = false;
			uiRadioButton3.Checked = true;
			string packingFilter = "礼盒装";
			List<ShowOut> list = showOutList.Where((ShowOut x) => x.packingType.Contains(packingFilter) && (x.productBarCode.Contains(uiTextBox1.Text) || x.productName.Contains(uiTextBox1.Text))).ToList();
			dgv_Conveyancer.DataBindings.Clear();
			dgv_Conveyancer.DataSource = new BindingList<ShowOut>(list);
			uiLabel5.Text = "当前总条数：" + list.Count + " 条";
		}

		private void uiTextBox1_TextChanged(object sender, EventArgs e)
		{
			// The packing filter is read back from whichever radio is checked, so typing keeps the
			// chosen packing type.
			string packingFilter = "";
			// The designer starts with the "all" radio checked and each radio handler leaves
			// exactly one checked, so one of these branches always sets the filter.
			if (uiRadioButton4.Checked)
			{
				packingFilter = "";
			}
			if (uiRadioButton1.Checked)
			{
				packingFilter = "定量装";
			}
			if (uiRadioButton2.Checked)
			{
				packingFilter = "散装";
			}
			if (uiRadioButton3.Checked)
			{
				packingFilter = "礼盒装";
			}
			List<ShowOut> list = showOutList.Where((ShowOut x) => x.packingType.Contains(packingFilter) && (x.productBarCode.Contains(uiTextBox1.Text) || x.productName.Contains(uiTextBox1.Text))).ToList();
			dgv_Conveyancer.DataBindings.Clear();
			dgv_Conveyancer.DataSource = new BindingList<ShowOut>(list);
			uiLabel5.Text = "当前总条数：" + list.Count + " 条";
		}

		private void uiButton4_Click(object sender, EventArgs e)
		{
			ShowWaitForm("系统正在处理中，请稍候...");
			// The whole workbook is built in memory from one worksheet named "sheet1".
			ExcelPackage excelPackage = new ExcelPackage();
			ExcelWorksheet sheetData = excelPackage.Workbook.Worksheets.Add("sheet1");
			sheetData.Cells[1, 1].Value = "品牌名称";
			sheetData.Cells[1, 2].Value = "计量方式";
			sheetData.Cells[1, 3].Value = "商品条码";
			sheetData.Cells[1, 4].Value = "商品名称";
			sheetData.Cells[1, 5].Value = "商品规格";
			sheetData.Cells[1, 6].Value = "进货价格";
			sheetData.Cells[1, 7].Value = "包装规格";
			sheetData.Cells[1, 8].Value = "销售基准价";
			sheetData.Cells[1, 9].Value = "销售毛利率";
			sheetData.Cells[1, 10].Value = "终端建议零售价";
			sheetData.Cells[1, 11].Value = "终端毛利率";
			sheetData.Cells[1, 12].Value = "保质期";
			// Row 1 holds the headers above; data rows start at row 2.
			string packingFilter = "";
			if (uiRadioButton4.Checked)
			{
				packingFilter = "";
			}
			if (uiRadioButton1.Checked)
			{
				packingFilter = "定量装";
			}
			if (uiRadioButton2.Checked)
			{
				packingFilter = "散装";
			}
			if (uiRadioButton3.Checked)
			{
				packingFilter = "礼盒装";
			}
			// The export applies only the packing filter and not the keyword. It can therefore
			// contain rows the grid currently hides.
			List<ShowOut> list = showOutList.Where((ShowOut x) => x.packingType.Contains(packingFilter)).ToList();
			// writtenRows equals i + 1, so item i lands on sheet row i + 2. For example, the first
			// item goes to row 2, just under the header row.
			int writtenRows = 0;
			for (int i = 0; i < list.Count; i++)
			{
				writtenRows++;
				// Cells receive the display strings, so prices in the sheet are text with the yuan
				// and unit suffixes, and margins keep their "%" sign.
				sheetData.Cells[writtenRows + 1, 1].Value = list[i].brandName;
				sheetData.Cells[writtenRows + 1, 2].Value = list[i].packingType;
				sheetData.Cells[writtenRows + 1, 3].Value = list[i].productBarCode;
				sheetData.Cells[writtenRows + 1, 4].Value = list[i].productName;
				sheetData.Cells[writtenRows + 1, 5].Value = list[i].specification;
				sheetData.Cells[writtenRows + 1, 6].Value = list[i].purchasingPrice;
				sheetData.Cells[writtenRows + 1, 7].Value = list[i].stepLength;
				sheetData.Cells[writtenRows + 1, 8].Value = list[i].provisionalPrice;
				sheetData.Cells[writtenRows + 1, 9].Value = list[i].xsmll;
				sheetData.Cells[writtenRows + 1, 10].Value = list[i].retailPrice;
				sheetData.Cells[writtenRows + 1, 11].Value = list[i].zdmll;
				sheetData.Cells[writtenRows + 1, 12].Value = list[i].qualityDays;
			}
			// The workbook is built in memory before the dialog opens, so cancelling simply
			// discards it.
			MemoryStream memoryStream = new MemoryStream();
			excelPackage.SaveAs(memoryStream);
			byte[] array = memoryStream.ToArray();
			HideWaitForm();
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Title = "请选择保存文件路径";
			saveFileDialog.Filter = "*.xlsx|*.xlsx";
			saveFileDialog.OverwritePrompt = true;
			saveFileDialog.RestoreDirectory = true;
			// Cancelling writes nothing, shows an error dialog saying the export was cancelled,
			// and returns.
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				HideWaitForm();
				ShowErrorDialog("您取消导出文件", false);
				return;
			}
			string fileName = saveFileDialog.FileName;
			// FileMode.Create replaces an existing file. OverwritePrompt asks the user before that
			// happens.
			using (FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
			{
				fileStream.Write(array, 0, array.Length);
				fileStream.Flush();
			}
			HideWaitForm();
			// The success tip closes itself after 1000 ms.
			ShowSuccessTip("导出完成 - 成功", 1000);
		}

		/// <summary>
		/// Ticks every brand and clears the keyword. The packing radio stays as it was, but
		/// ProductShow binds the full unfiltered list.
		/// </summary>
		private void uiButton1_Click(object sender, EventArgs e)
		{
			// Changing the selection here does not go through the per-brand handler's incremental
			// path. ProductShow rebuilds the whole list instead.
			uiCheckBoxGroup1.SelectAll();
			uiTextBox1.Text = "";
			ProductShow();
		}

		/// <summary>
		/// Flips every brand box, so ticked brands become unticked and the others become ticked,
		/// then rebuilds the rows the same way as the select-all button.
		/// </summary>
		private void uiButton3_Click(object sender, EventArgs e)
		{
			uiCheckBoxGroup1.ReverseSelected();
			uiTextBox1.Text = "";
			ProductShow();
		}

		/// <summary>
		/// Rebuilds showOutList from scratch out of the currently ticked brands. It replaces the
		/// list instead of clearing it, and the filters read the new list afterwards.
		/// </summary>
		public void ProductShow()
		{
			// A new list object is created, and the grid keeps showing the old one until the
			// rebinding at the end of this method.
			showOutList = new List<ShowOut>();
			// Rows come out grouped by brand in check box index order, which is the order of the
			// brand response. Rows built by the single-box handler follow tick order instead.
			List<int> selectedIndexes = uiCheckBoxGroup1.SelectedIndexes;
			foreach (int item in selectedIndexes)
			{
				// The list is keyed by the check box text, which is the brand name added in
				// BrandList.
				string brandName = uiCheckBoxGroup1.Items[item].ToString();
				List<ProductInfo> list = productInfoList.Where((ProductInfo x) => x.brandName == brandName).ToList();
				for (int i = 0; i < list.Count; i++)
				{
					ShowOut showOut = new ShowOut();
					showOut.brandName = list[i].brandName;
					showOut.packingType = list[i].packingType;
					showOut.productBarCode = list[i].productBarCode;
					showOut.productName = list[i].productName;
					showOut.specification = list[i].specification;
					showOut.purchasingPrice = float.Parse(list[i].purchasingPrice.ToString()).ToString("N3") + "元/" + list[i].purchasingUnit;
					showOut.stepLength = list[i].stepLength + list[i].minUnit + "/" + list[i].purchasingUnit;
					showOut.provisionalPrice = float.Parse(list[i].provisionalPrice.ToString()).ToString("N3") + "元/" + list[i].minUnit;
					showOut.xsmll = list[i].xsmll;
					showOut.retailPrice = float.Parse(list[i].retailPrice.ToString()).ToString("N3") + "元/" + list[i].minUnit;
					showOut.zdmll = list[i].zdmll;
					showOut.qualityDays = list[i].qualityDays;
					showOutList.Add(showOut);
				}
			}
			dgv_Conveyancer.DataBindings.Clear();
			dgv_Conveyancer.DataSource = new BindingList<ShowOut>(showOutList);
			uiLabel5.Text = "当前总条数：" + showOutList.Count + " 条";
		}

		/// <summary>
		/// Releases the designer container and then lets the base form dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout top to bottom: two 1-pixel strips, the brand group with its select-all
		/// and invert buttons, the packing radios with the keyword box, the grid filling the
		/// middle, and a bottom bar with the row count and the export button. It also wires every
		/// event handler used above. The 8-column brand group matches the row arithmetic in
		/// BrandList, and the "all" radio starts checked.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
			uiPanel1 = new Sunny.UI.UIPanel();
			uiPanel4 = new Sunny.UI.UIPanel();
			uiLabel5 = new Sunny.UI.UILabel();
			uiButton4 = new Sunny.UI.UIButton();
			uiPanel5 = new Sunny.UI.UIPanel();
			uiRadioButton4 = new Sunny.UI.UIRadioButton();
			uiTextBox1 = new Sunny.UI.UITextBox();
			uiRadioButton3 = new Sunny.UI.UIRadioButton();
			uiRadioButton2 = new Sunny.UI.UIRadioButton();
			uiRadioButton1 = new Sunny.UI.UIRadioButton();
			uiLine2 = new Sunny.UI.UILine();
			uiPanel6 = new Sunny.UI.UIPanel();
			panel1 = new global::System.Windows.Forms.Panel();
			uiPanel3 = new Sunny.UI.UIPanel();
			uiButton3 = new Sunny.UI.UIButton();
			uiButton1 = new Sunny.UI.UIButton();
			uiCheckBoxGroup1 = new Sunny.UI.UICheckBoxGroup();
			panel3 = new global::System.Windows.Forms.Panel();
			uiPanel2 = new Sunny.UI.UIPanel();
			dgv_Conveyancer = new Sunny.UI.UIDataGridView();
			((global::System.Windows.Forms.Control)(object)uiPanel4).SuspendLayout();
			((global::System.Windows.Forms.Control)(object)uiPanel5).SuspendLayout();
			((global::System.Windows.Forms.Control)(object)panel1).SuspendLayout();
			((global::System.Windows.Forms.Control)(object)uiPanel3).SuspendLayout();
			((global::System.Windows.Forms.Control)(object)panel3).SuspendLayout();
			((global::System.Windows.Forms.Control)(object)uiPanel2).SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(object)dgv_Conveyancer).BeginInit();
			((global::System.Windows.Forms.Control)(object)this).SuspendLayout();
			((global::System.Windows.Forms.Control)(object)uiPanel1).AutoSize = true;
			((global::System.Windows.Forms.Control)(object)uiPanel1).Dock = global::System.Windows.Forms.DockStyle.Top;
			((global::System.Windows.Forms.Control)(object)uiPanel1).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.Control)(object)uiPanel1).Location = new global::System.Drawing.Point(0, 35);
			((global::System.Windows.Forms.Control)(object)uiPanel1).Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			((global::System.Windows.Forms.Control)(object)uiPanel1).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiPanel1).Name = "uiPanel1";
			((Sunny.UI.UIUserControl)uiPanel1).Radius = 1;
			((global::System.Windows.Forms.Control)(object)uiPanel1).Size = new global::System.Drawing.Size(1300, 1);
			((global::System.Windows.Forms.Control)(object)uiPanel1).TabIndex = 102;
			((global::System.Windows.Forms.Control)(object)uiPanel1).Text = null;
			((Sunny.UI.UIUserControl)uiPanel1).TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
			((Sunny.UI.UIUserControl)uiPanel1).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiPanel4).Controls.Add((global::System.Windows.Forms.Control)(object)uiLabel5);
			((global::System.Windows.Forms.Control)(object)uiPanel4).Controls.Add((global::System.Windows.Forms.Control)(object)uiButton4);
			((global::System.Windows.Forms.Control)(object)uiPanel4).Dock = global::System.Windows.Forms.DockStyle.Bottom;
			((global::System.Windows.Forms.Control)(object)uiPanel4).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.Control)(object)uiPanel4).Location = new global::System.Drawing.Point(0, 601);
			((global::System.Windows.Forms.Control)(object)uiPanel4).Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			((global::System.Windows.Forms.Control)(object)uiPanel4).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiPanel4).Name = "uiPanel4";
			((global::System.Windows.Forms.Control)(object)uiPanel4).Size = new global::System.Drawing.Size(1300, 49);
			((global::System.Windows.Forms.Control)(object)uiPanel4).TabIndex = 104;
			((global::System.Windows.Forms.Control)(object)uiPanel4).Text = null;
			((Sunny.UI.UIUserControl)uiPanel4).TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
			((Sunny.UI.UIUserControl)uiPanel4).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiLabel5).AutoSize = true;
			((global::System.Windows.Forms.Control)(object)uiLabel5).Font = new global::System.Drawing.Font("微软雅黑", 12f);
			((global::System.Windows.Forms.Control)(object)uiLabel5).Location = new global::System.Drawing.Point(7, 10);
			((global::System.Windows.Forms.Control)(object)uiLabel5).Name = "uiLabel5";
			((global::System.Windows.Forms.Control)(object)uiLabel5).Size = new global::System.Drawing.Size(164, 27);
			((global::System.Windows.Forms.Control)(object)uiLabel5).TabIndex = 138;
			((global::System.Windows.Forms.Control)(object)uiLabel5).Text = "当前总条数：0条";
			uiLabel5.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			uiLabel5.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiButton4).Cursor = global::System.Windows.Forms.Cursors.Hand;
			((global::System.Windows.Forms.Control)(object)uiButton4).Font = new global::System.Drawing.Font("微软雅黑", 12f);
			((global::System.Windows.Forms.Control)(object)uiButton4).Location = new global::System.Drawing.Point(415, 7);
			((global::System.Windows.Forms.Control)(object)uiButton4).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiButton4).Name = "uiButton4";
			((UIControl)uiButton4).ShowFocusLine = true;
			((global::System.Windows.Forms.Control)(object)uiButton4).Size = new global::System.Drawing.Size(258, 35);
			((global::System.Windows.Forms.Control)(object)uiButton4).TabIndex = 60;
			((global::System.Windows.Forms.Control)(object)uiButton4).Text = "导出";
			((UIControl)uiButton4).TipsFont = new global::System.Drawing.Font("微软雅黑", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((UIControl)uiButton4).TipsText = "1";
			((Sunny.UI.UIControl)uiButton4).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiButton4).Click += new global::System.EventHandler(uiButton4_Click);
			((global::System.Windows.Forms.Control)(object)uiPanel5).Controls.Add((global::System.Windows.Forms.Control)(object)uiRadioButton4);
			((global::System.Windows.Forms.Control)(object)uiPanel5).Controls.Add((global::System.Windows.Forms.Control)(object)uiTextBox1);
			((global::System.Windows.Forms.Control)(object)uiPanel5).Controls.Add((global::System.Windows.Forms.Control)(object)uiRadioButton3);
			((global::System.Windows.Forms.Control)(object)uiPanel5).Controls.Add((global::System.Windows.Forms.Control)(object)uiRadioButton2);
			((global::System.Windows.Forms.Control)(object)uiPanel5).Controls.Add((global::System.Windows.Forms.Control)(object)uiRadioButton1);
			((global::System.Windows.Forms.Control)(object)uiPanel5).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.Control)(object)uiPanel5).Location = new global::System.Drawing.Point(5, 41);
			((global::System.Windows.Forms.Control)(object)uiPanel5).Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			((global::System.Windows.Forms.Control)(object)uiPanel5).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiPanel5).Name = "uiPanel5";
			((global::System.Windows.Forms.Control)(object)uiPanel5).Size = new global::System.Drawing.Size(1270, 51);
			((global::System.Windows.Forms.Control)(object)uiPanel5).TabIndex = 45;
			((global::System.Windows.Forms.Control)(object)uiPanel5).Text = null;
			((Sunny.UI.UIUserControl)uiPanel5).TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
			((Sunny.UI.UIUserControl)uiPanel5).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			uiRadioButton4.Checked = true;
			((global::System.Windows.Forms.Control)(object)uiRadioButton4).Cursor = global::System.Windows.Forms.Cursors.Hand;
			((global::System.Windows.Forms.Control)(object)uiRadioButton4).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.Control)(object)uiRadioButton4).Location = new global::System.Drawing.Point(27, 13);
			((global::System.Windows.Forms.Control)(object)uiRadioButton4).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiRadioButton4).Name = "uiRadioButton4";
			((global::System.Windows.Forms.Control)(object)uiRadioButton4).Padding = new global::System.Windows.Forms.Padding(22, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiRadioButton4).Size = new global::System.Drawing.Size(105, 29);
			((global::System.Windows.Forms.Control)(object)uiRadioButton4).TabIndex = 89;
			((global::System.Windows.Forms.Control)(object)uiRadioButton4).Text = "全部";
			((Sunny.UI.UIControl)uiRadioButton4).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiRadioButton4).Click += new global::System.EventHandler(uiRadioButton4_Click);
			((global::System.Windows.Forms.Control)(object)uiTextBox1).Cursor = global::System.Windows.Forms.Cursors.IBeam;
			((global::System.Windows.Forms.Control)(object)uiTextBox1).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.Control)(object)uiTextBox1).Location = new global::System.Drawing.Point(539, 5);
			((global::System.Windows.Forms.Control)(object)uiTextBox1).Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			((global::System.Windows.Forms.Control)(object)uiTextBox1).MinimumSize = new global::System.Drawing.Size(1, 16);
			((global::System.Windows.Forms.Control)(object)uiTextBox1).Name = "uiTextBox1";
			((UIPanel)uiTextBox1).ShowText = false;
			((global::System.Windows.Forms.Control)(object)uiTextBox1).Size = new global::System.Drawing.Size(275, 40);
			((global::System.Windows.Forms.Control)(object)uiTextBox1).TabIndex = 88;
			((Sunny.UI.UIUserControl)uiTextBox1).TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
			uiTextBox1.Watermark = "请输入商品名称或条码关键字";
			((Sunny.UI.UIUserControl)uiTextBox1).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			uiTextBox1.TextChanged += new global::System.EventHandler(uiTextBox1_TextChanged);
			((global::System.Windows.Forms.Control)(object)uiRadioButton3).Cursor = global::System.Windows.Forms.Cursors.Hand;
			((global::System.Windows.Forms.Control)(object)uiRadioButton3).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.Control)(object)uiRadioButton3).Location = new global::System.Drawing.Point(420, 13);
			((global::System.Windows.Forms.Control)(object)uiRadioButton3).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiRadioButton3).Name = "uiRadioButton3";
			((global::System.Windows.Forms.Control)(object)uiRadioButton3).Padding = new global::System.Windows.Forms.Padding(22, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiRadioButton3).Size = new global::System.Drawing.Size(112, 29);
			((global::System.Windows.Forms.Control)(object)uiRadioButton3).TabIndex = 2;
			((global::System.Windows.Forms.Control)(object)uiRadioButton3).Text = "礼盒装";
			((Sunny.UI.UIControl)uiRadioButton3).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiRadioButton3).Click += new global::System.EventHandler(uiRadioButton3_Click);
			((global::System.Windows.Forms.Control)(object)uiRadioButton2).Cursor = global::System.Windows.Forms.Cursors.Hand;
			((global::System.Windows.Forms.Control)(object)uiRadioButton2).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.Control)(object)uiRadioButton2).Location = new global::System.Drawing.Point(289, 13);
			((global::System.Windows.Forms.Control)(object)uiRadioButton2).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiRadioButton2).Name = "uiRadioButton2";
			((global::System.Windows.Forms.Control)(object)uiRadioButton2).Padding = new global::System.Windows.Forms.Padding(22, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiRadioButton2).Size = new global::System.Drawing.Size(93, 29);
			((global::System.Windows.Forms.Control)(object)uiRadioButton2).TabIndex = 1;
			((global::System.Windows.Forms.Control)(object)uiRadioButton2).Text = "散装";
			((Sunny.UI.UIControl)uiRadioButton2).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiRadioButton2).Click += new global::System.EventHandler(uiRadioButton2_Click);
			((global::System.Windows.Forms.Control)(object)uiRadioButton1).Cursor = global::System.Windows.Forms.Cursors.Hand;
			((global::System.Windows.Forms.Control)(object)uiRadioButton1).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.Control)(object)uiRadioButton1).Location = new global::System.Drawing.Point(147, 13);
			((global::System.Windows.Forms.Control)(object)uiRadioButton1).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiRadioButton1).Name = "uiRadioButton1";
			((global::System.Windows.Forms.Control)(object)uiRadioButton1).Padding = new global::System.Windows.Forms.Padding(22, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiRadioButton1).Size = new global::System.Drawing.Size(105, 29);
			((global::System.Windows.Forms.Control)(object)uiRadioButton1).TabIndex = 0;
			((global::System.Windows.Forms.Control)(object)uiRadioButton1).Text = "定量装";
			((Sunny.UI.UIControl)uiRadioButton1).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiRadioButton1).Click += new global::System.EventHandler(uiRadioButton1_Click);
			((global::System.Windows.Forms.Control)(object)uiLine2).Font = new global::System.Drawing.Font("微软雅黑", 12f);
			((global::System.Windows.Forms.Control)(object)uiLine2).Location = new global::System.Drawing.Point(11, 12);
			((global::System.Windows.Forms.Control)(object)uiLine2).MinimumSize = new global::System.Drawing.Size(16, 16);
			((global::System.Windows.Forms.Control)(object)uiLine2).Name = "uiLine2";
			((global::System.Windows.Forms.Control)(object)uiLine2).Size = new global::System.Drawing.Size(1279, 20);
			((global::System.Windows.Forms.Control)(object)uiLine2).TabIndex = 44;
			((global::System.Windows.Forms.Control)(object)uiLine2).Text = "计量方式";
			((Sunny.UI.UIControl)uiLine2).TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			((Sunny.UI.UIControl)uiLine2).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiPanel6).AutoSize = true;
			((global::System.Windows.Forms.Control)(object)uiPanel6).Dock = global::System.Windows.Forms.DockStyle.Top;
			((global::System.Windows.Forms.Control)(object)uiPanel6).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.Control)(object)uiPanel6).Location = new global::System.Drawing.Point(0, 36);
			((global::System.Windows.Forms.Control)(object)uiPanel6).Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			((global::System.Windows.Forms.Control)(object)uiPanel6).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiPanel6).Name = "uiPanel6";
			((Sunny.UI.UIUserControl)uiPanel6).Radius = 1;
			((global::System.Windows.Forms.Control)(object)uiPanel6).Size = new global::System.Drawing.Size(1300, 1);
			((global::System.Windows.Forms.Control)(object)uiPanel6).TabIndex = 108;
			((global::System.Windows.Forms.Control)(object)uiPanel6).Text = "uiPanel6";
			((Sunny.UI.UIUserControl)uiPanel6).TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
			((Sunny.UI.UIUserControl)uiPanel6).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)panel1).AutoSize = true;
			((global::System.Windows.Forms.Control)(object)panel1).Controls.Add((global::System.Windows.Forms.Control)(object)uiPanel3);
			((global::System.Windows.Forms.Control)(object)panel1).Controls.Add((global::System.Windows.Forms.Control)(object)uiCheckBoxGroup1);
			((global::System.Windows.Forms.Control)(object)panel1).Dock = global::System.Windows.Forms.DockStyle.Top;
			((global::System.Windows.Forms.Control)(object)panel1).Location = new global::System.Drawing.Point(0, 37);
			((global::System.Windows.Forms.Control)(object)panel1).Name = "panel1";
			((global::System.Windows.Forms.Control)(object)panel1).Size = new global::System.Drawing.Size(1300, 129);
			((global::System.Windows.Forms.Control)(object)panel1).TabIndex = 112;
			((global::System.Windows.Forms.Control)(object)uiPanel3).Controls.Add((global::System.Windows.Forms.Control)(object)uiButton3);
			((global::System.Windows.Forms.Control)(object)uiPanel3).Controls.Add((global::System.Windows.Forms.Control)(object)uiButton1);
			((global::System.Windows.Forms.Control)(object)uiPanel3).Dock = global::System.Windows.Forms.DockStyle.Top;
			((global::System.Windows.Forms.Control)(object)uiPanel3).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.Control)(object)uiPanel3).Location = new global::System.Drawing.Point(0, 0);
			((global::System.Windows.Forms.Control)(object)uiPanel3).Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			((global::System.Windows.Forms.Control)(object)uiPanel3).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiPanel3).Name = "uiPanel3";
			((global::System.Windows.Forms.Control)(object)uiPanel3).Size = new global::System.Drawing.Size(1300, 44);
			((global::System.Windows.Forms.Control)(object)uiPanel3).TabIndex = 45;
			((global::System.Windows.Forms.Control)(object)uiPanel3).Text = null;
			((Sunny.UI.UIUserControl)uiPanel3).TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
			((Sunny.UI.UIUserControl)uiPanel3).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiButton3).Cursor = global::System.Windows.Forms.Cursors.Hand;
			((global::System.Windows.Forms.Control)(object)uiButton3).Font = new global::System.Drawing.Font("微软雅黑", 12f);
			((global::System.Windows.Forms.Control)(object)uiButton3).Location = new global::System.Drawing.Point(148, 4);
			((global::System.Windows.Forms.Control)(object)uiButton3).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiButton3).Name = "uiButton3";
			((global::System.Windows.Forms.Control)(object)uiButton3).Size = new global::System.Drawing.Size(100, 35);
			((global::System.Windows.Forms.Control)(object)uiButton3).TabIndex = 56;
			((global::System.Windows.Forms.Control)(object)uiButton3).Text = "反选";
			((UIControl)uiButton3).TipsFont = new global::System.Drawing.Font("微软雅黑", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((Sunny.UI.UIControl)uiButton3).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiButton3).Click += new global::System.EventHandler(uiButton3_Click);
			((global::System.Windows.Forms.Control)(object)uiButton1).Cursor = global::System.Windows.Forms.Cursors.Hand;
			((global::System.Windows.Forms.Control)(object)uiButton1).Font = new global::System.Drawing.Font("微软雅黑", 12f);
			((global::System.Windows.Forms.Control)(object)uiButton1).Location = new global::System.Drawing.Point(17, 4);
			((global::System.Windows.Forms.Control)(object)uiButton1).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiButton1).Name = "uiButton1";
			((global::System.Windows.Forms.Control)(object)uiButton1).Size = new global::System.Drawing.Size(100, 35);
			((global::System.Windows.Forms.Control)(object)uiButton1).TabIndex = 54;
			((global::System.Windows.Forms.Control)(object)uiButton1).Text = "全选";
			((UIControl)uiButton1).TipsFont = new global::System.Drawing.Font("微软雅黑", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((Sunny.UI.UIControl)uiButton1).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.Control)(object)uiButton1).Click += new global::System.EventHandler(uiButton1_Click);
			uiCheckBoxGroup1.ColumnCount = 8;
			((global::System.Windows.Forms.Control)(object)uiCheckBoxGroup1).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.Control)(object)uiCheckBoxGroup1).Location = new global::System.Drawing.Point(5, 54);
			((global::System.Windows.Forms.Control)(object)uiCheckBoxGroup1).Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			((global::System.Windows.Forms.Control)(object)uiCheckBoxGroup1).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiCheckBoxGroup1).Name = "uiCheckBoxGroup1";
			((global::System.Windows.Forms.Control)(object)uiCheckBoxGroup1).Padding = new global::System.Windows.Forms.Padding(0, 32, 0, 0);
			uiCheckBoxGroup1.SelectedIndexes = new global::System.Collections.Generic.List<int>();
			((global::System.Windows.Forms.Control)(object)uiCheckBoxGroup1).Size = new global::System.Drawing.Size(1270, 70);
			((global::System.Windows.Forms.Control)(object)uiCheckBoxGroup1).TabIndex = 44;
			((global::System.Windows.Forms.Control)(object)uiCheckBoxGroup1).Text = "品牌";
			((Sunny.UI.UIUserControl)uiCheckBoxGroup1).TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
			((Sunny.UI.UIUserControl)uiCheckBoxGroup1).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			uiCheckBoxGroup1.ValueChanged += new Sunny.UI.UICheckBoxGroup.OnValueChanged(uiCheckBoxGroup1_ValueChanged);
			((global::System.Windows.Forms.Control)(object)panel3).Controls.Add((global::System.Windows.Forms.Control)(object)uiPanel5);
			((global::System.Windows.Forms.Control)(object)panel3).Controls.Add((global::System.Windows.Forms.Control)(object)uiLine2);
			((global::System.Windows.Forms.Control)(object)panel3).Dock = global::System.Windows.Forms.DockStyle.Top;
			((global::System.Windows.Forms.Control)(object)panel3).Location = new global::System.Drawing.Point(0, 166);
			((global::System.Windows.Forms.Control)(object)panel3).Name = "panel3";
			((global::System.Windows.Forms.Control)(object)panel3).Size = new global::System.Drawing.Size(1300, 100);
			((global::System.Windows.Forms.Control)(object)panel3).TabIndex = 113;
			((global::System.Windows.Forms.Control)(object)uiPanel2).Controls.Add((global::System.Windows.Forms.Control)(object)dgv_Conveyancer);
			((global::System.Windows.Forms.Control)(object)uiPanel2).Dock = global::System.Windows.Forms.DockStyle.Fill;
			((global::System.Windows.Forms.Control)(object)uiPanel2).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.Control)(object)uiPanel2).Location = new global::System.Drawing.Point(0, 266);
			((global::System.Windows.Forms.Control)(object)uiPanel2).Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			((global::System.Windows.Forms.Control)(object)uiPanel2).MinimumSize = new global::System.Drawing.Size(1, 1);
			((global::System.Windows.Forms.Control)(object)uiPanel2).Name = "uiPanel2";
			((global::System.Windows.Forms.Control)(object)uiPanel2).Size = new global::System.Drawing.Size(1300, 335);
			((global::System.Windows.Forms.Control)(object)uiPanel2).TabIndex = 114;
			((global::System.Windows.Forms.Control)(object)uiPanel2).Text = null;
			((Sunny.UI.UIUserControl)uiPanel2).TextAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
			((Sunny.UI.UIUserControl)uiPanel2).ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).AllowUserToAddRows = false;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = global::System.Drawing.Color.FromArgb(243, 249, 255);
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).BackgroundColor = global::System.Drawing.Color.FromArgb(243, 249, 255);
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).ColumnHeadersBorderStyle = global::System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = global::System.Drawing.Color.FromArgb(80, 160, 255);
			dataGridViewCellStyle2.Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.Color.FromArgb(80, 160, 255);
			dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).ColumnHeadersHeight = 50;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = global::System.Drawing.Color.FromArgb(48, 48, 48);
			dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.Color.FromArgb(220, 236, 255);
			dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.Color.FromArgb(48, 48, 48);
			dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).DefaultCellStyle = dataGridViewCellStyle3;
			((global::System.Windows.Forms.Control)dgv_Conveyancer).Dock = global::System.Windows.Forms.DockStyle.Fill;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).EnableHeadersVisualStyles = false;
			((global::System.Windows.Forms.Control)dgv_Conveyancer).Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).GridColor = global::System.Drawing.Color.FromArgb(104, 173, 255);
			((global::System.Windows.Forms.Control)dgv_Conveyancer).Location = new global::System.Drawing.Point(0, 0);
			((global::System.Windows.Forms.Control)dgv_Conveyancer).Name = "dgv_Conveyancer";
			dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = global::System.Drawing.Color.FromArgb(243, 249, 255);
			dataGridViewCellStyle4.Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle4.ForeColor = global::System.Drawing.Color.FromArgb(48, 48, 48);
			dataGridViewCellStyle4.SelectionBackColor = global::System.Drawing.Color.FromArgb(80, 160, 255);
			dataGridViewCellStyle4.SelectionForeColor = global::System.Drawing.Color.FromArgb(48, 48, 48);
			dataGridViewCellStyle4.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).RowHeadersVisible = false;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).RowHeadersWidth = 51;
			dataGridViewCellStyle5.BackColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle5.Font = new global::System.Drawing.Font("微软雅黑", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle5.ForeColor = global::System.Drawing.Color.FromArgb(48, 48, 48);
			dataGridViewCellStyle5.SelectionBackColor = global::System.Drawing.Color.FromArgb(220, 236, 255);
			dataGridViewCellStyle5.SelectionForeColor = global::System.Drawing.Color.FromArgb(48, 48, 48);
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).RowsDefaultCellStyle = dataGridViewCellStyle5;
			((global::System.Windows.Forms.DataGridView)dgv_Conveyancer).RowTemplate.Height = 23;
			dgv_Conveyancer.ScrollBarHandleWidth = 40;
			dgv_Conveyancer.ScrollBarRectColor = global::System.Drawing.Color.FromArgb(80, 160, 255);
			dgv_Conveyancer.SelectedIndex = -1;
			((global::System.Windows.Forms.Control)dgv_Conveyancer).Size = new global::System.Drawing.Size(1300, 335);
			((global::System.Windows.Forms.Control)dgv_Conveyancer).TabIndex = 110;
			dgv_Conveyancer.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			((Form)(object)this).ClientSize = new global::System.Drawing.Size(1300, 650);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((global::System.Windows.Forms.Control)(object)uiPanel2);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((global::System.Windows.Forms.Control)(object)panel3);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((global::System.Windows.Forms.Control)(object)panel1);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((global::System.Windows.Forms.Control)(object)uiPanel6);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((global::System.Windows.Forms.Control)(object)uiPanel4);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((global::System.Windows.Forms.Control)(object)uiPanel1);
			((global::System.Windows.Forms.Control)(object)this).Name = "FListOKLeading_Out";
			Text = "报价单导出";
			base.ZoomScaleRect = new global::System.Drawing.Rectangle(19, 19, 1055, 711);
			((global::System.Windows.Forms.Control)(object)uiPanel4).ResumeLayout(false);
			((global::System.Windows.Forms.Control)(object)uiPanel4).PerformLayout();
			((global::System.Windows.Forms.Control)(object)uiPanel5).ResumeLayout(false);
			((global::System.Windows.Forms.Control)(object)panel1).ResumeLayout(false);
			((global::System.Windows.Forms.Control)(object)uiPanel3).ResumeLayout(false);
			((global::System.Windows.Forms.Control)(object)panel3).ResumeLayout(false);
			((global::System.Windows.Forms.Control)(object)uiPanel2).ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(object)dgv_Conveyancer).EndInit();
			((global::System.Windows.Forms.Control)(object)this).ResumeLayout(false);
			((global::System.Windows.Forms.Control)(object)this).PerformLayout();
		}
	}
}

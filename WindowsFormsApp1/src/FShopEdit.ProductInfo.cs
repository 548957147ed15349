/*
 * Fills the product edit form from a data row of an active product, posts the edited product to
 * the server and, on success, keeps the sent data for the caller to read through CreateProductInfo
 * after the dialog closes. SetProduct must run before SaveProduct, because the save reads the
 * product ID back from lblID. The category add buttons open the add-category dialog, then reload
 * the lists and reselect them through the same Choose helper used while loading.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WindowsFormsApp1
{
    /// <summary>
    /// 修改生效中的商品（FListOK 打开，行里是商品的全部字段）：保存修改，交回修改后的商品；
    /// 分类旁的“新增”打开新增商品分类
    /// </summary>
    public partial class FShopEdit
    {
        private DataRow _product;
        /// <summary>
        /// Null until a save succeeds, because only the success branch of SaveProduct sets it.
        /// </summary>
        private Model.ProductEdit _productEdit;

        /// <summary>
        /// 保存成功后的商品
        /// </summary>
        public Model.ProductEdit CreateProductInfo()
        {
            return _productEdit;
        }

        private void SetProduct(DataRow row)
        {
            lblID.Text = row["productId"].ToString();
            _companyId = row["companyId"].ToString();
            _companyName = row["companyName"].ToString();
            _brandId = row["brandId"].ToString();
            this.uiLabel3.Text = _companyName;
            this.uiLabel4.Text = row["brandName"].ToString();
            this.edtAddress.Text = row["productName"].ToString();
            // Category, unit and tax lists are matched on a column of their bound table, not on
            // display text. A value with no matching row leaves the current selection unchanged.
            Choose(uiComboBox2, "typeId", row["productTypeOneId"].ToString());
            Choose(uiComboBox1, "typeId", row["productTypeTwoId"].ToString());
            Choose(uiComboBox3, "typeId", row["productTypeThreeId"].ToString());
            uiCheckBox1.Checked = row["packingType"].ToString() == "定量装";
            uiCheckBox2.Checked = row["packingType"].ToString() == "散装";
            uiCheckBox10.Checked = row["packingType"].ToString() == "礼盒装";
            // The option in uiCheckBox9 can only be changed when bulk packing is checked.
            uiCheckBox9.Enabled = uiCheckBox2.Checked;
            // Any sourceType other than "2", including an empty value, checks this box.
            uiCheckBox6.Checked = row["sourceType"].ToString() != "2";
            Choose(uiComboBox4, "productUnitTitle", row["purchasingUnit"].ToString());
            Choose(uiComboBox5, "productUnitTitle", row["minUnit"].ToString());
            // Runs after both unit lists are selected, so their texts are final. The step length
            // is editable only when the purchasing unit and the minimum unit differ.
            this.uiTextBox2.Enabled = this.uiComboBox5.Text.Trim() != this.uiComboBox4.Text.Trim();
            this.uiTextBox2.Text = row["stepLength"].ToString();
            this.uiTextBox1.Text = row["purchasingPrice"].ToString();
            this.uiTextBox3.Text = row["productBarCode"].ToString();
            uiCheckBox3.Checked = row["qualityGuaranteeType"].ToString() == "2";
            // When qualityGuaranteeType is "2", uiCheckBox3 is checked and the shelf-life box is
            // left as it was.
            if (!uiCheckBox3.Checked)
                this.uiTextBox5.Text = row["qualityDays"].ToString();
            this.uiTextBox4.Text = row["manufacturer"].ToString();
            uiCheckBox8.Checked = row["taxReceiptType"].ToString() == "1";
            Choose(uiComboBox6, "taxRate", row["tate"].ToString());
            this.uiTextBox6.Text = row["remarks"].ToString();
            ImgUrl = row["thumbs"].ToString();
            this.uiTextBox7.Text = row["specification"].ToString();
            this.uiTextBox8.Text = row["provisionalPrice"].ToString();
            this.uiTextBox9.Text = row["retailPrice"].ToString();
            // Calls the step-length text handler directly, with a null sender and null arguments,
            // once every field is loaded.
            uiTextBox2_TextChanged(null, null);
        }

        /// <summary>
        /// 选中本地表中该列等于 value 的一项
        /// </summary>
        private static void Choose(Sunny.UI.UIComboBox box, string column, string value)
        {
            // Every row is checked without stopping, so when several rows match, the last one
            // wins.
            foreach (DataRow row in ((DataTable)box.DataSource).Rows)
            {
                if (row[column].ToString() == value)
                {
                    box.SelectedValue = row[box.ValueMember];
                }
            }
        }

        /// <summary>
        /// 修改生效中的商品：ProductEditData 放在 data 下
        /// </summary>
        private void SaveProduct(Model.Product product)
        {
            Model.ProductEditData editRequest = new Model.ProductEditData();
            // Round-trips the product through a JObject, so properties are copied to ProductEdit
            // by matching JSON names. Properties that ProductEdit lacks are dropped.
            editRequest.data = JObject.FromObject(product).ToObject<Model.ProductEdit>();
            // The ID comes from the label that SetProduct filled. int.Parse throws if that text is
            // not an integer.
            editRequest.data.productId = int.Parse(lblID.Text);
            string res = Common.APIService.HttpPost("api/ResellerApp/OffLine/EditProduct", JsonConvert.SerializeObject(editRequest), ModelServer.UserInfo.token);
            // An empty or null reply shows nothing and leaves the form open.
            if (!string.IsNullOrEmpty(res))
            {
                JObject jo = JObject.Parse(res);
                // A success value other than true means the request failed outright. A successful
                // reply can still carry states false, and then its tips text is shown as is.
                if (jo["success"].ToString().ToLower() != "true")
                {
                    this.ShowWarningDialog("系统繁忙", false);
                }
                else if (jo["result"]["states"].ToString().ToLower() != "true")
                {
                    this.ShowWarningDialog(jo["result"]["tips"].ToString(), false);
                }
                else
                {
                    _productEdit = editRequest.data;
                    // DialogResult is set before Close, so the caller sees OK and can then read
                    // CreateProductInfo.
                    this.DialogResult = DialogResult.OK;
                    this.ShowSuccessDialog("修改成功", false);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 新增分类：一级从头新增，二级、三级新增在所选的上级下；关闭后列表重读本地表并选中新分类
        /// </summary>
        private void AddType_Click(object sender, EventArgs e)
        {
            Product.AddInfo form = new Product.AddInfo();
            // When the sender is one of the three add buttons, exactly one flag is true, and it
            // chooses which category level is added.
            form.ProductAddone = sender == uiSymbolButton2;
            form.ProductAddtwo = sender == uiSymbolButton3;
            form.ProductAddthree = sender == uiSymbolButton4;
            // Convert.ToInt32 turns a null selection into 0.
            form.ProductTypeOneId = Convert.ToInt32(uiComboBox2.SelectedValue);
            form.ProductTypeTwoId = Convert.ToInt32(uiComboBox1.SelectedValue);
            form.ProductTypeThreeId = Convert.ToInt32(uiComboBox3.SelectedValue);
            if (!form.ProductAddone)
            {
                form.ProductOneName = uiComboBox2.Text;
                form.ProductTwoName = uiComboBox1.Text;
            }
            form.ShowDialog();
            form.Dispose();
            // Rebinds the level-one list from the local table, then reselects all three levels
            // using the IDs read back from the dialog after it closed.
            this.uiComboBox2.DataSource = productOne.GetList("").Tables[0];
            Choose(uiComboBox2, "typeId", form.ProductTypeOneId.ToString());
            Choose(uiComboBox1, "typeId", form.ProductTypeTwoId.ToString());
            Choose(uiComboBox3, "typeId", form.ProductTypeThreeId.ToString());
        }
    }
}

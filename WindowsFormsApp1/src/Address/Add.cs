/*
 * Dialog that collects a contact, a mobile number, a region and a street, and posts them as a new
 * address to AddressAdd. Provinces are read from the local Province table in the constructor, and
 * cities, districts and towns from field-initialized tables. Each level's SelectedIndexChanged
 * rebinds the next combo box to the rows whose PCode equals its selected Code, so picking a
 * province cascades down to towns. Saving validates the fields in order and stops at the first
 * empty one with an error. The dialog closes with DialogResult OK only when the reply has both
 * success and states true.
 */
using Common;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Data;
using System.Windows.Forms;

namespace WindowsFormsApp1.Address
{
    /// <summary>
    /// 添加新收货地址：省、市、区、街道取自本地 Province/City/Area/Way 表，逐级联动
    /// </summary>
    public partial class Add : UIForm
    {
        /// <summary>
        /// Field initializers run before the constructor body. These tables are therefore already
        /// loaded when binding the provinces raises the first SelectedIndexChanged, and every later
        /// change filters them in memory.
        /// </summary>
        DataTable cityTable = new DAL.City().GetList("").Tables[0];
        DataTable areaTable = new DAL.Area().GetList("").Tables[0];
        DataTable wayTable = new DAL.Way().GetList("").Tables[0];

        public Add()
        {
            InitializeComponent();
            // The province view is unfiltered and sorted by ID. Binding it can select a province
            // and start the cascade straight away.
            Bind(uiComboBox1, new DataView(new DAL.Province().GetList("").Tables[0], "", "ID", DataViewRowState.CurrentRows));
        }

        private void Bind(UIComboBox comboBox, DataView view)
        {
            comboBox.DataSource = null;
            comboBox.Items.Clear();
            // Code is the value and PName the shown text at every level, so SelectedValue is
            // always a region code.
            comboBox.ValueMember = "Code";
            comboBox.DisplayMember = "PName";
            comboBox.DataSource = view;
        }

        /// <summary>
        /// 下级列表只列出上级所选地区（PCode）下的地区
        /// </summary>
        private void BindChild(UIComboBox parent, UIComboBox child, DataTable table)
        {
            // With nothing selected the filter becomes PCode='' and the child list is empty.
            // Quotes are doubled for the RowFilter literal, so a code O'K becomes 'O''K'.
            string code = parent.SelectedIndex > -1 ? parent.SelectedValue.ToString().Replace("'", "''") : "";
            Bind(child, new DataView(table, "PCode='" + code + "'", "ID", DataViewRowState.CurrentRows));
        }

        private void uiComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindChild(uiComboBox1, uiComboBox2, cityTable);
        }

        private void uiComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindChild(uiComboBox2, uiComboBox3, areaTable);
        }

        private void uiComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindChild(uiComboBox3, uiComboBox4, wayTable);
        }

        /// <summary>
        /// 确定：保存地址，成功后以 OK 关闭
        /// </summary>
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            Model.Address.Address address = new Model.Address.Address();
            // Fields are trimmed before the length checks, so input of only spaces counts as
            // empty.
            address.linkMan = uiTextBox1.Text.Trim();
            address.mobile = uiTextBox2.Text.Trim();
            address.address = uiTextBox3.Text.Trim();
            if (address.linkMan.Length <= 0)
            {
                ShowErrorDialog("请输入联系人", false);
                return;
            }
            if (address.mobile.Length <= 0)
            {
                ShowErrorDialog("请输入手机号码", false);
                return;
            }
            // Only the district is checked. It can only be selected from a list filtered by the
            // selected city, which in turn comes from the selected province.
            if (uiComboBox3.SelectedIndex < 0)
            {
                ShowErrorDialog("请选择所在地区", false);
                return;
            }
            if (address.address.Length <= 0)
            {
                ShowErrorDialog("请输入详细地址", false);
                return;
            }
            address.provinceCode = uiComboBox1.SelectedValue.ToString();
            address.cityCode = uiComboBox2.SelectedValue.ToString();
            address.regionCode = uiComboBox3.SelectedValue.ToString();
            // The town is optional and is sent as an empty string when none is selected.
            address.townCode = uiComboBox4.SelectedIndex > -1 ? uiComboBox4.SelectedValue.ToString() : "";
            Model.Address.AddressData data = new Model.Address.AddressData();
            data.data = address;
            // An empty reply leaves the dialog open and shows no message.
            string result = APIService.HttpPost("api/ResellerApp/OffLine/AddressAdd", JsonConvert.SerializeObject(data), UserInfo.token);
            if (!string.IsNullOrEmpty(result))
            {
                JObject jo = JObject.Parse(result);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    // Both levels must be true: success on the reply and states inside result.
                    // When states is false, tips holds the text shown to the user.
                    JObject resultObj = JObject.Parse(jo["result"].ToString());
                    if (resultObj["states"].ToString().ToLower() == "true")
                    {
                        ShowSuccessDialog("成功", false);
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

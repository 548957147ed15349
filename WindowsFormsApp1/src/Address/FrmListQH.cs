/*
 * Lists the company's delivery addresses returned by GetAddressList, marking the default row as
 * 默认地址 and the others as 设为默认. A click in the Edit column posts SetDefaultAddress with that row's
 * hidden id. If the server reports the change as done, the form closes with DialogResult.OK.
 * Otherwise it stays open and shows a warning.
 */
using Common;
using Model.Address;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WindowsFormsApp1.Address
{
    /// <summary>
    /// 切换收货地址：列出本公司的收货地址，点“设为默认”后以 OK 关闭，调用方再读取默认地址
    /// </summary>
    public partial class FrmListQH : UIForm
    {
        public FrmListQH()
        {
            InitializeComponent();
        }

        private void FrmListQH_Load(object sender, EventArgs e)
        {
            // On a parse failure the wait form is hidden in the catch and then again after it.
            ShowWaitForm("系统正在处理中，请稍候...");
            string result = APIService.HttpPost("api/ResellerApp/OffLine/GetAddressList", "", UserInfo.token);
            try
            {
                JObject jo = JObject.Parse(result);
                // A reply with success false leaves the grid empty and shows no message.
                if (jo["success"].ToString().ToLower() == "true")
                {
                    List<AddressShowQH> list = new List<AddressShowQH>();
                    foreach (JToken item in JArray.Parse(jo["result"].ToString()))
                    {
                        AddressShowQH row = new AddressShowQH();
                        row.id = int.Parse(item["id"].ToString());
                        row.Edit = item["isDefault"].ToString().ToLower() == "true" ? "默认地址" : "设为默认";
                        row.linkMan = item["linkMan"].ToString();
                        row.mobile = item["mobile"].ToString();
                        row.addressInfo = item["addressInfo"].ToString();
                        list.Add(row);
                    }
                    // Turning off column generation keeps the grid to the designer's columns,
                    // which bind to the rows by DataPropertyName.
                    dgv_Conveyancer.AutoGenerateColumns = false;
                    dgv_Conveyancer.DataSource = list;
                }
            }
            catch
            {
                HideWaitForm();
                ShowErrorTip("系统异常，请联系管理员 - 错误", 1000, true);
            }
            HideWaitForm();
        }

        private void dgv_Conveyancer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (index -1) and clicks in other columns do nothing. Clicking the row
            // that is already default still posts the request.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dgv_Conveyancer.Columns[e.ColumnIndex].Name != "Edit")
            {
                return;
            }
            //设为默认地址
            AddressData data = new AddressData();
            data.data = new Model.Address.Address();
            data.data.id = int.Parse(dgv_Conveyancer.Rows[e.RowIndex].Cells["id"].Value.ToString());
            string result = APIService.HttpPost("api/ResellerApp/OffLine/SetDefaultAddress", JsonConvert.SerializeObject(data), UserInfo.token);
            // An empty reply is ignored, and the form stays open.
            if (!string.IsNullOrEmpty(result))
            {
                JObject jo = JObject.Parse(result);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    JObject resultObj = JObject.Parse(jo["result"].ToString());
                    // When the server's states flag is false, its tips text is shown and the form
                    // stays open.
                    if (resultObj["states"].ToString().ToLower() == "true")
                    {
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

/*
 * Runs the login dialog. On load it compares the version label with the version the server reports
 * and can exit to an updater, then fills the account and password boxes from the first row of a
 * local users table. Logging in posts the credentials as JSON, checks the returned token, asks for
 * the account's function list with that token, stores the session values in UserInfo, can replace
 * the saved credentials, and then runs nine sync methods that copy reference data into local
 * tables. Those sync methods read UserInfo.CompanyId and UserInfo.token, so UserInfo must be set
 * before they run. Success is reported by setting DialogResult to OK, which closes a form shown
 * modally.
 */
using Common;
using DAL;
using ModelServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// 登录
    /// </summary>
    public partial class Login : UIForm
    {

        #region 更新

        /// <summary>
        /// Filled from uiLabel1's text when the form loads and compared as a plain string with the
        /// server's editionNum.
        /// </summary>
        string NowVersion;
        string NewVersion;
        string UpdateEntityUrl;

        // 对应本地文档的位置
        string rememberFile = Application.StartupPath + "\\remember.txt";

        #endregion 更新

        public Login()
        {
            // Builds the controls and attaches Load, FormClosing, both button clicks and the
            // password box's KeyPress to the handlers below.
            InitializeComponent();
        }

        /// <summary>
        /// 检测程序是否版本更新
        /// </summary>
        private void Login1_Load(object sender, EventArgs e)
        {
            //检测更新
            NowVersion = uiLabel1.Text;
            // The reply must be a JSON object with a success field and a result field. An empty
            // reply skips the version check entirely and goes on to the saved-account lookup.
            string jsonContent = APIService.GetFunction("/api/Common/Sys/GetTVersionInfo?category=2");
            if (!string.IsNullOrEmpty(jsonContent))
            {
                JObject jo = JObject.Parse(jsonContent);
                // success is compared as lower-cased text, so a JSON boolean true (whose ToString
                // is "True") and the string "true" both pass.
                if (jo["success"].ToString().ToLower() == "true")
                {
                    // result is turned back into text and parsed again, so it must be a JSON
                    // object holding editionNum.
                    var entity = JObject.Parse(jo["result"].ToString());
                    // Any difference counts, not only a newer server version: "V1.0.8" against
                    // "V1.0.9" prompts, and so would "V1.0.8" against "V1.0.7".
                    if (NowVersion != entity["editionNum"].ToString())
                    {
                        // Cancel lets loading carry on with the current version.
                        if (MessageBox.Show("为了更新系统,将退出当前程序,请确保数据已保存,确认退出吗?", "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // Application.Exit does not end this method. The updater starts next
                            // and the rest of this load code still runs. The updater is started by
                            // bare file name, not by a path built from Application.StartupPath.
                            Application.Exit();
                            Process.Start("WinUpdate.exe");
                        }
                    }
                }
            }

            #region 检测文件里有没有用户记录

            //绑定账号密码
            string sql = "select * from users";
            DataSet savedAccount = new DataSet();
            // Fills the DataSet from the local users table. Only the first row is used, and the
            // code assumes at least one table comes back.
            MiddinAccess.Get_DataSet(sql.ToString(), savedAccount);
            if (savedAccount.Tables[0].Rows.Count > 0)
            {
                uiTextBox5.Text = savedAccount.Tables[0].Rows[0]["username"].ToString();
                // The password is stored as typed and goes back into the masked box, so the user
                // can sign in at once.
                uiTextBox1.Text = savedAccount.Tables[0].Rows[0]["pwd"].ToString();
                // Ticking the box means the next successful login rewrites the saved row.
                uiCheckBox1.Checked = true;
            }
            else
            {
                uiCheckBox1.Checked = false;
            }

            #endregion 检测文件里有没有用户记录
        }

        /// <summary>
        /// 清空
        /// </summary>
        private void uiSymbolButton2_Click(object sender, EventArgs e)
        {
            // Only the two text boxes are cleared. The remember check box and any saved row in the
            // users table stay as they are.
            uiTextBox5.Text = "";
            uiTextBox1.Text = "";
        }

        //登录
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {
            string username = uiTextBox5.Text;//账号
            string pass = uiTextBox1.Text;//密码

            #region 操作验证

            // Only empty or null input is rejected. A username of " " passes this check and is
            // sent to the server.
            if (username == "" || username == null)
            {
                this.ShowWarningTip("请输入账号 - 警告", 1000);
                return;
            }

            if (pass == "" || pass == null)
            {
                this.ShowWarningTip("请输入密码 - 警告", 1000);
                return;
            }

            #endregion 操作验证

            // The credentials are wrapped in a LoginData whose data member holds the Login object,
            // then serialized with Json.NET.
            Model.LoginData logindata = new Model.LoginData();
            Model.Login login = new Model.Login();
            login.username = username;
            login.password = pass;

            logindata.data = login;

            string strdata = JsonConvert.SerializeObject(logindata);
            try
            {
                // The wait form shows from here on. Each exit path below calls HideWaitForm before
                // it returns, and the catch does the same.
                this.ShowWaitForm("系统正在处理中，请稍候...");
                // No token is sent for this call. A null or empty reply is reported as a network
                // problem.
                string jsonContent = APIService.HttpPost("api/Common/Account/Login1 ", strdata);
                if (!string.IsNullOrEmpty(jsonContent))
                {
                    JObject jo = JObject.Parse(jsonContent);
                    // Unlike the version check, success is not read here. A missing result or
                    // token makes ToString throw, and control goes to the catch.
                    var result = JObject.Parse(jo["result"].ToString());
                    // An empty token string is taken to mean a wrong account or password.
                    if (result["token"].ToString() != "")
                    {
                        //获取功能权限
                        Model.PowerData getfunction = new Model.PowerData();
                        Model.Power power = new Model.Power();
                        power.userCategory = 3;
                        power.parentCode = "0701";//父级
                        getfunction.data = power;

                        string strgetfunction = JsonConvert.SerializeObject(getfunction);
                        // The token from the login reply goes in as the third argument, so this
                        // call runs as the newly authenticated account.
                        string jsonContentfunction = APIService.HttpPost("api/ResellerApp/Right/GetCurrentAccountFunctionList", strgetfunction, result["token"].ToString());
                        if (!string.IsNullOrEmpty(jsonContentfunction))
                        {
                            JObject jofunction = JObject.Parse(jsonContentfunction);
                            // A reply that is not successful gets the same no-permission message
                            // as the other failure branch.
                            if (jofunction["success"].ToString().ToLower() == "true")
                            {
                                // result must be a JSON array. Any other shape makes JArray.Parse
                                // throw into the catch.
                                JArray jasubFunction = JArray.Parse(jofunction["result"].ToString());
                                bool checkfunction = true;

                                if (checkfunction)
                                {
                                    // These values must be set before the sync calls below, which
                                    // build their queries and requests from UserInfo.CompanyId and
                                    // UserInfo.token.
                                    UserInfo.Account = username;
                                    UserInfo.Expires = result["expires"].ToString();
                                    UserInfo.token = result["token"].ToString();
                                    // int.Parse throws if companyID or userID is not an integer.
                                    // Account, Expires and token are already set by then, and the
                                    // catch shows the error.
                                    UserInfo.CompanyId = int.Parse(result["companyID"].ToString());
                                    UserInfo.UserID = int.Parse(result["userID"].ToString());
                                    UserInfo.CompanyIdName = result["companyIDName"].ToString();
                                    // If the box is unticked, any row saved earlier is left in
                                    // place.
                                    if (uiCheckBox1.Checked)//记住账号密码
                                    {
                                        // Every row is deleted before the insert, so at most one
                                        // account and password pair is kept.
                                        string sql = "delete from users ";
                                        MiddinAccess.Run_SQL(sql.ToString());
                                        // Single quotes are doubled for the SQL literal, so an
                                        // input of a'b is written as 'a''b'.
                                        sql = "insert into users(username,pwd) values ('" + username.Replace("'", "''") + "','" + pass.Replace("'", "''") + "')";
                                        MiddinAccess.Run_SQL(sql.ToString());
                                    }

                                    // The syncs run one after another on the UI thread while the
                                    // wait form shows. If one throws, the rest are skipped, the
                                    // catch runs, and DialogResult stays unset.
                                    ProductOne();
                                    ProductTwo();
                                    ProductThree();
                                    ProductUnit();
                                    TaxRate();
                                    Province();
                                    City();
                                    Area();
                                    Way();

                                    this.HideWaitForm();

                                    // Setting DialogResult to OK is the only success signal this
                                    // handler gives.
                                    DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    this.HideWaitForm();
                                    this.ShowWarningDialog("您没有权限！", false);
                                    return;
                                }
                            }
                            else
                            {
                                this.HideWaitForm();
                                this.ShowWarningDialog("您没有权限！", false);
                                return;
                            }
                        }
                        else
                        {
                            this.HideWaitForm();
                            this.ShowWarningDialog("服务器异常！", false);
                            return;
                        }
                    }
                    else
                    {
                        this.HideWaitForm();
                        this.ShowWarningDialog("账号或者密码有误！", false);
                        return;
                    }
                }
                else
                {
                    this.HideWaitForm();
                    this.ShowErrorDialog("请检查网络是否正常", false);
                    return;
                }
            }
            catch (Exception ex)
            {
                this.HideWaitForm();
                // Concatenating ex uses its ToString, so the dialog shows the exception type,
                // message and stack trace.
                this.ShowErrorDialog("异常错误：" + ex, false);
                return;
            }
        }

        /// <summary>
        /// 回车键
        /// </summary>
        private void uiTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key press of '\r' (Enter) in the password box acts like clicking the login button.
            if (e.KeyChar == '\r')
            {
                // Passing null for both arguments is safe here, because the click handler never
                // reads sender or e.
                uiSymbolButton1_Click(null, null);
            }
        }

        #region 下载基础数据信息到本地，提高执行效率降低查询压力

        /// <summary>
        /// 商品一级
        /// </summary>
        private void ProductOne()
        {
            //先读取本地数据库是否有数据
            DAL.ProductOne productOne = new DAL.ProductOne();
            // The empty DataSet is replaced at once by the one GetList returns.
            DataSet ds = new DataSet();
            // The rows are filtered to company 0 and the current company and ordered by TypeId
            // descending, so row 0 holds the largest TypeId stored locally for them.
            ds = productOne.GetList(1, "CompanyId in (0," + UserInfo.CompanyId.ToString() + ")", " TypeId desc ");
            // "0" is used when no local row exists. With a local maximum of 57, the request path
            // becomes GetProductTypeOneID/57.
            string maxID = "0";//默认0
            if (ds.Tables[0].Rows.Count > 0)
            {
                maxID = ds.Tables[0].Rows[0]["TypeId"].ToString();
            }

            // An empty string is passed as the second argument here, while ProductUnit, TaxRate
            // and the region methods pass UserInfo.token.
            string jsonContent = APIService.GetFunction("api/Common/Sys/GetProductTypeOneID/" + maxID + "?CompanyId=" + UserInfo.CompanyId.ToString(), "");
            if (!string.IsNullOrEmpty(jsonContent))
            {
                JObject jo = JObject.Parse(jsonContent);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    // A literal "[]" result is skipped before parsing. Any other text must parse
                    // as a JSON array.
                    if (jo["result"].ToString() != "[]")
                    {
                        var data = JArray.Parse(jo["result"].ToString());

                        for (int i = 0; i < data.Count; i++)
                        {
                            // int.Parse throws on a non-integer field. Rows added before that
                            // point stay in the local table, and the exception reaches the login
                            // handler's catch.
                            int TypeId = int.Parse(data[i]["typeId"].ToString());
                            string TypeName = data[i]["typeName"].ToString();
                            int SortId = int.Parse(data[i]["sortId"].ToString());
                            int ParentId = int.Parse(data[i]["parentId"].ToString());
                            int CompanyId = int.Parse(data[i]["companyId"].ToString());

                            // Each returned record is added through the same DAL object that gave
                            // the local maximum.
                            productOne.Add(TypeId, TypeName, SortId, ParentId, CompanyId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 商品二级
        /// </summary>
        private void ProductTwo()
        {
            //先读取本地数据库是否有数据
            ProductTwo productTwo = new ProductTwo();
            DataSet ds = new DataSet();
            // Same pattern as ProductOne, but it reads the second-level product type table and
            // calls GetProductTypeTwoID.
            ds = productTwo.GetList(1, "CompanyId in (0," + UserInfo.CompanyId.ToString() + ")", " TypeId desc ");
            string maxID = "0";//默认0
            if (ds.Tables[0].Rows.Count > 0)
            {
                maxID = ds.Tables[0].Rows[0]["TypeId"].ToString();
            }

            string jsonContent = APIService.GetFunction("api/Common/Sys/GetProductTypeTwoID/" + maxID + "?CompanyId=" + UserInfo.CompanyId.ToString(), "");
            if (!string.IsNullOrEmpty(jsonContent))
            {
                JObject jo = JObject.Parse(jsonContent);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    if (jo["result"].ToString() != "[]")
                    {
                        var data = JArray.Parse(jo["result"].ToString());

                        for (int i = 0; i < data.Count; i++)
                        {
                            int TypeId = int.Parse(data[i]["typeId"].ToString());
                            string TypeName = data[i]["typeName"].ToString();
                            int SortId = int.Parse(data[i]["sortId"].ToString());
                            int ParentId = int.Parse(data[i]["parentId"].ToString());
                            int CompanyId = int.Parse(data[i]["companyId"].ToString());

                            productTwo.Add(TypeId, TypeName, SortId, ParentId, CompanyId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 商品三级
        /// </summary>
        private void ProductThree()
        {
            //先读取本地数据库是否有数据
            ProductThree productThree = new ProductThree();
            DataSet ds = new DataSet();
            // Same pattern again for the third-level product type table, which uses the
            // GetProductTypeThreeID endpoint.
            ds = productThree.GetList(1, "CompanyId in (0," + UserInfo.CompanyId.ToString() + ")", " TypeId desc ");
            string maxID = "0";//默认0
            if (ds.Tables[0].Rows.Count > 0)
            {
                maxID = ds.Tables[0].Rows[0]["TypeId"].ToString();
            }

            string jsonContent = APIService.GetFunction("api/Common/Sys/GetProductTypeThreeID/" + maxID + "?CompanyId=" + UserInfo.CompanyId.ToString(), "");
            if (!string.IsNullOrEmpty(jsonContent))
            {
                JObject jo = JObject.Parse(jsonContent);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    if (jo["result"].ToString() != "[]")
                    {
                        var data = JArray.Parse(jo["result"].ToString());

                        for (int i = 0; i < data.Count; i++)
                        {
                            int TypeId = int.Parse(data[i]["typeId"].ToString());
                            string TypeName = data[i]["typeName"].ToString();
                            int SortId = int.Parse(data[i]["sortId"].ToString());
                            int ParentId = int.Parse(data[i]["parentId"].ToString());
                            int CompanyId = int.Parse(data[i]["companyId"].ToString());

                            productThree.Add(TypeId, TypeName, SortId, ParentId, CompanyId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 商品单位
        /// </summary>
        private void ProductUnit()
        {
            //先读取本地数据库是否有数据
            DAL.ProductUnit productUnit = new DAL.ProductUnit();
            DataSet ds = new DataSet();
            // Units have no company filter. The largest productUnitId across the whole local table
            // is used.
            ds = productUnit.GetList(1, "", " productUnitId desc ");
            string maxID = "0";//默认0
            if (ds.Tables[0].Rows.Count > 0)
            {
                maxID = ds.Tables[0].Rows[0]["productUnitId"].ToString();
            }

            // The unit id and title are kept as strings and passed to Add unchanged.
            string jsonContent = APIService.GetFunction("api/ResellerApp/AppProduct/GetProductUnitListID/" + maxID, UserInfo.token);
            if (!string.IsNullOrEmpty(jsonContent))
            {
                JObject jo = JObject.Parse(jsonContent);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    if (jo["result"].ToString() != "[]")
                    {
                        var data = JArray.Parse(jo["result"].ToString());

                        for (int i = 0; i < data.Count; i++)
                        {
                            string productUnitId = data[i]["productUnitId"].ToString();
                            string productUnitTitle = data[i]["productUnitTitle"].ToString();

                            productUnit.Add(productUnitId, productUnitTitle);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 税点
        /// </summary>
        private void TaxRate()
        {
            //先读取本地数据库是否有数据
            DAL.TaxRate taxRate = new DAL.TaxRate();
            DataSet ds = new DataSet();
            // The largest taxRateId across the whole local table decides which id is sent.
            ds = taxRate.GetList(1, "", " taxRateId desc ");
            string maxID = "0";//默认0
            if (ds.Tables[0].Rows.Count > 0)
            {
                maxID = ds.Tables[0].Rows[0]["taxRateId"].ToString();
            }

            // This is the only sync that uses a POST, and its body is empty. The JSON field
            // taxRate is stored as the rate value.
            string jsonContent = APIService.HttpPost("api/ResellerApp/OffLine/GetTaxRateID/" + maxID, "", UserInfo.token);
            if (!string.IsNullOrEmpty(jsonContent))
            {
                JObject jo = JObject.Parse(jsonContent);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    if (jo["result"].ToString() != "[]")
                    {
                        var data = JArray.Parse(jo["result"].ToString());

                        for (int i = 0; i < data.Count; i++)
                        {
                            string taxRateId = data[i]["taxRateId"].ToString();
                            string taxRateValue = data[i]["taxRate"].ToString();

                            taxRate.Add(taxRateId, taxRateValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 省份
        /// </summary>
        private void Province()
        {
            //先读取本地数据库是否有数据
            Province province = new Province();
            DataSet ds = new DataSet();
            // Each region table keeps its own maximum ID, so provinces, cities, districts and
            // towns are tracked separately.
            ds = province.GetList(1, "", " ID desc ");
            string maxID = "0";//默认0
            if (ds.Tables[0].Rows.Count > 0)
            {
                maxID = ds.Tables[0].Rows[0]["ID"].ToString();
            }

            // All four region methods call the same GetProvinceList endpoint. Only the Level query
            // value differs: 1 here, then 2, 3 and 4 in City, Area and Way.
            string jsonContent = APIService.GetFunction("api/Common/Sys/GetProvinceList/" + maxID + "?Level=1", UserInfo.token);
            if (!string.IsNullOrEmpty(jsonContent))
            {
                JObject jo = JObject.Parse(jsonContent);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    if (jo["result"].ToString() != "[]")
                    {
                        var data = JArray.Parse(jo["result"].ToString());

                        for (int i = 0; i < data.Count; i++)
                        {
                            int ID = int.Parse(data[i]["id"].ToString());
                            string Code = data[i]["code"].ToString();
                            string PCode = data[i]["pCode"].ToString();
                            string Name = data[i]["name"].ToString();
                            int LevelConf = int.Parse(data[i]["level"].ToString());

                            // Each record's code and parent code (pCode) are stored with its
                            // level, so a row can be tied to its parent region.
                            province.Add(ID, Code, PCode, Name, LevelConf);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 城市
        /// </summary>
        private void City()
        {
            //先读取本地数据库是否有数据
            City city = new City();
            DataSet ds = new DataSet();
            ds = city.GetList(1, "", " ID desc ");
            string maxID = "0";//默认0
            if (ds.Tables[0].Rows.Count > 0)
            {
                maxID = ds.Tables[0].Rows[0]["ID"].ToString();
            }

            // Level=2, with the largest ID taken from the local city table.
            string jsonContent = APIService.GetFunction("api/Common/Sys/GetProvinceList/" + maxID + "?Level=2", UserInfo.token);
            if (!string.IsNullOrEmpty(jsonContent))
            {
                JObject jo = JObject.Parse(jsonContent);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    if (jo["result"].ToString() != "[]")
                    {
                        var data = JArray.Parse(jo["result"].ToString());

                        for (int i = 0; i < data.Count; i++)
                        {
                            int ID = int.Parse(data[i]["id"].ToString());
                            string Code = data[i]["code"].ToString();
                            string PCode = data[i]["pCode"].ToString();
                            string Name = data[i]["name"].ToString();
                            int LevelConf = int.Parse(data[i]["level"].ToString());

                            city.Add(ID, Code, PCode, Name, LevelConf);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 区县
        /// </summary>
        private void Area()
        {
            //先读取本地数据库是否有数据
            Area area = new Area();
            DataSet ds = new DataSet();
            ds = area.GetList(1, "", " ID desc ");
            string maxID = "0";//默认0
            if (ds.Tables[0].Rows.Count > 0)
            {
                maxID = ds.Tables[0].Rows[0]["ID"].ToString();
            }

            // Level=3, with the largest ID taken from the local district table.
            string jsonContent = APIService.GetFunction("api/Common/Sys/GetProvinceList/" + maxID + "?Level=3", UserInfo.token);
            if (!string.IsNullOrEmpty(jsonContent))
            {
                JObject jo = JObject.Parse(jsonContent);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    if (jo["result"].ToString() != "[]")
                    {
                        var data = JArray.Parse(jo["result"].ToString());

                        for (int i = 0; i < data.Count; i++)
                        {
                            int ID = int.Parse(data[i]["id"].ToString());
                            string Code = data[i]["code"].ToString();
                            string PCode = data[i]["pCode"].ToString();
                            string Name = data[i]["name"].ToString();
                            int LevelConf = int.Parse(data[i]["level"].ToString());

                            area.Add(ID, Code, PCode, Name, LevelConf);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 乡镇 
        /// </summary>
        private void Way()
        {
            //先读取本地数据库是否有数据
            Way way = new Way();
            DataSet ds = new DataSet();
            ds = way.GetList(1, "", " ID desc ");
            string maxID = "0";//默认0
            if (ds.Tables[0].Rows.Count > 0)
            {
                maxID = ds.Tables[0].Rows[0]["ID"].ToString();
            }

            // Level=4, the last of the sync calls made after login.
            string jsonContent = APIService.GetFunction("api/Common/Sys/GetProvinceList/" + maxID + "?Level=4", UserInfo.token);
            if (!string.IsNullOrEmpty(jsonContent))
            {
                JObject jo = JObject.Parse(jsonContent);
                if (jo["success"].ToString().ToLower() == "true")
                {
                    if (jo["result"].ToString() != "[]")
                    {
                        var data = JArray.Parse(jo["result"].ToString());

                        for (int i = 0; i < data.Count; i++)
                        {
                            int ID = int.Parse(data[i]["id"].ToString());
                            string Code = data[i]["code"].ToString();
                            string PCode = data[i]["pCode"].ToString();
                            string Name = data[i]["name"].ToString();
                            int LevelConf = int.Parse(data[i]["level"].ToString());

                            way.Add(ID, Code, PCode, Name, LevelConf);
                        }
                    }
                }
            }
        }

        #endregion 下载基础数据信息到本地，提高执行效率降低查询压力

        /// <summary>
        /// 关闭登录界面
        /// </summary>
        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hides the wait form whenever the login form closes. This includes the success path,
            // where the click handler has already hidden it before setting DialogResult.
            this.HideWaitForm();
        }
    }
}

/*
 * Adds product categories at three nested levels through a web API and then copies the newly
 * created records into the local database. The caller sets one of the three Add flags plus the
 * parent names and ids, and SetData, run on Load, shows the parent path and the level being added.
 * Each click posts the typed name to the endpoint for the current level. On success it stores the
 * returned typeId, moves the flags from level one to two to three, and calls the matching refresh
 * method. Each refresh method finds the largest local TypeId, sends it to the server, and inserts
 * every record the server returns.
 */
using Common;
using DAL;
using Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace WindowsFormsApp1.Product
{
    public partial class AddInfo : Form
    {
        /// <summary>
        /// 一级名称
        /// </summary>
        public string ProductOneName { get; set; }
        /// <summary>
        /// 一级ID
        /// </summary>
        public int ProductTypeOneId { get; set; } = 0;/// <summary>
        /// 二级名称
        /// </summary>
        public string ProductTwoName { get; set; }/// <summary>
        /// 二级ID
        /// </summary>
        public int ProductTypeTwoId { get; set; } = 0;/// <summary>
        /// 三级名称
        /// </summary>
        public string ProductThreeName { get; set; }
        /// <summary>
        /// 三级ID
        /// </summary>
        public int ProductTypeThreeId { get; set; } = 0;/// <summary>
        /// 新增一级分类
        /// </summary>
        public bool ProductAddone { get; set; } = false;/// <summary>
        /// 新增二级分类
        /// </summary>
        public bool ProductAddtwo { get; set; } = false;/// <summary>
        /// 新增三级分类
        /// </summary>
        public bool ProductAddthree { get; set; } = false;

        DAL.ProductOne productOne = new DAL.ProductOne();
        DAL.ProductTwo productTwo = new DAL.ProductTwo();
        DAL.ProductThree productThree = new DAL.ProductThree();
        public AddInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 赋值
        /// </summary>
        private void SetData()
        {
            // The flags are tested in order one, two, three and the first true one wins; with none
            // set, the label keeps its designer text and the path box stays empty.
            if (ProductAddone == true)
            {
                uiTextBox1.Text = ProductOneName;
                uiLabel1.Text = "新增一级分类";
            }
            else if (ProductAddtwo == true)
            {
                // The trailing arrow marks where the new child goes: ProductOneName "Food" shows
                // "Food->".
                uiTextBox1.Text = ProductOneName + "->";
                uiLabel1.Text = "新增二级分类";
            }
            else if (ProductAddthree == true)
            {
                uiTextBox1.Text = ProductOneName + "->" + ProductTwoName + "->";
                uiLabel1.Text = "新增三级分类";
            }
        }

        //新增分类
        private void uiSymbolButton1_Click(object sender, EventArgs e)
        {

            // Uses the same flag order as SetData, so one open form can build a chain downward: a
            // successful level-one add switches the next click to level two under the new item.
            if (ProductAddone == true)
            {
                if (uiTextBox3.Text.Length > 0)
                {
                    // The name is assigned before the reply is checked, so a rejected name still
                    // replaces ProductOneName.
                    ProductOneName = uiTextBox3.Text;
                    // Escaping keeps characters such as spaces or '&' from splitting the query
                    // string, so "A&B" is sent as "A%26B".
                    string strUrl = "api/Common/Sys/AddProductTypeOne?title=" + Uri.EscapeDataString(uiTextBox3.Text);
                    string ret = APIService.HttpPost(strUrl, "", ModelServer.UserInfo.token);
                    JObject jsonObject = JObject.Parse(ret);
                    // Success is recognised only by this exact remark text; every other remark is
                    // reported as a duplicate name.
                    if (jsonObject["result"]["remark"].ToString() == "新增成功")
                    {
                        uiTextBox1.Text = ProductOneName + "->";
                        // The returned typeId becomes the parent id that the level-two request
                        // sends.
                        ProductTypeOneId = Convert.ToInt32(jsonObject["result"]["typeId"].ToString());
                        uiLabel1.Text = "新增二级分类";
                        ProductAddone = false;
                        ProductAddtwo = true;
                        // Pulls the new record into the local table before the input is cleared
                        // for the next level.
                        ProductOne();
                        uiTextBox3.Clear();
                    }
                    else
                    {
                        MessageBox.Show("已有该一级分类名称");
                    }
                }
                else
                {
                    MessageBox.Show("请输入一级分类名称");
                }
            }
            else if (ProductAddtwo == true)
            {
                // ProductTypeOneId is 0 unless the caller set it or a level-one add just
                // succeeded, and level two cannot be added without it.
                if (ProductTypeOneId == 0)
                {
                    MessageBox.Show("选择一级分类");
                }
                else if (uiTextBox3.Text.Length > 0)
                {
                    ProductTwoName = uiTextBox3.Text;
                    // TypeId carries the parent's id, so title "Fruit" under parent 12 gives
                    // "...AddProductTypeTwo?title=Fruit&TypeId=12".
                    string strUrl = "api/Common/Sys/AddProductTypeTwo?title=" + Uri.EscapeDataString(uiTextBox3.Text) + "&TypeId=" + ProductTypeOneId;
                    string ret = APIService.HttpPost(strUrl, "", ModelServer.UserInfo.token);
                    JObject jsonObject = JObject.Parse(ret);
                    if (jsonObject["result"]["remark"].ToString() == "新增成功")
                    {
                        uiTextBox1.Text = ProductOneName + "->" + ProductTwoName + "->";
                        ProductTypeTwoId = Convert.ToInt32(jsonObject["result"]["typeId"].ToString());
                        uiLabel1.Text = "新增三级分类";
                        ProductAddtwo = false;
                        ProductAddthree = true;
                        ProductTwo();
                        uiTextBox3.Clear();
                    }
                    else
                    {
                        MessageBox.Show("已有该二级分类名称");
                    }
                }
                else
                {
                    MessageBox.Show("请输入二级分类名称");
                }
            }
            else if (ProductAddthree == true)
            {
                // Both parent ids are checked in turn, and the first missing one is the only one
                // reported.
                if (ProductTypeOneId == 0)
                {
                    MessageBox.Show("选择一级分类");
                }
                else if (ProductTypeTwoId == 0)
                {
                    MessageBox.Show("选择二级分类");
                }
                else if (uiTextBox3.Text.Length > 0)
                {
                    ProductThreeName = uiTextBox3.Text;
                    // Here TypeId carries the level-two parent's id.
                    string strUrl = "api/Common/Sys/AddProductTypeThree?title=" + Uri.EscapeDataString(uiTextBox3.Text) + "&TypeId=" + ProductTypeTwoId + "&CompanyId=" + 0;
                    string ret = APIService.HttpPost(strUrl, "", ModelServer.UserInfo.token);
                    JObject jsonObject = JObject.Parse(ret);
                    if (jsonObject["result"]["remark"].ToString() == "新增成功")
                    {
                        // The full path includes the new name, which is read here before the input
                        // is cleared below.
                        uiTextBox1.Text = ProductOneName + "->" + ProductTwoName + "->" + uiTextBox3.Text;
                        ProductTypeThreeId = Convert.ToInt32(jsonObject["result"]["typeId"].ToString());
                        // The flags stay on level three, so later clicks add more siblings under
                        // the same level-two parent; there is no deeper level to move to.
                        uiLabel1.Text = "新增三级分类";
                        ProductAddtwo = false;
                        ProductAddthree = true;
                        ProductThree();
                        uiTextBox3.Clear();
                        // Only level three confirms with a message; levels one and two show
                        // success by changing the label and path instead.
                        MessageBox.Show("新增三级分类成功");
                    }
                    else
                    {
                        MessageBox.Show("已有该三级分类名称");
                    }
                }
                else
                {
                    MessageBox.Show("请输入三级分类名称");
                }
            }

        }

        /// <summary>
        /// Because SetData runs on Load, the caller must set the properties after construction and
        /// before the form is shown.
        /// </summary>
        private void AddInfo_Load(object sender, EventArgs e)
        {
            SetData();
        }
        //刷新一级分类
        private void ProductOne()
        {
            DAL.ProductOne productOne = new DAL.ProductOne();
            DataSet ds = new DataSet();
            // The filter keeps rows of company 0 and of the current company, sorted by TypeId
            // descending, so row 0 holds the largest TypeId among them.
            ds = productOne.GetList(1, "CompanyId in (0," + ModelServer.UserInfo.CompanyId + ")", " TypeId desc ");
            // With no local rows the server receives "0".
            string lastTypeId = "0";
            if (ds.Tables[0].Rows.Count > 0)
            {
                lastTypeId = ds.Tables[0].Rows[0]["TypeId"].ToString();
            }
            // With lastTypeId "57" and CompanyId 3 the request is
            // "api/Common/Sys/GetProductTypeOneID/57?CompanyId=3".
            string typesJson = APIService.GetFunction("api/Common/Sys/GetProductTypeOneID/" + lastTypeId + "?CompanyId=" + ModelServer.UserInfo.CompanyId, "");
            // An empty reply adds nothing and shows no message.
            if (!string.IsNullOrEmpty(typesJson))
            {
                JObject jsonObject = JObject.Parse(typesJson);
                // Compared as lowercased text, so both a JSON true and the string "True" pass.
                if (jsonObject["success"].ToString().ToLower() == "true")
                {
                    // An empty array serialises as "[]" and is skipped; anything else is parsed
                    // again as an array.
                    if (jsonObject["result"].ToString() != "[]")
                    {
                        JArray jsonArr = JArray.Parse(jsonObject["result"].ToString());

                        for (int i = 0; i < jsonArr.Count; i++)
                        {
                            // Every listed field must be present and, apart from typeName, hold an
                            // integer, or parsing throws and later records are not added.
                            int TypeId = int.Parse(jsonArr[i]["typeId"].ToString());
                            string TypeName = jsonArr[i]["typeName"].ToString();
                            int SortId = int.Parse(jsonArr[i]["sortId"].ToString());
                            int ParentId = int.Parse(jsonArr[i]["parentId"].ToString());
                            int CompanyId = int.Parse(jsonArr[i]["companyId"].ToString());
                            // Each record is inserted with the server's ids; this method does not
                            // check whether the row already exists locally.
                            productOne.Add(TypeId, TypeName, SortId, ParentId, CompanyId);
                        }
                    }
                }
            }
        }
        //刷新二级分类
        private void ProductTwo()
        {
            DAL.ProductTwo productTwo = new DAL.ProductTwo();
            DataSet ds = new DataSet();
            // Same steps as ProductOne, but on the level-two table and endpoint.
            ds = productTwo.GetList(1, "CompanyId in (0," + ModelServer.UserInfo.CompanyId + ")", " TypeId desc ");
            string lastTypeId = "0";
            if (ds.Tables[0].Rows.Count > 0)
            {
                lastTypeId = ds.Tables[0].Rows[0]["TypeId"].ToString();
            }
            // With lastTypeId "8" and CompanyId 3 the request is
            // "api/Common/Sys/GetProductTypeTwoID/8?CompanyId=3".
            string typesJson = APIService.GetFunction("api/Common/Sys/GetProductTypeTwoID/" + lastTypeId + "?CompanyId=" + ModelServer.UserInfo.CompanyId, "");
            if (!string.IsNullOrEmpty(typesJson))
            {
                JObject jsonObject = JObject.Parse(typesJson);
                if (jsonObject["success"].ToString().ToLower() == "true")
                {
                    if (jsonObject["result"].ToString() != "[]")
                    {
                        JArray jsonArr = JArray.Parse(jsonObject["result"].ToString());

                        for (int i = 0; i < jsonArr.Count; i++)
                        {
                            int TypeId = int.Parse(jsonArr[i]["typeId"].ToString());
                            string TypeName = jsonArr[i]["typeName"].ToString();
                            int SortId = int.Parse(jsonArr[i]["sortId"].ToString());
                            int ParentId = int.Parse(jsonArr[i]["parentId"].ToString());
                            int CompanyId = int.Parse(jsonArr[i]["companyId"].ToString());
                            // The parentId read from the server links each level-two record to its
                            // level-one parent.
                            productTwo.Add(TypeId, TypeName, SortId, ParentId, CompanyId);
                        }
                    }
                }
            }
        }
        //刷新三级分类
        private void ProductThree()
        {
            DAL.ProductThree productThree = new DAL.ProductThree();
            DataSet ds = new DataSet();
            // Same steps as ProductOne, but on the level-three table and endpoint.
            ds = productThree.GetList(1, "CompanyId in (0," + ModelServer.UserInfo.CompanyId + ")", " TypeId desc ");
            string lastTypeId = "0";
            if (ds.Tables[0].Rows.Count > 0)
            {
                lastTypeId = ds.Tables[0].Rows[0]["TypeId"].ToString();
            }
            string typesJson = APIService.GetFunction("api/Common/Sys/GetProductTypeThreeID/" + lastTypeId + "?CompanyId=" + ModelServer.UserInfo.CompanyId, "");
            if (!string.IsNullOrEmpty(typesJson))
            {
                JObject jsonObject = JObject.Parse(typesJson);
                if (jsonObject["success"].ToString().ToLower() == "true")
                {
                    if (jsonObject["result"].ToString() != "[]")
                    {
                        JArray jsonArr = JArray.Parse(jsonObject["result"].ToString());

                        for (int i = 0; i < jsonArr.Count; i++)
                        {
                            int TypeId = int.Parse(jsonArr[i]["typeId"].ToString());
                            string TypeName = jsonArr[i]["typeName"].ToString();
                            int SortId = int.Parse(jsonArr[i]["sortId"].ToString());
                            int ParentId = int.Parse(jsonArr[i]["parentId"].ToString());
                            int CompanyId = int.Parse(jsonArr[i]["companyId"].ToString());
                            // Runs after every successful level-three add, so each new sibling is
                            // pulled in by its own refresh.
                            productThree.Add(TypeId, TypeName, SortId, ParentId, CompanyId);
                        }
                    }
                }
            }
        }
    }
}

using System.Windows.Forms;
using ModelServer;
using Sunny.UI;
using WindowsFormsApp1;
using Xunit;

namespace Tests
{
    [Collection("app")]
    public class LoginTests
    {
        private static Login LogIn(string account, string password, bool remember)
        {
            var login = new Login();
            login.Show();
            Ui.Field<UITextBox>(login, "uiTextBox5").Text = account;
            Ui.Field<UITextBox>(login, "uiTextBox1").Text = password;
            Ui.Field<UICheckBox>(login, "uiCheckBox1").Checked = remember;
            Ui.Call(login, "uiSymbolButton1_Click");
            return login;
        }

        [Fact]
        public void SeedAccountLogsInDownloadsBaseDataAndIsRememberedAtNextStart()
        {
            AppFixture.ResetLocalDatabase();
            Login login = LogIn("demo", "demo123", true);

            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.NotEqual("", UserInfo.token);
            Assert.Equal(1, UserInfo.CompanyId);
            Assert.True(new DAL.ProductThree().GetList("").Tables[0].Rows.Count > 0);
            Assert.True(new DAL.ProductUnit().GetList("").Tables[0].Rows.Count > 0);
            Assert.True(new DAL.TaxRate().GetList("").Tables[0].Rows.Count > 0);
            Assert.True(new DAL.Way().GetList("").Tables[0].Rows.Count > 0);
            int units = new DAL.ProductUnit().GetList("").Tables[0].Rows.Count;
            login.Close();

            var next = new Login();
            next.Show();
            Assert.Equal("demo", Ui.Field<UITextBox>(next, "uiTextBox5").Text);
            Assert.Equal("demo123", Ui.Field<UITextBox>(next, "uiTextBox1").Text);
            Assert.True(Ui.Field<UICheckBox>(next, "uiCheckBox1").Checked);
            Ui.Call(next, "uiSymbolButton1_Click");
            Assert.Equal(DialogResult.OK, next.DialogResult);
            Assert.Equal(units, new DAL.ProductUnit().GetList("").Tables[0].Rows.Count);
            next.Close();
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Login login = LogIn("demo", "wrong", false);

            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Assert.Equal("账号或者密码有误！", UIMessages.LastMessage);
            login.Close();
        }
    }
}

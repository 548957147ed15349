using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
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

        [DllImport("libc")] private static extern int dup(int fd);
        [DllImport("libc")] private static extern int dup2(int fd, int fd2);
        [DllImport("libc")] private static extern int close(int fd);

        [Fact]
        public void NewerVersionOnTheServerEndsTheProgramOnOkAndStartsTheUpdater()
        {
            // The server stand-in with another edition than the login's V1.0.8.
            string seed = Path.GetTempFileName();
            File.WriteAllText(seed, File.ReadAllText(Path.Combine(Path.GetDirectoryName(AppFixture.ServerDll), "seed.json")).Replace("\"V1.0.8\"", "\"V1.0.9\""));
            int port = AppFixture.FreePort();
            Process server = AppFixture.StartServer(port, "--seed=" + seed);
            string apiUrl = ConfigurationManager.AppSettings["ApiUrl"];
            AppFixture.SetAppSetting("ApiUrl", "http://127.0.0.1:" + port + "/");
            // OK on the question; a login window, should the program go on to it, is closed so that the test ends.
            var answer = new System.Windows.Forms.Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Text == "询问") f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "OK")?.PerformClick();
                    else if (f is Login) f.Close();
                }
            };
            // The updater inherits the program's console: it goes to a file here.
            string console = Path.GetTempFileName();
            int saved = dup(1);
            try
            {
                answer.Start();
                using (var file = new FileStream(console, FileMode.Create))
                {
                    dup2(file.SafeFileHandle.DangerousGetHandle().ToInt32(), 1);
                    typeof(Login).Assembly.EntryPoint.Invoke(null, null);
                }
            }
            finally
            {
                // Mono leaves Application.Exit's quit message queued, where it would end the next test's dialog.
                Application.DoEvents();
                dup2(saved, 1);
                close(saved);
                answer.Dispose();
                AppFixture.SetAppSetting("ApiUrl", apiUrl);
                server.Kill();
                File.Delete(seed);
            }

            for (int i = 0; i < 50 && File.ReadAllText(console) == ""; i++)
            {
                Thread.Sleep(100);
            }
            string output = File.ReadAllText(console);
            File.Delete(console);
            Assert.Contains("WinUpdate stand-in", output);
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

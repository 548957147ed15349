/*
 * Starts the app by showing the login dialog, and opens the main window only when login returns
 * OK.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    static class Program
    {
        /// <summary>
        /// 程序入口：先登录，登录成功后打开主界面
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The using block disposes the login form before the main window runs.
            using (Login login = new Login())
            {
                try
                {
                    // Cancelling or closing the login ends the program without opening the main
                    // window.
                    if (login.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
                catch (ObjectDisposedException) when (login.IsDisposed)
                {
                    //版本更新：登录窗口加载时 Application.Exit() 已关闭并释放了登录窗口（Mono 的 ShowDialog 随后抛出此异常），程序结束
                    return;
                }
            }
            Application.Run(new FrmMain());
        }
    }
}

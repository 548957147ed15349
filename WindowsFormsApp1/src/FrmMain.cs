/*
 * Builds the main window: a menu of groups, each listing pages created up front, and a fill panel.
 * A clicked page is embedded in that panel on first use and is then shown alone.
 */
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// 主界面：按菜单分组承载各功能页
    /// </summary>
    public class FrmMain : UIForm
    {
        private readonly MenuStrip menu = new MenuStrip();
        private readonly Panel host = new Panel { Dock = DockStyle.Fill };

        public FrmMain()
        {
            Text = "商品维护及订单系统 - " + ModelServer.UserInfo.CompanyIdName;
            ClientSize = new System.Drawing.Size(1280, 800);
            AddGroup("商品", new FListNO(), new FListOK(), new DuiBi.FrmList());
            AddGroup("报价", new FrmShopList(), new FrmShopQuoteContinue(), new FrmShopListOK());
            AddGroup("订单", new SupplierOEM.FrmList(), new QuotedPrice.Fapprove(), new ResellerShoppingCartMain.FrmList());
            // The host is added before the menu, so the menu docks first along the top and the
            // fill panel takes the remaining area.
            Controls.Add(host);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        private void AddGroup(string title, params UIPage[] pages)
        {
            ToolStripMenuItem group = new ToolStripMenuItem(title);
            foreach (UIPage page in pages)
            {
                // The item text is the page's Text at build time, and each click handler keeps its
                // own page.
                group.DropDownItems.Add(page.Text, null, (s, e) => ShowPage(page));
            }
            menu.Items.Add(group);
        }

        /// <summary>
        /// 在主界面中显示功能页
        /// </summary>
        private void ShowPage(UIPage page)
        {
            if (page.Parent != host)
            {
                // A form must stop being top-level before it can be added as a child control.
                page.TopLevel = false;
                page.FormBorderStyle = FormBorderStyle.None;
                page.Dock = DockStyle.Fill;
                host.Controls.Add(page);
            }
            // Hides every other page in the host, so only one is visible at a time.
            foreach (Control c in host.Controls)
            {
                c.Visible = c == page;
            }
            page.Show();
            page.BringToFront();
        }
    }
}

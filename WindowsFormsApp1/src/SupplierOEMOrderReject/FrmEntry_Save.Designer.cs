namespace WindowsFormsApp1.SupplierOEMOrderReject
{
    partial class FrmEntry_Save
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            uiLabel1 = new Sunny.UI.UILabel();
            paneltitle = new System.Windows.Forms.Panel();
            uiLabel3 = new Sunny.UI.UILabel();
            uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            uiPanelFoot = new Sunny.UI.UIPanel();
            btnError = new Sunny.UI.UISymbolButton();
            panelcontent = new System.Windows.Forms.Panel();
            uiPanel3 = new Sunny.UI.UIPanel();
            uiDataGridView3 = new Sunny.UI.UIDataGridView();
            this.uiDataGridViewFooter3 = new Sunny.UI.UIDataGridViewFooter();
            panel3 = new System.Windows.Forms.Panel();
            uiLine3 = new Sunny.UI.UILine();
            uiPanel2 = new Sunny.UI.UIPanel();
            uiDataGridView2 = new Sunny.UI.UIDataGridView();
            this.uiDataGridViewFooter2 = new Sunny.UI.UIDataGridViewFooter();
            panel2 = new System.Windows.Forms.Panel();
            uiLine2 = new Sunny.UI.UILine();
            uiPanel1 = new Sunny.UI.UIPanel();
            uiDataGridView1 = new Sunny.UI.UIDataGridView();
            this.uiDataGridViewFooter1 = new Sunny.UI.UIDataGridViewFooter();
            panel1 = new System.Windows.Forms.Panel();
            uiLine1 = new Sunny.UI.UILine();
            paneltitle.SuspendLayout();
            this.uiPanelFoot.SuspendLayout();
            panelcontent.SuspendLayout();
            uiPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView3).BeginInit();
            panel3.SuspendLayout();
            uiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).BeginInit();
            panel2.SuspendLayout();
            uiPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // uiLabel1
            // 
            uiLabel1.AutoSize = true;
            uiLabel1.Font = new System.Drawing.Font("微软雅黑", 16F);
            uiLabel1.Location = new System.Drawing.Point(26, 0);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new System.Drawing.Size(231, 35);
            uiLabel1.TabIndex = 171;
            uiLabel1.Text = "某某客户的报价单";
            uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // paneltitle
            // 
            paneltitle.Controls.Add(uiLabel3);
            paneltitle.Controls.Add(uiLabel1);
            paneltitle.Dock = System.Windows.Forms.DockStyle.Top;
            paneltitle.Location = new System.Drawing.Point(0, 35);
            paneltitle.Name = "paneltitle";
            paneltitle.Size = new System.Drawing.Size(1300, 39);
            paneltitle.TabIndex = 172;
            // 
            // uiLabel3
            // 
            uiLabel3.AutoSize = true;
            uiLabel3.Font = new System.Drawing.Font("微软雅黑", 16F);
            uiLabel3.Location = new System.Drawing.Point(641, 0);
            uiLabel3.Name = "uiLabel3";
            uiLabel3.Size = new System.Drawing.Size(247, 35);
            uiLabel3.TabIndex = 173;
            uiLabel3.Text = "当前商品条数：0条";
            uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton2.Location = new System.Drawing.Point(673, 6);
            uiSymbolButton2.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Size = new System.Drawing.Size(137, 45);
            uiSymbolButton2.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton2.StyleCustomMode = true;
            uiSymbolButton2.TabIndex = 179;
            uiSymbolButton2.Text = "提交";
            uiSymbolButton2.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            // 
            // uiPanelFoot
            // 
            this.uiPanelFoot.Controls.Add(btnError);
            this.uiPanelFoot.Controls.Add(uiSymbolButton2);
            this.uiPanelFoot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiPanelFoot.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.uiPanelFoot.Location = new System.Drawing.Point(0, 594);
            this.uiPanelFoot.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanelFoot.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanelFoot.Name = "uiPanelFoot";
            this.uiPanelFoot.Size = new System.Drawing.Size(1300, 56);
            this.uiPanelFoot.TabIndex = 181;
            this.uiPanelFoot.Text = null;
            this.uiPanelFoot.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnError
            // 
            btnError.Cursor = System.Windows.Forms.Cursors.Hand;
            btnError.FillColor = System.Drawing.Color.FromArgb(230, 80, 80);
            btnError.FillColor2 = System.Drawing.Color.FromArgb(230, 80, 80);
            btnError.FillHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            btnError.FillPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            btnError.FillSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            btnError.Font = new System.Drawing.Font("微软雅黑", 12F);
            btnError.Location = new System.Drawing.Point(306, 6);
            btnError.MinimumSize = new System.Drawing.Size(1, 1);
            btnError.Name = "btnError";
            btnError.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            btnError.RectColor = System.Drawing.Color.FromArgb(230, 80, 80);
            btnError.RectHoverColor = System.Drawing.Color.FromArgb(235, 115, 115);
            btnError.RectPressColor = System.Drawing.Color.FromArgb(184, 64, 64);
            btnError.RectSelectedColor = System.Drawing.Color.FromArgb(184, 64, 64);
            btnError.Size = new System.Drawing.Size(100, 45);
            btnError.Style = Sunny.UI.UIStyle.Red;
            btnError.StyleCustomMode = true;
            btnError.Symbol = 362437;
            btnError.TabIndex = 221;
            btnError.Text = "返回";
            btnError.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            btnError.Click += btnError_Click;
            // 
            // panelcontent
            // 
            panelcontent.AutoScroll = true;
            panelcontent.AutoScrollMargin = new System.Drawing.Size(15, 0);
            panelcontent.AutoScrollMinSize = new System.Drawing.Size(15, 0);
            panelcontent.Controls.Add(uiPanel3);
            panelcontent.Controls.Add(panel3);
            panelcontent.Controls.Add(uiPanel2);
            panelcontent.Controls.Add(panel2);
            panelcontent.Controls.Add(uiPanel1);
            panelcontent.Controls.Add(panel1);
            panelcontent.Dock = System.Windows.Forms.DockStyle.Fill;
            panelcontent.Location = new System.Drawing.Point(0, 74);
            panelcontent.Name = "panelcontent";
            panelcontent.Size = new System.Drawing.Size(1300, 520);
            panelcontent.TabIndex = 182;
            // 
            // uiPanel3
            // 
            uiPanel3.Controls.Add(uiDataGridView3);
            uiPanel3.Controls.Add(this.uiDataGridViewFooter3);
            uiPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            uiPanel3.Location = new System.Drawing.Point(0, 366);
            uiPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel3.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel3.Name = "uiPanel3";
            uiPanel3.Size = new System.Drawing.Size(1300, 146);
            uiPanel3.TabIndex = 187;
            uiPanel3.Text = null;
            uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiDataGridView3
            // 
            uiDataGridView3.AllowUserToAddRows = false;
            uiDataGridView3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            uiDataGridView3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            uiDataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            uiDataGridView3.BackgroundColor = System.Drawing.Color.FromArgb(243, 249, 255);
            uiDataGridView3.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            uiDataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            uiDataGridView3.ColumnHeadersHeight = 40;
            uiDataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            uiDataGridView3.DefaultCellStyle = dataGridViewCellStyle3;
            uiDataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            uiDataGridView3.EnableHeadersVisualStyles = false;
            uiDataGridView3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            uiDataGridView3.GridColor = System.Drawing.Color.FromArgb(104, 173, 255);
            uiDataGridView3.Location = new System.Drawing.Point(0, 0);
            uiDataGridView3.Name = "uiDataGridView3";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            uiDataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            uiDataGridView3.RowHeadersVisible = false;
            uiDataGridView3.RowHeadersWidth = 51;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            uiDataGridView3.RowsDefaultCellStyle = dataGridViewCellStyle5;
            uiDataGridView3.RowTemplate.Height = 23;
            uiDataGridView3.ScrollBarHandleWidth = 40;
            uiDataGridView3.ScrollBarRectColor = System.Drawing.Color.FromArgb(80, 160, 255);
            uiDataGridView3.SelectedIndex = -1;
            uiDataGridView3.Size = new System.Drawing.Size(1300, 117);
            uiDataGridView3.TabIndex = 178;
            // 
            // uiDataGridViewFooter3
            // 
            this.uiDataGridViewFooter3.DataGridView = null;
            this.uiDataGridViewFooter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiDataGridViewFooter3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.uiDataGridViewFooter3.Location = new System.Drawing.Point(0, 117);
            this.uiDataGridViewFooter3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiDataGridViewFooter3.Name = "uiDataGridViewFooter3";
            this.uiDataGridViewFooter3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiDataGridViewFooter3.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.uiDataGridViewFooter3.Size = new System.Drawing.Size(1300, 29);
            this.uiDataGridViewFooter3.TabIndex = 177;
            this.uiDataGridViewFooter3.Text = "uiDataGridViewFooter3";
            // 
            // panel3
            // 
            panel3.Controls.Add(uiLine3);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 335);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(1300, 31);
            panel3.TabIndex = 186;
            // 
            // uiLine3
            // 
            uiLine3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLine3.Location = new System.Drawing.Point(14, 7);
            uiLine3.MinimumSize = new System.Drawing.Size(16, 16);
            uiLine3.Name = "uiLine3";
            uiLine3.Size = new System.Drawing.Size(1233, 20);
            uiLine3.TabIndex = 131;
            uiLine3.Text = "礼盒装";
            uiLine3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiPanel2
            // 
            uiPanel2.Controls.Add(uiDataGridView2);
            uiPanel2.Controls.Add(this.uiDataGridViewFooter2);
            uiPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            uiPanel2.Location = new System.Drawing.Point(0, 197);
            uiPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel2.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel2.Name = "uiPanel2";
            uiPanel2.Size = new System.Drawing.Size(1300, 138);
            uiPanel2.TabIndex = 185;
            uiPanel2.Text = null;
            uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiDataGridView2
            // 
            uiDataGridView2.AllowUserToAddRows = false;
            uiDataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            uiDataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            uiDataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            uiDataGridView2.BackgroundColor = System.Drawing.Color.FromArgb(243, 249, 255);
            uiDataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            uiDataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            uiDataGridView2.ColumnHeadersHeight = 40;
            uiDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            uiDataGridView2.DefaultCellStyle = dataGridViewCellStyle8;
            uiDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            uiDataGridView2.EnableHeadersVisualStyles = false;
            uiDataGridView2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            uiDataGridView2.GridColor = System.Drawing.Color.FromArgb(104, 173, 255);
            uiDataGridView2.Location = new System.Drawing.Point(0, 0);
            uiDataGridView2.Name = "uiDataGridView2";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            uiDataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            uiDataGridView2.RowHeadersVisible = false;
            uiDataGridView2.RowHeadersWidth = 51;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            uiDataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle10;
            uiDataGridView2.RowTemplate.Height = 23;
            uiDataGridView2.ScrollBarHandleWidth = 40;
            uiDataGridView2.ScrollBarRectColor = System.Drawing.Color.FromArgb(80, 160, 255);
            uiDataGridView2.SelectedIndex = -1;
            uiDataGridView2.Size = new System.Drawing.Size(1300, 109);
            uiDataGridView2.TabIndex = 177;
            // 
            // uiDataGridViewFooter2
            // 
            this.uiDataGridViewFooter2.DataGridView = null;
            this.uiDataGridViewFooter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiDataGridViewFooter2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.uiDataGridViewFooter2.Location = new System.Drawing.Point(0, 109);
            this.uiDataGridViewFooter2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiDataGridViewFooter2.Name = "uiDataGridViewFooter2";
            this.uiDataGridViewFooter2.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiDataGridViewFooter2.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.uiDataGridViewFooter2.Size = new System.Drawing.Size(1300, 29);
            this.uiDataGridViewFooter2.TabIndex = 176;
            this.uiDataGridViewFooter2.Text = "uiDataGridViewFooter2";
            // 
            // panel2
            // 
            panel2.Controls.Add(uiLine2);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 166);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1300, 31);
            panel2.TabIndex = 184;
            // 
            // uiLine2
            // 
            uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLine2.Location = new System.Drawing.Point(14, 7);
            uiLine2.MinimumSize = new System.Drawing.Size(16, 16);
            uiLine2.Name = "uiLine2";
            uiLine2.Size = new System.Drawing.Size(1233, 20);
            uiLine2.TabIndex = 131;
            uiLine2.Text = "散装";
            uiLine2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiPanel1
            // 
            uiPanel1.Controls.Add(uiDataGridView1);
            uiPanel1.Controls.Add(this.uiDataGridViewFooter1);
            uiPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            uiPanel1.Location = new System.Drawing.Point(0, 31);
            uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel1.Name = "uiPanel1";
            uiPanel1.Size = new System.Drawing.Size(1300, 135);
            uiPanel1.TabIndex = 183;
            uiPanel1.Text = null;
            uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiDataGridView1
            // 
            uiDataGridView1.AllowUserToAddRows = false;
            uiDataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            uiDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            uiDataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(243, 249, 255);
            uiDataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            uiDataGridView1.ColumnHeadersHeight = 40;
            uiDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle13;
            uiDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            uiDataGridView1.EnableHeadersVisualStyles = false;
            uiDataGridView1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            uiDataGridView1.GridColor = System.Drawing.Color.FromArgb(104, 173, 255);
            uiDataGridView1.Location = new System.Drawing.Point(0, 0);
            uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            uiDataGridView1.RowHeadersVisible = false;
            uiDataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
            uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle15;
            uiDataGridView1.RowTemplate.Height = 23;
            uiDataGridView1.ScrollBarHandleWidth = 40;
            uiDataGridView1.ScrollBarRectColor = System.Drawing.Color.FromArgb(80, 160, 255);
            uiDataGridView1.SelectedIndex = -1;
            uiDataGridView1.Size = new System.Drawing.Size(1300, 106);
            uiDataGridView1.TabIndex = 176;
            // 
            // uiDataGridViewFooter1
            // 
            this.uiDataGridViewFooter1.DataGridView = null;
            this.uiDataGridViewFooter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiDataGridViewFooter1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
            this.uiDataGridViewFooter1.Location = new System.Drawing.Point(0, 106);
            this.uiDataGridViewFooter1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiDataGridViewFooter1.Name = "uiDataGridViewFooter1";
            this.uiDataGridViewFooter1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            this.uiDataGridViewFooter1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.uiDataGridViewFooter1.Size = new System.Drawing.Size(1300, 29);
            this.uiDataGridViewFooter1.TabIndex = 175;
            this.uiDataGridViewFooter1.Text = "uiDataGridViewFooter1";
            // 
            // panel1
            // 
            panel1.Controls.Add(uiLine1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1300, 31);
            panel1.TabIndex = 182;
            // 
            // uiLine1
            // 
            uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLine1.Location = new System.Drawing.Point(14, 7);
            uiLine1.MinimumSize = new System.Drawing.Size(16, 16);
            uiLine1.Name = "uiLine1";
            uiLine1.Size = new System.Drawing.Size(1233, 20);
            uiLine1.TabIndex = 131;
            uiLine1.Text = "定量装";
            uiLine1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmEntry_Save
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1300, 650);
            Controls.Add(panelcontent);
            Controls.Add(this.uiPanelFoot);
            Controls.Add(paneltitle);
            Name = "FrmEntry_Save";
            Text = "确定报价单";
            ZoomScaleRect = new System.Drawing.Rectangle(19, 19, 800, 450);
            this.Load += new System.EventHandler(this.FrmEntry_Save_Load);
            paneltitle.ResumeLayout(false);
            paneltitle.PerformLayout();
            this.uiPanelFoot.ResumeLayout(false);
            panelcontent.ResumeLayout(false);
            uiPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uiDataGridView3).EndInit();
            panel3.ResumeLayout(false);
            uiPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).EndInit();
            panel2.ResumeLayout(false);
            uiPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Sunny.UI.UILabel uiLabel1;
        private System.Windows.Forms.Panel paneltitle;
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private Sunny.UI.UIPanel uiPanelFoot;
        private System.Windows.Forms.Panel panelcontent;
        private System.Windows.Forms.Panel panel1;
        private Sunny.UI.UILine uiLine1;
        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UIPanel uiPanel3;
        private System.Windows.Forms.Panel panel3;
        private Sunny.UI.UILine uiLine3;
        private Sunny.UI.UIPanel uiPanel2;
        private System.Windows.Forms.Panel panel2;
        private Sunny.UI.UILine uiLine2;
        private Sunny.UI.UISymbolButton btnError;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UIDataGridView uiDataGridView1;
        private Sunny.UI.UIDataGridViewFooter uiDataGridViewFooter1;
        private Sunny.UI.UIDataGridView uiDataGridView3;
        private Sunny.UI.UIDataGridViewFooter uiDataGridViewFooter3;
        private Sunny.UI.UIDataGridView uiDataGridView2;
        private Sunny.UI.UIDataGridViewFooter uiDataGridViewFooter2;
    }
}

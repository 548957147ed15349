using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApp1.SupplierOEMCarMain
{
    partial class FrmEntry_Save
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            uiLabel1 = new Sunny.UI.UILabel();
            paneltitle = new Panel();
            uiLabel3 = new Sunny.UI.UILabel();
            uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            uiPanelFoot = new Sunny.UI.UIPanel();
            btnError = new Sunny.UI.UISymbolButton();
            panelcontent = new Panel();
            uiPanel3 = new Sunny.UI.UIPanel();
            uiDataGridView3 = new Sunny.UI.UIDataGridView();
            uiDataGridViewFooter3 = new Sunny.UI.UIDataGridViewFooter();
            panel3 = new Panel();
            uiLine3 = new Sunny.UI.UILine();
            uiPanel2 = new Sunny.UI.UIPanel();
            uiDataGridView2 = new Sunny.UI.UIDataGridView();
            uiDataGridViewFooter2 = new Sunny.UI.UIDataGridViewFooter();
            panel2 = new Panel();
            uiLine2 = new Sunny.UI.UILine();
            uiPanel1 = new Sunny.UI.UIPanel();
            uiDataGridView1 = new Sunny.UI.UIDataGridView();
            uiDataGridViewFooter1 = new Sunny.UI.UIDataGridViewFooter();
            panel1 = new Panel();
            uiLine1 = new Sunny.UI.UILine();
            paneltitle.SuspendLayout();
            uiPanelFoot.SuspendLayout();
            panelcontent.SuspendLayout();
            uiPanel3.SuspendLayout();
            panel3.SuspendLayout();
            uiPanel2.SuspendLayout();
            panel2.SuspendLayout();
            uiPanel1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).BeginInit();
            SuspendLayout();
            // 
            // uiLabel1
            // 
            uiLabel1.AutoSize = true;
            uiLabel1.Font = new Font("微软雅黑", 16F);
            uiLabel1.Location = new Point(26, 2);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new Size(231, 35);
            uiLabel1.TabIndex = 171;
            uiLabel1.Text = "某某客户的报价单";
            uiLabel1.TextAlign = ContentAlignment.MiddleLeft;
            uiLabel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // paneltitle
            // 
            paneltitle.Controls.Add(uiLabel3);
            paneltitle.Controls.Add(uiLabel1);
            paneltitle.Dock = DockStyle.Top;
            paneltitle.Location = new Point(0, 35);
            paneltitle.Name = "paneltitle";
            paneltitle.Size = new Size(1300, 39);
            paneltitle.TabIndex = 172;
            // 
            // uiLabel3
            // 
            uiLabel3.AutoSize = true;
            uiLabel3.Font = new Font("微软雅黑", 16F);
            uiLabel3.Location = new Point(641, 2);
            uiLabel3.Name = "uiLabel3";
            uiLabel3.Size = new Size(247, 35);
            uiLabel3.TabIndex = 173;
            uiLabel3.Text = "当前商品条数：0条";
            uiLabel3.TextAlign = ContentAlignment.MiddleLeft;
            uiLabel3.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Cursor = Cursors.Hand;
            uiSymbolButton2.Font = new Font("微软雅黑", 12F);
            uiSymbolButton2.Location = new Point(684, 6);
            uiSymbolButton2.MinimumSize = new Size(1, 1);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Size = new Size(137, 45);
            uiSymbolButton2.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton2.StyleCustomMode = true;
            uiSymbolButton2.TabIndex = 179;
            uiSymbolButton2.Text = "提交";
            uiSymbolButton2.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiSymbolButton2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            // 
            // uiPanelFoot
            // 
            uiPanelFoot.Controls.Add(btnError);
            uiPanelFoot.Controls.Add(uiSymbolButton2);
            uiPanelFoot.Dock = DockStyle.Bottom;
            uiPanelFoot.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanelFoot.Location = new Point(0, 594);
            uiPanelFoot.Margin = new Padding(4, 5, 4, 5);
            uiPanelFoot.MinimumSize = new Size(1, 1);
            uiPanelFoot.Name = "uiPanelFoot";
            uiPanelFoot.Size = new Size(1300, 56);
            uiPanelFoot.TabIndex = 181;
            uiPanelFoot.Text = null;
            uiPanelFoot.TextAlignment = ContentAlignment.MiddleCenter;
            uiPanelFoot.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // btnError
            // 
            btnError.Cursor = Cursors.Hand;
            btnError.FillColor = Color.FromArgb(230, 80, 80);
            btnError.FillColor2 = Color.FromArgb(230, 80, 80);
            btnError.FillHoverColor = Color.FromArgb(235, 115, 115);
            btnError.FillPressColor = Color.FromArgb(184, 64, 64);
            btnError.FillSelectedColor = Color.FromArgb(184, 64, 64);
            btnError.Font = new Font("微软雅黑", 12F);
            btnError.Location = new Point(433, 6);
            btnError.MinimumSize = new Size(1, 1);
            btnError.Name = "btnError";
            btnError.Padding = new Padding(28, 0, 0, 0);
            btnError.RectColor = Color.FromArgb(230, 80, 80);
            btnError.RectHoverColor = Color.FromArgb(235, 115, 115);
            btnError.RectPressColor = Color.FromArgb(184, 64, 64);
            btnError.RectSelectedColor = Color.FromArgb(184, 64, 64);
            btnError.Size = new Size(100, 45);
            btnError.Style = Sunny.UI.UIStyle.Red;
            btnError.StyleCustomMode = true;
            btnError.Symbol = 362437;
            btnError.TabIndex = 221;
            btnError.Text = "返回";
            btnError.TipsFont = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnError.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            btnError.Click += btnError_Click;
            // 
            // panelcontent
            // 
            panelcontent.AutoScroll = true;
            panelcontent.AutoScrollMargin = new Size(15, 0);
            panelcontent.AutoScrollMinSize = new Size(15, 0);
            panelcontent.Controls.Add(uiPanel3);
            panelcontent.Controls.Add(panel3);
            panelcontent.Controls.Add(uiPanel2);
            panelcontent.Controls.Add(panel2);
            panelcontent.Controls.Add(uiPanel1);
            panelcontent.Controls.Add(panel1);
            panelcontent.Dock = DockStyle.Fill;
            panelcontent.Location = new Point(0, 74);
            panelcontent.Name = "panelcontent";
            panelcontent.Size = new Size(1300, 520);
            panelcontent.TabIndex = 182;
            // 
            // uiPanel3
            // 
            uiPanel3.Controls.Add(uiDataGridView3);
            uiPanel3.Controls.Add(uiDataGridViewFooter3);
            uiPanel3.Dock = DockStyle.Top;
            uiPanel3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel3.Location = new Point(0, 366);
            uiPanel3.Margin = new Padding(4, 5, 4, 5);
            uiPanel3.MinimumSize = new Size(1, 1);
            uiPanel3.Name = "uiPanel3";
            uiPanel3.Size = new Size(1300, 146);
            uiPanel3.TabIndex = 187;
            uiPanel3.Text = null;
            uiPanel3.TextAlignment = ContentAlignment.MiddleCenter;
            uiPanel3.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiDataGridView3
            // 
            uiDataGridView3.AllowUserToAddRows = false;
            uiDataGridView3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(243, 249, 255);
            uiDataGridView3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            uiDataGridView3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            uiDataGridView3.BackgroundColor = Color.FromArgb(243, 249, 255);
            uiDataGridView3.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            uiDataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            uiDataGridView3.ColumnHeadersHeight = 30;
            uiDataGridView3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            uiDataGridView3.DefaultCellStyle = dataGridViewCellStyle3;
            uiDataGridView3.Dock = DockStyle.Fill;
            uiDataGridView3.EnableHeadersVisualStyles = false;
            uiDataGridView3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDataGridView3.GridColor = Color.FromArgb(104, 173, 255);
            uiDataGridView3.Location = new Point(0, 0);
            uiDataGridView3.Name = "uiDataGridView3";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle4.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            uiDataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            uiDataGridView3.RowHeadersVisible = false;
            uiDataGridView3.RowHeadersWidth = 51;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(48, 48, 48);
            uiDataGridView3.RowsDefaultCellStyle = dataGridViewCellStyle5;
            uiDataGridView3.RowTemplate.Height = 23;
            uiDataGridView3.ScrollBarHandleWidth = 40;
            uiDataGridView3.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            uiDataGridView3.SelectedIndex = -1;
            uiDataGridView3.Size = new Size(1300, 117);
            uiDataGridView3.TabIndex = 179;
            uiDataGridView3.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiDataGridViewFooter3
            // 
            uiDataGridViewFooter3.DataGridView = null;
            uiDataGridViewFooter3.Dock = DockStyle.Bottom;
            uiDataGridViewFooter3.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDataGridViewFooter3.Location = new Point(0, 117);
            uiDataGridViewFooter3.MinimumSize = new Size(1, 1);
            uiDataGridViewFooter3.Name = "uiDataGridViewFooter3";
            uiDataGridViewFooter3.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            uiDataGridViewFooter3.RectSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
            uiDataGridViewFooter3.Size = new Size(1300, 29);
            uiDataGridViewFooter3.TabIndex = 178;
            uiDataGridViewFooter3.Text = "uiDataGridViewFooter3";
            uiDataGridViewFooter3.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // panel3
            // 
            panel3.Controls.Add(uiLine3);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 335);
            panel3.Name = "panel3";
            panel3.Size = new Size(1300, 31);
            panel3.TabIndex = 186;
            // 
            // uiLine3
            // 
            uiLine3.Font = new Font("微软雅黑", 12F);
            uiLine3.Location = new Point(14, 7);
            uiLine3.MinimumSize = new Size(16, 16);
            uiLine3.Name = "uiLine3";
            uiLine3.Size = new Size(1233, 20);
            uiLine3.TabIndex = 131;
            uiLine3.Text = "礼盒装";
            uiLine3.TextAlign = ContentAlignment.MiddleLeft;
            uiLine3.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiPanel2
            // 
            uiPanel2.Controls.Add(uiDataGridView2);
            uiPanel2.Controls.Add(uiDataGridViewFooter2);
            uiPanel2.Dock = DockStyle.Top;
            uiPanel2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel2.Location = new Point(0, 197);
            uiPanel2.Margin = new Padding(4, 5, 4, 5);
            uiPanel2.MinimumSize = new Size(1, 1);
            uiPanel2.Name = "uiPanel2";
            uiPanel2.Size = new Size(1300, 138);
            uiPanel2.TabIndex = 185;
            uiPanel2.Text = null;
            uiPanel2.TextAlignment = ContentAlignment.MiddleCenter;
            uiPanel2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiDataGridView2
            // 
            uiDataGridView2.AllowUserToAddRows = false;
            uiDataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(243, 249, 255);
            uiDataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            uiDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            uiDataGridView2.BackgroundColor = Color.FromArgb(243, 249, 255);
            uiDataGridView2.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle7.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle7.ForeColor = Color.White;
            dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            uiDataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            uiDataGridView2.ColumnHeadersHeight = 30;
            uiDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.White;
            dataGridViewCellStyle8.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle8.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle8.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle8.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            uiDataGridView2.DefaultCellStyle = dataGridViewCellStyle8;
            uiDataGridView2.Dock = DockStyle.Fill;
            uiDataGridView2.EnableHeadersVisualStyles = false;
            uiDataGridView2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDataGridView2.GridColor = Color.FromArgb(104, 173, 255);
            uiDataGridView2.Location = new Point(0, 0);
            uiDataGridView2.Name = "uiDataGridView2";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle9.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle9.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle9.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle9.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            uiDataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            uiDataGridView2.RowHeadersVisible = false;
            uiDataGridView2.RowHeadersWidth = 51;
            dataGridViewCellStyle10.BackColor = Color.White;
            dataGridViewCellStyle10.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle10.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle10.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle10.SelectionForeColor = Color.FromArgb(48, 48, 48);
            uiDataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle10;
            uiDataGridView2.RowTemplate.Height = 23;
            uiDataGridView2.ScrollBarHandleWidth = 40;
            uiDataGridView2.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            uiDataGridView2.SelectedIndex = -1;
            uiDataGridView2.Size = new Size(1300, 109);
            uiDataGridView2.TabIndex = 178;
            uiDataGridView2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiDataGridViewFooter2
            // 
            uiDataGridViewFooter2.DataGridView = null;
            uiDataGridViewFooter2.Dock = DockStyle.Bottom;
            uiDataGridViewFooter2.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDataGridViewFooter2.Location = new Point(0, 109);
            uiDataGridViewFooter2.MinimumSize = new Size(1, 1);
            uiDataGridViewFooter2.Name = "uiDataGridViewFooter2";
            uiDataGridViewFooter2.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            uiDataGridViewFooter2.RectSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
            uiDataGridViewFooter2.Size = new Size(1300, 29);
            uiDataGridViewFooter2.TabIndex = 177;
            uiDataGridViewFooter2.Text = "uiDataGridViewFooter2";
            uiDataGridViewFooter2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // panel2
            // 
            panel2.Controls.Add(uiLine2);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 166);
            panel2.Name = "panel2";
            panel2.Size = new Size(1300, 31);
            panel2.TabIndex = 184;
            // 
            // uiLine2
            // 
            uiLine2.Font = new Font("微软雅黑", 12F);
            uiLine2.Location = new Point(14, 7);
            uiLine2.MinimumSize = new Size(16, 16);
            uiLine2.Name = "uiLine2";
            uiLine2.Size = new Size(1233, 20);
            uiLine2.TabIndex = 131;
            uiLine2.Text = "散装";
            uiLine2.TextAlign = ContentAlignment.MiddleLeft;
            uiLine2.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiPanel1
            // 
            uiPanel1.Controls.Add(uiDataGridView1);
            uiPanel1.Controls.Add(uiDataGridViewFooter1);
            uiPanel1.Dock = DockStyle.Top;
            uiPanel1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiPanel1.Location = new Point(0, 31);
            uiPanel1.Margin = new Padding(4, 5, 4, 5);
            uiPanel1.MinimumSize = new Size(1, 1);
            uiPanel1.Name = "uiPanel1";
            uiPanel1.Size = new Size(1300, 135);
            uiPanel1.TabIndex = 183;
            uiPanel1.Text = null;
            uiPanel1.TextAlignment = ContentAlignment.MiddleCenter;
            uiPanel1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiDataGridView1
            // 
            uiDataGridView1.AllowUserToAddRows = false;
            uiDataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(243, 249, 255);
            uiDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            uiDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            uiDataGridView1.BackgroundColor = Color.FromArgb(243, 249, 255);
            uiDataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle12.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle12.ForeColor = Color.White;
            dataGridViewCellStyle12.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            uiDataGridView1.ColumnHeadersHeight = 30;
            uiDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = Color.White;
            dataGridViewCellStyle13.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle13.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle13.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle13.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.False;
            uiDataGridView1.DefaultCellStyle = dataGridViewCellStyle13;
            uiDataGridView1.Dock = DockStyle.Fill;
            uiDataGridView1.EnableHeadersVisualStyles = false;
            uiDataGridView1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDataGridView1.GridColor = Color.FromArgb(104, 173, 255);
            uiDataGridView1.Location = new Point(0, 0);
            uiDataGridView1.Name = "uiDataGridView1";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = Color.FromArgb(243, 249, 255);
            dataGridViewCellStyle14.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle14.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle14.SelectionBackColor = Color.FromArgb(80, 160, 255);
            dataGridViewCellStyle14.SelectionForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            uiDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            uiDataGridView1.RowHeadersVisible = false;
            uiDataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle15.BackColor = Color.White;
            dataGridViewCellStyle15.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle15.ForeColor = Color.FromArgb(48, 48, 48);
            dataGridViewCellStyle15.SelectionBackColor = Color.FromArgb(220, 236, 255);
            dataGridViewCellStyle15.SelectionForeColor = Color.FromArgb(48, 48, 48);
            uiDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle15;
            uiDataGridView1.RowTemplate.Height = 23;
            uiDataGridView1.ScrollBarHandleWidth = 40;
            uiDataGridView1.ScrollBarRectColor = Color.FromArgb(80, 160, 255);
            uiDataGridView1.SelectedIndex = -1;
            uiDataGridView1.Size = new Size(1300, 106);
            uiDataGridView1.TabIndex = 177;
            uiDataGridView1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // uiDataGridViewFooter1
            // 
            uiDataGridViewFooter1.DataGridView = null;
            uiDataGridViewFooter1.Dock = DockStyle.Bottom;
            uiDataGridViewFooter1.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uiDataGridViewFooter1.Location = new Point(0, 106);
            uiDataGridViewFooter1.MinimumSize = new Size(1, 1);
            uiDataGridViewFooter1.Name = "uiDataGridViewFooter1";
            uiDataGridViewFooter1.RadiusSides = Sunny.UI.UICornerRadiusSides.None;
            uiDataGridViewFooter1.RectSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
            uiDataGridViewFooter1.Size = new Size(1300, 29);
            uiDataGridViewFooter1.TabIndex = 176;
            uiDataGridViewFooter1.Text = "uiDataGridViewFooter1";
            uiDataGridViewFooter1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // panel1
            // 
            panel1.Controls.Add(uiLine1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(1300, 31);
            panel1.TabIndex = 182;
            // 
            // uiLine1
            // 
            uiLine1.Font = new Font("微软雅黑", 12F);
            uiLine1.Location = new Point(14, 7);
            uiLine1.MinimumSize = new Size(16, 16);
            uiLine1.Name = "uiLine1";
            uiLine1.Size = new Size(1233, 20);
            uiLine1.TabIndex = 131;
            uiLine1.Text = "定量装";
            uiLine1.TextAlign = ContentAlignment.MiddleLeft;
            uiLine1.ZoomScaleRect = new Rectangle(0, 0, 0, 0);
            // 
            // FrmEntry_Save
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1300, 650);
            Controls.Add(panelcontent);
            Controls.Add(uiPanelFoot);
            Controls.Add(paneltitle);
            Name = "FrmEntry_Save";
            Text = "确定报价单";
            ZoomScaleRect = new Rectangle(19, 19, 800, 450);
            Load += FrmEntry_Save_Load;
            paneltitle.ResumeLayout(false);
            paneltitle.PerformLayout();
            uiPanelFoot.ResumeLayout(false);
            panelcontent.ResumeLayout(false);
            uiPanel3.ResumeLayout(false);
            panel3.ResumeLayout(false);
            uiPanel2.ResumeLayout(false);
            panel2.ResumeLayout(false);
            uiPanel1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uiDataGridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiDataGridView1).EndInit();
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
        private Sunny.UI.UIDataGridView uiDataGridView3;
        private Sunny.UI.UIDataGridViewFooter uiDataGridViewFooter3;
        private Sunny.UI.UIDataGridView uiDataGridView2;
        private Sunny.UI.UIDataGridViewFooter uiDataGridViewFooter2;
        private Sunny.UI.UIDataGridView uiDataGridView1;
        private Sunny.UI.UIDataGridViewFooter uiDataGridViewFooter1;
    }
}

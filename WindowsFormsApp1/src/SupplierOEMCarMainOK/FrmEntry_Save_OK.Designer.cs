namespace WindowsFormsApp1.SupplierOEMCarMainOK
{
    partial class FrmEntry_Save_OK
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            uiPanel9 = new Sunny.UI.UIPanel();
            panel6 = new System.Windows.Forms.Panel();
            uiLabel41 = new Sunny.UI.UILabel();
            uiCheckBox6 = new Sunny.UI.UICheckBox();
            uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            panel5 = new System.Windows.Forms.Panel();
            uiLabel49 = new Sunny.UI.UILabel();
            uiLabel46 = new Sunny.UI.UILabel();
            uiTextBox26 = new Sunny.UI.UITextBox();
            uiLabel45 = new Sunny.UI.UILabel();
            uiTextBox24 = new Sunny.UI.UITextBox();
            uiLabel44 = new Sunny.UI.UILabel();
            uiLabel47 = new Sunny.UI.UILabel();
            uiTextBox25 = new Sunny.UI.UITextBox();
            uiLabel48 = new Sunny.UI.UILabel();
            uiLabel42 = new Sunny.UI.UILabel();
            uiTextBox15 = new Sunny.UI.UITextBox();
            uiLabel43 = new Sunny.UI.UILabel();
            uiLabel39 = new Sunny.UI.UILabel();
            panel4 = new System.Windows.Forms.Panel();
            uiLabel26 = new Sunny.UI.UILabel();
            panel2 = new System.Windows.Forms.Panel();
            uiPanel2 = new Sunny.UI.UIPanel();
            btnInfo = new Sunny.UI.UISymbolButton();
            uiLabel3 = new Sunny.UI.UILabel();
            uiPanel1 = new Sunny.UI.UIPanel();
            uiSymbolButton6 = new Sunny.UI.UISymbolButton();
            uiCheckBox1 = new Sunny.UI.UICheckBox();
            uiLabel6 = new Sunny.UI.UILabel();
            uiCheckBox3 = new Sunny.UI.UICheckBox();
            lblMoney2 = new Sunny.UI.UILabel();
            uiCheckBox4 = new Sunny.UI.UICheckBox();
            uiLabel25 = new Sunny.UI.UILabel();
            uiLine4 = new Sunny.UI.UILine();
            uiCheckBox2 = new Sunny.UI.UICheckBox();
            uiLine3 = new Sunny.UI.UILine();
            uiTextBox2 = new Sunny.UI.UITextBox();
            uiCheckBox5 = new Sunny.UI.UICheckBox();
            uiLine2 = new Sunny.UI.UILine();
            uiLabel5 = new Sunny.UI.UILabel();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            uiPanel3 = new Sunny.UI.UIPanel();
            uiSymbolButton10 = new Sunny.UI.UISymbolButton();
            uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            uiLabel7 = new Sunny.UI.UILabel();
            uiTextBox3 = new Sunny.UI.UITextBox();
            uiLabel9 = new Sunny.UI.UILabel();
            uiTextBox4 = new Sunny.UI.UITextBox();
            uiLabel14 = new Sunny.UI.UILabel();
            uiPanel4 = new Sunny.UI.UIPanel();
            uiSymbolButton3 = new Sunny.UI.UISymbolButton();
            uiSymbolButton4 = new Sunny.UI.UISymbolButton();
            uiLabel4 = new Sunny.UI.UILabel();
            uiTextBox1 = new Sunny.UI.UITextBox();
            uiLabel8 = new Sunny.UI.UILabel();
            uiTextBox5 = new Sunny.UI.UITextBox();
            uiLabel10 = new Sunny.UI.UILabel();
            uiPanel5 = new Sunny.UI.UIPanel();
            uiSymbolButton5 = new Sunny.UI.UISymbolButton();
            uiSymbolButton7 = new Sunny.UI.UISymbolButton();
            uiLabel11 = new Sunny.UI.UILabel();
            uiTextBox6 = new Sunny.UI.UITextBox();
            uiLabel12 = new Sunny.UI.UILabel();
            uiTextBox7 = new Sunny.UI.UITextBox();
            uiLabel13 = new Sunny.UI.UILabel();
            uiPanel6 = new Sunny.UI.UIPanel();
            uiSymbolButton8 = new Sunny.UI.UISymbolButton();
            uiSymbolButton9 = new Sunny.UI.UISymbolButton();
            uiLabel15 = new Sunny.UI.UILabel();
            uiTextBox8 = new Sunny.UI.UITextBox();
            uiLabel16 = new Sunny.UI.UILabel();
            uiTextBox9 = new Sunny.UI.UITextBox();
            uiLabel17 = new Sunny.UI.UILabel();
            uiPanel7 = new Sunny.UI.UIPanel();
            uiSymbolButton11 = new Sunny.UI.UISymbolButton();
            uiSymbolButton12 = new Sunny.UI.UISymbolButton();
            uiLabel18 = new Sunny.UI.UILabel();
            uiTextBox10 = new Sunny.UI.UITextBox();
            uiLabel19 = new Sunny.UI.UILabel();
            uiTextBox11 = new Sunny.UI.UITextBox();
            uiLabel20 = new Sunny.UI.UILabel();
            uiPanel8 = new Sunny.UI.UIPanel();
            uiSymbolButton13 = new Sunny.UI.UISymbolButton();
            uiSymbolButton14 = new Sunny.UI.UISymbolButton();
            uiLabel21 = new Sunny.UI.UILabel();
            uiTextBox12 = new Sunny.UI.UITextBox();
            uiLabel22 = new Sunny.UI.UILabel();
            uiTextBox13 = new Sunny.UI.UITextBox();
            uiLabel23 = new Sunny.UI.UILabel();
            uiPanel10 = new Sunny.UI.UIPanel();
            uiSymbolButton15 = new Sunny.UI.UISymbolButton();
            uiSymbolButton16 = new Sunny.UI.UISymbolButton();
            uiLabel27 = new Sunny.UI.UILabel();
            uiTextBox16 = new Sunny.UI.UITextBox();
            uiLabel28 = new Sunny.UI.UILabel();
            uiTextBox17 = new Sunny.UI.UITextBox();
            uiLabel29 = new Sunny.UI.UILabel();
            uiPanel11 = new Sunny.UI.UIPanel();
            uiSymbolButton17 = new Sunny.UI.UISymbolButton();
            uiSymbolButton18 = new Sunny.UI.UISymbolButton();
            uiLabel30 = new Sunny.UI.UILabel();
            uiTextBox18 = new Sunny.UI.UITextBox();
            uiLabel31 = new Sunny.UI.UILabel();
            uiTextBox19 = new Sunny.UI.UITextBox();
            uiLabel32 = new Sunny.UI.UILabel();
            uiPanel12 = new Sunny.UI.UIPanel();
            uiSymbolButton19 = new Sunny.UI.UISymbolButton();
            uiSymbolButton20 = new Sunny.UI.UISymbolButton();
            uiLabel33 = new Sunny.UI.UILabel();
            uiTextBox20 = new Sunny.UI.UITextBox();
            uiLabel34 = new Sunny.UI.UILabel();
            uiTextBox21 = new Sunny.UI.UITextBox();
            uiLabel35 = new Sunny.UI.UILabel();
            uiPanel13 = new Sunny.UI.UIPanel();
            uiSymbolButton21 = new Sunny.UI.UISymbolButton();
            uiSymbolButton22 = new Sunny.UI.UISymbolButton();
            uiLabel36 = new Sunny.UI.UILabel();
            uiTextBox22 = new Sunny.UI.UITextBox();
            uiLabel37 = new Sunny.UI.UILabel();
            uiTextBox23 = new Sunny.UI.UITextBox();
            uiLabel38 = new Sunny.UI.UILabel();
            panel3 = new System.Windows.Forms.Panel();
            uiTextBox14 = new Sunny.UI.UITextBox();
            uiLabel40 = new Sunny.UI.UILabel();
            uiLabel24 = new Sunny.UI.UILabel();
            uiLabel2 = new Sunny.UI.UILabel();
            lblMoney1 = new Sunny.UI.UILabel();
            uiLine5 = new Sunny.UI.UILine();
            uiLabel1 = new Sunny.UI.UILabel();
            uiLine1 = new Sunny.UI.UILine();
            lblAddressID = new Sunny.UI.UILabel();
            panel1.SuspendLayout();
            uiPanel9.SuspendLayout();
            panel6.SuspendLayout();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            panel2.SuspendLayout();
            uiPanel2.SuspendLayout();
            uiPanel1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            uiPanel3.SuspendLayout();
            uiPanel4.SuspendLayout();
            uiPanel5.SuspendLayout();
            uiPanel6.SuspendLayout();
            uiPanel7.SuspendLayout();
            uiPanel8.SuspendLayout();
            uiPanel10.SuspendLayout();
            uiPanel11.SuspendLayout();
            uiPanel12.SuspendLayout();
            uiPanel13.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.AutoScrollMargin = new System.Drawing.Size(15, 0);
            panel1.AutoScrollMinSize = new System.Drawing.Size(15, 0);
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel1.Controls.Add(uiPanel9);
            panel1.Controls.Add(flowLayoutPanel1);
            panel1.Controls.Add(panel3);
            panel1.Location = new System.Drawing.Point(0, 35);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(827, 623);
            panel1.TabIndex = 0;
            // 
            // uiPanel9
            // 
            uiPanel9.Controls.Add(panel6);
            uiPanel9.Controls.Add(panel5);
            uiPanel9.Controls.Add(panel4);
            uiPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel9.Location = new System.Drawing.Point(0, 1182);
            uiPanel9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel9.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel9.Name = "uiPanel9";
            uiPanel9.Size = new System.Drawing.Size(802, 855);
            uiPanel9.TabIndex = 249;
            uiPanel9.Text = null;
            uiPanel9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel9.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel6
            // 
            panel6.Controls.Add(uiLabel41);
            panel6.Controls.Add(uiCheckBox6);
            panel6.Controls.Add(uiSymbolButton1);
            panel6.Dock = System.Windows.Forms.DockStyle.Top;
            panel6.Location = new System.Drawing.Point(0, 686);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(802, 162);
            panel6.TabIndex = 244;
            // 
            // uiLabel41
            // 
            uiLabel41.AutoSize = true;
            uiLabel41.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel41.Location = new System.Drawing.Point(36, 22);
            uiLabel41.Name = "uiLabel41";
            uiLabel41.Size = new System.Drawing.Size(152, 27);
            uiLabel41.TabIndex = 235;
            uiLabel41.Text = "平台协议说明：";
            uiLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel41.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiCheckBox6
            // 
            uiCheckBox6.Checked = true;
            uiCheckBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox6.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox6.Location = new System.Drawing.Point(194, 22);
            uiCheckBox6.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox6.Name = "uiCheckBox6";
            uiCheckBox6.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox6.Size = new System.Drawing.Size(161, 35);
            uiCheckBox6.TabIndex = 234;
            uiCheckBox6.Text = "平台协议";
            uiCheckBox6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton1
            // 
            uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton1.Location = new System.Drawing.Point(306, 87);
            uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton1.Name = "uiSymbolButton1";
            uiSymbolButton1.Size = new System.Drawing.Size(149, 52);
            uiSymbolButton1.Style = Sunny.UI.UIStyle.Custom;
            uiSymbolButton1.StyleCustomMode = true;
            uiSymbolButton1.TabIndex = 219;
            uiSymbolButton1.Text = "提交";
            uiSymbolButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton1.Click += uiSymbolButton1_Click;
            // 
            // panel5
            // 
            panel5.Controls.Add(uiLabel49);
            panel5.Controls.Add(uiLabel46);
            panel5.Controls.Add(uiTextBox26);
            panel5.Controls.Add(uiLabel45);
            panel5.Controls.Add(uiTextBox24);
            panel5.Controls.Add(uiLabel44);
            panel5.Controls.Add(uiLabel47);
            panel5.Controls.Add(uiTextBox25);
            panel5.Controls.Add(uiLabel48);
            panel5.Controls.Add(uiLabel42);
            panel5.Controls.Add(uiTextBox15);
            panel5.Controls.Add(uiLabel43);
            panel5.Controls.Add(uiLabel39);
            panel5.Dock = System.Windows.Forms.DockStyle.Top;
            panel5.Location = new System.Drawing.Point(0, 554);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(802, 132);
            panel5.TabIndex = 243;
            panel5.Visible = false;
            // 
            // uiLabel49
            // 
            uiLabel49.AutoSize = true;
            uiLabel49.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel49.Location = new System.Drawing.Point(356, 87);
            uiLabel49.Name = "uiLabel49";
            uiLabel49.Size = new System.Drawing.Size(57, 27);
            uiLabel49.TabIndex = 250;
            uiLabel49.Text = "金额:";
            uiLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel49.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel46
            // 
            uiLabel46.AutoSize = true;
            uiLabel46.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel46.Location = new System.Drawing.Point(356, 46);
            uiLabel46.Name = "uiLabel46";
            uiLabel46.Size = new System.Drawing.Size(57, 27);
            uiLabel46.TabIndex = 249;
            uiLabel46.Text = "金额:";
            uiLabel46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel46.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox26
            // 
            uiTextBox26.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox26.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox26.Location = new System.Drawing.Point(416, 84);
            uiTextBox26.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox26.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox26.Name = "uiTextBox26";
            uiTextBox26.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox26.ShowText = false;
            uiTextBox26.Size = new System.Drawing.Size(142, 34);
            uiTextBox26.TabIndex = 247;
            uiTextBox26.Text = "0.00";
            uiTextBox26.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox26.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox26.Watermark = "1.00";
            uiTextBox26.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox26.KeyUp += uiTextBox26_KeyUp;
            // 
            // uiLabel45
            // 
            uiLabel45.AutoSize = true;
            uiLabel45.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel45.Location = new System.Drawing.Point(561, 87);
            uiLabel45.Name = "uiLabel45";
            uiLabel45.Size = new System.Drawing.Size(32, 27);
            uiLabel45.TabIndex = 248;
            uiLabel45.Text = "元";
            uiLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel45.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox24
            // 
            uiTextBox24.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox24.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox24.Location = new System.Drawing.Point(416, 44);
            uiTextBox24.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox24.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox24.Name = "uiTextBox24";
            uiTextBox24.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox24.ShowText = false;
            uiTextBox24.Size = new System.Drawing.Size(142, 34);
            uiTextBox24.TabIndex = 245;
            uiTextBox24.Text = "0.00";
            uiTextBox24.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox24.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox24.Watermark = "1.00";
            uiTextBox24.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox24.KeyUp += uiTextBox24_KeyUp;
            // 
            // uiLabel44
            // 
            uiLabel44.AutoSize = true;
            uiLabel44.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel44.Location = new System.Drawing.Point(561, 47);
            uiLabel44.Name = "uiLabel44";
            uiLabel44.Size = new System.Drawing.Size(32, 27);
            uiLabel44.TabIndex = 246;
            uiLabel44.Text = "元";
            uiLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel44.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel47
            // 
            uiLabel47.AutoSize = true;
            uiLabel47.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel47.Location = new System.Drawing.Point(298, 88);
            uiLabel47.Name = "uiLabel47";
            uiLabel47.Size = new System.Drawing.Size(30, 27);
            uiLabel47.TabIndex = 244;
            uiLabel47.Text = "%";
            uiLabel47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel47.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox25
            // 
            uiTextBox25.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox25.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox25.Location = new System.Drawing.Point(194, 84);
            uiTextBox25.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox25.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox25.Name = "uiTextBox25";
            uiTextBox25.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox25.ShowText = false;
            uiTextBox25.Size = new System.Drawing.Size(97, 34);
            uiTextBox25.TabIndex = 243;
            uiTextBox25.Text = "0.00";
            uiTextBox25.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox25.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox25.Watermark = "1.00";
            uiTextBox25.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox25.KeyUp += uiTextBox25_KeyUp;
            // 
            // uiLabel48
            // 
            uiLabel48.AutoSize = true;
            uiLabel48.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel48.Location = new System.Drawing.Point(43, 88);
            uiLabel48.Name = "uiLabel48";
            uiLabel48.Size = new System.Drawing.Size(144, 27);
            uiLabel48.TabIndex = 242;
            uiLabel48.Text = "2、到货后付款";
            uiLabel48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel48.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel42
            // 
            uiLabel42.AutoSize = true;
            uiLabel42.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel42.Location = new System.Drawing.Point(299, 48);
            uiLabel42.Name = "uiLabel42";
            uiLabel42.Size = new System.Drawing.Size(30, 27);
            uiLabel42.TabIndex = 241;
            uiLabel42.Text = "%";
            uiLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel42.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox15
            // 
            uiTextBox15.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox15.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox15.Location = new System.Drawing.Point(195, 44);
            uiTextBox15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox15.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox15.Name = "uiTextBox15";
            uiTextBox15.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox15.ShowText = false;
            uiTextBox15.Size = new System.Drawing.Size(97, 34);
            uiTextBox15.TabIndex = 240;
            uiTextBox15.Text = "0.00";
            uiTextBox15.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox15.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox15.Watermark = "1.00";
            uiTextBox15.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox15.KeyUp += uiTextBox15_KeyUp;
            // 
            // uiLabel43
            // 
            uiLabel43.AutoSize = true;
            uiLabel43.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel43.Location = new System.Drawing.Point(44, 48);
            uiLabel43.Name = "uiLabel43";
            uiLabel43.Size = new System.Drawing.Size(144, 27);
            uiLabel43.TabIndex = 239;
            uiLabel43.Text = "1、发货前付款";
            uiLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel43.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel39
            // 
            uiLabel39.AutoSize = true;
            uiLabel39.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel39.Location = new System.Drawing.Point(62, 9);
            uiLabel39.Name = "uiLabel39";
            uiLabel39.Size = new System.Drawing.Size(112, 27);
            uiLabel39.TabIndex = 229;
            uiLabel39.Text = "付款方式：";
            uiLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel39.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel4
            // 
            panel4.Controls.Add(uiLabel26);
            panel4.Controls.Add(panel2);
            panel4.Controls.Add(uiCheckBox1);
            panel4.Controls.Add(uiLabel6);
            panel4.Controls.Add(uiCheckBox3);
            panel4.Controls.Add(lblMoney2);
            panel4.Controls.Add(uiCheckBox4);
            panel4.Controls.Add(uiLabel25);
            panel4.Controls.Add(uiLine4);
            panel4.Controls.Add(uiCheckBox2);
            panel4.Controls.Add(uiLine3);
            panel4.Controls.Add(uiTextBox2);
            panel4.Controls.Add(uiCheckBox5);
            panel4.Controls.Add(uiLine2);
            panel4.Controls.Add(uiLabel5);
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            panel4.Location = new System.Drawing.Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(802, 554);
            panel4.TabIndex = 242;
            // 
            // uiLabel26
            // 
            uiLabel26.AutoSize = true;
            uiLabel26.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel26.Location = new System.Drawing.Point(62, 465);
            uiLabel26.Name = "uiLabel26";
            uiLabel26.Size = new System.Drawing.Size(112, 27);
            uiLabel26.TabIndex = 241;
            uiLabel26.Text = "入库方式：";
            uiLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel26.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel2
            // 
            panel2.Controls.Add(uiPanel2);
            panel2.Controls.Add(uiPanel1);
            panel2.Location = new System.Drawing.Point(10, 156);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(742, 100);
            panel2.TabIndex = 223;
            // 
            // uiPanel2
            // 
            uiPanel2.Controls.Add(btnInfo);
            uiPanel2.Controls.Add(uiLabel3);
            uiPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel2.Location = new System.Drawing.Point(0, 45);
            uiPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel2.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel2.Name = "uiPanel2";
            uiPanel2.Size = new System.Drawing.Size(742, 50);
            uiPanel2.TabIndex = 223;
            uiPanel2.Text = null;
            uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // btnInfo
            // 
            btnInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            btnInfo.FillColor = System.Drawing.Color.FromArgb(140, 140, 140);
            btnInfo.FillColor2 = System.Drawing.Color.FromArgb(140, 140, 140);
            btnInfo.FillHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            btnInfo.FillPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            btnInfo.FillSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            btnInfo.Font = new System.Drawing.Font("微软雅黑", 12F);
            btnInfo.Location = new System.Drawing.Point(607, 9);
            btnInfo.MinimumSize = new System.Drawing.Size(1, 1);
            btnInfo.Name = "btnInfo";
            btnInfo.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            btnInfo.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            btnInfo.RectHoverColor = System.Drawing.Color.FromArgb(163, 163, 163);
            btnInfo.RectPressColor = System.Drawing.Color.FromArgb(112, 112, 112);
            btnInfo.RectSelectedColor = System.Drawing.Color.FromArgb(112, 112, 112);
            btnInfo.Size = new System.Drawing.Size(125, 35);
            btnInfo.Style = Sunny.UI.UIStyle.Gray;
            btnInfo.StyleCustomMode = true;
            btnInfo.Symbol = 61717;
            btnInfo.TabIndex = 222;
            btnInfo.Text = "切换地址";
            btnInfo.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            btnInfo.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            btnInfo.Click += btnInfo_Click;
            // 
            // uiLabel3
            // 
            uiLabel3.AutoSize = true;
            uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel3.Location = new System.Drawing.Point(20, 9);
            uiLabel3.Name = "uiLabel3";
            uiLabel3.Size = new System.Drawing.Size(92, 27);
            uiLabel3.TabIndex = 221;
            uiLabel3.Text = "收货地址";
            uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel1
            // 
            uiPanel1.Controls.Add(lblAddressID);
            uiPanel1.Controls.Add(uiSymbolButton6);
            uiPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel1.Location = new System.Drawing.Point(0, 0);
            uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel1.Name = "uiPanel1";
            uiPanel1.Size = new System.Drawing.Size(742, 45);
            uiPanel1.TabIndex = 222;
            uiPanel1.Text = null;
            uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton6
            // 
            uiSymbolButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton6.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton6.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton6.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton6.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton6.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton6.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton6.Location = new System.Drawing.Point(52, 3);
            uiSymbolButton6.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton6.Name = "uiSymbolButton6";
            uiSymbolButton6.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton6.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton6.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton6.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton6.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton6.Size = new System.Drawing.Size(163, 39);
            uiSymbolButton6.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton6.StyleCustomMode = true;
            uiSymbolButton6.Symbol = 61543;
            uiSymbolButton6.TabIndex = 220;
            uiSymbolButton6.Text = "添加新地址";
            uiSymbolButton6.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton6.Click += uiSymbolButton6_Click;
            // 
            // uiCheckBox1
            // 
            uiCheckBox1.Checked = true;
            uiCheckBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox1.Location = new System.Drawing.Point(184, 464);
            uiCheckBox1.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox1.Name = "uiCheckBox1";
            uiCheckBox1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox1.Size = new System.Drawing.Size(150, 35);
            uiCheckBox1.TabIndex = 235;
            uiCheckBox1.Text = "入产成品库";
            uiCheckBox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiCheckBox1.Click += uiCheckBox1_Click;
            // 
            // uiLabel6
            // 
            uiLabel6.AutoSize = true;
            uiLabel6.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel6.Location = new System.Drawing.Point(16, 290);
            uiLabel6.Name = "uiLabel6";
            uiLabel6.Size = new System.Drawing.Size(192, 27);
            uiLabel6.TabIndex = 193;
            uiLabel6.Text = "其它需要备注信息：";
            uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiCheckBox3
            // 
            uiCheckBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox3.Location = new System.Drawing.Point(180, 507);
            uiCheckBox3.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox3.Name = "uiCheckBox3";
            uiCheckBox3.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox3.Size = new System.Drawing.Size(161, 35);
            uiCheckBox3.TabIndex = 238;
            uiCheckBox3.Text = "适用标准合同";
            uiCheckBox3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiCheckBox3.Click += uiCheckBox3_Click;
            // 
            // lblMoney2
            // 
            lblMoney2.AutoSize = true;
            lblMoney2.Font = new System.Drawing.Font("微软雅黑", 12F);
            lblMoney2.Location = new System.Drawing.Point(131, 56);
            lblMoney2.Name = "lblMoney2";
            lblMoney2.Size = new System.Drawing.Size(44, 27);
            lblMoney2.TabIndex = 214;
            lblMoney2.Text = "0元";
            lblMoney2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMoney2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiCheckBox4
            // 
            uiCheckBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox4.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox4.Location = new System.Drawing.Point(523, 510);
            uiCheckBox4.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox4.Name = "uiCheckBox4";
            uiCheckBox4.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox4.Size = new System.Drawing.Size(123, 35);
            uiCheckBox4.TabIndex = 239;
            uiCheckBox4.Text = "无需合同";
            uiCheckBox4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiCheckBox4.Click += uiCheckBox4_Click;
            // 
            // uiLabel25
            // 
            uiLabel25.AutoSize = true;
            uiLabel25.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel25.Location = new System.Drawing.Point(2, 511);
            uiLabel25.Name = "uiLabel25";
            uiLabel25.Size = new System.Drawing.Size(172, 27);
            uiLabel25.TabIndex = 237;
            uiLabel25.Text = "本订单适用合同：";
            uiLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel25.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLine4
            // 
            uiLine4.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLine4.Location = new System.Drawing.Point(19, 23);
            uiLine4.MinimumSize = new System.Drawing.Size(16, 16);
            uiLine4.Name = "uiLine4";
            uiLine4.Size = new System.Drawing.Size(742, 20);
            uiLine4.TabIndex = 225;
            uiLine4.Text = "应付金额信息";
            uiLine4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLine4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiCheckBox2
            // 
            uiCheckBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox2.Location = new System.Drawing.Point(361, 464);
            uiCheckBox2.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox2.Name = "uiCheckBox2";
            uiCheckBox2.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox2.Size = new System.Drawing.Size(239, 35);
            uiCheckBox2.TabIndex = 236;
            uiCheckBox2.Text = "入原材料及内耗品库";
            uiCheckBox2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiCheckBox2.Click += uiCheckBox2_Click;
            // 
            // uiLine3
            // 
            uiLine3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLine3.Location = new System.Drawing.Point(10, 262);
            uiLine3.MinimumSize = new System.Drawing.Size(16, 16);
            uiLine3.Name = "uiLine3";
            uiLine3.Size = new System.Drawing.Size(742, 20);
            uiLine3.TabIndex = 224;
            uiLine3.Text = "其他信息";
            uiLine3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLine3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox2
            // 
            uiTextBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox2.Location = new System.Drawing.Point(204, 287);
            uiTextBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox2.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox2.Multiline = true;
            uiTextBox2.Name = "uiTextBox2";
            uiTextBox2.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox2.ShowText = false;
            uiTextBox2.Size = new System.Drawing.Size(542, 150);
            uiTextBox2.TabIndex = 194;
            uiTextBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox2.Watermark = "请输入备注信息";
            uiTextBox2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiCheckBox5
            // 
            uiCheckBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            uiCheckBox5.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiCheckBox5.Location = new System.Drawing.Point(361, 510);
            uiCheckBox5.MinimumSize = new System.Drawing.Size(1, 1);
            uiCheckBox5.Name = "uiCheckBox5";
            uiCheckBox5.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            uiCheckBox5.Size = new System.Drawing.Size(123, 35);
            uiCheckBox5.TabIndex = 240;
            uiCheckBox5.Text = "专项合同";
            uiCheckBox5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiCheckBox5.Click += uiCheckBox5_Click;
            // 
            // uiLine2
            // 
            uiLine2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLine2.Location = new System.Drawing.Point(10, 120);
            uiLine2.MinimumSize = new System.Drawing.Size(16, 16);
            uiLine2.Name = "uiLine2";
            uiLine2.Size = new System.Drawing.Size(742, 20);
            uiLine2.TabIndex = 199;
            uiLine2.Text = "收货地址";
            uiLine2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLine2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel5
            // 
            uiLabel5.AutoSize = true;
            uiLabel5.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel5.Location = new System.Drawing.Point(20, 55);
            uiLabel5.Name = "uiLabel5";
            uiLabel5.Size = new System.Drawing.Size(112, 27);
            uiLabel5.TabIndex = 191;
            uiLabel5.Text = "应付金额：";
            uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(uiPanel3);
            flowLayoutPanel1.Controls.Add(uiPanel4);
            flowLayoutPanel1.Controls.Add(uiPanel5);
            flowLayoutPanel1.Controls.Add(uiPanel6);
            flowLayoutPanel1.Controls.Add(uiPanel7);
            flowLayoutPanel1.Controls.Add(uiPanel8);
            flowLayoutPanel1.Controls.Add(uiPanel10);
            flowLayoutPanel1.Controls.Add(uiPanel11);
            flowLayoutPanel1.Controls.Add(uiPanel12);
            flowLayoutPanel1.Controls.Add(uiPanel13);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 174);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(802, 1008);
            flowLayoutPanel1.TabIndex = 248;
            // 
            // uiPanel3
            // 
            uiPanel3.Controls.Add(uiSymbolButton10);
            uiPanel3.Controls.Add(uiSymbolButton2);
            uiPanel3.Controls.Add(uiLabel7);
            uiPanel3.Controls.Add(uiTextBox3);
            uiPanel3.Controls.Add(uiLabel9);
            uiPanel3.Controls.Add(uiTextBox4);
            uiPanel3.Controls.Add(uiLabel14);
            uiPanel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel3.Location = new System.Drawing.Point(4, 5);
            uiPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel3.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel3.Name = "uiPanel3";
            uiPanel3.Size = new System.Drawing.Size(798, 90);
            uiPanel3.TabIndex = 226;
            uiPanel3.Text = null;
            uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton10
            // 
            uiSymbolButton10.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton10.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton10.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton10.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton10.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton10.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton10.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton10.Location = new System.Drawing.Point(639, 20);
            uiSymbolButton10.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton10.Name = "uiSymbolButton10";
            uiSymbolButton10.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton10.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton10.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton10.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton10.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton10.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton10.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton10.StyleCustomMode = true;
            uiSymbolButton10.Symbol = 61544;
            uiSymbolButton10.TabIndex = 225;
            uiSymbolButton10.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton10.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton10.Click += uiSymbolButton10_Click;
            // 
            // uiSymbolButton2
            // 
            uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton2.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton2.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton2.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton2.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton2.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton2.Location = new System.Drawing.Point(560, 20);
            uiSymbolButton2.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton2.Name = "uiSymbolButton2";
            uiSymbolButton2.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton2.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton2.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton2.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton2.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton2.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton2.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton2.StyleCustomMode = true;
            uiSymbolButton2.Symbol = 61543;
            uiSymbolButton2.TabIndex = 223;
            uiSymbolButton2.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton2.Click += uiSymbolButton2_Click;
            // 
            // uiLabel7
            // 
            uiLabel7.AutoSize = true;
            uiLabel7.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel7.Location = new System.Drawing.Point(49, 9);
            uiLabel7.Name = "uiLabel7";
            uiLabel7.Size = new System.Drawing.Size(92, 27);
            uiLabel7.TabIndex = 195;
            uiLabel7.Text = "代金劵：";
            uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox3
            // 
            uiTextBox3.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox3.Location = new System.Drawing.Point(143, 7);
            uiTextBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox3.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox3.Name = "uiTextBox3";
            uiTextBox3.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox3.ShowText = false;
            uiTextBox3.Size = new System.Drawing.Size(142, 34);
            uiTextBox3.TabIndex = 196;
            uiTextBox3.Text = "0.00";
            uiTextBox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox3.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox3.Watermark = "1.00";
            uiTextBox3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox3.TextChanged += uiTextBox3_TextChanged;
            // 
            // uiLabel9
            // 
            uiLabel9.AutoSize = true;
            uiLabel9.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel9.Location = new System.Drawing.Point(10, 52);
            uiLabel9.Name = "uiLabel9";
            uiLabel9.Size = new System.Drawing.Size(132, 27);
            uiLabel9.TabIndex = 197;
            uiLabel9.Text = "代金劵备注：";
            uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel9.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox4
            // 
            uiTextBox4.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox4.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox4.Location = new System.Drawing.Point(143, 49);
            uiTextBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox4.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox4.Name = "uiTextBox4";
            uiTextBox4.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox4.ShowText = false;
            uiTextBox4.Size = new System.Drawing.Size(325, 34);
            uiTextBox4.TabIndex = 198;
            uiTextBox4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox4.Watermark = "请输入备注信息";
            uiTextBox4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel14
            // 
            uiLabel14.AutoSize = true;
            uiLabel14.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel14.Location = new System.Drawing.Point(288, 10);
            uiLabel14.Name = "uiLabel14";
            uiLabel14.Size = new System.Drawing.Size(32, 27);
            uiLabel14.TabIndex = 215;
            uiLabel14.Text = "元";
            uiLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel14.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel4
            // 
            uiPanel4.Controls.Add(uiSymbolButton3);
            uiPanel4.Controls.Add(uiSymbolButton4);
            uiPanel4.Controls.Add(uiLabel4);
            uiPanel4.Controls.Add(uiTextBox1);
            uiPanel4.Controls.Add(uiLabel8);
            uiPanel4.Controls.Add(uiTextBox5);
            uiPanel4.Controls.Add(uiLabel10);
            uiPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel4.Location = new System.Drawing.Point(4, 105);
            uiPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel4.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel4.Name = "uiPanel4";
            uiPanel4.Size = new System.Drawing.Size(798, 90);
            uiPanel4.TabIndex = 228;
            uiPanel4.Text = null;
            uiPanel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel4.Visible = false;
            uiPanel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton3
            // 
            uiSymbolButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton3.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton3.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton3.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton3.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton3.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton3.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton3.Location = new System.Drawing.Point(560, 23);
            uiSymbolButton3.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton3.Name = "uiSymbolButton3";
            uiSymbolButton3.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton3.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton3.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton3.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton3.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton3.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton3.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton3.StyleCustomMode = true;
            uiSymbolButton3.Symbol = 61543;
            uiSymbolButton3.TabIndex = 225;
            uiSymbolButton3.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton3.Click += uiSymbolButton3_Click;
            // 
            // uiSymbolButton4
            // 
            uiSymbolButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton4.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton4.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton4.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton4.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton4.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton4.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton4.Location = new System.Drawing.Point(639, 23);
            uiSymbolButton4.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton4.Name = "uiSymbolButton4";
            uiSymbolButton4.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton4.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton4.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton4.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton4.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton4.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton4.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton4.StyleCustomMode = true;
            uiSymbolButton4.Symbol = 61544;
            uiSymbolButton4.TabIndex = 224;
            uiSymbolButton4.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton4.Click += uiSymbolButton4_Click;
            // 
            // uiLabel4
            // 
            uiLabel4.AutoSize = true;
            uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel4.Location = new System.Drawing.Point(49, 9);
            uiLabel4.Name = "uiLabel4";
            uiLabel4.Size = new System.Drawing.Size(92, 27);
            uiLabel4.TabIndex = 195;
            uiLabel4.Text = "代金劵：";
            uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox1
            // 
            uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox1.Location = new System.Drawing.Point(143, 7);
            uiTextBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox1.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox1.Name = "uiTextBox1";
            uiTextBox1.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox1.ShowText = false;
            uiTextBox1.Size = new System.Drawing.Size(142, 34);
            uiTextBox1.TabIndex = 196;
            uiTextBox1.Text = "0.00";
            uiTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox1.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox1.Watermark = "1.00";
            uiTextBox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox1.TextChanged += uiTextBox1_TextChanged;
            // 
            // uiLabel8
            // 
            uiLabel8.AutoSize = true;
            uiLabel8.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel8.Location = new System.Drawing.Point(10, 52);
            uiLabel8.Name = "uiLabel8";
            uiLabel8.Size = new System.Drawing.Size(132, 27);
            uiLabel8.TabIndex = 197;
            uiLabel8.Text = "代金劵备注：";
            uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox5
            // 
            uiTextBox5.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox5.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox5.Location = new System.Drawing.Point(143, 49);
            uiTextBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox5.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox5.Name = "uiTextBox5";
            uiTextBox5.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox5.ShowText = false;
            uiTextBox5.Size = new System.Drawing.Size(325, 34);
            uiTextBox5.TabIndex = 198;
            uiTextBox5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox5.Watermark = "请输入备注信息";
            uiTextBox5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel10
            // 
            uiLabel10.AutoSize = true;
            uiLabel10.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel10.Location = new System.Drawing.Point(288, 10);
            uiLabel10.Name = "uiLabel10";
            uiLabel10.Size = new System.Drawing.Size(32, 27);
            uiLabel10.TabIndex = 215;
            uiLabel10.Text = "元";
            uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel10.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel5
            // 
            uiPanel5.Controls.Add(uiSymbolButton5);
            uiPanel5.Controls.Add(uiSymbolButton7);
            uiPanel5.Controls.Add(uiLabel11);
            uiPanel5.Controls.Add(uiTextBox6);
            uiPanel5.Controls.Add(uiLabel12);
            uiPanel5.Controls.Add(uiTextBox7);
            uiPanel5.Controls.Add(uiLabel13);
            uiPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel5.Location = new System.Drawing.Point(4, 205);
            uiPanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel5.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel5.Name = "uiPanel5";
            uiPanel5.Size = new System.Drawing.Size(798, 90);
            uiPanel5.TabIndex = 229;
            uiPanel5.Text = null;
            uiPanel5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel5.Visible = false;
            uiPanel5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton5
            // 
            uiSymbolButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton5.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton5.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton5.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton5.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton5.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton5.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton5.Location = new System.Drawing.Point(560, 21);
            uiSymbolButton5.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton5.Name = "uiSymbolButton5";
            uiSymbolButton5.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton5.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton5.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton5.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton5.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton5.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton5.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton5.StyleCustomMode = true;
            uiSymbolButton5.Symbol = 61543;
            uiSymbolButton5.TabIndex = 227;
            uiSymbolButton5.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton5.Click += uiSymbolButton5_Click;
            // 
            // uiSymbolButton7
            // 
            uiSymbolButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton7.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton7.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton7.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton7.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton7.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton7.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton7.Location = new System.Drawing.Point(639, 21);
            uiSymbolButton7.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton7.Name = "uiSymbolButton7";
            uiSymbolButton7.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton7.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton7.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton7.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton7.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton7.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton7.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton7.StyleCustomMode = true;
            uiSymbolButton7.Symbol = 61544;
            uiSymbolButton7.TabIndex = 226;
            uiSymbolButton7.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton7.Click += uiSymbolButton7_Click;
            // 
            // uiLabel11
            // 
            uiLabel11.AutoSize = true;
            uiLabel11.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel11.Location = new System.Drawing.Point(49, 9);
            uiLabel11.Name = "uiLabel11";
            uiLabel11.Size = new System.Drawing.Size(92, 27);
            uiLabel11.TabIndex = 195;
            uiLabel11.Text = "代金劵：";
            uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel11.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox6
            // 
            uiTextBox6.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox6.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox6.Location = new System.Drawing.Point(143, 7);
            uiTextBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox6.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox6.Name = "uiTextBox6";
            uiTextBox6.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox6.ShowText = false;
            uiTextBox6.Size = new System.Drawing.Size(142, 34);
            uiTextBox6.TabIndex = 196;
            uiTextBox6.Text = "0.00";
            uiTextBox6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox6.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox6.Watermark = "1.00";
            uiTextBox6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox6.TextChanged += uiTextBox6_TextChanged;
            // 
            // uiLabel12
            // 
            uiLabel12.AutoSize = true;
            uiLabel12.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel12.Location = new System.Drawing.Point(10, 52);
            uiLabel12.Name = "uiLabel12";
            uiLabel12.Size = new System.Drawing.Size(132, 27);
            uiLabel12.TabIndex = 197;
            uiLabel12.Text = "代金劵备注：";
            uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel12.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox7
            // 
            uiTextBox7.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox7.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox7.Location = new System.Drawing.Point(143, 49);
            uiTextBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox7.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox7.Name = "uiTextBox7";
            uiTextBox7.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox7.ShowText = false;
            uiTextBox7.Size = new System.Drawing.Size(325, 34);
            uiTextBox7.TabIndex = 198;
            uiTextBox7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox7.Watermark = "请输入备注信息";
            uiTextBox7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel13
            // 
            uiLabel13.AutoSize = true;
            uiLabel13.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel13.Location = new System.Drawing.Point(288, 10);
            uiLabel13.Name = "uiLabel13";
            uiLabel13.Size = new System.Drawing.Size(32, 27);
            uiLabel13.TabIndex = 215;
            uiLabel13.Text = "元";
            uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel13.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel6
            // 
            uiPanel6.Controls.Add(uiSymbolButton8);
            uiPanel6.Controls.Add(uiSymbolButton9);
            uiPanel6.Controls.Add(uiLabel15);
            uiPanel6.Controls.Add(uiTextBox8);
            uiPanel6.Controls.Add(uiLabel16);
            uiPanel6.Controls.Add(uiTextBox9);
            uiPanel6.Controls.Add(uiLabel17);
            uiPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel6.Location = new System.Drawing.Point(4, 305);
            uiPanel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel6.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel6.Name = "uiPanel6";
            uiPanel6.Size = new System.Drawing.Size(798, 90);
            uiPanel6.TabIndex = 230;
            uiPanel6.Text = null;
            uiPanel6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel6.Visible = false;
            uiPanel6.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton8
            // 
            uiSymbolButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton8.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton8.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton8.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton8.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton8.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton8.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton8.Location = new System.Drawing.Point(560, 22);
            uiSymbolButton8.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton8.Name = "uiSymbolButton8";
            uiSymbolButton8.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton8.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton8.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton8.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton8.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton8.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton8.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton8.StyleCustomMode = true;
            uiSymbolButton8.Symbol = 61543;
            uiSymbolButton8.TabIndex = 227;
            uiSymbolButton8.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton8.Click += uiSymbolButton8_Click;
            // 
            // uiSymbolButton9
            // 
            uiSymbolButton9.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton9.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton9.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton9.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton9.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton9.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton9.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton9.Location = new System.Drawing.Point(639, 22);
            uiSymbolButton9.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton9.Name = "uiSymbolButton9";
            uiSymbolButton9.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton9.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton9.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton9.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton9.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton9.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton9.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton9.StyleCustomMode = true;
            uiSymbolButton9.Symbol = 61544;
            uiSymbolButton9.TabIndex = 226;
            uiSymbolButton9.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton9.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton9.Click += uiSymbolButton9_Click;
            // 
            // uiLabel15
            // 
            uiLabel15.AutoSize = true;
            uiLabel15.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel15.Location = new System.Drawing.Point(49, 9);
            uiLabel15.Name = "uiLabel15";
            uiLabel15.Size = new System.Drawing.Size(92, 27);
            uiLabel15.TabIndex = 195;
            uiLabel15.Text = "代金劵：";
            uiLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel15.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox8
            // 
            uiTextBox8.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox8.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox8.Location = new System.Drawing.Point(143, 7);
            uiTextBox8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox8.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox8.Name = "uiTextBox8";
            uiTextBox8.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox8.ShowText = false;
            uiTextBox8.Size = new System.Drawing.Size(142, 34);
            uiTextBox8.TabIndex = 196;
            uiTextBox8.Text = "0.00";
            uiTextBox8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox8.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox8.Watermark = "1.00";
            uiTextBox8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox8.TextChanged += uiTextBox8_TextChanged;
            // 
            // uiLabel16
            // 
            uiLabel16.AutoSize = true;
            uiLabel16.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel16.Location = new System.Drawing.Point(10, 52);
            uiLabel16.Name = "uiLabel16";
            uiLabel16.Size = new System.Drawing.Size(132, 27);
            uiLabel16.TabIndex = 197;
            uiLabel16.Text = "代金劵备注：";
            uiLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel16.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox9
            // 
            uiTextBox9.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox9.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox9.Location = new System.Drawing.Point(143, 49);
            uiTextBox9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox9.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox9.Name = "uiTextBox9";
            uiTextBox9.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox9.ShowText = false;
            uiTextBox9.Size = new System.Drawing.Size(325, 34);
            uiTextBox9.TabIndex = 198;
            uiTextBox9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox9.Watermark = "请输入备注信息";
            uiTextBox9.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel17
            // 
            uiLabel17.AutoSize = true;
            uiLabel17.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel17.Location = new System.Drawing.Point(288, 10);
            uiLabel17.Name = "uiLabel17";
            uiLabel17.Size = new System.Drawing.Size(32, 27);
            uiLabel17.TabIndex = 215;
            uiLabel17.Text = "元";
            uiLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel17.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel7
            // 
            uiPanel7.Controls.Add(uiSymbolButton11);
            uiPanel7.Controls.Add(uiSymbolButton12);
            uiPanel7.Controls.Add(uiLabel18);
            uiPanel7.Controls.Add(uiTextBox10);
            uiPanel7.Controls.Add(uiLabel19);
            uiPanel7.Controls.Add(uiTextBox11);
            uiPanel7.Controls.Add(uiLabel20);
            uiPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel7.Location = new System.Drawing.Point(4, 405);
            uiPanel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel7.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel7.Name = "uiPanel7";
            uiPanel7.Size = new System.Drawing.Size(798, 90);
            uiPanel7.TabIndex = 231;
            uiPanel7.Text = null;
            uiPanel7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel7.Visible = false;
            uiPanel7.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton11
            // 
            uiSymbolButton11.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton11.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton11.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton11.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton11.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton11.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton11.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton11.Location = new System.Drawing.Point(560, 24);
            uiSymbolButton11.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton11.Name = "uiSymbolButton11";
            uiSymbolButton11.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton11.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton11.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton11.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton11.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton11.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton11.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton11.StyleCustomMode = true;
            uiSymbolButton11.Symbol = 61543;
            uiSymbolButton11.TabIndex = 227;
            uiSymbolButton11.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton11.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton11.Click += uiSymbolButton11_Click;
            // 
            // uiSymbolButton12
            // 
            uiSymbolButton12.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton12.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton12.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton12.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton12.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton12.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton12.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton12.Location = new System.Drawing.Point(639, 24);
            uiSymbolButton12.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton12.Name = "uiSymbolButton12";
            uiSymbolButton12.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton12.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton12.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton12.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton12.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton12.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton12.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton12.StyleCustomMode = true;
            uiSymbolButton12.Symbol = 61544;
            uiSymbolButton12.TabIndex = 226;
            uiSymbolButton12.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton12.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton12.Click += uiSymbolButton12_Click;
            // 
            // uiLabel18
            // 
            uiLabel18.AutoSize = true;
            uiLabel18.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel18.Location = new System.Drawing.Point(49, 9);
            uiLabel18.Name = "uiLabel18";
            uiLabel18.Size = new System.Drawing.Size(92, 27);
            uiLabel18.TabIndex = 195;
            uiLabel18.Text = "代金劵：";
            uiLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel18.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox10
            // 
            uiTextBox10.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox10.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox10.Location = new System.Drawing.Point(143, 7);
            uiTextBox10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox10.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox10.Name = "uiTextBox10";
            uiTextBox10.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox10.ShowText = false;
            uiTextBox10.Size = new System.Drawing.Size(142, 34);
            uiTextBox10.TabIndex = 196;
            uiTextBox10.Text = "0.00";
            uiTextBox10.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox10.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox10.Watermark = "1.00";
            uiTextBox10.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox10.TextChanged += uiTextBox10_TextChanged;
            // 
            // uiLabel19
            // 
            uiLabel19.AutoSize = true;
            uiLabel19.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel19.Location = new System.Drawing.Point(10, 52);
            uiLabel19.Name = "uiLabel19";
            uiLabel19.Size = new System.Drawing.Size(132, 27);
            uiLabel19.TabIndex = 197;
            uiLabel19.Text = "代金劵备注：";
            uiLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel19.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox11
            // 
            uiTextBox11.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox11.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox11.Location = new System.Drawing.Point(143, 49);
            uiTextBox11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox11.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox11.Name = "uiTextBox11";
            uiTextBox11.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox11.ShowText = false;
            uiTextBox11.Size = new System.Drawing.Size(325, 34);
            uiTextBox11.TabIndex = 198;
            uiTextBox11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox11.Watermark = "请输入备注信息";
            uiTextBox11.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel20
            // 
            uiLabel20.AutoSize = true;
            uiLabel20.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel20.Location = new System.Drawing.Point(288, 10);
            uiLabel20.Name = "uiLabel20";
            uiLabel20.Size = new System.Drawing.Size(32, 27);
            uiLabel20.TabIndex = 215;
            uiLabel20.Text = "元";
            uiLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel20.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel8
            // 
            uiPanel8.Controls.Add(uiSymbolButton13);
            uiPanel8.Controls.Add(uiSymbolButton14);
            uiPanel8.Controls.Add(uiLabel21);
            uiPanel8.Controls.Add(uiTextBox12);
            uiPanel8.Controls.Add(uiLabel22);
            uiPanel8.Controls.Add(uiTextBox13);
            uiPanel8.Controls.Add(uiLabel23);
            uiPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel8.Location = new System.Drawing.Point(4, 505);
            uiPanel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel8.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel8.Name = "uiPanel8";
            uiPanel8.Size = new System.Drawing.Size(798, 90);
            uiPanel8.TabIndex = 232;
            uiPanel8.Text = null;
            uiPanel8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel8.Visible = false;
            uiPanel8.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton13
            // 
            uiSymbolButton13.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton13.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton13.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton13.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton13.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton13.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton13.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton13.Location = new System.Drawing.Point(560, 24);
            uiSymbolButton13.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton13.Name = "uiSymbolButton13";
            uiSymbolButton13.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton13.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton13.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton13.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton13.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton13.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton13.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton13.StyleCustomMode = true;
            uiSymbolButton13.Symbol = 61543;
            uiSymbolButton13.TabIndex = 227;
            uiSymbolButton13.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton13.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton13.Click += uiSymbolButton13_Click;
            // 
            // uiSymbolButton14
            // 
            uiSymbolButton14.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton14.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton14.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton14.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton14.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton14.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton14.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton14.Location = new System.Drawing.Point(639, 24);
            uiSymbolButton14.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton14.Name = "uiSymbolButton14";
            uiSymbolButton14.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton14.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton14.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton14.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton14.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton14.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton14.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton14.StyleCustomMode = true;
            uiSymbolButton14.Symbol = 61544;
            uiSymbolButton14.TabIndex = 226;
            uiSymbolButton14.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton14.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton14.Click += uiSymbolButton14_Click;
            // 
            // uiLabel21
            // 
            uiLabel21.AutoSize = true;
            uiLabel21.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel21.Location = new System.Drawing.Point(49, 9);
            uiLabel21.Name = "uiLabel21";
            uiLabel21.Size = new System.Drawing.Size(92, 27);
            uiLabel21.TabIndex = 195;
            uiLabel21.Text = "代金劵：";
            uiLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel21.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox12
            // 
            uiTextBox12.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox12.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox12.Location = new System.Drawing.Point(143, 7);
            uiTextBox12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox12.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox12.Name = "uiTextBox12";
            uiTextBox12.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox12.ShowText = false;
            uiTextBox12.Size = new System.Drawing.Size(142, 34);
            uiTextBox12.TabIndex = 196;
            uiTextBox12.Text = "0.00";
            uiTextBox12.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox12.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox12.Watermark = "1.00";
            uiTextBox12.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox12.TextChanged += uiTextBox12_TextChanged;
            // 
            // uiLabel22
            // 
            uiLabel22.AutoSize = true;
            uiLabel22.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel22.Location = new System.Drawing.Point(10, 52);
            uiLabel22.Name = "uiLabel22";
            uiLabel22.Size = new System.Drawing.Size(132, 27);
            uiLabel22.TabIndex = 197;
            uiLabel22.Text = "代金劵备注：";
            uiLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel22.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox13
            // 
            uiTextBox13.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox13.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox13.Location = new System.Drawing.Point(143, 49);
            uiTextBox13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox13.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox13.Name = "uiTextBox13";
            uiTextBox13.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox13.ShowText = false;
            uiTextBox13.Size = new System.Drawing.Size(325, 34);
            uiTextBox13.TabIndex = 198;
            uiTextBox13.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox13.Watermark = "请输入备注信息";
            uiTextBox13.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel23
            // 
            uiLabel23.AutoSize = true;
            uiLabel23.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel23.Location = new System.Drawing.Point(288, 10);
            uiLabel23.Name = "uiLabel23";
            uiLabel23.Size = new System.Drawing.Size(32, 27);
            uiLabel23.TabIndex = 215;
            uiLabel23.Text = "元";
            uiLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel23.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel10
            // 
            uiPanel10.Controls.Add(uiSymbolButton15);
            uiPanel10.Controls.Add(uiSymbolButton16);
            uiPanel10.Controls.Add(uiLabel27);
            uiPanel10.Controls.Add(uiTextBox16);
            uiPanel10.Controls.Add(uiLabel28);
            uiPanel10.Controls.Add(uiTextBox17);
            uiPanel10.Controls.Add(uiLabel29);
            uiPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel10.Location = new System.Drawing.Point(4, 605);
            uiPanel10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel10.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel10.Name = "uiPanel10";
            uiPanel10.Size = new System.Drawing.Size(798, 90);
            uiPanel10.TabIndex = 233;
            uiPanel10.Text = null;
            uiPanel10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel10.Visible = false;
            uiPanel10.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton15
            // 
            uiSymbolButton15.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton15.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton15.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton15.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton15.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton15.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton15.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton15.Location = new System.Drawing.Point(560, 23);
            uiSymbolButton15.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton15.Name = "uiSymbolButton15";
            uiSymbolButton15.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton15.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton15.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton15.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton15.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton15.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton15.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton15.StyleCustomMode = true;
            uiSymbolButton15.Symbol = 61543;
            uiSymbolButton15.TabIndex = 227;
            uiSymbolButton15.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton15.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton15.Click += uiSymbolButton15_Click;
            // 
            // uiSymbolButton16
            // 
            uiSymbolButton16.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton16.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton16.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton16.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton16.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton16.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton16.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton16.Location = new System.Drawing.Point(639, 23);
            uiSymbolButton16.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton16.Name = "uiSymbolButton16";
            uiSymbolButton16.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton16.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton16.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton16.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton16.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton16.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton16.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton16.StyleCustomMode = true;
            uiSymbolButton16.Symbol = 61544;
            uiSymbolButton16.TabIndex = 226;
            uiSymbolButton16.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton16.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton16.Click += uiSymbolButton16_Click;
            // 
            // uiLabel27
            // 
            uiLabel27.AutoSize = true;
            uiLabel27.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel27.Location = new System.Drawing.Point(49, 9);
            uiLabel27.Name = "uiLabel27";
            uiLabel27.Size = new System.Drawing.Size(92, 27);
            uiLabel27.TabIndex = 195;
            uiLabel27.Text = "代金劵：";
            uiLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel27.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox16
            // 
            uiTextBox16.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox16.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox16.Location = new System.Drawing.Point(143, 7);
            uiTextBox16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox16.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox16.Name = "uiTextBox16";
            uiTextBox16.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox16.ShowText = false;
            uiTextBox16.Size = new System.Drawing.Size(142, 34);
            uiTextBox16.TabIndex = 196;
            uiTextBox16.Text = "0.00";
            uiTextBox16.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox16.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox16.Watermark = "1.00";
            uiTextBox16.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox16.TextChanged += uiTextBox16_TextChanged;
            // 
            // uiLabel28
            // 
            uiLabel28.AutoSize = true;
            uiLabel28.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel28.Location = new System.Drawing.Point(10, 52);
            uiLabel28.Name = "uiLabel28";
            uiLabel28.Size = new System.Drawing.Size(132, 27);
            uiLabel28.TabIndex = 197;
            uiLabel28.Text = "代金劵备注：";
            uiLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel28.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox17
            // 
            uiTextBox17.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox17.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox17.Location = new System.Drawing.Point(143, 49);
            uiTextBox17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox17.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox17.Name = "uiTextBox17";
            uiTextBox17.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox17.ShowText = false;
            uiTextBox17.Size = new System.Drawing.Size(325, 34);
            uiTextBox17.TabIndex = 198;
            uiTextBox17.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox17.Watermark = "请输入备注信息";
            uiTextBox17.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel29
            // 
            uiLabel29.AutoSize = true;
            uiLabel29.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel29.Location = new System.Drawing.Point(288, 10);
            uiLabel29.Name = "uiLabel29";
            uiLabel29.Size = new System.Drawing.Size(32, 27);
            uiLabel29.TabIndex = 215;
            uiLabel29.Text = "元";
            uiLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel29.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel11
            // 
            uiPanel11.Controls.Add(uiSymbolButton17);
            uiPanel11.Controls.Add(uiSymbolButton18);
            uiPanel11.Controls.Add(uiLabel30);
            uiPanel11.Controls.Add(uiTextBox18);
            uiPanel11.Controls.Add(uiLabel31);
            uiPanel11.Controls.Add(uiTextBox19);
            uiPanel11.Controls.Add(uiLabel32);
            uiPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel11.Location = new System.Drawing.Point(4, 705);
            uiPanel11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel11.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel11.Name = "uiPanel11";
            uiPanel11.Size = new System.Drawing.Size(798, 90);
            uiPanel11.TabIndex = 234;
            uiPanel11.Text = null;
            uiPanel11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel11.Visible = false;
            uiPanel11.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton17
            // 
            uiSymbolButton17.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton17.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton17.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton17.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton17.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton17.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton17.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton17.Location = new System.Drawing.Point(560, 26);
            uiSymbolButton17.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton17.Name = "uiSymbolButton17";
            uiSymbolButton17.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton17.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton17.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton17.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton17.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton17.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton17.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton17.StyleCustomMode = true;
            uiSymbolButton17.Symbol = 61543;
            uiSymbolButton17.TabIndex = 227;
            uiSymbolButton17.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton17.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton17.Click += uiSymbolButton17_Click;
            // 
            // uiSymbolButton18
            // 
            uiSymbolButton18.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton18.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton18.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton18.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton18.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton18.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton18.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton18.Location = new System.Drawing.Point(639, 26);
            uiSymbolButton18.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton18.Name = "uiSymbolButton18";
            uiSymbolButton18.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton18.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton18.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton18.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton18.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton18.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton18.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton18.StyleCustomMode = true;
            uiSymbolButton18.Symbol = 61544;
            uiSymbolButton18.TabIndex = 226;
            uiSymbolButton18.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton18.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton18.Click += uiSymbolButton18_Click;
            // 
            // uiLabel30
            // 
            uiLabel30.AutoSize = true;
            uiLabel30.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel30.Location = new System.Drawing.Point(49, 9);
            uiLabel30.Name = "uiLabel30";
            uiLabel30.Size = new System.Drawing.Size(92, 27);
            uiLabel30.TabIndex = 195;
            uiLabel30.Text = "代金劵：";
            uiLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel30.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox18
            // 
            uiTextBox18.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox18.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox18.Location = new System.Drawing.Point(143, 7);
            uiTextBox18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox18.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox18.Name = "uiTextBox18";
            uiTextBox18.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox18.ShowText = false;
            uiTextBox18.Size = new System.Drawing.Size(142, 34);
            uiTextBox18.TabIndex = 196;
            uiTextBox18.Text = "0.00";
            uiTextBox18.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox18.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox18.Watermark = "1.00";
            uiTextBox18.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox18.TextChanged += uiTextBox18_TextChanged;
            // 
            // uiLabel31
            // 
            uiLabel31.AutoSize = true;
            uiLabel31.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel31.Location = new System.Drawing.Point(10, 52);
            uiLabel31.Name = "uiLabel31";
            uiLabel31.Size = new System.Drawing.Size(132, 27);
            uiLabel31.TabIndex = 197;
            uiLabel31.Text = "代金劵备注：";
            uiLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel31.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox19
            // 
            uiTextBox19.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox19.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox19.Location = new System.Drawing.Point(143, 49);
            uiTextBox19.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox19.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox19.Name = "uiTextBox19";
            uiTextBox19.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox19.ShowText = false;
            uiTextBox19.Size = new System.Drawing.Size(325, 34);
            uiTextBox19.TabIndex = 198;
            uiTextBox19.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox19.Watermark = "请输入备注信息";
            uiTextBox19.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel32
            // 
            uiLabel32.AutoSize = true;
            uiLabel32.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel32.Location = new System.Drawing.Point(288, 10);
            uiLabel32.Name = "uiLabel32";
            uiLabel32.Size = new System.Drawing.Size(32, 27);
            uiLabel32.TabIndex = 215;
            uiLabel32.Text = "元";
            uiLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel32.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel12
            // 
            uiPanel12.Controls.Add(uiSymbolButton19);
            uiPanel12.Controls.Add(uiSymbolButton20);
            uiPanel12.Controls.Add(uiLabel33);
            uiPanel12.Controls.Add(uiTextBox20);
            uiPanel12.Controls.Add(uiLabel34);
            uiPanel12.Controls.Add(uiTextBox21);
            uiPanel12.Controls.Add(uiLabel35);
            uiPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel12.Location = new System.Drawing.Point(4, 805);
            uiPanel12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel12.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel12.Name = "uiPanel12";
            uiPanel12.Size = new System.Drawing.Size(798, 90);
            uiPanel12.TabIndex = 235;
            uiPanel12.Text = null;
            uiPanel12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel12.Visible = false;
            uiPanel12.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton19
            // 
            uiSymbolButton19.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton19.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton19.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton19.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton19.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton19.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton19.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton19.Location = new System.Drawing.Point(560, 25);
            uiSymbolButton19.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton19.Name = "uiSymbolButton19";
            uiSymbolButton19.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton19.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton19.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton19.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton19.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton19.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton19.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton19.StyleCustomMode = true;
            uiSymbolButton19.Symbol = 61543;
            uiSymbolButton19.TabIndex = 227;
            uiSymbolButton19.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton19.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton19.Click += uiSymbolButton19_Click;
            // 
            // uiSymbolButton20
            // 
            uiSymbolButton20.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton20.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton20.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton20.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton20.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton20.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton20.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton20.Location = new System.Drawing.Point(639, 25);
            uiSymbolButton20.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton20.Name = "uiSymbolButton20";
            uiSymbolButton20.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton20.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton20.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton20.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton20.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton20.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton20.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton20.StyleCustomMode = true;
            uiSymbolButton20.Symbol = 61544;
            uiSymbolButton20.TabIndex = 226;
            uiSymbolButton20.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton20.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton20.Click += uiSymbolButton20_Click;
            // 
            // uiLabel33
            // 
            uiLabel33.AutoSize = true;
            uiLabel33.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel33.Location = new System.Drawing.Point(49, 9);
            uiLabel33.Name = "uiLabel33";
            uiLabel33.Size = new System.Drawing.Size(92, 27);
            uiLabel33.TabIndex = 195;
            uiLabel33.Text = "代金劵：";
            uiLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel33.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox20
            // 
            uiTextBox20.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox20.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox20.Location = new System.Drawing.Point(143, 7);
            uiTextBox20.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox20.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox20.Name = "uiTextBox20";
            uiTextBox20.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox20.ShowText = false;
            uiTextBox20.Size = new System.Drawing.Size(142, 34);
            uiTextBox20.TabIndex = 196;
            uiTextBox20.Text = "0.00";
            uiTextBox20.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox20.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox20.Watermark = "1.00";
            uiTextBox20.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox20.TextChanged += uiTextBox20_TextChanged;
            // 
            // uiLabel34
            // 
            uiLabel34.AutoSize = true;
            uiLabel34.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel34.Location = new System.Drawing.Point(10, 52);
            uiLabel34.Name = "uiLabel34";
            uiLabel34.Size = new System.Drawing.Size(132, 27);
            uiLabel34.TabIndex = 197;
            uiLabel34.Text = "代金劵备注：";
            uiLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel34.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox21
            // 
            uiTextBox21.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox21.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox21.Location = new System.Drawing.Point(143, 49);
            uiTextBox21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox21.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox21.Name = "uiTextBox21";
            uiTextBox21.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox21.ShowText = false;
            uiTextBox21.Size = new System.Drawing.Size(325, 34);
            uiTextBox21.TabIndex = 198;
            uiTextBox21.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox21.Watermark = "请输入备注信息";
            uiTextBox21.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel35
            // 
            uiLabel35.AutoSize = true;
            uiLabel35.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel35.Location = new System.Drawing.Point(288, 10);
            uiLabel35.Name = "uiLabel35";
            uiLabel35.Size = new System.Drawing.Size(32, 27);
            uiLabel35.TabIndex = 215;
            uiLabel35.Text = "元";
            uiLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel35.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel13
            // 
            uiPanel13.Controls.Add(uiSymbolButton21);
            uiPanel13.Controls.Add(uiSymbolButton22);
            uiPanel13.Controls.Add(uiLabel36);
            uiPanel13.Controls.Add(uiTextBox22);
            uiPanel13.Controls.Add(uiLabel37);
            uiPanel13.Controls.Add(uiTextBox23);
            uiPanel13.Controls.Add(uiLabel38);
            uiPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            uiPanel13.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiPanel13.Location = new System.Drawing.Point(4, 905);
            uiPanel13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiPanel13.MinimumSize = new System.Drawing.Size(1, 1);
            uiPanel13.Name = "uiPanel13";
            uiPanel13.Size = new System.Drawing.Size(798, 90);
            uiPanel13.TabIndex = 236;
            uiPanel13.Text = null;
            uiPanel13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            uiPanel13.Visible = false;
            uiPanel13.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton21
            // 
            uiSymbolButton21.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton21.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton21.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton21.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton21.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton21.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton21.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton21.Location = new System.Drawing.Point(560, 23);
            uiSymbolButton21.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton21.Name = "uiSymbolButton21";
            uiSymbolButton21.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton21.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton21.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton21.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton21.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton21.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton21.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton21.StyleCustomMode = true;
            uiSymbolButton21.Symbol = 61543;
            uiSymbolButton21.TabIndex = 228;
            uiSymbolButton21.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton21.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton22
            // 
            uiSymbolButton22.Cursor = System.Windows.Forms.Cursors.Hand;
            uiSymbolButton22.FillColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton22.FillColor2 = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton22.FillHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton22.FillPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton22.FillSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton22.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiSymbolButton22.Location = new System.Drawing.Point(639, 23);
            uiSymbolButton22.MinimumSize = new System.Drawing.Size(1, 1);
            uiSymbolButton22.Name = "uiSymbolButton22";
            uiSymbolButton22.Padding = new System.Windows.Forms.Padding(28, 0, 0, 0);
            uiSymbolButton22.RectColor = System.Drawing.Color.FromArgb(110, 190, 40);
            uiSymbolButton22.RectHoverColor = System.Drawing.Color.FromArgb(139, 203, 83);
            uiSymbolButton22.RectPressColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton22.RectSelectedColor = System.Drawing.Color.FromArgb(88, 152, 32);
            uiSymbolButton22.Size = new System.Drawing.Size(40, 40);
            uiSymbolButton22.Style = Sunny.UI.UIStyle.Green;
            uiSymbolButton22.StyleCustomMode = true;
            uiSymbolButton22.Symbol = 61544;
            uiSymbolButton22.TabIndex = 226;
            uiSymbolButton22.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            uiSymbolButton22.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiSymbolButton22.Click += uiSymbolButton22_Click;
            // 
            // uiLabel36
            // 
            uiLabel36.AutoSize = true;
            uiLabel36.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel36.Location = new System.Drawing.Point(49, 9);
            uiLabel36.Name = "uiLabel36";
            uiLabel36.Size = new System.Drawing.Size(92, 27);
            uiLabel36.TabIndex = 195;
            uiLabel36.Text = "代金劵：";
            uiLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel36.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox22
            // 
            uiTextBox22.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox22.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox22.Location = new System.Drawing.Point(143, 7);
            uiTextBox22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox22.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox22.Name = "uiTextBox22";
            uiTextBox22.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox22.ShowText = false;
            uiTextBox22.Size = new System.Drawing.Size(142, 34);
            uiTextBox22.TabIndex = 196;
            uiTextBox22.Text = "0.00";
            uiTextBox22.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox22.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox22.Watermark = "1.00";
            uiTextBox22.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox22.TextChanged += uiTextBox22_TextChanged;
            // 
            // uiLabel37
            // 
            uiLabel37.AutoSize = true;
            uiLabel37.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel37.Location = new System.Drawing.Point(10, 52);
            uiLabel37.Name = "uiLabel37";
            uiLabel37.Size = new System.Drawing.Size(132, 27);
            uiLabel37.TabIndex = 197;
            uiLabel37.Text = "代金劵备注：";
            uiLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel37.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiTextBox23
            // 
            uiTextBox23.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox23.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox23.Location = new System.Drawing.Point(143, 49);
            uiTextBox23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox23.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox23.Name = "uiTextBox23";
            uiTextBox23.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox23.ShowText = false;
            uiTextBox23.Size = new System.Drawing.Size(325, 34);
            uiTextBox23.TabIndex = 198;
            uiTextBox23.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox23.Watermark = "请输入备注信息";
            uiTextBox23.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel38
            // 
            uiLabel38.AutoSize = true;
            uiLabel38.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel38.Location = new System.Drawing.Point(288, 10);
            uiLabel38.Name = "uiLabel38";
            uiLabel38.Size = new System.Drawing.Size(32, 27);
            uiLabel38.TabIndex = 215;
            uiLabel38.Text = "元";
            uiLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel38.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // panel3
            // 
            panel3.Controls.Add(uiTextBox14);
            panel3.Controls.Add(uiLabel40);
            panel3.Controls.Add(uiLabel24);
            panel3.Controls.Add(uiLabel2);
            panel3.Controls.Add(lblMoney1);
            panel3.Controls.Add(uiLine5);
            panel3.Controls.Add(uiLabel1);
            panel3.Controls.Add(uiLine1);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(802, 174);
            panel3.TabIndex = 225;
            // 
            // uiTextBox14
            // 
            uiTextBox14.Cursor = System.Windows.Forms.Cursors.IBeam;
            uiTextBox14.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiTextBox14.Location = new System.Drawing.Point(155, 106);
            uiTextBox14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            uiTextBox14.MinimumSize = new System.Drawing.Size(1, 1);
            uiTextBox14.Name = "uiTextBox14";
            uiTextBox14.Padding = new System.Windows.Forms.Padding(5);
            uiTextBox14.ShowText = false;
            uiTextBox14.Size = new System.Drawing.Size(142, 34);
            uiTextBox14.TabIndex = 235;
            uiTextBox14.Text = "0.00";
            uiTextBox14.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            uiTextBox14.Type = Sunny.UI.UITextBox.UIEditType.Double;
            uiTextBox14.Watermark = "1.00";
            uiTextBox14.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            uiTextBox14.TextChanged += uiTextBox14_TextChanged;
            // 
            // uiLabel40
            // 
            uiLabel40.AutoSize = true;
            uiLabel40.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel40.Location = new System.Drawing.Point(301, 109);
            uiLabel40.Name = "uiLabel40";
            uiLabel40.Size = new System.Drawing.Size(32, 27);
            uiLabel40.TabIndex = 236;
            uiLabel40.Text = "元";
            uiLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel40.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel24
            // 
            uiLabel24.AutoSize = true;
            uiLabel24.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel24.Location = new System.Drawing.Point(30, 107);
            uiLabel24.Name = "uiLabel24";
            uiLabel24.Size = new System.Drawing.Size(132, 27);
            uiLabel24.TabIndex = 234;
            uiLabel24.Text = "优惠后金额：";
            uiLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel24.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel2
            // 
            uiLabel2.AutoSize = true;
            uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLabel2.Location = new System.Drawing.Point(34, 71);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.Size = new System.Drawing.Size(112, 27);
            uiLabel2.TabIndex = 232;
            uiLabel2.Text = "订单金额：";
            uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblMoney1
            // 
            lblMoney1.AutoSize = true;
            lblMoney1.Font = new System.Drawing.Font("微软雅黑", 12F);
            lblMoney1.Location = new System.Drawing.Point(144, 71);
            lblMoney1.Name = "lblMoney1";
            lblMoney1.Size = new System.Drawing.Size(44, 27);
            lblMoney1.TabIndex = 233;
            lblMoney1.Text = "0元";
            lblMoney1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMoney1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLine5
            // 
            uiLine5.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLine5.Location = new System.Drawing.Point(24, 41);
            uiLine5.MinimumSize = new System.Drawing.Size(16, 16);
            uiLine5.Name = "uiLine5";
            uiLine5.Size = new System.Drawing.Size(742, 20);
            uiLine5.TabIndex = 231;
            uiLine5.Text = "订单金额";
            uiLine5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLine5.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            uiLabel1.AutoSize = true;
            uiLabel1.Font = new System.Drawing.Font("微软雅黑", 16F);
            uiLabel1.Location = new System.Drawing.Point(27, 3);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.Size = new System.Drawing.Size(231, 35);
            uiLabel1.TabIndex = 187;
            uiLabel1.Text = "某某客户的报价单";
            uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLine1
            // 
            uiLine1.Font = new System.Drawing.Font("微软雅黑", 12F);
            uiLine1.Location = new System.Drawing.Point(20, 145);
            uiLine1.MinimumSize = new System.Drawing.Size(16, 16);
            uiLine1.Name = "uiLine1";
            uiLine1.Size = new System.Drawing.Size(742, 20);
            uiLine1.TabIndex = 190;
            uiLine1.Text = "代金券信息";
            uiLine1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            uiLine1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // lblAddressID
            // 
            lblAddressID.AutoSize = true;
            lblAddressID.Font = new System.Drawing.Font("微软雅黑", 12F);
            lblAddressID.Location = new System.Drawing.Point(359, 9);
            lblAddressID.Name = "lblAddressID";
            lblAddressID.Size = new System.Drawing.Size(24, 27);
            lblAddressID.TabIndex = 222;
            lblAddressID.Text = "0";
            lblAddressID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAddressID.Visible = false;
            lblAddressID.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // FrmEntry_Save_OK
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(819, 665);
            Controls.Add(panel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmEntry_Save_OK";
            Text = "订单提交";
            ZoomScaleRect = new System.Drawing.Rectangle(19, 19, 800, 450);
            this.Load += new System.EventHandler(FrmEntry_Save_OK_Load);
            panel1.ResumeLayout(false);
            uiPanel9.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel2.ResumeLayout(false);
            uiPanel2.ResumeLayout(false);
            uiPanel2.PerformLayout();
            uiPanel1.ResumeLayout(false);
            uiPanel1.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            uiPanel3.ResumeLayout(false);
            uiPanel3.PerformLayout();
            uiPanel4.ResumeLayout(false);
            uiPanel4.PerformLayout();
            uiPanel5.ResumeLayout(false);
            uiPanel5.PerformLayout();
            uiPanel6.ResumeLayout(false);
            uiPanel6.PerformLayout();
            uiPanel7.ResumeLayout(false);
            uiPanel7.PerformLayout();
            uiPanel8.ResumeLayout(false);
            uiPanel8.PerformLayout();
            uiPanel10.ResumeLayout(false);
            uiPanel10.PerformLayout();
            uiPanel11.ResumeLayout(false);
            uiPanel11.PerformLayout();
            uiPanel12.ResumeLayout(false);
            uiPanel12.PerformLayout();
            uiPanel13.ResumeLayout(false);
            uiPanel13.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}

namespace WindowsFormsApp1
{
    partial class FrmShopQuoteContinue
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiSymbolButton2 = new Sunny.UI.UISymbolButton();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.dgv_Conveyancer = new System.Windows.Forms.DataGridView();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改报价单 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.导出报价单 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.合作关系 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.客户名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.报价状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardinalNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpenseAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CooperationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopnames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctypes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uiPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).BeginInit();
            this.uiPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.uiSymbolButton2);
            this.uiPanel1.Controls.Add(this.uiSymbolButton1);
            this.uiPanel1.Controls.Add(this.uiTextBox1);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel1.Location = new System.Drawing.Point(0, 35);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(1055, 53);
            this.uiPanel1.TabIndex = 102;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton2
            // 
            this.uiSymbolButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiSymbolButton2.Location = new System.Drawing.Point(475, 6);
            this.uiSymbolButton2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton2.Name = "uiSymbolButton2";
            this.uiSymbolButton2.Size = new System.Drawing.Size(152, 40);
            this.uiSymbolButton2.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton2.TabIndex = 90;
            this.uiSymbolButton2.Text = "显示全部";
            this.uiSymbolButton2.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton2.Symbol = 61641;
            this.uiSymbolButton2.StyleCustomMode = true;
            this.uiSymbolButton2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiSymbolButton2.Click += new System.EventHandler(this.uiSymbolButton2_Click);
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiSymbolButton1.Location = new System.Drawing.Point(304, 7);
            this.uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new System.Drawing.Size(115, 40);
            this.uiSymbolButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton1.TabIndex = 89;
            this.uiSymbolButton1.Text = "查询";
            this.uiSymbolButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Symbol = 61442;
            this.uiSymbolButton1.StyleCustomMode = true;
            this.uiSymbolButton1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click);
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox1.Location = new System.Drawing.Point(4, 6);
            this.uiTextBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox1.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.ShowText = false;
            this.uiTextBox1.Size = new System.Drawing.Size(275, 40);
            this.uiTextBox1.TabIndex = 88;
            this.uiTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiTextBox1.Watermark = "请输入客户名称关键字";
            // 
            // dgv_Conveyancer
            // 
            this.dgv_Conveyancer.AllowUserToAddRows = false;
            this.dgv_Conveyancer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.dgv_Conveyancer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Conveyancer.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgv_Conveyancer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Conveyancer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Conveyancer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Conveyancer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.修改报价单,
            this.导出报价单,
            this.合作关系,
            this.客户名称,
            this.地址,
            this.状态,
            this.报价状态,
            this.CardinalNumber,
            this.ExpenseAmount,
            this.CooperationId,
            this.shopnames,
            this.ctypes});
            this.dgv_Conveyancer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Conveyancer.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(185)))), ((int)(((byte)(157)))));
            this.dgv_Conveyancer.Location = new System.Drawing.Point(0, 0);
            this.dgv_Conveyancer.MultiSelect = false;
            this.dgv_Conveyancer.Name = "dgv_Conveyancer";
            this.dgv_Conveyancer.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Conveyancer.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Conveyancer.RowHeadersVisible = false;
            this.dgv_Conveyancer.RowHeadersWidth = 51;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgv_Conveyancer.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Conveyancer.RowTemplate.Height = 23;
            this.dgv_Conveyancer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Conveyancer.Size = new System.Drawing.Size(1055, 405);
            this.dgv_Conveyancer.TabIndex = 78;
            this.dgv_Conveyancer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Conveyancer_CellClick);
            // 
            // uiPanel3
            // 
            this.uiPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiPanel3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel3.Location = new System.Drawing.Point(0, 493);
            this.uiPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.Size = new System.Drawing.Size(1055, 36);
            this.uiPanel3.TabIndex = 104;
            this.uiPanel3.Text = "当前总条数：";
            this.uiPanel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiPanel3.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiPanel4
            // 
            this.uiPanel4.Controls.Add(this.dgv_Conveyancer);
            this.uiPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel4.Location = new System.Drawing.Point(0, 88);
            this.uiPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.Size = new System.Drawing.Size(1055, 405);
            this.uiPanel4.TabIndex = 105;
            this.uiPanel4.Text = "uiPanel4";
            this.uiPanel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel4.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.Frozen = true;
            this.ID.HeaderText = "ID";
            this.ID.MinimumWidth = 6;
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ID.Visible = false;
            this.ID.Width = 80;
            // 
            // 修改报价单
            // 
            this.修改报价单.DataPropertyName = "修改";
            this.修改报价单.HeaderText = "  ";
            this.修改报价单.LinkColor = System.Drawing.Color.Black;
            this.修改报价单.MinimumWidth = 6;
            this.修改报价单.Name = "修改报价单";
            this.修改报价单.ReadOnly = true;
            this.修改报价单.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.修改报价单.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.修改报价单.Width = 125;
            // 
            // 导出报价单
            // 
            this.导出报价单.DataPropertyName = "导出";
            this.导出报价单.HeaderText = "  ";
            this.导出报价单.LinkColor = System.Drawing.Color.Black;
            this.导出报价单.MinimumWidth = 6;
            this.导出报价单.Name = "导出报价单";
            this.导出报价单.ReadOnly = true;
            this.导出报价单.Width = 125;
            // 
            // 合作关系
            // 
            this.合作关系.DataPropertyName = "合作关系";
            this.合作关系.HeaderText = "合作关系";
            this.合作关系.MinimumWidth = 6;
            this.合作关系.Name = "合作关系";
            this.合作关系.ReadOnly = true;
            this.合作关系.Visible = false;
            this.合作关系.Width = 120;
            // 
            // 客户名称
            // 
            this.客户名称.DataPropertyName = "客户名称";
            this.客户名称.HeaderText = "客户名称";
            this.客户名称.MinimumWidth = 6;
            this.客户名称.Name = "客户名称";
            this.客户名称.ReadOnly = true;
            this.客户名称.Width = 200;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            this.地址.HeaderText = "地址";
            this.地址.MinimumWidth = 6;
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            this.地址.Width = 125;
            // 
            // 状态
            // 
            this.状态.DataPropertyName = "状态";
            this.状态.HeaderText = "状态";
            this.状态.MinimumWidth = 6;
            this.状态.Name = "状态";
            this.状态.ReadOnly = true;
            this.状态.Width = 80;
            // 
            // 报价状态
            // 
            this.报价状态.DataPropertyName = "报价状态";
            this.报价状态.HeaderText = "报价状态";
            this.报价状态.MinimumWidth = 6;
            this.报价状态.Name = "报价状态";
            this.报价状态.ReadOnly = true;
            this.报价状态.Width = 120;
            // 
            // CardinalNumber
            // 
            this.CardinalNumber.DataPropertyName = "CardinalNumber";
            this.CardinalNumber.HeaderText = "CardinalNumber";
            this.CardinalNumber.MinimumWidth = 6;
            this.CardinalNumber.Name = "CardinalNumber";
            this.CardinalNumber.ReadOnly = true;
            this.CardinalNumber.Visible = false;
            this.CardinalNumber.Width = 125;
            // 
            // ExpenseAmount
            // 
            this.ExpenseAmount.DataPropertyName = "ExpenseAmount";
            this.ExpenseAmount.HeaderText = "ExpenseAmount";
            this.ExpenseAmount.MinimumWidth = 6;
            this.ExpenseAmount.Name = "ExpenseAmount";
            this.ExpenseAmount.ReadOnly = true;
            this.ExpenseAmount.Visible = false;
            this.ExpenseAmount.Width = 125;
            // 
            // CooperationId
            // 
            this.CooperationId.DataPropertyName = "CooperationId";
            this.CooperationId.HeaderText = "CooperationId";
            this.CooperationId.MinimumWidth = 6;
            this.CooperationId.Name = "CooperationId";
            this.CooperationId.ReadOnly = true;
            this.CooperationId.Visible = false;
            this.CooperationId.Width = 125;
            // 
            // shopnames
            // 
            this.shopnames.DataPropertyName = "shopnames";
            this.shopnames.HeaderText = "shopnames";
            this.shopnames.MinimumWidth = 6;
            this.shopnames.Name = "shopnames";
            this.shopnames.ReadOnly = true;
            this.shopnames.Visible = false;
            this.shopnames.Width = 125;
            // 
            // ctypes
            // 
            this.ctypes.DataPropertyName = "ctypes";
            this.ctypes.HeaderText = "ctypes";
            this.ctypes.MinimumWidth = 6;
            this.ctypes.Name = "ctypes";
            this.ctypes.ReadOnly = true;
            this.ctypes.Visible = false;
            this.ctypes.Width = 125;
            // 
            // FrmShopQuoteContinue
            // 
            this.AllowShowTitle = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1055, 529);
            this.Controls.Add(this.uiPanel4);
            this.Controls.Add(this.uiPanel3);
            this.Controls.Add(this.uiPanel1);
            this.Name = "FrmShopQuoteContinue";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.ShowTitle = true;
            this.Text = "老客户追加报价";
            this.Symbol = 61462;
            this.Load += new System.EventHandler(this.FListOK_Load);
            this.uiPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).EndInit();
            this.uiPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UIPanel uiPanel3;
        private System.Windows.Forms.DataGridView dgv_Conveyancer;
        private Sunny.UI.UIPanel uiPanel4;
        private Sunny.UI.UISymbolButton uiSymbolButton1;
        private Sunny.UI.UITextBox uiTextBox1;
        private Sunny.UI.UISymbolButton uiSymbolButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewLinkColumn 修改报价单;
        private System.Windows.Forms.DataGridViewLinkColumn 导出报价单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 合作关系;
        private System.Windows.Forms.DataGridViewTextBoxColumn 客户名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 报价状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardinalNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpenseAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CooperationId;
        private System.Windows.Forms.DataGridViewTextBoxColumn shopnames;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctypes;
    }
}

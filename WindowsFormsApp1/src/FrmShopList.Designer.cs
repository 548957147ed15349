namespace WindowsFormsApp1
{
    partial class FrmShopList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiSymbolButton24 = new Sunny.UI.UISymbolButton();
            this.dgv_Conveyancer = new System.Windows.Forms.DataGridView();
            this.uiPanel3 = new Sunny.UI.UIPanel();
            this.uiPanel4 = new Sunny.UI.UIPanel();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.修改报价单 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.从老客户复制 = new System.Windows.Forms.DataGridViewLinkColumn();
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
            this.uiPanel1.Controls.Add(this.uiLabel1);
            this.uiPanel1.Controls.Add(this.uiSymbolButton24);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel1.Location = new System.Drawing.Point(0, 35);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(1055, 71);
            this.uiPanel1.TabIndex = 102;
            this.uiPanel1.Text = null;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.uiLabel1.Location = new System.Drawing.Point(136, 20);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(638, 31);
            this.uiLabel1.TabIndex = 108;
            this.uiLabel1.Text = "（购销、联营等不同的合作方式，均视为一个不同的客户）";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiLabel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // uiSymbolButton24
            // 
            this.uiSymbolButton24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton24.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiSymbolButton24.Location = new System.Drawing.Point(25, 13);
            this.uiSymbolButton24.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton24.Name = "uiSymbolButton24";
            this.uiSymbolButton24.RadiusSides = ((Sunny.UI.UICornerRadiusSides)((Sunny.UI.UICornerRadiusSides.RightTop | Sunny.UI.UICornerRadiusSides.RightBottom)));
            this.uiSymbolButton24.RectSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.uiSymbolButton24.Size = new System.Drawing.Size(108, 40);
            this.uiSymbolButton24.Symbol = 61473;
            this.uiSymbolButton24.TabIndex = 107;
            this.uiSymbolButton24.Text = "刷新";
            this.uiSymbolButton24.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton24.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.uiSymbolButton24.Click += new System.EventHandler(this.uiSymbolButton24_Click);
            // 
            // dgv_Conveyancer
            // 
            this.dgv_Conveyancer.AllowUserToAddRows = false;
            this.dgv_Conveyancer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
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
            this.从老客户复制,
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
            this.dgv_Conveyancer.Size = new System.Drawing.Size(1055, 387);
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
            this.uiPanel4.Location = new System.Drawing.Point(0, 106);
            this.uiPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel4.Name = "uiPanel4";
            this.uiPanel4.Size = new System.Drawing.Size(1055, 387);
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
            this.修改报价单.Frozen = true;
            this.修改报价单.HeaderText = "  ";
            this.修改报价单.LinkColor = System.Drawing.Color.Black;
            this.修改报价单.MinimumWidth = 6;
            this.修改报价单.Name = "修改报价单";
            this.修改报价单.ReadOnly = true;
            this.修改报价单.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.修改报价单.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.修改报价单.Width = 125;
            // 
            // 从老客户复制
            // 
            this.从老客户复制.DataPropertyName = "客户";
            this.从老客户复制.HeaderText = "";
            this.从老客户复制.LinkColor = System.Drawing.Color.Black;
            this.从老客户复制.MinimumWidth = 6;
            this.从老客户复制.Name = "从老客户复制";
            this.从老客户复制.ReadOnly = true;
            this.从老客户复制.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.从老客户复制.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.从老客户复制.Width = 170;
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
            this.ctypes.HeaderText = "店铺类型";
            this.ctypes.MinimumWidth = 6;
            this.ctypes.Name = "ctypes";
            this.ctypes.ReadOnly = true;
            this.ctypes.Visible = false;
            this.ctypes.Width = 125;
            // 
            // FrmShopList
            // 
            this.AllowShowTitle = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1055, 529);
            this.Controls.Add(this.uiPanel4);
            this.Controls.Add(this.uiPanel3);
            this.Controls.Add(this.uiPanel1);
            this.Name = "FrmShopList";
            this.Padding = new System.Windows.Forms.Padding(0, 35, 0, 0);
            this.ShowTitle = true;
            this.Symbol = 61462;
            this.Text = "新客户报价";
            this.Load += new System.EventHandler(this.FListOK_Load);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).EndInit();
            this.uiPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Sunny.UI.UIPanel uiPanel1;
        private Sunny.UI.UIPanel uiPanel3;
        private System.Windows.Forms.DataGridView dgv_Conveyancer;
        private Sunny.UI.UIPanel uiPanel4;
        private Sunny.UI.UISymbolButton uiSymbolButton24;
        private Sunny.UI.UILabel uiLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewLinkColumn 修改报价单;
        private System.Windows.Forms.DataGridViewLinkColumn 从老客户复制;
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

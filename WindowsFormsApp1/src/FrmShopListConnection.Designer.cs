namespace WindowsFormsApp1
{
	partial class FrmShopListConnection
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Conveyancer = new System.Windows.Forms.DataGridView();
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.确定 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.店铺名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CooperationType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardinalNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpenseAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shopnames = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CooperationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctypes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Conveyancer
            // 
            this.dgv_Conveyancer.AllowUserToAddRows = false;
            this.dgv_Conveyancer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.dgv_Conveyancer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Conveyancer.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgv_Conveyancer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Conveyancer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Conveyancer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Conveyancer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.确定,
            this.店铺名称,
            this.地址,
            this.CooperationType,
            this.CardinalNumber,
            this.ExpenseAmount,
            this.shopnames,
            this.CooperationId,
            this.ctypes});
            this.dgv_Conveyancer.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(185)))), ((int)(((byte)(157)))));
            this.dgv_Conveyancer.Location = new System.Drawing.Point(3, 3);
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
            this.dgv_Conveyancer.Size = new System.Drawing.Size(794, 409);
            this.dgv_Conveyancer.TabIndex = 79;
            this.dgv_Conveyancer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Conveyancer_CellClick);
            // 
            // uiPanel1
            // 
            this.uiPanel1.Controls.Add(this.dgv_Conveyancer);
            this.uiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiPanel1.Location = new System.Drawing.Point(0, 35);
            this.uiPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiPanel1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(800, 415);
            this.uiPanel1.TabIndex = 80;
            this.uiPanel1.Text = "uiPanel1";
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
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
            // 确定
            // 
            this.确定.DataPropertyName = "确定";
            this.确定.HeaderText = "  ";
            this.确定.MinimumWidth = 6;
            this.确定.Name = "确定";
            this.确定.ReadOnly = true;
            this.确定.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.确定.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.确定.Width = 70;
            // 
            // 店铺名称
            // 
            this.店铺名称.DataPropertyName = "店铺名称";
            this.店铺名称.HeaderText = "店铺名称";
            this.店铺名称.MinimumWidth = 6;
            this.店铺名称.Name = "店铺名称";
            this.店铺名称.ReadOnly = true;
            this.店铺名称.Width = 350;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "地址";
            this.地址.HeaderText = "地址";
            this.地址.MinimumWidth = 6;
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            this.地址.Width = 350;
            // 
            // CooperationType
            // 
            this.CooperationType.DataPropertyName = "CooperationType";
            this.CooperationType.HeaderText = "CooperationType";
            this.CooperationType.MinimumWidth = 6;
            this.CooperationType.Name = "CooperationType";
            this.CooperationType.ReadOnly = true;
            this.CooperationType.Visible = false;
            this.CooperationType.Width = 125;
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
            // FrmShopListConnection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.uiPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShopListConnection";
            this.Text = "客户列表";
            this.ZoomScaleRect = new System.Drawing.Rectangle(19, 19, 800, 450);
            this.Load += new System.EventHandler(this.FrmShopListConnection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.DataGridView dgv_Conveyancer;
		private Sunny.UI.UIPanel uiPanel1;
		private System.Windows.Forms.DataGridViewTextBoxColumn ID;
		private System.Windows.Forms.DataGridViewLinkColumn 确定;
		private System.Windows.Forms.DataGridViewTextBoxColumn 店铺名称;
		private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
		private System.Windows.Forms.DataGridViewTextBoxColumn CooperationType;
		private System.Windows.Forms.DataGridViewTextBoxColumn CardinalNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ExpenseAmount;
		private System.Windows.Forms.DataGridViewTextBoxColumn shopnames;
		private System.Windows.Forms.DataGridViewTextBoxColumn CooperationId;
		private System.Windows.Forms.DataGridViewTextBoxColumn ctypes;
    }
}

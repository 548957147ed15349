namespace WindowsFormsApp1.Address
{
    partial class FrmListQH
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

        private void InitializeComponent()
        {
            this.dgv_Conveyancer = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.linkMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Conveyancer
            // 
            this.dgv_Conveyancer.AllowUserToAddRows = false;
            this.dgv_Conveyancer.AllowUserToDeleteRows = false;
            this.dgv_Conveyancer.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgv_Conveyancer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_Conveyancer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Conveyancer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.Edit,
            this.linkMan,
            this.mobile,
            this.addressInfo});
            this.dgv_Conveyancer.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dgv_Conveyancer.Location = new System.Drawing.Point(20, 50);
            this.dgv_Conveyancer.MultiSelect = false;
            this.dgv_Conveyancer.Name = "dgv_Conveyancer";
            this.dgv_Conveyancer.ReadOnly = true;
            this.dgv_Conveyancer.RowHeadersVisible = false;
            this.dgv_Conveyancer.RowTemplate.Height = 30;
            this.dgv_Conveyancer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Conveyancer.Size = new System.Drawing.Size(760, 380);
            this.dgv_Conveyancer.TabIndex = 0;
            this.dgv_Conveyancer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Conveyancer_CellClick);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "ID";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // Edit
            // 
            this.Edit.DataPropertyName = "Edit";
            this.Edit.HeaderText = "  ";
            this.Edit.Name = "Edit";
            this.Edit.Width = 100;
            // 
            // linkMan
            // 
            this.linkMan.DataPropertyName = "linkMan";
            this.linkMan.HeaderText = "联系人";
            this.linkMan.Name = "linkMan";
            this.linkMan.Width = 100;
            // 
            // mobile
            // 
            this.mobile.DataPropertyName = "mobile";
            this.mobile.HeaderText = "手机号码";
            this.mobile.Name = "mobile";
            this.mobile.Width = 140;
            // 
            // addressInfo
            // 
            this.addressInfo.DataPropertyName = "addressInfo";
            this.addressInfo.HeaderText = "收货地址";
            this.addressInfo.Name = "addressInfo";
            this.addressInfo.Width = 400;
            // 
            // FrmListQH
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgv_Conveyancer);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmListQH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "切换地址";
            this.ZoomScaleRect = new System.Drawing.Rectangle(19, 19, 800, 450);
            this.Load += new System.EventHandler(this.FrmListQH_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Conveyancer)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgv_Conveyancer;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewLinkColumn Edit;
        private System.Windows.Forms.DataGridViewTextBoxColumn linkMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressInfo;
    }
}

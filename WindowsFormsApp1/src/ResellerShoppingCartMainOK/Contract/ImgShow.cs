/*
 * Shows one picture, given by its URL, in a fixed-size window that scales it to fit while keeping
 * its proportions.
 */
using Sunny.UI;
using System.Windows.Forms;

namespace WindowsFormsApp1.ResellerShoppingCartMainOK.Contract
{
    /// <summary>
    /// 查看合同图片（合同图片的“查看”链接打开）
    /// </summary>
    public class ImgShow : UIForm
    {
        private PictureBox pictureBox1;

        public ImgShow(string url)
        {
            // Must run first, because it creates pictureBox1, which is still null before this
            // call.
            InitializeComponent();
            // 与合同图片缩略图一样，直接使用图片的URL
            pictureBox1.ImageLocation = url;
        }

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ImgShow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pictureBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImgShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查看图片";
            this.ZoomScaleRect = new System.Drawing.Rectangle(19, 19, 800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

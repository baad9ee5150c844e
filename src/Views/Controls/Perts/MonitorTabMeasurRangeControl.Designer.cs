namespace BravoLin.Views.Controls.Perts
{
    partial class MonitorTabMeasurRangeControl
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorTabMeasurRangeControl));
            this.pnlTabPage2 = new System.Windows.Forms.Panel();
            this.pboxPicture = new System.Windows.Forms.PictureBox();
            this.pnlTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTabPage2
            // 
            this.pnlTabPage2.Controls.Add(this.pboxPicture);
            resources.ApplyResources(this.pnlTabPage2, "pnlTabPage2");
            this.pnlTabPage2.Name = "pnlTabPage2";
            // 
            // pboxPicture
            // 
            resources.ApplyResources(this.pboxPicture, "pboxPicture");
            this.pboxPicture.Name = "pboxPicture";
            this.pboxPicture.TabStop = false;
            // 
            // MonitorTabMeasurRangeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(80)))));
            this.Controls.Add(this.pnlTabPage2);
            resources.ApplyResources(this, "$this");
            this.Name = "MonitorTabMeasurRangeControl";
            this.pnlTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxPicture)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlTabPage2;
        private System.Windows.Forms.PictureBox pboxPicture;
    }
}

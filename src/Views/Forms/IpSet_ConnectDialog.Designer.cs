namespace BravoLin.Views.Forms
{
    partial class IpSet_ConnectDialog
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IpSet_ConnectDialog));
            this.pnlContent.SuspendLayout();
            this.pnlFrame.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFuncTitle
            // 
            resources.ApplyResources(this.lblFuncTitle, "lblFuncTitle");
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            // 
            // gbtnExecute
            // 
            resources.ApplyResources(this.gbtnExecute, "gbtnExecute");
            this.gbtnExecute.Click += new System.EventHandler(this.gbtnExecute_Click);
            // 
            // gbtnCancel
            // 
            resources.ApplyResources(this.gbtnCancel, "gbtnCancel");
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            // 
            // pnlContent
            // 
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // pnlFrame
            // 
            resources.ApplyResources(this.pnlFrame, "pnlFrame");
            // 
            // pnlBackground
            // 
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
            // 
            // IpSet_ConnectDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "IpSet_ConnectDialog";
            this.Load += new System.EventHandler(this.IpSet_ConnectDialog_Load);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlFrame.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

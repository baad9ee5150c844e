namespace BravoLin.Views.Forms
{
    partial class IpSet_ComBase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IpSet_ComBase));
            this.lblFuncTitle = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblDevice = new System.Windows.Forms.Label();
            this.pbarConnect = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.gbtnCancel = new BravoLin.Views.Controls.Perts.GradationButton();
            this.gbtnExecute = new BravoLin.Views.Controls.Perts.GradationButton();
            this.pboxConnect = new System.Windows.Forms.PictureBox();
            this.pnlContent.SuspendLayout();
            this.pnlFrame.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxConnect)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.lblStatus);
            this.pnlContent.Controls.Add(this.pbarConnect);
            this.pnlContent.Controls.Add(this.lblDevice);
            this.pnlContent.Controls.Add(this.pboxConnect);
            this.pnlContent.Controls.Add(this.lblDescription);
            this.pnlContent.Controls.Add(this.lblFuncTitle);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // pnlFrame
            // 
            resources.ApplyResources(this.pnlFrame, "pnlFrame");
            // 
            // pnlBackground
            // 
            this.pnlBackground.Controls.Add(this.gbtnCancel);
            this.pnlBackground.Controls.Add(this.gbtnExecute);
            this.pnlBackground.Controls.SetChildIndex(this.pnlFrame, 0);
            this.pnlBackground.Controls.SetChildIndex(this.gbtnExecute, 0);
            this.pnlBackground.Controls.SetChildIndex(this.gbtnCancel, 0);
            // 
            // lblFuncTitle
            // 
            resources.ApplyResources(this.lblFuncTitle, "lblFuncTitle");
            this.lblFuncTitle.ForeColor = System.Drawing.Color.White;
            this.lblFuncTitle.Name = "lblFuncTitle";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.ForeColor = System.Drawing.Color.White;
            this.lblDescription.Name = "lblDescription";
            // 
            // lblDevice
            // 
            resources.ApplyResources(this.lblDevice, "lblDevice");
            this.lblDevice.ForeColor = System.Drawing.Color.White;
            this.lblDevice.Name = "lblDevice";
            // 
            // pbarConnect
            // 
            resources.ApplyResources(this.pbarConnect, "pbarConnect");
            this.pbarConnect.Name = "pbarConnect";
            this.pbarConnect.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.ForeColor = System.Drawing.Color.White;
            this.lblStatus.Name = "lblStatus";
            // 
            // gbtnCancel
            // 
            this.gbtnCancel.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnCancel.DisableImage = null;
            this.gbtnCancel.EnableImage = null;
            resources.ApplyResources(this.gbtnCancel, "gbtnCancel");
            this.gbtnCancel.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.UseVisualStyleBackColor = true;
            // 
            // gbtnExecute
            // 
            this.gbtnExecute.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnExecute.DisableImage = null;
            this.gbtnExecute.EnableImage = null;
            resources.ApplyResources(this.gbtnExecute, "gbtnExecute");
            this.gbtnExecute.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnExecute.Name = "gbtnExecute";
            this.gbtnExecute.UseVisualStyleBackColor = true;
            // 
            // pboxConnect
            // 
            this.pboxConnect.Image = global::BravoLin.Properties.Resources.Img_Connect;
            resources.ApplyResources(this.pboxConnect, "pboxConnect");
            this.pboxConnect.Name = "pboxConnect";
            this.pboxConnect.TabStop = false;
            // 
            // IpSet_ComBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "IpSet_ComBase";
            this.Load += new System.EventHandler(this.IpSet_ComBase_Load);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlFrame.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxConnect)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Label lblFuncTitle;
        protected System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.PictureBox pboxConnect;
        protected System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblDevice;
        protected BravoLin.Views.Controls.Perts.GradationButton gbtnExecute;
        protected BravoLin.Views.Controls.Perts.GradationButton gbtnCancel;
        private System.Windows.Forms.ProgressBar pbarConnect;
    }
}

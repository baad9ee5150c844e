namespace BravoLin.Views.Forms
{
    partial class IpSet_CompleteDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IpSet_CompleteDialog));
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblFuncTitle = new System.Windows.Forms.Label();
            this.gbtnComplete = new BravoLin.Views.Controls.Perts.GradationButton();
            this.pnlContent.SuspendLayout();
            this.pnlFrame.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            // 
            // pnlContent
            // 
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
            this.pnlBackground.Controls.Add(this.gbtnComplete);
            this.pnlBackground.Controls.SetChildIndex(this.pnlFrame, 0);
            this.pnlBackground.Controls.SetChildIndex(this.gbtnComplete, 0);
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.ForeColor = System.Drawing.Color.White;
            this.lblDescription.Name = "lblDescription";
            // 
            // lblFuncTitle
            // 
            resources.ApplyResources(this.lblFuncTitle, "lblFuncTitle");
            this.lblFuncTitle.ForeColor = System.Drawing.Color.White;
            this.lblFuncTitle.Name = "lblFuncTitle";
            // 
            // gbtnComplete
            // 
            this.gbtnComplete.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnComplete.DisableImage = null;
            this.gbtnComplete.EnableImage = null;
            resources.ApplyResources(this.gbtnComplete, "gbtnComplete");
            this.gbtnComplete.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnComplete.Name = "gbtnComplete";
            this.gbtnComplete.UseVisualStyleBackColor = true;
            this.gbtnComplete.Click += new System.EventHandler(this.gbtnComplete_Click);
            // 
            // IpSet_CompleteDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "IpSet_CompleteDialog";
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlFrame.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblFuncTitle;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnComplete;
    }
}

namespace BravoLin.Views.Forms
{
    partial class IpSet_SetDialog
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IpSet_SetDialog));
            this.gbtnCancel = new BravoLin.Views.Controls.Perts.GradationButton();
            this.gbtnNext = new BravoLin.Views.Controls.Perts.GradationButton();
            this.lblFuncTitle = new System.Windows.Forms.Label();
            this.txtIpAdr = new System.Windows.Forms.TextBox();
            this.lblIpAdr = new System.Windows.Forms.Label();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.lblDefaultGateway = new System.Windows.Forms.Label();
            this.txtSubnetMask = new System.Windows.Forms.TextBox();
            this.txtDefaultGateway = new System.Windows.Forms.TextBox();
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
            this.pnlContent.Controls.Add(this.txtDefaultGateway);
            this.pnlContent.Controls.Add(this.txtSubnetMask);
            this.pnlContent.Controls.Add(this.lblDefaultGateway);
            this.pnlContent.Controls.Add(this.lblSubnetMask);
            this.pnlContent.Controls.Add(this.lblIpAdr);
            this.pnlContent.Controls.Add(this.txtIpAdr);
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
            this.pnlBackground.Controls.Add(this.gbtnNext);
            this.pnlBackground.Controls.SetChildIndex(this.pnlFrame, 0);
            this.pnlBackground.Controls.SetChildIndex(this.gbtnNext, 0);
            this.pnlBackground.Controls.SetChildIndex(this.gbtnCancel, 0);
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
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // gbtnNext
            // 
            this.gbtnNext.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnNext.DisableImage = null;
            this.gbtnNext.EnableImage = null;
            resources.ApplyResources(this.gbtnNext, "gbtnNext");
            this.gbtnNext.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnNext.Name = "gbtnNext";
            this.gbtnNext.UseVisualStyleBackColor = true;
            this.gbtnNext.Click += new System.EventHandler(this.gbtnNext_Click);
            // 
            // lblFuncTitle
            // 
            resources.ApplyResources(this.lblFuncTitle, "lblFuncTitle");
            this.lblFuncTitle.ForeColor = System.Drawing.Color.White;
            this.lblFuncTitle.Name = "lblFuncTitle";
            // 
            // txtIpAdr
            // 
            resources.ApplyResources(this.txtIpAdr, "txtIpAdr");
            this.txtIpAdr.Name = "txtIpAdr";
            this.txtIpAdr.Leave += new System.EventHandler(this.txtAdr_Leave);
            // 
            // lblIpAdr
            // 
            resources.ApplyResources(this.lblIpAdr, "lblIpAdr");
            this.lblIpAdr.ForeColor = System.Drawing.Color.White;
            this.lblIpAdr.Name = "lblIpAdr";
            // 
            // lblSubnetMask
            // 
            resources.ApplyResources(this.lblSubnetMask, "lblSubnetMask");
            this.lblSubnetMask.ForeColor = System.Drawing.Color.White;
            this.lblSubnetMask.Name = "lblSubnetMask";
            // 
            // lblDefaultGateway
            // 
            resources.ApplyResources(this.lblDefaultGateway, "lblDefaultGateway");
            this.lblDefaultGateway.ForeColor = System.Drawing.Color.White;
            this.lblDefaultGateway.Name = "lblDefaultGateway";
            // 
            // txtSubnetMask
            // 
            resources.ApplyResources(this.txtSubnetMask, "txtSubnetMask");
            this.txtSubnetMask.Name = "txtSubnetMask";
            this.txtSubnetMask.Leave += new System.EventHandler(this.txtAdr_Leave);
            // 
            // txtDefaultGateway
            // 
            resources.ApplyResources(this.txtDefaultGateway, "txtDefaultGateway");
            this.txtDefaultGateway.Name = "txtDefaultGateway";
            this.txtDefaultGateway.Leave += new System.EventHandler(this.txtAdr_Leave);
            // 
            // IpSet_SetDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "IpSet_SetDialog";
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlFrame.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BravoLin.Views.Controls.Perts.GradationButton gbtnCancel;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnNext;
        private System.Windows.Forms.Label lblFuncTitle;
        private System.Windows.Forms.Label lblIpAdr;
        private System.Windows.Forms.TextBox txtIpAdr;
        private System.Windows.Forms.TextBox txtDefaultGateway;
        private System.Windows.Forms.TextBox txtSubnetMask;
        private System.Windows.Forms.Label lblDefaultGateway;
        private System.Windows.Forms.Label lblSubnetMask;
    }
}

namespace BravoLin.Views.Forms
{
    partial class IpSet_SelectConnectDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IpSet_SelectConnectDialog));
            this.lblFuncTitle = new System.Windows.Forms.Label();
            this.lblSelDescription = new System.Windows.Forms.Label();
            this.lblIpSetDescription = new System.Windows.Forms.Label();
            this.txtIpAdr = new System.Windows.Forms.TextBox();
            this.rbtnAuto = new System.Windows.Forms.RadioButton();
            this.rbtnFixed = new System.Windows.Forms.RadioButton();
            this.gbtnNext = new BravoLin.Views.Controls.Perts.GradationButton();
            this.gbtnCancel = new BravoLin.Views.Controls.Perts.GradationButton();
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
            this.pnlContent.Controls.Add(this.rbtnFixed);
            this.pnlContent.Controls.Add(this.rbtnAuto);
            this.pnlContent.Controls.Add(this.txtIpAdr);
            this.pnlContent.Controls.Add(this.lblIpSetDescription);
            this.pnlContent.Controls.Add(this.lblSelDescription);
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
            // lblFuncTitle
            // 
            resources.ApplyResources(this.lblFuncTitle, "lblFuncTitle");
            this.lblFuncTitle.ForeColor = System.Drawing.Color.White;
            this.lblFuncTitle.Name = "lblFuncTitle";
            // 
            // lblSelDescription
            // 
            resources.ApplyResources(this.lblSelDescription, "lblSelDescription");
            this.lblSelDescription.ForeColor = System.Drawing.Color.White;
            this.lblSelDescription.Name = "lblSelDescription";
            // 
            // lblIpSetDescription
            // 
            resources.ApplyResources(this.lblIpSetDescription, "lblIpSetDescription");
            this.lblIpSetDescription.ForeColor = System.Drawing.Color.White;
            this.lblIpSetDescription.Name = "lblIpSetDescription";
            // 
            // txtIpAdr
            // 
            resources.ApplyResources(this.txtIpAdr, "txtIpAdr");
            this.txtIpAdr.Name = "txtIpAdr";
            this.txtIpAdr.Leave += new System.EventHandler(this.txtIpAdr_Leave);
            // 
            // rbtnAuto
            // 
            resources.ApplyResources(this.rbtnAuto, "rbtnAuto");
            this.rbtnAuto.Checked = true;
            this.rbtnAuto.ForeColor = System.Drawing.Color.White;
            this.rbtnAuto.Name = "rbtnAuto";
            this.rbtnAuto.TabStop = true;
            this.rbtnAuto.UseVisualStyleBackColor = true;
            this.rbtnAuto.CheckedChanged += new System.EventHandler(this.rbtnSelect_CheckedChanged);
            // 
            // rbtnFixed
            // 
            resources.ApplyResources(this.rbtnFixed, "rbtnFixed");
            this.rbtnFixed.ForeColor = System.Drawing.Color.White;
            this.rbtnFixed.Name = "rbtnFixed";
            this.rbtnFixed.UseVisualStyleBackColor = true;
            this.rbtnFixed.CheckedChanged += new System.EventHandler(this.rbtnSelect_CheckedChanged);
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
            // IpSet_SelectConnectDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "IpSet_SelectConnectDialog";
            this.Load += new System.EventHandler(this.IpSet_SelectConnectDialog_Load);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlFrame.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rbtnFixed;
        private System.Windows.Forms.RadioButton rbtnAuto;
        private System.Windows.Forms.TextBox txtIpAdr;
        private System.Windows.Forms.Label lblIpSetDescription;
        private System.Windows.Forms.Label lblSelDescription;
        private System.Windows.Forms.Label lblFuncTitle;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnCancel;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnNext;
    }
}

namespace BravoLin.Views.Controls.Perts
{
    partial class MonitorTabControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorTabControl));
            this.btnHeatImage = new System.Windows.Forms.Button();
            this.btnMeasurRange = new System.Windows.Forms.Button();
            this.pnlTabHeader = new System.Windows.Forms.Panel();
            this.btnSetThreshold = new System.Windows.Forms.Button();
            this.lblLine = new System.Windows.Forms.Label();
            this.pnlTabPage = new System.Windows.Forms.Panel();
            this.pnlTabHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHeatImage
            // 
            resources.ApplyResources(this.btnHeatImage, "btnHeatImage");
            this.btnHeatImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(184)))), ((int)(((byte)(229)))));
            this.btnHeatImage.Name = "btnHeatImage";
            this.btnHeatImage.Tag = "1";
            this.btnHeatImage.UseVisualStyleBackColor = false;
            this.btnHeatImage.Click += new System.EventHandler(this.btnTabPage_Click);
            // 
            // btnMeasurRange
            // 
            resources.ApplyResources(this.btnMeasurRange, "btnMeasurRange");
            this.btnMeasurRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.btnMeasurRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(183)))), ((int)(((byte)(183)))));
            this.btnMeasurRange.Name = "btnMeasurRange";
            this.btnMeasurRange.Tag = "2";
            this.btnMeasurRange.UseVisualStyleBackColor = false;
            this.btnMeasurRange.Click += new System.EventHandler(this.btnTabPage_Click);
            // 
            // pnlTabHeader
            // 
            resources.ApplyResources(this.pnlTabHeader, "pnlTabHeader");
            this.pnlTabHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(28)))));
            this.pnlTabHeader.Controls.Add(this.btnSetThreshold);
            this.pnlTabHeader.Controls.Add(this.btnHeatImage);
            this.pnlTabHeader.Controls.Add(this.btnMeasurRange);
            this.pnlTabHeader.Name = "pnlTabHeader";
            // 
            // btnSetThreshold
            // 
            resources.ApplyResources(this.btnSetThreshold, "btnSetThreshold");
            this.btnSetThreshold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.btnSetThreshold.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(183)))), ((int)(((byte)(183)))));
            this.btnSetThreshold.Name = "btnSetThreshold";
            this.btnSetThreshold.Tag = "3";
            this.btnSetThreshold.UseVisualStyleBackColor = false;
            this.btnSetThreshold.Click += new System.EventHandler(this.btnTabPage_Click);
            // 
            // lblLine
            // 
            resources.ApplyResources(this.lblLine, "lblLine");
            this.lblLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(184)))), ((int)(((byte)(229)))));
            this.lblLine.Name = "lblLine";
            // 
            // pnlTabPage
            // 
            resources.ApplyResources(this.pnlTabPage, "pnlTabPage");
            this.pnlTabPage.Name = "pnlTabPage";
            // 
            // MonitorTabControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(80)))));
            this.Controls.Add(this.pnlTabPage);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.pnlTabHeader);
            this.Name = "MonitorTabControl";
            this.Load += new System.EventHandler(this.MonitorTabControl_Load);
            this.pnlTabHeader.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnHeatImage;
        private System.Windows.Forms.Button btnMeasurRange;
        private System.Windows.Forms.Panel pnlTabHeader;
        private System.Windows.Forms.Button btnSetThreshold;
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.Panel pnlTabPage;
    }
}

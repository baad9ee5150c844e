namespace BravoLin.Views.Controls.Perts
{
    partial class MonitorTabHeatImageControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorTabHeatImageControl));
            this.pnlTabPage1 = new System.Windows.Forms.Panel();
            this.heatImage = new BravoLin.Views.Controls.Perts.HeatImageControl();
            this.lblTitleColorScale = new System.Windows.Forms.Label();
            this.gbtnAutoRange = new BravoLin.Views.Controls.Perts.GradationButton();
            this.nbtnRangeUpper = new BravoLin.Views.Controls.Perts.NumericUpDownEx();
            this.nbtnRangeLower = new BravoLin.Views.Controls.Perts.NumericUpDownEx();
            this.pboxColor = new System.Windows.Forms.PictureBox();
            this.pnlTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbtnRangeUpper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbtnRangeLower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxColor)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTabPage1
            // 
            this.pnlTabPage1.Controls.Add(this.heatImage);
            this.pnlTabPage1.Controls.Add(this.lblTitleColorScale);
            this.pnlTabPage1.Controls.Add(this.gbtnAutoRange);
            this.pnlTabPage1.Controls.Add(this.nbtnRangeUpper);
            this.pnlTabPage1.Controls.Add(this.nbtnRangeLower);
            this.pnlTabPage1.Controls.Add(this.pboxColor);
            resources.ApplyResources(this.pnlTabPage1, "pnlTabPage1");
            this.pnlTabPage1.Name = "pnlTabPage1";
            // 
            // heatImage
            // 
            this.heatImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.heatImage, "heatImage");
            this.heatImage.Name = "heatImage";
            // 
            // lblTitleColorScale
            // 
            resources.ApplyResources(this.lblTitleColorScale, "lblTitleColorScale");
            this.lblTitleColorScale.ForeColor = System.Drawing.Color.White;
            this.lblTitleColorScale.Name = "lblTitleColorScale";
            // 
            // gbtnAutoRange
            // 
            this.gbtnAutoRange.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnAutoRange.DisableImage = null;
            this.gbtnAutoRange.EnableImage = null;
            resources.ApplyResources(this.gbtnAutoRange, "gbtnAutoRange");
            this.gbtnAutoRange.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnAutoRange.Name = "gbtnAutoRange";
            this.gbtnAutoRange.UseVisualStyleBackColor = true;
            this.gbtnAutoRange.Click += new System.EventHandler(this.gbtnAutoRange_Click);
            // 
            // nbtnRangeUpper
            // 
            this.nbtnRangeUpper.DecimalPlaces = 1;
            resources.ApplyResources(this.nbtnRangeUpper, "nbtnRangeUpper");
            this.nbtnRangeUpper.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.nbtnRangeUpper.Name = "nbtnRangeUpper";
            this.nbtnRangeUpper.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nbtnRangeUpper.ValueChanged += new System.EventHandler(this.nbtnRange_ValueChanged);
            // 
            // nbtnRangeLower
            // 
            this.nbtnRangeLower.DecimalPlaces = 1;
            resources.ApplyResources(this.nbtnRangeLower, "nbtnRangeLower");
            this.nbtnRangeLower.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.nbtnRangeLower.Name = "nbtnRangeLower";
            this.nbtnRangeLower.ValueChanged += new System.EventHandler(this.nbtnRange_ValueChanged);
            // 
            // pboxColor
            // 
            this.pboxColor.Image = global::BravoLin.Properties.Resources.ColorBar;
            resources.ApplyResources(this.pboxColor, "pboxColor");
            this.pboxColor.Name = "pboxColor";
            this.pboxColor.TabStop = false;
            // 
            // MonitorTabHeatImageControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(80)))));
            this.Controls.Add(this.pnlTabPage1);
            resources.ApplyResources(this, "$this");
            this.Name = "MonitorTabHeatImageControl";
            this.pnlTabPage1.ResumeLayout(false);
            this.pnlTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbtnRangeUpper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbtnRangeLower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxColor)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlTabPage1;
        private GradationButton gbtnAutoRange;
        private NumericUpDownEx nbtnRangeUpper;
        private NumericUpDownEx nbtnRangeLower;
        private System.Windows.Forms.PictureBox pboxColor;
        private System.Windows.Forms.Label lblTitleColorScale;
        private HeatImageControl heatImage;
    }
}

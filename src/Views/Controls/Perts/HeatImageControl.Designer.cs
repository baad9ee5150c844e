namespace BravoLin.Views.Controls.Perts
{
    partial class HeatImageControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatImageControl));
            this.lblSegNo09 = new System.Windows.Forms.Label();
            this.lblSegNo07 = new System.Windows.Forms.Label();
            this.lblSegNo15 = new System.Windows.Forms.Label();
            this.lblSegNo14 = new System.Windows.Forms.Label();
            this.lblSegNo13 = new System.Windows.Forms.Label();
            this.lblSegNo12 = new System.Windows.Forms.Label();
            this.lblSegNo08 = new System.Windows.Forms.Label();
            this.lblSegNo06 = new System.Windows.Forms.Label();
            this.lblSegNo03 = new System.Windows.Forms.Label();
            this.lblSegNo02 = new System.Windows.Forms.Label();
            this.lblSegNo01 = new System.Windows.Forms.Label();
            this.lblSegNo00 = new System.Windows.Forms.Label();
            this.pboxHeatImage = new System.Windows.Forms.PictureBox();
            this.lblSegNo04 = new System.Windows.Forms.Label();
            this.lblSegNo05 = new System.Windows.Forms.Label();
            this.lblSegNo11 = new System.Windows.Forms.Label();
            this.lblSegNo10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pboxHeatImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSegNo09
            // 
            resources.ApplyResources(this.lblSegNo09, "lblSegNo09");
            this.lblSegNo09.ForeColor = System.Drawing.Color.White;
            this.lblSegNo09.Name = "lblSegNo09";
            // 
            // lblSegNo07
            // 
            resources.ApplyResources(this.lblSegNo07, "lblSegNo07");
            this.lblSegNo07.ForeColor = System.Drawing.Color.White;
            this.lblSegNo07.Name = "lblSegNo07";
            // 
            // lblSegNo15
            // 
            resources.ApplyResources(this.lblSegNo15, "lblSegNo15");
            this.lblSegNo15.ForeColor = System.Drawing.Color.White;
            this.lblSegNo15.Name = "lblSegNo15";
            // 
            // lblSegNo14
            // 
            resources.ApplyResources(this.lblSegNo14, "lblSegNo14");
            this.lblSegNo14.ForeColor = System.Drawing.Color.White;
            this.lblSegNo14.Name = "lblSegNo14";
            // 
            // lblSegNo13
            // 
            resources.ApplyResources(this.lblSegNo13, "lblSegNo13");
            this.lblSegNo13.ForeColor = System.Drawing.Color.White;
            this.lblSegNo13.Name = "lblSegNo13";
            // 
            // lblSegNo12
            // 
            resources.ApplyResources(this.lblSegNo12, "lblSegNo12");
            this.lblSegNo12.ForeColor = System.Drawing.Color.White;
            this.lblSegNo12.Name = "lblSegNo12";
            // 
            // lblSegNo08
            // 
            resources.ApplyResources(this.lblSegNo08, "lblSegNo08");
            this.lblSegNo08.ForeColor = System.Drawing.Color.White;
            this.lblSegNo08.Name = "lblSegNo08";
            // 
            // lblSegNo06
            // 
            resources.ApplyResources(this.lblSegNo06, "lblSegNo06");
            this.lblSegNo06.ForeColor = System.Drawing.Color.White;
            this.lblSegNo06.Name = "lblSegNo06";
            // 
            // lblSegNo03
            // 
            resources.ApplyResources(this.lblSegNo03, "lblSegNo03");
            this.lblSegNo03.ForeColor = System.Drawing.Color.White;
            this.lblSegNo03.Name = "lblSegNo03";
            // 
            // lblSegNo02
            // 
            resources.ApplyResources(this.lblSegNo02, "lblSegNo02");
            this.lblSegNo02.ForeColor = System.Drawing.Color.White;
            this.lblSegNo02.Name = "lblSegNo02";
            // 
            // lblSegNo01
            // 
            resources.ApplyResources(this.lblSegNo01, "lblSegNo01");
            this.lblSegNo01.ForeColor = System.Drawing.Color.White;
            this.lblSegNo01.Name = "lblSegNo01";
            // 
            // lblSegNo00
            // 
            resources.ApplyResources(this.lblSegNo00, "lblSegNo00");
            this.lblSegNo00.ForeColor = System.Drawing.Color.White;
            this.lblSegNo00.Name = "lblSegNo00";
            // 
            // pboxHeatImage
            // 
            this.pboxHeatImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            resources.ApplyResources(this.pboxHeatImage, "pboxHeatImage");
            this.pboxHeatImage.Name = "pboxHeatImage";
            this.pboxHeatImage.TabStop = false;
            this.pboxHeatImage.MouseEnter += new System.EventHandler(this.pboxHeatImage_MouseEnter);
            this.pboxHeatImage.MouseLeave += new System.EventHandler(this.pboxHeatImage_MouseLeave);
            this.pboxHeatImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pboxHeatImage_MouseMove);
            // 
            // lblSegNo04
            // 
            resources.ApplyResources(this.lblSegNo04, "lblSegNo04");
            this.lblSegNo04.ForeColor = System.Drawing.Color.White;
            this.lblSegNo04.Name = "lblSegNo04";
            // 
            // lblSegNo05
            // 
            resources.ApplyResources(this.lblSegNo05, "lblSegNo05");
            this.lblSegNo05.ForeColor = System.Drawing.Color.White;
            this.lblSegNo05.Name = "lblSegNo05";
            // 
            // lblSegNo11
            // 
            resources.ApplyResources(this.lblSegNo11, "lblSegNo11");
            this.lblSegNo11.ForeColor = System.Drawing.Color.White;
            this.lblSegNo11.Name = "lblSegNo11";
            // 
            // lblSegNo10
            // 
            resources.ApplyResources(this.lblSegNo10, "lblSegNo10");
            this.lblSegNo10.ForeColor = System.Drawing.Color.White;
            this.lblSegNo10.Name = "lblSegNo10";
            // 
            // HeatImageControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(80)))));
            this.Controls.Add(this.lblSegNo11);
            this.Controls.Add(this.lblSegNo10);
            this.Controls.Add(this.lblSegNo05);
            this.Controls.Add(this.lblSegNo04);
            this.Controls.Add(this.lblSegNo09);
            this.Controls.Add(this.lblSegNo07);
            this.Controls.Add(this.lblSegNo15);
            this.Controls.Add(this.lblSegNo14);
            this.Controls.Add(this.lblSegNo13);
            this.Controls.Add(this.lblSegNo12);
            this.Controls.Add(this.lblSegNo08);
            this.Controls.Add(this.lblSegNo06);
            this.Controls.Add(this.lblSegNo03);
            this.Controls.Add(this.lblSegNo02);
            this.Controls.Add(this.lblSegNo01);
            this.Controls.Add(this.lblSegNo00);
            this.Controls.Add(this.pboxHeatImage);
            resources.ApplyResources(this, "$this");
            this.Name = "HeatImageControl";
            ((System.ComponentModel.ISupportInitialize)(this.pboxHeatImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSegNo09;
        private System.Windows.Forms.Label lblSegNo07;
        private System.Windows.Forms.Label lblSegNo15;
        private System.Windows.Forms.Label lblSegNo14;
        private System.Windows.Forms.Label lblSegNo13;
        private System.Windows.Forms.Label lblSegNo12;
        private System.Windows.Forms.Label lblSegNo08;
        private System.Windows.Forms.Label lblSegNo06;
        private System.Windows.Forms.Label lblSegNo03;
        private System.Windows.Forms.Label lblSegNo02;
        private System.Windows.Forms.Label lblSegNo01;
        private System.Windows.Forms.Label lblSegNo00;
        private System.Windows.Forms.PictureBox pboxHeatImage;
        private System.Windows.Forms.Label lblSegNo04;
        private System.Windows.Forms.Label lblSegNo05;
        private System.Windows.Forms.Label lblSegNo11;
        private System.Windows.Forms.Label lblSegNo10;
    }
}

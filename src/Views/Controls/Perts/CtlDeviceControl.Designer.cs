namespace BravoLin.Views.Controls.Perts
{
    partial class CtlDeviceControl
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlDeviceControl));
            this.lblNo = new System.Windows.Forms.Label();
            this.lblNameIP = new System.Windows.Forms.Label();
            this.lblIP = new System.Windows.Forms.Label();
            this.lblMonitorSt = new System.Windows.Forms.Label();
            this.pctBoxSensorSt = new System.Windows.Forms.PictureBox();
            this.pctBoxComSt = new System.Windows.Forms.PictureBox();
            this.pctBoxCaution = new System.Windows.Forms.PictureBox();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.lblLine3 = new System.Windows.Forms.Label();
            this.lblLine4 = new System.Windows.Forms.Label();
            this.lblLine5 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.gbtnMonitor = new GradationButton();
            this.gbtnSet = new GradationButton();
            this.gbtnStopMonitor = new GradationButton();
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxSensorSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxComSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxCaution)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNo
            // 
            resources.ApplyResources(this.lblNo, "lblNo");
            this.lblNo.BackColor = System.Drawing.Color.Transparent;
            this.lblNo.ForeColor = System.Drawing.Color.White;
            this.lblNo.Name = "lblNo";
            // 
            // lblNameIP
            // 
            resources.ApplyResources(this.lblNameIP, "lblNameIP");
            this.lblNameIP.BackColor = System.Drawing.Color.Transparent;
            this.lblNameIP.ForeColor = System.Drawing.Color.White;
            this.lblNameIP.Name = "lblNameIP";
            // 
            // lblIP
            // 
            resources.ApplyResources(this.lblIP, "lblIP");
            this.lblIP.BackColor = System.Drawing.Color.Transparent;
            this.lblIP.ForeColor = System.Drawing.Color.White;
            this.lblIP.Name = "lblIP";
            // 
            // lblMonitorSt
            // 
            resources.ApplyResources(this.lblMonitorSt, "lblMonitorSt");
            this.lblMonitorSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(40)))));
            this.lblMonitorSt.ForeColor = System.Drawing.Color.White;
            this.lblMonitorSt.Name = "lblMonitorSt";
            // 
            // pctBoxSensorSt
            // 
            resources.ApplyResources(this.pctBoxSensorSt, "pctBoxSensorSt");
            this.pctBoxSensorSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(40)))));
            this.pctBoxSensorSt.Name = "pctBoxSensorSt";
            this.pctBoxSensorSt.TabStop = false;
            // 
            // pctBoxComSt
            // 
            resources.ApplyResources(this.pctBoxComSt, "pctBoxComSt");
            this.pctBoxComSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(40)))));
            this.pctBoxComSt.Name = "pctBoxComSt";
            this.pctBoxComSt.TabStop = false;
            // 
            // pctBoxCaution
            // 
            resources.ApplyResources(this.pctBoxCaution, "pctBoxCaution");
            this.pctBoxCaution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(40)))));
            this.pctBoxCaution.Name = "pctBoxCaution";
            this.pctBoxCaution.TabStop = false;
            // 
            // lblLine1
            // 
            resources.ApplyResources(this.lblLine1, "lblLine1");
            this.lblLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.lblLine1.Name = "lblLine1";
            // 
            // lblLine2
            // 
            resources.ApplyResources(this.lblLine2, "lblLine2");
            this.lblLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.lblLine2.Name = "lblLine2";
            // 
            // lblLine3
            // 
            resources.ApplyResources(this.lblLine3, "lblLine3");
            this.lblLine3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.lblLine3.Name = "lblLine3";
            // 
            // lblLine4
            // 
            resources.ApplyResources(this.lblLine4, "lblLine4");
            this.lblLine4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.lblLine4.Name = "lblLine4";
            // 
            // lblLine5
            // 
            resources.ApplyResources(this.lblLine5, "lblLine5");
            this.lblLine5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.lblLine5.Name = "lblLine5";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Name = "lblName";
            // 
            // gbtnMonitor
            // 
            resources.ApplyResources(this.gbtnMonitor, "gbtnMonitor");
            this.gbtnMonitor.CustomImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.gbtnMonitor.DisableImage = global::BravoLin.Properties.Resources.Btn_Mon_Dis;
            this.gbtnMonitor.EnableImage = global::BravoLin.Properties.Resources.Icon_Monitor;
            this.gbtnMonitor.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.gbtnMonitor.ForeColor = System.Drawing.Color.White;
            this.gbtnMonitor.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnMonitor.Name = "gbtnMonitor";
            this.gbtnMonitor.UseVisualStyleBackColor = true;
            this.gbtnMonitor.Click += new System.EventHandler(this.gbtnMonitor_Click);
            // 
            // gbtnSet
            // 
            resources.ApplyResources(this.gbtnSet, "gbtnSet");
            this.gbtnSet.CustomImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.gbtnSet.DisableImage = global::BravoLin.Properties.Resources.Btn_Set_Dis;
            this.gbtnSet.EnableImage = global::BravoLin.Properties.Resources.Icon_Set;
            this.gbtnSet.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.gbtnSet.ForeColor = System.Drawing.Color.White;
            this.gbtnSet.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnSet.Name = "gbtnSet";
            this.gbtnSet.UseVisualStyleBackColor = true;
            this.gbtnSet.Click += new System.EventHandler(this.gbtnSet_Click);
            // 
            // gbtnStopMonitor
            // 
            resources.ApplyResources(this.gbtnStopMonitor, "gbtnStopMonitor");
            this.gbtnStopMonitor.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnStopMonitor.DisableImage = null;
            this.gbtnStopMonitor.EnableImage = null;
            this.gbtnStopMonitor.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.gbtnStopMonitor.ForeColor = System.Drawing.Color.White;
            this.gbtnStopMonitor.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnStopMonitor.Name = "gbtnStopMonitor";
            this.gbtnStopMonitor.UseVisualStyleBackColor = true;
            this.gbtnStopMonitor.Click += new System.EventHandler(this.gbtnStopMonitor_Click);
            // 
            // CtlDeviceControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblLine5);
            this.Controls.Add(this.lblLine4);
            this.Controls.Add(this.lblLine3);
            this.Controls.Add(this.lblLine2);
            this.Controls.Add(this.lblLine1);
            this.Controls.Add(this.gbtnMonitor);
            this.Controls.Add(this.gbtnSet);
            this.Controls.Add(this.gbtnStopMonitor);
            this.Controls.Add(this.pctBoxSensorSt);
            this.Controls.Add(this.pctBoxComSt);
            this.Controls.Add(this.lblMonitorSt);
            this.Controls.Add(this.pctBoxCaution);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.lblNameIP);
            this.Controls.Add(this.lblNo);
            this.Name = "CtlDeviceControl";
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxSensorSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxComSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxCaution)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Label lblNameIP;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.PictureBox pctBoxCaution;
        private System.Windows.Forms.Label lblMonitorSt;
        private System.Windows.Forms.PictureBox pctBoxComSt;
        private System.Windows.Forms.PictureBox pctBoxSensorSt;
        private GradationButton gbtnSet;
        private GradationButton gbtnMonitor;
        private System.Windows.Forms.Label lblLine1;
        private System.Windows.Forms.Label lblLine2;
        private System.Windows.Forms.Label lblLine3;
        private System.Windows.Forms.Label lblLine4;
        private System.Windows.Forms.Label lblLine5;
        private System.Windows.Forms.Label lblName;
        private GradationButton gbtnStopMonitor;
    }
}

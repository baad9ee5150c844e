using System.Drawing;
using System.Windows.Forms;
using BravoLin.Views.Controls.Perts;

namespace BravoLin.Views.Controls
{
    partial class ViewMonSensorControl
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewMonSensorControl));
            this.seg00 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg01 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.pnlSegSt = new System.Windows.Forms.Panel();
            this.seg15 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg14 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg12 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg13 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg11 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg10 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg08 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg09 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg07 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg06 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg04 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg05 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg03 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.seg02 = new BravoLin.Views.Controls.Perts.SegmentStControl();
            this.gbtnRetMain = new BravoLin.Views.Controls.Perts.GradationButton();
            this.sensorSt = new BravoLin.Views.Controls.Perts.SensorStControl();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.warningCtl = new BravoLin.Views.Controls.Perts.WarningControl();
            this.monitorTab = new BravoLin.Views.Controls.Perts.MonitorTabControl();
            this.lblBorder = new System.Windows.Forms.Label();
            this.lblTitleTempUnit = new System.Windows.Forms.Label();
            this.pnlFooter.SuspendLayout();
            this.pnlSegSt.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.gbtnRetMain);
            this.pnlFooter.Controls.SetChildIndex(this.gbtnRetMain, 0);
            // 
            // seg00
            // 
            resources.ApplyResources(this.seg00, "seg00");
            this.seg00.Info = null;
            this.seg00.Name = "seg00";
            // 
            // seg01
            // 
            resources.ApplyResources(this.seg01, "seg01");
            this.seg01.Info = null;
            this.seg01.Name = "seg01";
            // 
            // pnlSegSt
            // 
            this.pnlSegSt.Controls.Add(this.seg15);
            this.pnlSegSt.Controls.Add(this.seg14);
            this.pnlSegSt.Controls.Add(this.seg12);
            this.pnlSegSt.Controls.Add(this.seg13);
            this.pnlSegSt.Controls.Add(this.seg11);
            this.pnlSegSt.Controls.Add(this.seg10);
            this.pnlSegSt.Controls.Add(this.seg08);
            this.pnlSegSt.Controls.Add(this.seg09);
            this.pnlSegSt.Controls.Add(this.seg07);
            this.pnlSegSt.Controls.Add(this.seg06);
            this.pnlSegSt.Controls.Add(this.seg04);
            this.pnlSegSt.Controls.Add(this.seg05);
            this.pnlSegSt.Controls.Add(this.seg03);
            this.pnlSegSt.Controls.Add(this.seg02);
            this.pnlSegSt.Controls.Add(this.seg00);
            this.pnlSegSt.Controls.Add(this.seg01);
            resources.ApplyResources(this.pnlSegSt, "pnlSegSt");
            this.pnlSegSt.Name = "pnlSegSt";
            // 
            // seg15
            // 
            resources.ApplyResources(this.seg15, "seg15");
            this.seg15.Info = null;
            this.seg15.Name = "seg15";
            // 
            // seg14
            // 
            resources.ApplyResources(this.seg14, "seg14");
            this.seg14.Info = null;
            this.seg14.Name = "seg14";
            // 
            // seg12
            // 
            resources.ApplyResources(this.seg12, "seg12");
            this.seg12.Info = null;
            this.seg12.Name = "seg12";
            // 
            // seg13
            // 
            resources.ApplyResources(this.seg13, "seg13");
            this.seg13.Info = null;
            this.seg13.Name = "seg13";
            // 
            // seg11
            // 
            resources.ApplyResources(this.seg11, "seg11");
            this.seg11.Info = null;
            this.seg11.Name = "seg11";
            // 
            // seg10
            // 
            resources.ApplyResources(this.seg10, "seg10");
            this.seg10.Info = null;
            this.seg10.Name = "seg10";
            // 
            // seg08
            // 
            resources.ApplyResources(this.seg08, "seg08");
            this.seg08.Info = null;
            this.seg08.Name = "seg08";
            // 
            // seg09
            // 
            resources.ApplyResources(this.seg09, "seg09");
            this.seg09.Info = null;
            this.seg09.Name = "seg09";
            // 
            // seg07
            // 
            resources.ApplyResources(this.seg07, "seg07");
            this.seg07.Info = null;
            this.seg07.Name = "seg07";
            // 
            // seg06
            // 
            resources.ApplyResources(this.seg06, "seg06");
            this.seg06.Info = null;
            this.seg06.Name = "seg06";
            // 
            // seg04
            // 
            resources.ApplyResources(this.seg04, "seg04");
            this.seg04.Info = null;
            this.seg04.Name = "seg04";
            // 
            // seg05
            // 
            resources.ApplyResources(this.seg05, "seg05");
            this.seg05.Info = null;
            this.seg05.Name = "seg05";
            // 
            // seg03
            // 
            resources.ApplyResources(this.seg03, "seg03");
            this.seg03.Info = null;
            this.seg03.Name = "seg03";
            // 
            // seg02
            // 
            resources.ApplyResources(this.seg02, "seg02");
            this.seg02.Info = null;
            this.seg02.Name = "seg02";
            // 
            // gbtnRetMain
            // 
            this.gbtnRetMain.CustomImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbtnRetMain.DisableImage = null;
            this.gbtnRetMain.EnableImage = global::BravoLin.Properties.Resources.Icon_K6PM;
            resources.ApplyResources(this.gbtnRetMain, "gbtnRetMain");
            this.gbtnRetMain.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnRetMain.Name = "gbtnRetMain";
            this.gbtnRetMain.UseVisualStyleBackColor = true;
            this.gbtnRetMain.Click += new System.EventHandler(this.gbtnRetMain_Click);
            // 
            // sensorSt
            // 
            this.sensorSt.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.sensorSt, "sensorSt");
            this.sensorSt.Info = null;
            this.sensorSt.Name = "sensorSt";
            // 
            // pnlBackground
            // 
            this.pnlBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(28)))));
            this.pnlBackground.Controls.Add(this.warningCtl);
            this.pnlBackground.Controls.Add(this.monitorTab);
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
            this.pnlBackground.Name = "pnlBackground";
            // 
            // warningCtl
            // 
            this.warningCtl.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.warningCtl, "warningCtl");
            this.warningCtl.Message = "通信異常が\r\n発生しました";
            this.warningCtl.Name = "warningCtl";
            // 
            // monitorTab
            // 
            this.monitorTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(80)))));
            resources.ApplyResources(this.monitorTab, "monitorTab");
            this.monitorTab.Name = "monitorTab";
            // 
            // lblBorder
            // 
            this.lblBorder.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblBorder, "lblBorder");
            this.lblBorder.Name = "lblBorder";
            // 
            // lblTitleTempUnit
            // 
            resources.ApplyResources(this.lblTitleTempUnit, "lblTitleTempUnit");
            this.lblTitleTempUnit.ForeColor = System.Drawing.Color.White;
            this.lblTitleTempUnit.Name = "lblTitleTempUnit";
            // 
            // ViewMonSensorControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(80)))));
            this.Controls.Add(this.lblTitleTempUnit);
            this.Controls.Add(this.lblBorder);
            this.Controls.Add(this.pnlBackground);
            this.Controls.Add(this.sensorSt);
            this.Controls.Add(this.pnlSegSt);
            this.Name = "ViewMonSensorControl";
            this.Controls.SetChildIndex(this.pnlFooter, 0);
            this.Controls.SetChildIndex(this.pnlSegSt, 0);
            this.Controls.SetChildIndex(this.sensorSt, 0);
            this.Controls.SetChildIndex(this.pnlBackground, 0);
            this.Controls.SetChildIndex(this.lblBorder, 0);
            this.Controls.SetChildIndex(this.lblTitleTempUnit, 0);
            this.pnlFooter.ResumeLayout(false);
            this.pnlFooter.PerformLayout();
            this.pnlSegSt.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private SegmentStControl seg00;
        private SegmentStControl seg01;
        private Panel pnlSegSt;
        private SegmentStControl seg15;
        private SegmentStControl seg14;
        private SegmentStControl seg12;
        private SegmentStControl seg13;
        private SegmentStControl seg11;
        private SegmentStControl seg10;
        private SegmentStControl seg08;
        private SegmentStControl seg09;
        private SegmentStControl seg07;
        private SegmentStControl seg06;
        private SegmentStControl seg04;
        private SegmentStControl seg05;
        private SegmentStControl seg03;
        private SegmentStControl seg02;
        private GradationButton gbtnRetMain;
        private SensorStControl sensorSt;
        private Panel pnlBackground;
        private MonitorTabControl monitorTab;
        private Label lblBorder;
        private Label lblTitleTempUnit;
        private WarningControl warningCtl;
    }
}

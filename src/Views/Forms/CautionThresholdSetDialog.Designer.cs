using BravoLin.Views.Controls.Perts;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BravoLin.Views.Forms
{
    partial class CautionThresholdSetDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CautionThresholdSetDialog));
            this.lblFuncTitle = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblMaxStandardTemp = new System.Windows.Forms.Label();
            this.txtMaxStandardTemp = new System.Windows.Forms.TextBox();
            this.lblTempUnit = new System.Windows.Forms.Label();
            this.gbtnCancel = new GradationButton();
            this.gbtnStartCalc = new GradationButton();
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
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.Controls.Add(this.lblTempUnit);
            this.pnlContent.Controls.Add(this.txtMaxStandardTemp);
            this.pnlContent.Controls.Add(this.lblMaxStandardTemp);
            this.pnlContent.Controls.Add(this.lblDescription);
            this.pnlContent.Controls.Add(this.lblFuncTitle);
            // 
            // pnlFrame
            // 
            resources.ApplyResources(this.pnlFrame, "pnlFrame");
            // 
            // pnlBackground
            // 
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
            this.pnlBackground.Controls.Add(this.gbtnCancel);
            this.pnlBackground.Controls.Add(this.gbtnStartCalc);
            this.pnlBackground.Controls.SetChildIndex(this.pnlFrame, 0);
            this.pnlBackground.Controls.SetChildIndex(this.gbtnStartCalc, 0);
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
            // lblMaxStandardTemp
            // 
            resources.ApplyResources(this.lblMaxStandardTemp, "lblMaxStandardTemp");
            this.lblMaxStandardTemp.ForeColor = System.Drawing.Color.White;
            this.lblMaxStandardTemp.Name = "lblMaxStandardTemp";
            // 
            // txtMaxStandardTemp
            // 
            resources.ApplyResources(this.txtMaxStandardTemp, "txtMaxStandardTemp");
            this.txtMaxStandardTemp.Name = "txtMaxStandardTemp";
            // 
            // lblTempUnit
            // 
            resources.ApplyResources(this.lblTempUnit, "lblTempUnit");
            this.lblTempUnit.ForeColor = System.Drawing.Color.White;
            this.lblTempUnit.Name = "lblTempUnit";
            // 
            // gbtnCancel
            // 
            resources.ApplyResources(this.gbtnCancel, "gbtnCancel");
            this.gbtnCancel.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnCancel.DisableImage = null;
            this.gbtnCancel.EnableImage = null;
            this.gbtnCancel.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.UseVisualStyleBackColor = true;
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // gbtnStartCalc
            // 
            resources.ApplyResources(this.gbtnStartCalc, "gbtnStartCalc");
            this.gbtnStartCalc.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnStartCalc.DisableImage = null;
            this.gbtnStartCalc.EnableImage = null;
            this.gbtnStartCalc.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnStartCalc.Name = "gbtnStartCalc";
            this.gbtnStartCalc.UseVisualStyleBackColor = true;
            this.gbtnStartCalc.Click += new System.EventHandler(this.gbtnStartCalc_Click);
            // 
            // CautionThresholdSetDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "CautionThresholdSetDialog";
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlFrame.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Label lblFuncTitle;
        private Label lblDescription;
        private Label lblTempUnit;
        private TextBox txtMaxStandardTemp;
        private Label lblMaxStandardTemp;
        private GradationButton gbtnCancel;
        private GradationButton gbtnStartCalc;
    }
}

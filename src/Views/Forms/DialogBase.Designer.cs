using System.ComponentModel;
using System.Windows.Forms;

namespace BravoLin.Views.Forms
{
    partial class DialogBase
    {
        private bool isSetScale = false;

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

        #region Windows フォーム デザイナーで生成されたコードは

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogBase));
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.pnlFrame = new System.Windows.Forms.Panel();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.pnlTitle.SuspendLayout();
            this.pnlFrame.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_MouseDown);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblTitle);
            resources.ApplyResources(this.pnlTitle, "pnlTitle");
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_MouseDown);
            this.pnlTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
            // 
            // pnlFrame
            // 
            this.pnlFrame.BackColor = System.Drawing.Color.Black;
            this.pnlFrame.Controls.Add(this.pnlContent);
            resources.ApplyResources(this.pnlFrame, "pnlFrame");
            this.pnlFrame.Name = "pnlFrame";
            // 
            // pnlContent
            // 
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.BackColor = System.Drawing.Color.FromArgb(92, 92, 97);
            this.pnlContent.Name = "pnlContent";
            // 
            // pnlBackground
            // 
            this.pnlBackground.BackColor = System.Drawing.Color.FromArgb(76, 76, 80);
            this.pnlBackground.Controls.Add(this.pnlTitle);
            this.pnlBackground.Controls.Add(this.pnlFrame);
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
            this.pnlBackground.Name = "pnlBackground";
            // 
            // DialogBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlBackground);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DialogBase";
            this.Load += new System.EventHandler(this.DialogBase_Load);
            this.SizeChanged += new System.EventHandler(this.DialogBase_SizeChanged);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlFrame.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Panel pnlTitle;
        protected Label lblTitle;
        protected Panel pnlFrame;
        protected Panel pnlContent;
        protected Panel pnlBackground;
    }
}

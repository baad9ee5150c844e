namespace BravoLin.Views.Forms
{
    partial class MessageDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageDialog));
            this.gbtnOK = new BravoLin.Views.Controls.Perts.GradationButton();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pctBoxIcon = new System.Windows.Forms.PictureBox();
            this.pnlContent.SuspendLayout();
            this.pnlFrame.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            // 
            // pnlContent
            // 
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.Controls.Add(this.pctBoxIcon);
            this.pnlContent.Controls.Add(this.lblMessage);
            this.pnlContent.Controls.Add(this.gbtnOK);
            // 
            // pnlFrame
            // 
            resources.ApplyResources(this.pnlFrame, "pnlFrame");
            // 
            // pnlBackground
            // 
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
            // 
            // gbtnOK
            // 
            resources.ApplyResources(this.gbtnOK, "gbtnOK");
            this.gbtnOK.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnOK.DisableImage = null;
            this.gbtnOK.EnableImage = null;
            this.gbtnOK.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.UseVisualStyleBackColor = true;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Name = "lblMessage";
            // 
            // pctBoxIcon
            // 
            resources.ApplyResources(this.pctBoxIcon, "pctBoxIcon");
            this.pctBoxIcon.Image = BravoLin.Properties.Resources.Icon_Warning;
            this.pctBoxIcon.Name = "pctBoxIcon";
            this.pctBoxIcon.TabStop = false;
            // 
            // MessageDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "MessageDialog";
            this.pnlContent.ResumeLayout(false);
            this.pnlFrame.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }

        private BravoLin.Views.Controls.Perts.GradationButton gbtnOK;
        private System.Windows.Forms.PictureBox pctBoxIcon;
        private System.Windows.Forms.Label lblMessage;
    }
}

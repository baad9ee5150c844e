namespace BravoLin.Views.Forms
{
    partial class ProjectSelectDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectSelectDialog));
            this.gbtnClose = new BravoLin.Views.Controls.Perts.GradationButton();
            this.gbtnNew = new BravoLin.Views.Controls.Perts.GradationButton();
            this.gbtnOpen = new BravoLin.Views.Controls.Perts.GradationButton();
            this.lblDescriptionNew = new System.Windows.Forms.Label();
            this.lblDescriptionOpen = new System.Windows.Forms.Label();
            this.lblInformation = new System.Windows.Forms.Label();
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
            this.pnlContent.Controls.Add(this.lblInformation);
            this.pnlContent.Controls.Add(this.lblDescriptionOpen);
            this.pnlContent.Controls.Add(this.lblDescriptionNew);
            this.pnlContent.Controls.Add(this.gbtnOpen);
            this.pnlContent.Controls.Add(this.gbtnNew);
            // 
            // pnlFrame
            // 
            resources.ApplyResources(this.pnlFrame, "pnlFrame");
            // 
            // pnlBackground
            // 
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
            // 
            // gbtnClose
            // 
            resources.ApplyResources(this.gbtnClose, "gbtnClose");
            this.gbtnClose.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnClose.DisableImage = null;
            this.gbtnClose.EnableImage = null;
            this.gbtnClose.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnClose.Name = "gbtnClose";
            this.gbtnClose.UseVisualStyleBackColor = true;
            this.gbtnClose.Click += new System.EventHandler(this.gbtnClose_Click);
            // 
            // gbtnNew
            // 
            resources.ApplyResources(this.gbtnNew, "gbtnNew");
            this.gbtnNew.CustomImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.gbtnNew.DisableImage = null;
            this.gbtnNew.EnableImage = global::BravoLin.Properties.Resources.Btn_Pjt_New;
            this.gbtnNew.ImageOffset = new System.Drawing.Point(0, 4);
            this.gbtnNew.Name = "gbtnNew";
            this.gbtnNew.UseVisualStyleBackColor = true;
            this.gbtnNew.Click += new System.EventHandler(this.gbtnNew_Click);
            // 
            // gbtnOpen
            // 
            resources.ApplyResources(this.gbtnOpen, "gbtnOpen");
            this.gbtnOpen.CustomImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.gbtnOpen.DisableImage = null;
            this.gbtnOpen.EnableImage = global::BravoLin.Properties.Resources.Btn_Pjt_Opn;
            this.gbtnOpen.ImageOffset = new System.Drawing.Point(0, 4);
            this.gbtnOpen.Name = "gbtnOpen";
            this.gbtnOpen.UseVisualStyleBackColor = true;
            this.gbtnOpen.Click += new System.EventHandler(this.gbtnOpen_Click);
            // 
            // lblDescriptionNew
            // 
            resources.ApplyResources(this.lblDescriptionNew, "lblDescriptionNew");
            this.lblDescriptionNew.ForeColor = System.Drawing.Color.White;
            this.lblDescriptionNew.Name = "lblDescriptionNew";
            // 
            // lblDescriptionOpen
            // 
            resources.ApplyResources(this.lblDescriptionOpen, "lblDescriptionOpen");
            this.lblDescriptionOpen.ForeColor = System.Drawing.Color.White;
            this.lblDescriptionOpen.Name = "lblDescriptionOpen";
            // 
            // lblInformation
            // 
            resources.ApplyResources(this.lblInformation, "lblInformation");
            this.lblInformation.ForeColor = System.Drawing.Color.White;
            this.lblInformation.Name = "lblInformation";
            // 
            // ProjectSelectDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gbtnClose);
            this.Name = "ProjectSelectDialog";
            this.Controls.SetChildIndex(this.pnlBackground, 0);
            this.Controls.SetChildIndex(this.gbtnClose, 0);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlFrame.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private BravoLin.Views.Controls.Perts.GradationButton gbtnClose;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnNew;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnOpen;
        private System.Windows.Forms.Label lblDescriptionOpen;
        private System.Windows.Forms.Label lblDescriptionNew;
        private System.Windows.Forms.Label lblInformation;
    }
}

namespace BravoLin.Views.Forms
{
    partial class ProjectSaveDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectSaveDialog));
            this.gbtnCancel = new BravoLin.Views.Controls.Perts.GradationButton();
            this.gbtnSaveAs = new BravoLin.Views.Controls.Perts.GradationButton();
            this.gbtnOverWrite = new BravoLin.Views.Controls.Perts.GradationButton();
            this.lblDescription = new System.Windows.Forms.Label();
            this.pctBoxIcon = new System.Windows.Forms.PictureBox();
            this.gbtnNotSave = new BravoLin.Views.Controls.Perts.GradationButton();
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
            this.pnlContent.Controls.Add(this.gbtnNotSave);
            this.pnlContent.Controls.Add(this.pctBoxIcon);
            this.pnlContent.Controls.Add(this.lblDescription);
            this.pnlContent.Controls.Add(this.gbtnOverWrite);
            this.pnlContent.Controls.Add(this.gbtnSaveAs);
            this.pnlContent.Controls.Add(this.gbtnCancel);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // pnlFrame
            // 
            resources.ApplyResources(this.pnlFrame, "pnlFrame");
            // 
            // pnlBackground
            // 
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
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
            // gbtnSaveAs
            // 
            this.gbtnSaveAs.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnSaveAs.DisableImage = null;
            this.gbtnSaveAs.EnableImage = null;
            resources.ApplyResources(this.gbtnSaveAs, "gbtnSaveAs");
            this.gbtnSaveAs.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnSaveAs.Name = "gbtnSaveAs";
            this.gbtnSaveAs.UseVisualStyleBackColor = true;
            this.gbtnSaveAs.Click += new System.EventHandler(this.gbtnSaveAs_Click);
            // 
            // gbtnOverWrite
            // 
            this.gbtnOverWrite.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnOverWrite.DisableImage = null;
            this.gbtnOverWrite.EnableImage = null;
            resources.ApplyResources(this.gbtnOverWrite, "gbtnOverWrite");
            this.gbtnOverWrite.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnOverWrite.Name = "gbtnOverWrite";
            this.gbtnOverWrite.UseVisualStyleBackColor = true;
            this.gbtnOverWrite.Click += new System.EventHandler(this.gbtnOverWrite_Click);
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.ForeColor = System.Drawing.Color.White;
            this.lblDescription.Name = "lblDescription";
            // 
            // pctBoxIcon
            // 
            this.pctBoxIcon.Image = global::BravoLin.Properties.Resources.Icon_Warning;
            resources.ApplyResources(this.pctBoxIcon, "pctBoxIcon");
            this.pctBoxIcon.Name = "pctBoxIcon";
            this.pctBoxIcon.TabStop = false;
            // 
            // gbtnNotSave
            // 
            this.gbtnNotSave.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnNotSave.DisableImage = null;
            this.gbtnNotSave.EnableImage = null;
            resources.ApplyResources(this.gbtnNotSave, "gbtnNotSave");
            this.gbtnNotSave.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnNotSave.Name = "gbtnNotSave";
            this.gbtnNotSave.UseVisualStyleBackColor = true;
            this.gbtnNotSave.Click += new System.EventHandler(this.gbtnNotSave_Click);
            // 
            // ProjectSaveDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "ProjectSaveDialog";
            this.Load += new System.EventHandler(this.ProjectSaveDialog_Load);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlFrame.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }

        private BravoLin.Views.Controls.Perts.GradationButton gbtnCancel;
        private System.Windows.Forms.PictureBox pctBoxIcon;
        private System.Windows.Forms.Label lblDescription;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnOverWrite;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnSaveAs;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnNotSave;
    }
}

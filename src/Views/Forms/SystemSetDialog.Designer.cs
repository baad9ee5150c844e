namespace BravoLin.Views.Forms
{
    partial class SystemSetDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemSetDialog));
            this.gbtnCancel = new BravoLin.Views.Controls.Perts.GradationButton();
            this.gbtnOK = new BravoLin.Views.Controls.Perts.GradationButton();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.lblSampling = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtnEnglish = new System.Windows.Forms.RadioButton();
            this.rbtnJapanese = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtnHour = new System.Windows.Forms.RadioButton();
            this.rbtnMin = new System.Windows.Forms.RadioButton();
            this.nbtnSampling = new System.Windows.Forms.NumericUpDown();
            this.pnlContent.SuspendLayout();
            this.pnlFrame.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbtnSampling)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.nbtnSampling);
            this.pnlContent.Controls.Add(this.panel2);
            this.pnlContent.Controls.Add(this.panel1);
            this.pnlContent.Controls.Add(this.lblSampling);
            this.pnlContent.Controls.Add(this.lblLanguage);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // pnlFrame
            // 
            resources.ApplyResources(this.pnlFrame, "pnlFrame");
            // 
            // pnlBackground
            // 
            this.pnlBackground.Controls.Add(this.gbtnOK);
            this.pnlBackground.Controls.Add(this.gbtnCancel);
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
            this.pnlBackground.Controls.SetChildIndex(this.pnlFrame, 0);
            this.pnlBackground.Controls.SetChildIndex(this.gbtnCancel, 0);
            this.pnlBackground.Controls.SetChildIndex(this.gbtnOK, 0);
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
            // gbtnOK
            // 
            this.gbtnOK.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnOK.DisableImage = null;
            this.gbtnOK.EnableImage = null;
            resources.ApplyResources(this.gbtnOK, "gbtnOK");
            this.gbtnOK.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.UseVisualStyleBackColor = true;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // lblLanguage
            // 
            resources.ApplyResources(this.lblLanguage, "lblLanguage");
            this.lblLanguage.ForeColor = System.Drawing.Color.White;
            this.lblLanguage.Name = "lblLanguage";
            // 
            // lblSampling
            // 
            resources.ApplyResources(this.lblSampling, "lblSampling");
            this.lblSampling.ForeColor = System.Drawing.Color.White;
            this.lblSampling.Name = "lblSampling";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtnEnglish);
            this.panel1.Controls.Add(this.rbtnJapanese);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rbtnEnglish
            // 
            resources.ApplyResources(this.rbtnEnglish, "rbtnEnglish");
            this.rbtnEnglish.ForeColor = System.Drawing.Color.White;
            this.rbtnEnglish.Name = "rbtnEnglish";
            this.rbtnEnglish.TabStop = true;
            this.rbtnEnglish.Tag = "EN";
            this.rbtnEnglish.UseVisualStyleBackColor = true;
            // 
            // rbtnJapanese
            // 
            resources.ApplyResources(this.rbtnJapanese, "rbtnJapanese");
            this.rbtnJapanese.ForeColor = System.Drawing.Color.White;
            this.rbtnJapanese.Name = "rbtnJapanese";
            this.rbtnJapanese.TabStop = true;
            this.rbtnJapanese.Tag = "JP";
            this.rbtnJapanese.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbtnHour);
            this.panel2.Controls.Add(this.rbtnMin);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // rbtnHour
            // 
            resources.ApplyResources(this.rbtnHour, "rbtnHour");
            this.rbtnHour.ForeColor = System.Drawing.Color.White;
            this.rbtnHour.Name = "rbtnHour";
            this.rbtnHour.TabStop = true;
            this.rbtnHour.UseVisualStyleBackColor = true;
            // 
            // rbtnMin
            // 
            resources.ApplyResources(this.rbtnMin, "rbtnMin");
            this.rbtnMin.ForeColor = System.Drawing.Color.White;
            this.rbtnMin.Name = "rbtnMin";
            this.rbtnMin.TabStop = true;
            this.rbtnMin.UseVisualStyleBackColor = true;
            // 
            // nbtnSampling
            // 
            resources.ApplyResources(this.nbtnSampling, "nbtnSampling");
            this.nbtnSampling.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nbtnSampling.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nbtnSampling.Name = "nbtnSampling";
            this.nbtnSampling.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // SystemSetDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Name = "SystemSetDialog";
            this.Load += new System.EventHandler(this.SystemSetDialog_Load);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlFrame.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbtnSampling)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblLanguage;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnOK;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnCancel;
        private System.Windows.Forms.Label lblSampling;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbtnEnglish;
        private System.Windows.Forms.RadioButton rbtnJapanese;
        private System.Windows.Forms.NumericUpDown nbtnSampling;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbtnHour;
        private System.Windows.Forms.RadioButton rbtnMin;
    }
}

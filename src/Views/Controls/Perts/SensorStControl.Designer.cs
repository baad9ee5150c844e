namespace BravoLin.Views.Controls.Perts
{
	partial class SensorStControl
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region コンポーネント デザイナーで生成されたコード

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorStControl));
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblTTemp = new System.Windows.Forms.Label();
			this.pctBoxCautionTmp = new System.Windows.Forms.PictureBox();
			this.pnlMaxTemperature = new System.Windows.Forms.Panel();
			this.txtTMaxTemperature = new System.Windows.Forms.TextBox();
			this.lblMaxTemperature = new System.Windows.Forms.Label();
			this.pnlCurTemperature = new System.Windows.Forms.Panel();
			this.txtCurTemperature = new System.Windows.Forms.TextBox();
			this.lblCurTemperature = new System.Windows.Forms.Label();
			this.lblTMaxTemperature = new System.Windows.Forms.Label();
			this.lblTCurTemperature = new System.Windows.Forms.Label();
			this.blblBackground = new BorderLabel();
			this.lblBackground = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pctBoxCautionTmp)).BeginInit();
			this.pnlMaxTemperature.SuspendLayout();
			this.pnlCurTemperature.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.BackColor = System.Drawing.Color.Gray;
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Name = "lblTitle";
			// 
			// lblTTemp
			// 
			resources.ApplyResources(this.lblTTemp, "lblTTemp");
			this.lblTTemp.BackColor = System.Drawing.Color.FromArgb(38, 38, 40);
			this.lblTTemp.ForeColor = System.Drawing.Color.White;
			this.lblTTemp.Name = "lblTTemp";
			// 
			// pctBoxCautionTmp
			// 
			resources.ApplyResources(this.pctBoxCautionTmp, "pctBoxCautionTmp");
			this.pctBoxCautionTmp.BackColor = System.Drawing.Color.FromArgb(38, 38, 40);
			this.pctBoxCautionTmp.Name = "pctBoxCautionTmp";
			this.pctBoxCautionTmp.TabStop = false;
			// 
			// pnlMaxTemperature
			// 
			resources.ApplyResources(this.pnlMaxTemperature, "pnlMaxTemperature");
			this.pnlMaxTemperature.BackColor = System.Drawing.Color.Black;
			this.pnlMaxTemperature.Controls.Add(this.txtTMaxTemperature);
			this.pnlMaxTemperature.Controls.Add(this.lblMaxTemperature);
			this.pnlMaxTemperature.Name = "pnlMaxTemperature";
			// 
			// txtTMaxTemperature
			// 
			resources.ApplyResources(this.txtTMaxTemperature, "txtTMaxTemperature");
			this.txtTMaxTemperature.BackColor = System.Drawing.Color.FromArgb(38, 38, 40);
			this.txtTMaxTemperature.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTMaxTemperature.ForeColor = System.Drawing.Color.White;
			this.txtTMaxTemperature.Name = "txtTMaxTemperature";
			this.txtTMaxTemperature.ReadOnly = true;
			// 
			// lblMaxTemperature
			// 
			resources.ApplyResources(this.lblMaxTemperature, "lblMaxTemperature");
			this.lblMaxTemperature.BackColor = System.Drawing.Color.FromArgb(38, 38, 40);
			this.lblMaxTemperature.ForeColor = System.Drawing.Color.White;
			this.lblMaxTemperature.Name = "lblMaxTemperature";
			// 
			// pnlCurTemperature
			// 
			resources.ApplyResources(this.pnlCurTemperature, "pnlCurTemperature");
			this.pnlCurTemperature.BackColor = System.Drawing.Color.Black;
			this.pnlCurTemperature.Controls.Add(this.txtCurTemperature);
			this.pnlCurTemperature.Controls.Add(this.lblCurTemperature);
			this.pnlCurTemperature.Name = "pnlCurTemperature";
			// 
			// txtCurTemperature
			// 
			resources.ApplyResources(this.txtCurTemperature, "txtCurTemperature");
			this.txtCurTemperature.BackColor = System.Drawing.Color.FromArgb(38, 38, 40);
			this.txtCurTemperature.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCurTemperature.ForeColor = System.Drawing.Color.White;
			this.txtCurTemperature.Name = "txtCurTemperature";
			this.txtCurTemperature.ReadOnly = true;
			// 
			// lblCurTemperature
			// 
			resources.ApplyResources(this.lblCurTemperature, "lblCurTemperature");
			this.lblCurTemperature.BackColor = System.Drawing.Color.FromArgb(38, 38, 40);
			this.lblCurTemperature.ForeColor = System.Drawing.Color.White;
			this.lblCurTemperature.Name = "lblCurTemperature";
			// 
			// lblTMaxTemperature
			// 
			resources.ApplyResources(this.lblTMaxTemperature, "lblTMaxTemperature");
			this.lblTMaxTemperature.BackColor = System.Drawing.Color.FromArgb(76, 76, 80);
			this.lblTMaxTemperature.ForeColor = System.Drawing.Color.White;
			this.lblTMaxTemperature.Name = "lblTMaxTemperature";
			// 
			// lblTCurTemperature
			// 
			resources.ApplyResources(this.lblTCurTemperature, "lblTCurTemperature");
			this.lblTCurTemperature.BackColor = System.Drawing.Color.FromArgb(76, 76, 80);
			this.lblTCurTemperature.ForeColor = System.Drawing.Color.White;
			this.lblTCurTemperature.Name = "lblTCurTemperature";
			// 
			// blblBackground
			// 
			resources.ApplyResources(this.blblBackground, "blblBackground");
			this.blblBackground.BackColor = System.Drawing.Color.FromArgb(38, 38, 40);
			this.blblBackground.CustomImage = null;
			this.blblBackground.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.blblBackground.ImageOffset = new System.Drawing.Point(0, 0);
			this.blblBackground.Name = "blblBackground";
			// 
			// lblBackground
			// 
			resources.ApplyResources(this.lblBackground, "lblBackground");
			this.lblBackground.BackColor = System.Drawing.Color.FromArgb(76, 76, 80);
			this.lblBackground.Name = "lblBackground";
			// 
			// SensorStControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.pnlCurTemperature);
			this.Controls.Add(this.pnlMaxTemperature);
			this.Controls.Add(this.lblTTemp);
			this.Controls.Add(this.pctBoxCautionTmp);
			this.Controls.Add(this.blblBackground);
			this.Controls.Add(this.lblTCurTemperature);
			this.Controls.Add(this.lblTMaxTemperature);
			this.Controls.Add(this.lblBackground);
			this.Controls.Add(this.lblTitle);
			this.Name = "SensorStControl";
			this.Load += new System.EventHandler(this.SensorStControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.pctBoxCautionTmp)).EndInit();
			this.pnlMaxTemperature.ResumeLayout(false);
			this.pnlMaxTemperature.PerformLayout();
			this.pnlCurTemperature.ResumeLayout(false);
			this.pnlCurTemperature.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblTCurTemperature;
		private System.Windows.Forms.Label lblTMaxTemperature;
		private BorderLabel blblBackground;
		private System.Windows.Forms.Panel pnlMaxTemperature;
		private System.Windows.Forms.TextBox txtTMaxTemperature;
		private System.Windows.Forms.Label lblMaxTemperature;
		private System.Windows.Forms.Panel pnlCurTemperature;
		private System.Windows.Forms.TextBox txtCurTemperature;
		private System.Windows.Forms.Label lblCurTemperature;
		private System.Windows.Forms.Label lblTTemp;
		private System.Windows.Forms.PictureBox pctBoxCautionTmp;
		private System.Windows.Forms.Label lblBackground;
	}
}

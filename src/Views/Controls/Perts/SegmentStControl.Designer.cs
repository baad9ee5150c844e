namespace BravoLin.Views.Controls.Perts
{
	partial class SegmentStControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegmentStControl));
			this.pnlBackground = new System.Windows.Forms.Panel();
			this.pnlCaution = new System.Windows.Forms.Panel();
			this.lblTDif = new System.Windows.Forms.Label();
			this.lblTTemp = new System.Windows.Forms.Label();
			this.pctBoxCautionTmp = new System.Windows.Forms.PictureBox();
			this.pctBoxCautionDif = new System.Windows.Forms.PictureBox();
			this.lblNo = new System.Windows.Forms.Label();
			this.pnlTemperature = new System.Windows.Forms.Panel();
			this.pnlMaxTemperature = new System.Windows.Forms.Panel();
			this.txtTMaxTemperature = new System.Windows.Forms.TextBox();
			this.lblMaxTemperature = new System.Windows.Forms.Label();
			this.pnlCurTemperature = new System.Windows.Forms.Panel();
			this.txtCurTemperature = new System.Windows.Forms.TextBox();
			this.lblCurTemperature = new System.Windows.Forms.Label();
			this.lblTMaxTemperature = new System.Windows.Forms.Label();
			this.lblTCurTemperature = new System.Windows.Forms.Label();
			this.pnlBackground.SuspendLayout();
			this.pnlCaution.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pctBoxCautionTmp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pctBoxCautionDif)).BeginInit();
			this.pnlTemperature.SuspendLayout();
			this.pnlMaxTemperature.SuspendLayout();
			this.pnlCurTemperature.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlBackground
			// 
			resources.ApplyResources(this.pnlBackground, "pnlBackground");
			this.pnlBackground.BackColor = System.Drawing.Color.Black;
			this.pnlBackground.Controls.Add(this.pnlCaution);
			this.pnlBackground.Controls.Add(this.lblNo);
			this.pnlBackground.Controls.Add(this.pnlTemperature);
			this.pnlBackground.Name = "pnlBackground";
			// 
			// pnlCaution
			// 
			resources.ApplyResources(this.pnlCaution, "pnlCaution");
			this.pnlCaution.BackColor = System.Drawing.Color.FromArgb(38, 38, 40);
			this.pnlCaution.Controls.Add(this.lblTDif);
			this.pnlCaution.Controls.Add(this.lblTTemp);
			this.pnlCaution.Controls.Add(this.pctBoxCautionTmp);
			this.pnlCaution.Controls.Add(this.pctBoxCautionDif);
			this.pnlCaution.Name = "pnlCaution";
			// 
			// lblTDif
			// 
			resources.ApplyResources(this.lblTDif, "lblTDif");
			this.lblTDif.ForeColor = System.Drawing.Color.White;
			this.lblTDif.Name = "lblTDif";
			// 
			// lblTTemp
			// 
			resources.ApplyResources(this.lblTTemp, "lblTTemp");
			this.lblTTemp.ForeColor = System.Drawing.Color.White;
			this.lblTTemp.Name = "lblTTemp";
			// 
			// pctBoxCautionTmp
			// 
			resources.ApplyResources(this.pctBoxCautionTmp, "pctBoxCautionTmp");
			this.pctBoxCautionTmp.Name = "pctBoxCautionTmp";
			this.pctBoxCautionTmp.TabStop = false;
			// 
			// pctBoxCautionDif
			// 
			resources.ApplyResources(this.pctBoxCautionDif, "pctBoxCautionDif");
			this.pctBoxCautionDif.Name = "pctBoxCautionDif";
			this.pctBoxCautionDif.TabStop = false;
			// 
			// lblNo
			// 
			resources.ApplyResources(this.lblNo, "lblNo");
			this.lblNo.BackColor = System.Drawing.Color.Gray;
			this.lblNo.ForeColor = System.Drawing.Color.White;
			this.lblNo.Name = "lblNo";
			// 
			// pnlTemperature
			// 
			resources.ApplyResources(this.pnlTemperature, "pnlTemperature");
			this.pnlTemperature.BackColor = System.Drawing.Color.FromArgb(76, 76, 80);
			this.pnlTemperature.Controls.Add(this.pnlMaxTemperature);
			this.pnlTemperature.Controls.Add(this.pnlCurTemperature);
			this.pnlTemperature.Controls.Add(this.lblTMaxTemperature);
			this.pnlTemperature.Controls.Add(this.lblTCurTemperature);
			this.pnlTemperature.Name = "pnlTemperature";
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
			this.lblTMaxTemperature.ForeColor = System.Drawing.Color.White;
			this.lblTMaxTemperature.Name = "lblTMaxTemperature";
			// 
			// lblTCurTemperature
			// 
			resources.ApplyResources(this.lblTCurTemperature, "lblTCurTemperature");
			this.lblTCurTemperature.ForeColor = System.Drawing.Color.White;
			this.lblTCurTemperature.Name = "lblTCurTemperature";
			// 
			// SegmentStControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlBackground);
			this.Name = "SegmentStControl";
			this.Load += new System.EventHandler(this.SegmentStControl_Load);
			this.pnlBackground.ResumeLayout(false);
			this.pnlCaution.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pctBoxCautionTmp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pctBoxCautionDif)).EndInit();
			this.pnlTemperature.ResumeLayout(false);
			this.pnlTemperature.PerformLayout();
			this.pnlMaxTemperature.ResumeLayout(false);
			this.pnlMaxTemperature.PerformLayout();
			this.pnlCurTemperature.ResumeLayout(false);
			this.pnlCurTemperature.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pnlBackground;
		private System.Windows.Forms.PictureBox pctBoxCautionDif;
		private System.Windows.Forms.PictureBox pctBoxCautionTmp;
		private System.Windows.Forms.Panel pnlTemperature;
		private System.Windows.Forms.Panel pnlMaxTemperature;
		private System.Windows.Forms.Label lblMaxTemperature;
		private System.Windows.Forms.Panel pnlCurTemperature;
		private System.Windows.Forms.Label lblCurTemperature;
		private System.Windows.Forms.Label lblTMaxTemperature;
		private System.Windows.Forms.Label lblTCurTemperature;
		private System.Windows.Forms.Panel pnlCaution;
		private System.Windows.Forms.Label lblTDif;
		private System.Windows.Forms.Label lblTTemp;
		private System.Windows.Forms.TextBox txtCurTemperature;
		private System.Windows.Forms.TextBox txtTMaxTemperature;
		private System.Windows.Forms.Label lblNo;
	}
}

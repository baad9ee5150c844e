namespace BravoLin.Views.Controls.Perts
{
	partial class WarningControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarningControl));
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblMessage = new System.Windows.Forms.Label();
			this.pboxIcon = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pboxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.FromArgb(92, 92, 97);
			this.panel1.Controls.Add(this.lblMessage);
			this.panel1.Controls.Add(this.pboxIcon);
			this.panel1.Name = "panel1";
			// 
			// lblMessage
			// 
			resources.ApplyResources(this.lblMessage, "lblMessage");
			this.lblMessage.ForeColor = System.Drawing.Color.White;
			this.lblMessage.Name = "lblMessage";
			// 
			// pboxIcon
			// 
			resources.ApplyResources(this.pboxIcon, "pboxIcon");
			this.pboxIcon.Image = global::BravoLin.Properties.Resources.Icon_Warning;
			this.pboxIcon.Name = "pboxIcon";
			this.pboxIcon.TabStop = false;
			// 
			// WarningControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.panel1);
			this.Name = "WarningControl";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pboxIcon)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pboxIcon;
		private System.Windows.Forms.Label lblMessage;
	}
}

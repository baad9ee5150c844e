using BravoLin.Properties;
using BravoLin.Views.Controls.Perts;

namespace BravoLin.Views.Forms
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Panel pnlView;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.PictureBox picBoxTitle;
		private System.Windows.Forms.Label lblTitleBackground;
		private System.Windows.Forms.Label lblTitleSeparator;
		private System.Windows.Forms.PictureBox picBoxSubTitle;
		private System.Windows.Forms.Label lblSubTitle;
		private BorderLabel blblSet;
		private BorderLabel blblMonitor;
		private ImageButton ibtnClose;
		private System.Windows.Forms.PictureBox picBoxIcon;
		private System.Windows.Forms.Label lblLine1;
		private System.Windows.Forms.Label lblLine2;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.pnlView = new System.Windows.Forms.Panel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.picBoxTitle = new System.Windows.Forms.PictureBox();
			this.lblTitleBackground = new System.Windows.Forms.Label();
			this.lblTitleSeparator = new System.Windows.Forms.Label();
			this.picBoxSubTitle = new System.Windows.Forms.PictureBox();
			this.lblSubTitle = new System.Windows.Forms.Label();
			this.picBoxIcon = new System.Windows.Forms.PictureBox();
			this.lblLine1 = new System.Windows.Forms.Label();
			this.lblLine2 = new System.Windows.Forms.Label();
			this.ibtnClose = new BravoLin.Views.Controls.Perts.ImageButton();
			this.blblMonitor = new BravoLin.Views.Controls.Perts.BorderLabel();
			this.blblSet = new BravoLin.Views.Controls.Perts.BorderLabel();
			((System.ComponentModel.ISupportInitialize)(this.picBoxTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxSubTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlView
			// 
			resources.ApplyResources(this.pnlView, "pnlView");
			this.pnlView.BackColor = System.Drawing.Color.Gray;
			this.pnlView.Name = "pnlView";
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_MouseDown);
			this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
			// 
			// picBoxTitle
			// 
			resources.ApplyResources(this.picBoxTitle, "picBoxTitle");
			this.picBoxTitle.BackColor = System.Drawing.Color.Transparent;
			this.picBoxTitle.Name = "picBoxTitle";
			this.picBoxTitle.TabStop = false;
			this.picBoxTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_MouseDown);
			this.picBoxTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
			// 
			// lblTitleBackground
			// 
			resources.ApplyResources(this.lblTitleBackground, "lblTitleBackground");
			this.lblTitleBackground.BackColor = System.Drawing.Color.Gray;
			this.lblTitleBackground.Name = "lblTitleBackground";
			this.lblTitleBackground.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_MouseDown);
			this.lblTitleBackground.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
			// 
			// lblTitleSeparator
			// 
			resources.ApplyResources(this.lblTitleSeparator, "lblTitleSeparator");
			this.lblTitleSeparator.BackColor = System.Drawing.Color.Transparent;
			this.lblTitleSeparator.ForeColor = System.Drawing.Color.White;
			this.lblTitleSeparator.Name = "lblTitleSeparator";
			this.lblTitleSeparator.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_MouseDown);
			this.lblTitleSeparator.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
			// 
			// picBoxSubTitle
			// 
			resources.ApplyResources(this.picBoxSubTitle, "picBoxSubTitle");
			this.picBoxSubTitle.BackColor = System.Drawing.Color.Transparent;
			this.picBoxSubTitle.Name = "picBoxSubTitle";
			this.picBoxSubTitle.TabStop = false;
			this.picBoxSubTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_MouseDown);
			this.picBoxSubTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
			// 
			// lblSubTitle
			// 
			resources.ApplyResources(this.lblSubTitle, "lblSubTitle");
			this.lblSubTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblSubTitle.ForeColor = System.Drawing.Color.White;
			this.lblSubTitle.Name = "lblSubTitle";
			this.lblSubTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_MouseDown);
			this.lblSubTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
			// 
			// picBoxIcon
			// 
			resources.ApplyResources(this.picBoxIcon, "picBoxIcon");
			this.picBoxIcon.BackColor = System.Drawing.Color.Transparent;
			this.picBoxIcon.Name = "picBoxIcon";
			this.picBoxIcon.TabStop = false;
			// 
			// lblLine1
			// 
			resources.ApplyResources(this.lblLine1, "lblLine1");
			this.lblLine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
			this.lblLine1.Name = "lblLine1";
			// 
			// lblLine2
			// 
			resources.ApplyResources(this.lblLine2, "lblLine2");
			this.lblLine2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
			this.lblLine2.Name = "lblLine2";
			// 
			// ibtnClose
			// 
			resources.ApplyResources(this.ibtnClose, "ibtnClose");
			this.ibtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.ibtnClose.DownImage = ((System.Drawing.Image)(resources.GetObject("ibtnClose.DownImage")));
			this.ibtnClose.EnterImage = ((System.Drawing.Image)(resources.GetObject("ibtnClose.EnterImage")));
			this.ibtnClose.FlatAppearance.BorderSize = 0;
			this.ibtnClose.Name = "ibtnClose";
			this.ibtnClose.NormalImage = ((System.Drawing.Image)(resources.GetObject("ibtnClose.NormalImage")));
			this.ibtnClose.UseVisualStyleBackColor = false;
			this.ibtnClose.Click += new System.EventHandler(this.ibtnClose_Click);
			// 
			// blblMonitor
			// 
			resources.ApplyResources(this.blblMonitor, "blblMonitor");
			this.blblMonitor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(40)))));
			this.blblMonitor.CustomImage = global::BravoLin.Properties.Resources.Icon_Monitor;
			this.blblMonitor.CustomImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.blblMonitor.ForeColor = System.Drawing.Color.White;
			this.blblMonitor.ImageOffset = new System.Drawing.Point(4, 0);
			this.blblMonitor.Name = "blblMonitor";
			this.blblMonitor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_MouseDown);
			this.blblMonitor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
			// 
			// blblSet
			// 
			resources.ApplyResources(this.blblSet, "blblSet");
			this.blblSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(40)))));
			this.blblSet.CustomImage = global::BravoLin.Properties.Resources.Icon_Set;
			this.blblSet.CustomImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.blblSet.ForeColor = System.Drawing.Color.White;
			this.blblSet.ImageOffset = new System.Drawing.Point(4, 0);
			this.blblSet.Name = "blblSet";
			this.blblSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_MouseDown);
			this.blblSet.MouseMove += new System.Windows.Forms.MouseEventHandler(this.title_MouseMove);
			// 
			// MainForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.lblLine2);
			this.Controls.Add(this.lblLine1);
			this.Controls.Add(this.picBoxIcon);
			this.Controls.Add(this.ibtnClose);
			this.Controls.Add(this.blblMonitor);
			this.Controls.Add(this.blblSet);
			this.Controls.Add(this.lblSubTitle);
			this.Controls.Add(this.picBoxSubTitle);
			this.Controls.Add(this.lblTitleSeparator);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.picBoxTitle);
			this.Controls.Add(this.lblTitleBackground);
			this.Controls.Add(this.pnlView);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.picBoxTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxSubTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxIcon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}

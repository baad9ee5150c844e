/*
 * Provides the settings view for the current device's current sensor. On entry it sends a command
 * that switches the sensor into sensor mode. If that succeeds, it starts a cell-temperature
 * monitor whose readings are drawn into the heat image using the sensor's stored color scale and
 * rotation angle. The range spinners, auto-range, rotation and position-registration buttons edit
 * the current sensor info and redraw the image. Status notifications or failed readings disable
 * those controls and show the warning overlay. Leaving the view stops the monitor and releases the
 * reference picture.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BravoLin.Managers.ModbusCom;
using BravoLin.Managers.ModbusCom.ComData;
using static BravoLin.Managers.ModbusCom.ModbusComInterface;
using BravoLin.Utility;
using BravoLin.Views.Controls.Perts;
using BravoLin.Views.Forms;

namespace BravoLin.Views.Controls
{
	public class ViewSetSensorControl : ViewBaseControl
	{
		/// <summary>
		/// Holds the monitor registration; it is non-null only between a successful startMonitor
		/// and ExitView, so ExitView stops it once.
		/// </summary>
		private MonitorInfo monInfo;

		/// <summary>
		/// Set while initialize loads stored values, so that the spinners' ValueChanged handler
		/// does not write them back or redraw the image midway.
		/// </summary>
		private bool isInitializing;

		private IContainer components;

		private Label lblTitleSetHeatImage;

		private GradationButton gbtnRegPos;

		private GroupBox gboxColorScale;

		private GradationButton gbtnAutoRange;

		private NumericUpDownEx nbtnRangeUpper;

		private NumericUpDownEx nbtnRangeLower;

		private PictureBox pboxColor;

		private GroupBox gboxRotation;

		private GradationButton gbtnRotation;

		private BorderLabel blblRotation;

		private Label lblBorder;

		private Label lblTitleSetPicture;

		private PictureBox pboxPicture;

		private GradationButton gbtnSelPicture;

		private GradationButton gbtnRetMain;

		private HeatImageControl heatImage;

		private WarningControl warningCtl;

		public ViewSetSensorControl()
		{
			InitializeComponent();
		}

		public override ViewInfo GetViewInfo()
		{
			return new ViewInfo
			{
				VType = Constants.ViewType.Set,
				Icon = ViewHelper.GetResourceImage("Icon_K6PM"),
				Title = curDevInfo.Name,
				SubIcon = ViewHelper.GetResourceImage("Icon_Sensor"),
				SubTitle = curDevInfo.CurrentSensorInfo.Title
			};
		}

		public override void InitView()
		{
		}

		public override void EnterView(object param = null)
		{
			initialize();
		}

		/// <summary>
		/// Disposing the picture releases the file that Image.FromFile keeps open, so a later
		/// setPicture can overwrite that same file.
		/// </summary>
		public override void ExitView()
		{
			if (monInfo != null)
			{
				comIf.StopMonitor(monInfo);
				monInfo = null;
			}
			if (pboxPicture.Image != null)
			{
				pboxPicture.Image.Dispose();
				pboxPicture.Image = null;
			}
		}

		public override void NotifyComStatus(ComDataBase comSt)
		{
			base.NotifyComStatus(comSt);
			setVisibleComErr(IsComError(ComErrorDetectionKind.ALL));
			// Only sensor status lists change control enablement; other notifications just refresh
			// the communication-error indicator above.
			if (!(comSt is SensorStatusList))
			{
				return;
			}
			if (sStatusList.Result)
			{
				// Expects the list to contain the current sensor number; First throws
				// InvalidOperationException when no entry matches.
				if (!sStatusList.StatusList.Where(s => s.SensorNo == curDevInfo.CurrentSensorInfo.No).First().IsComError)
				{
					setOperationEnabled(isEnabled: true);
					return;
				}
				string warningMsg = ViewHelper.GetResourceStr("Msg_ComError");
				setOperationEnabled(isEnabled: false, warningMsg);
			}
			else
			{
				string warningMsg = ViewHelper.GetResourceStr("Msg_ComError");
				setOperationEnabled(isEnabled: false, warningMsg);
			}
		}

		public override void NotifySamplingLogOutputStatus(bool isError)
		{
			setVisibleComErr(IsComError(ComErrorDetectionKind.ALL));
		}

		private void nbtnRange_ValueChanged(object sender, EventArgs e)
		{
			if (isInitializing)
			{
				return;
			}
			// Both bounds are written whichever spinner changed, and the image is rescaled with
			// the sensor's internal bound values.
			curDevInfo.CurrentSensorInfo.ColorScaleLower = (double)nbtnRangeLower.Value;
			curDevInfo.CurrentSensorInfo.ColorScaleUpper = (double)nbtnRangeUpper.Value;
			heatImage.ChangeScale(curDevInfo.CurrentSensorInfo.ColorScaleInternalLower, curDevInfo.CurrentSensorInfo.ColorScaleInternalUpper);
			// Ties each spinner's limit to the other's value so that lower never exceeds upper;
			// e.g. setting lower to 20.0 makes 20.0 the upper spinner's minimum.
			if (sender.Equals(nbtnRangeLower))
			{
				nbtnRangeUpper.Minimum = nbtnRangeLower.Value;
			}
			if (sender.Equals(nbtnRangeUpper))
			{
				nbtnRangeLower.Maximum = nbtnRangeUpper.Value;
			}
		}

		private void gbtnAutoRange_Click(object sender, EventArgs e)
		{
			// Raw heat values are divided by 10 to fit the one-decimal spinners, e.g. a maximum of
			// 253 becomes 25.3. The limits are widened first because assigning a Value outside
			// Minimum/Maximum throws. Each assignment then raises ValueChanged, which stores the
			// scale and re-ties the limits.
			heatImage.GetHeatValueMinMax(out var minVal, out var maxVal);
			nbtnRangeUpper.Minimum = 0m;
			nbtnRangeLower.Maximum = 999.9m;
			nbtnRangeLower.Value = (decimal)(minVal / 10.0);
			nbtnRangeUpper.Value = (decimal)(maxVal / 10.0);
		}

		private void gbtnRotation_Click(object sender, EventArgs e)
		{
			curDevInfo.CurrentSensorInfo.RotateAngle();
			blblRotation.Text = curDevInfo.CurrentSensorInfo.AngleStr;
			heatImage.Rotate(curDevInfo.CurrentSensorInfo.AngleKind, true);
		}

		private void gbtnRegPos_Click(object sender, EventArgs e)
		{
			// The command runs synchronously. DoEvents processes clicks queued during it while the
			// button is still disabled, so they do not trigger another registration. The button is
			// re-enabled even on failure.
			gbtnRegPos.Enabled = false;
			Command cmd = new Command(curDevInfo.No, Command.CommandKind.RegSensorPos, (ushort)curDevInfo.CurrentSensorNoInt);
			comIf.ReadWriteCom(cmd);
			if (!cmd.Result)
			{
				using (MessageDialog msgBox = new MessageDialog())
				{
					msgBox.ShowDialog(this, ViewHelper.GetResourceStr("Msg_DeviceModeError"));
				}
			}
			Application.DoEvents();
			gbtnRegPos.Enabled = true;
		}

		private void gbtnSelPicture_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dlg = new OpenFileDialog())
			{
				dlg.Filter = "Image Files (*.jpg;*.jpeg)|*.jpg;*.jpeg";
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					string filePath = dlg.FileName;
					setPicture(filePath);
				}
			}
		}

		private void gbtnRetMain_Click(object sender, EventArgs e)
		{
			ChangeViewEventArgs cvArg = new ChangeViewEventArgs
			{
				Kind = Constants.ViewKind.SetMain
			};
			issueChangeViewEvent(cvArg);
		}

		private void initialize()
		{
			// Limits are widened before loading stored values for the same reason as in
			// auto-range: a value outside the current limits would throw.
			isInitializing = true;
			nbtnRangeUpper.Minimum = 0m;
			nbtnRangeLower.Maximum = 999.9m;
			nbtnRangeLower.Value = (decimal)curDevInfo.CurrentSensorInfo.ColorScaleLower;
			nbtnRangeUpper.Value = (decimal)curDevInfo.CurrentSensorInfo.ColorScaleUpper;
			blblRotation.Text = curDevInfo.CurrentSensorInfo.AngleStr;
			pboxPicture.Image = null;
			string imageFile = curDevInfo.CurrentSensorInfo.ImageFilePath;
			// A missing or unreadable image file leaves the picture box empty without any message.
			if (File.Exists(imageFile))
			{
				try
				{
					pboxPicture.Image = Image.FromFile(imageFile);
				}
				catch
				{
				}
			}
			heatImage.Initialize();
			Command cmd = new Command(curDevInfo.No, Command.CommandKind.ChangeSensorMode, (ushort)curDevInfo.CurrentSensorNoInt);
			comIf.ReadWriteCom(cmd);
			// The monitor only starts when the sensor-mode command succeeds; on failure the
			// controls stay disabled behind the warning.
			if (cmd.Result)
			{
				setOperationEnabled(isEnabled: true);
				startMonitor();
				readDevSet();
				gboxColorScale.Text = string.Format(ViewHelper.GetResourceStr("Word_ColorScale"), DevSetInfo.TmpUnitStr);
				switch (DevSetInfo.TmpUnit)
				{
				case Constants.TmpUnitKind.Celsius:
					nbtnRangeLower.Minimum = 0m;
					break;
				default:
					nbtnRangeLower.Minimum = 0m;
					break;
				}
			}
			else
			{
				string warningMsg = ViewHelper.GetResourceStr("Msg_ComError");
				setOperationEnabled(isEnabled: false, warningMsg);
			}
			// Runs whatever the command result was. Each flag is cleared before its dialog, so
			// each error is reported once.
			checkProject();
			isInitializing = false;
		}

		private void checkProject()
		{
			if (curDevInfo.CurrentSensorInfo.IsScaleError)
			{
				curDevInfo.CurrentSensorInfo.IsScaleError = false;
				using (MessageDialog messageDialog = new MessageDialog())
				{
					messageDialog.ShowDialog(this, ViewHelper.GetResourceStr("Msg_ColorScaleError"));
				}
			}
			if (curDevInfo.CurrentSensorInfo.IsImageError)
			{
				curDevInfo.CurrentSensorInfo.IsImageError = false;
				using (MessageDialog messageDialog = new MessageDialog())
				{
					messageDialog.ShowDialog(this, ViewHelper.GetResourceStr("Msg_ImageError"));
				}
			}
		}

		private void startMonitor()
		{
			// Requests cell temperatures for the current sensor at an interval of 1000, delivered
			// to notifyMonitor.
			monInfo = new MonitorInfo
			{
				SrcCtl = this,
				Kind = MonitorInfo.MonitorKind.CellTemp,
				Interval = 1000.0,
				Param = curDevInfo.CurrentSensorNo,
				Notify = notifyMonitor
			};
			comIf.StartMonitor(monInfo);
		}

		private void notifyMonitor(ComDataBase data)
		{
			// Readings are drawn only while no warning is shown. Any failed result or other data
			// type disables operation and clears the image.
			if (data is CellTempList ctList && ctList.Result)
			{
				if (!warningCtl.Visible)
				{
					short[] values = ctList.GetCellTempValues();
					heatImage.SetHeatValues(values, curDevInfo.CurrentSensorInfo.ColorScaleInternalLower, curDevInfo.CurrentSensorInfo.ColorScaleInternalUpper, curDevInfo.CurrentSensorInfo.AngleKind);
				}
			}
			else
			{
				string warningMsg = ViewHelper.GetResourceStr("Msg_ComError");
				setOperationEnabled(isEnabled: false, warningMsg);
			}
		}

		/// <summary>
		/// The old image is disposed before copying, because the destination may be the file it
		/// still holds open. The copy is skipped when the source already is the destination. The
		/// file name is stored only after the image loads; any exception shows the image error and
		/// leaves the box empty.
		/// </summary>
		private void setPicture(string filePath)
		{
			try
			{
				if (pboxPicture.Image != null)
				{
					pboxPicture.Image.Dispose();
					pboxPicture.Image = null;
				}
				string fileName = new FileInfo(filePath).Name;
				string dstPath = Constants.GetImagePath(curDevInfo.No, curDevInfo.CurrentSensorNo, fileName);
				if (filePath != dstPath)
				{
					File.Copy(filePath, dstPath, overwrite: true);
				}
				pboxPicture.Image = Image.FromFile(dstPath);
				curDevInfo.CurrentSensorInfo.ImageFileName = fileName;
			}
			catch (Exception)
			{
				using (MessageDialog messageDialog = new MessageDialog())
				{
					messageDialog.ShowDialog(this, ViewHelper.GetResourceStr("Msg_ImageError"));
				}
			}
		}

		/// <summary>
		/// Picture selection and the return button are not touched, so they stay usable during
		/// errors. A null message hides the overlay; any message replaces its text and shows it.
		/// </summary>
		private void setOperationEnabled(bool isEnabled, string warningMsg = null)
		{
			nbtnRangeLower.Enabled = isEnabled;
			nbtnRangeUpper.Enabled = isEnabled;
			gbtnAutoRange.Enabled = isEnabled;
			gbtnRotation.Enabled = isEnabled;
			gbtnRegPos.Enabled = isEnabled;
			if (!isEnabled)
			{
				heatImage.ClearImage();
			}
			if (warningMsg == null)
			{
				warningCtl.Visible = false;
				return;
			}
			warningCtl.Message = warningMsg;
			warningCtl.Visible = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: wires every button and spinner handler and caps both spinners at 999.9
		/// with one decimal place. The warning's initial message is replaced whenever
		/// setOperationEnabled shows it.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewSetSensorControl));
			this.lblTitleSetHeatImage = new System.Windows.Forms.Label();
			this.gbtnRegPos = new BravoLin.Views.Controls.Perts.GradationButton();
			this.gboxColorScale = new System.Windows.Forms.GroupBox();
			this.gbtnAutoRange = new BravoLin.Views.Controls.Perts.GradationButton();
			this.nbtnRangeUpper = new BravoLin.Views.Controls.Perts.NumericUpDownEx();
			this.nbtnRangeLower = new BravoLin.Views.Controls.Perts.NumericUpDownEx();
			this.pboxColor = new System.Windows.Forms.PictureBox();
			this.gboxRotation = new System.Windows.Forms.GroupBox();
			this.gbtnRotation = new BravoLin.Views.Controls.Perts.GradationButton();
			this.blblRotation = new BravoLin.Views.Controls.Perts.BorderLabel();
			this.lblBorder = new System.Windows.Forms.Label();
			this.lblTitleSetPicture = new System.Windows.Forms.Label();
			this.pboxPicture = new System.Windows.Forms.PictureBox();
			this.gbtnSelPicture = new BravoLin.Views.Controls.Perts.GradationButton();
			this.gbtnRetMain = new BravoLin.Views.Controls.Perts.GradationButton();
			this.heatImage = new BravoLin.Views.Controls.Perts.HeatImageControl();
			this.warningCtl = new BravoLin.Views.Controls.Perts.WarningControl();
			this.pnlFooter.SuspendLayout();
			this.gboxColorScale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nbtnRangeUpper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nbtnRangeLower)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxColor)).BeginInit();
			this.gboxRotation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pboxPicture)).BeginInit();
			this.SuspendLayout();
			// pnlFooter
			this.pnlFooter.Controls.Add(this.gbtnRetMain);
			this.pnlFooter.Controls.SetChildIndex(this.gbtnRetMain, 0);
			// lblTitleSetHeatImage
			resources.ApplyResources(this.lblTitleSetHeatImage, "lblTitleSetHeatImage");
			this.lblTitleSetHeatImage.ForeColor = System.Drawing.Color.White;
			this.lblTitleSetHeatImage.Name = "lblTitleSetHeatImage";
			// gbtnRegPos
			this.gbtnRegPos.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.gbtnRegPos.DisableImage = null;
			this.gbtnRegPos.EnableImage = null;
			resources.ApplyResources(this.gbtnRegPos, "gbtnRegPos");
			this.gbtnRegPos.ImageOffset = new System.Drawing.Point(0, 0);
			this.gbtnRegPos.Name = "gbtnRegPos";
			this.gbtnRegPos.UseVisualStyleBackColor = true;
			this.gbtnRegPos.Click += new System.EventHandler(this.gbtnRegPos_Click);
			// gboxColorScale
			this.gboxColorScale.Controls.Add(this.gbtnAutoRange);
			this.gboxColorScale.Controls.Add(this.nbtnRangeUpper);
			this.gboxColorScale.Controls.Add(this.nbtnRangeLower);
			this.gboxColorScale.Controls.Add(this.pboxColor);
			resources.ApplyResources(this.gboxColorScale, "gboxColorScale");
			this.gboxColorScale.ForeColor = System.Drawing.Color.White;
			this.gboxColorScale.Name = "gboxColorScale";
			this.gboxColorScale.TabStop = false;
			// gbtnAutoRange
			this.gbtnAutoRange.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.gbtnAutoRange.DisableImage = null;
			this.gbtnAutoRange.EnableImage = null;
			resources.ApplyResources(this.gbtnAutoRange, "gbtnAutoRange");
			this.gbtnAutoRange.ImageOffset = new System.Drawing.Point(0, 0);
			this.gbtnAutoRange.Name = "gbtnAutoRange";
			this.gbtnAutoRange.UseVisualStyleBackColor = true;
			this.gbtnAutoRange.Click += new System.EventHandler(this.gbtnAutoRange_Click);
			// nbtnRangeUpper
			this.nbtnRangeUpper.DecimalPlaces = 1;
			resources.ApplyResources(this.nbtnRangeUpper, "nbtnRangeUpper");
			this.nbtnRangeUpper.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			65536});
			this.nbtnRangeUpper.Name = "nbtnRangeUpper";
			this.nbtnRangeUpper.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.nbtnRangeUpper.ValueChanged += new System.EventHandler(this.nbtnRange_ValueChanged);
			// nbtnRangeLower
			this.nbtnRangeLower.DecimalPlaces = 1;
			resources.ApplyResources(this.nbtnRangeLower, "nbtnRangeLower");
			this.nbtnRangeLower.Maximum = new decimal(new int[] {
			9999,
			0,
			0,
			65536});
			this.nbtnRangeLower.Name = "nbtnRangeLower";
			this.nbtnRangeLower.ValueChanged += new System.EventHandler(this.nbtnRange_ValueChanged);
			// pboxColor
			this.pboxColor.Image = global::BravoLin.Properties.Resources.ColorBar;
			resources.ApplyResources(this.pboxColor, "pboxColor");
			this.pboxColor.Name = "pboxColor";
			this.pboxColor.TabStop = false;
			// gboxRotation
			this.gboxRotation.Controls.Add(this.gbtnRotation);
			this.gboxRotation.Controls.Add(this.blblRotation);
			resources.ApplyResources(this.gboxRotation, "gboxRotation");
			this.gboxRotation.ForeColor = System.Drawing.Color.White;
			this.gboxRotation.Name = "gboxRotation";
			this.gboxRotation.TabStop = false;
			// gbtnRotation
			this.gbtnRotation.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.gbtnRotation.DisableImage = global::BravoLin.Properties.Resources.Icon_Rotation_Dis;
			this.gbtnRotation.EnableImage = global::BravoLin.Properties.Resources.Icon_Rotation;
			resources.ApplyResources(this.gbtnRotation, "gbtnRotation");
			this.gbtnRotation.ImageOffset = new System.Drawing.Point(0, 0);
			this.gbtnRotation.Name = "gbtnRotation";
			this.gbtnRotation.UseVisualStyleBackColor = true;
			this.gbtnRotation.Click += new System.EventHandler(this.gbtnRotation_Click);
			// blblRotation
			this.blblRotation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(40)))));
			this.blblRotation.CustomImage = null;
			this.blblRotation.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			resources.ApplyResources(this.blblRotation, "blblRotation");
			this.blblRotation.ForeColor = System.Drawing.Color.White;
			this.blblRotation.ImageOffset = new System.Drawing.Point(0, 0);
			this.blblRotation.Name = "blblRotation";
			// lblBorder
			this.lblBorder.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.lblBorder, "lblBorder");
			this.lblBorder.Name = "lblBorder";
			// lblTitleSetPicture
			resources.ApplyResources(this.lblTitleSetPicture, "lblTitleSetPicture");
			this.lblTitleSetPicture.ForeColor = System.Drawing.Color.White;
			this.lblTitleSetPicture.Name = "lblTitleSetPicture";
			// pboxPicture
			resources.ApplyResources(this.pboxPicture, "pboxPicture");
			this.pboxPicture.Name = "pboxPicture";
			this.pboxPicture.TabStop = false;
			// gbtnSelPicture
			this.gbtnSelPicture.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.gbtnSelPicture.DisableImage = null;
			this.gbtnSelPicture.EnableImage = null;
			resources.ApplyResources(this.gbtnSelPicture, "gbtnSelPicture");
			this.gbtnSelPicture.ImageOffset = new System.Drawing.Point(0, 0);
			this.gbtnSelPicture.Name = "gbtnSelPicture";
			this.gbtnSelPicture.UseVisualStyleBackColor = true;
			this.gbtnSelPicture.Click += new System.EventHandler(this.gbtnSelPicture_Click);
			// gbtnRetMain
			this.gbtnRetMain.CustomImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.gbtnRetMain.DisableImage = null;
			this.gbtnRetMain.EnableImage = global::BravoLin.Properties.Resources.Icon_K6PM;
			resources.ApplyResources(this.gbtnRetMain, "gbtnRetMain");
			this.gbtnRetMain.ImageOffset = new System.Drawing.Point(0, 0);
			this.gbtnRetMain.Name = "gbtnRetMain";
			this.gbtnRetMain.UseVisualStyleBackColor = true;
			this.gbtnRetMain.Click += new System.EventHandler(this.gbtnRetMain_Click);
			// heatImage
			this.heatImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(80)))));
			resources.ApplyResources(this.heatImage, "heatImage");
			this.heatImage.Name = "heatImage";
			// warningCtl
			this.warningCtl.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.warningCtl, "warningCtl");
			this.warningCtl.Message = "通信異常が\r\n発生しました";
			this.warningCtl.Name = "warningCtl";
			// ViewSetSensorControl
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(80)))));
			this.Controls.Add(this.warningCtl);
			this.Controls.Add(this.heatImage);
			this.Controls.Add(this.gbtnSelPicture);
			this.Controls.Add(this.pboxPicture);
			this.Controls.Add(this.lblTitleSetPicture);
			this.Controls.Add(this.lblBorder);
			this.Controls.Add(this.gboxRotation);
			this.Controls.Add(this.gboxColorScale);
			this.Controls.Add(this.gbtnRegPos);
			this.Controls.Add(this.lblTitleSetHeatImage);
			this.Name = "ViewSetSensorControl";
			this.Controls.SetChildIndex(this.lblTitleSetHeatImage, 0);
			this.Controls.SetChildIndex(this.gbtnRegPos, 0);
			this.Controls.SetChildIndex(this.gboxColorScale, 0);
			this.Controls.SetChildIndex(this.gboxRotation, 0);
			this.Controls.SetChildIndex(this.pnlFooter, 0);
			this.Controls.SetChildIndex(this.lblBorder, 0);
			this.Controls.SetChildIndex(this.lblTitleSetPicture, 0);
			this.Controls.SetChildIndex(this.pboxPicture, 0);
			this.Controls.SetChildIndex(this.gbtnSelPicture, 0);
			this.Controls.SetChildIndex(this.heatImage, 0);
			this.Controls.SetChildIndex(this.warningCtl, 0);
			this.pnlFooter.ResumeLayout(false);
			this.pnlFooter.PerformLayout();
			this.gboxColorScale.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nbtnRangeUpper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nbtnRangeLower)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pboxColor)).EndInit();
			this.gboxRotation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pboxPicture)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

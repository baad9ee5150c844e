/*
 * Provides a base WinForms view that keeps the latest device and sensor status pushed by the
 * communication layer, binds to the current device's Modbus interface, and checks that cached
 * state against selectable error conditions. Subclasses override the virtual lifecycle hooks.
 * PreEnterView sets comIf, which readDevSet needs before it can run and which the ComError check
 * in IsComError needs before it can report anything. Views ask for navigation by raising
 * ChangeViewEvent through issueChangeViewEvent. A footer panel holds an error icon and a label
 * that are shown together.
 */
using BravoLin.Managers.Files;
using BravoLin.Managers.ModbusCom;
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Properties;
using BravoLin.Utility;
using static BravoLin.Utility.Constants;
using System;
using System.Windows.Forms;

namespace BravoLin.Views.Controls
{
	public class ViewBaseControl : UserControl
	{
		public delegate void ChangeViewEventHandler(ChangeViewEventArgs e);

		public class ViewInfo
		{
			public ViewType VType { get; set; }

			public System.Drawing.Image Icon { get; set; }

			public string Title { get; set; }

			public System.Drawing.Image SubIcon { get; set; }

			public string SubTitle { get; set; }
		}

		public class ChangeViewEventArgs
		{
			public class ParamInfo
			{
				public enum Kind
				{
					DeviceReset
				}

				public Kind PKind { get; set; }

				public object Content { get; set; }
			}

			public ViewKind Kind { get; set; }

			public ParamInfo Param { get; set; }
		}

		[Flags]
		public enum ComErrorDetectionKind
		{
			None = 0x0,
			Caution = 0x1,
			SensorError = 0x2,
			SensorErrorNonPos = 0x4,
			ComError = 0x8,
			SamplingLogError = 0x10,
			/// <summary>
			/// ALL is 0x1B = 1+2+8+16, so it combines Caution, SensorError, ComError and
			/// SamplingLogError but does not include SensorErrorNonPos (0x4).
			/// </summary>
			ALL = 0x1B
		}

		protected ProjectDeviceInfo curDevInfo;

		protected ModbusComInterface comIf;

		protected DevStatus devStatus;

		protected SensorStatusList sStatusList;

		private System.ComponentModel.IContainer components = null;

		private PictureBox pboxStError;

		private Label lblStError;

		protected Panel pnlFooter;

		protected DevSet DevSetInfo { get; set; }

		public event ChangeViewEventHandler ChangeViewEvent;

		public ViewBaseControl()
		{
			InitializeComponent();
		}

		public virtual ViewInfo GetViewInfo()
		{
			return null;
		}

		public virtual void InitView()
		{
		}

		public virtual void EnterView(object param = null)
		{
		}

		public virtual void ExitView()
		{
		}

		/// <summary>
		/// Each status type overwrites only its own cached field, and other ComDataBase types
		/// change nothing; IsComError reads these cached values.
		/// </summary>
		public virtual void NotifyComStatus(ComDataBase comSt)
		{
			if (comSt is DevStatus)
			{
				devStatus = (DevStatus)comSt;
			}
			if (comSt is SensorStatusList)
			{
				sStatusList = (SensorStatusList)comSt;
			}
		}

		public virtual void NotifySamplingLogOutputStatus(bool isError)
		{
		}

		private void ViewBaseControl_Load(object sender, EventArgs e)
		{
			ViewHelper.SetScale(this);
		}

		/// <summary>
		/// Resolves the current device from the project and picks its communication interface by
		/// that device's number.
		/// </summary>
		public void PreEnterView()
		{
			curDevInfo = ProjectManager.GetInstance().Info.CurrentDeviceInfo;
			comIf = ModbusComManager.GetInstance().ComIfDic[curDevInfo.No];
		}

		/// <summary>
		/// Tests each flagged condition in order and returns true at the first one that holds. A
		/// condition whose cached data is null is skipped. For example, kind = Caution|ComError
		/// with devStatus null and comIf started but not connected returns true through the
		/// ComError branch.
		/// </summary>
		public bool IsComError(ComErrorDetectionKind kind)
		{
			if ((kind & ComErrorDetectionKind.Caution) == ComErrorDetectionKind.Caution && devStatus != null)
			{
				if (devStatus.IsOverallTempWarning || devStatus.IsOverallTempCaution)
				{
					return true;
				}
			}
			if ((kind & ComErrorDetectionKind.SensorError) == ComErrorDetectionKind.SensorError && sStatusList != null && sStatusList.GetAggregatedStatus(SensorStatusList.StatusErrorKind.All) != 0)
			{
				return true;
			}
			if ((kind & ComErrorDetectionKind.SensorErrorNonPos) == ComErrorDetectionKind.SensorErrorNonPos && sStatusList != null && sStatusList.GetAggregatedStatus(SensorStatusList.StatusErrorKind.NonPosDevError) != 0)
			{
				return true;
			}
			if ((kind & ComErrorDetectionKind.ComError) == ComErrorDetectionKind.ComError && comIf != null)
			{
				// This counts as an error only after processing has started, so an interface that
				// has not been started is not reported.
				if (comIf.IsStartProc == true && !comIf.IsConnecting)
				{
					return true;
				}
			}
			if ((kind & ComErrorDetectionKind.SamplingLogError) == ComErrorDetectionKind.SamplingLogError && SamplingLogManager.GetInstance().IsDiskFreeSpaceOver)
			{
				return true;
			}
			return false;
		}

		protected void issueChangeViewEvent(ChangeViewEventArgs args)
		{
			this.ChangeViewEvent?.Invoke(args);
		}

		/// <summary>
		/// The icon and label are always shown or hidden together.
		/// </summary>
		protected void setVisibleComErr(bool isErr)
		{
			pboxStError.Visible = isErr;
			lblStError.Visible = isErr;
		}

		/// <summary>
		/// Replaces DevSetInfo with a new read request for this interface's device number and hands
		/// it to ReadWriteCom.
		/// </summary>
		protected void readDevSet()
		{
			DevSetInfo = new DevSet(comIf.No, ModbusComExecuter.FuncCode.Read);
			comIf.ReadWriteCom(DevSetInfo);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewBaseControl));
			this.pnlFooter = new System.Windows.Forms.Panel();
			this.lblStError = new System.Windows.Forms.Label();
			this.pboxStError = new System.Windows.Forms.PictureBox();
			this.pnlFooter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pboxStError).BeginInit();
			this.SuspendLayout();
			this.pnlFooter.BackColor = System.Drawing.Color.Black;
			this.pnlFooter.Controls.Add(this.lblStError);
			this.pnlFooter.Controls.Add(this.pboxStError);
			resources.ApplyResources(this.pnlFooter, "pnlFooter");
			this.pnlFooter.Name = "pnlFooter";
			resources.ApplyResources(this.lblStError, "lblStError");
			this.lblStError.ForeColor = System.Drawing.Color.White;
			this.lblStError.Name = "lblStError";
			this.pboxStError.Image = global::BravoLin.Properties.Resources.St_Caution_S;
			resources.ApplyResources(this.pboxStError, "pboxStError");
			this.pboxStError.Name = "pboxStError";
			this.pboxStError.TabStop = false;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(76, 76, 80);
			base.Controls.Add(this.pnlFooter);
			resources.ApplyResources(this, "$this");
			base.Name = "ViewBaseControl";
			base.Load += new System.EventHandler(ViewBaseControl_Load);
			this.pnlFooter.ResumeLayout(false);
			this.pnlFooter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pboxStError).EndInit();
			this.ResumeLayout(false);
		}
	}
}

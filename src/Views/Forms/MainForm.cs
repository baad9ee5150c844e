/*
 * The main window: on load it asks for a project, loads or creates it, starts Modbus sampling and
 * one communication-status monitor per interface, then shows one of five view controls inside
 * pnlView and swaps them when a view raises ChangeViewEvent. pnlView holds at most one child, and
 * that child is the current view; notifyMonitor, the disk-space handler and changeView all read it
 * as Controls[0]. monInfoDic holds one MonitorInfo per interface, and the same objects are used to
 * start, restart and stop the monitors. Dragging any title control moves the borderless form, and
 * closing asks whether to save and then shuts the managers down.
 */
using BravoLin.Managers.Files;
using BravoLin.Managers.ModbusCom;
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Utility;
using BravoLin.Views.Controls;
using BravoLin.Views.Controls.Perts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static BravoLin.Managers.ModbusCom.ModbusComInterface;
using BravoLin.Properties;
using static BravoLin.Utility.Constants;

namespace BravoLin.Views.Forms
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class MainForm : Form
    {
		/// <summary>プロジェクトファイルの保存確認</summary>
		public bool IsConfProjectSave = true;

		/// <summary>
		/// Cursor position inside the pressed control at left-button down; title_MouseMove moves
		/// the form by the cursor's distance from this point.
		/// </summary>
		private Point formMovePoint;

		private ViewMainControl viewMain = new ViewMainControl();

		private ViewSetMainControl viewSetMain = new ViewSetMainControl();

		private ViewSetSensorControl viewSetSensor = new ViewSetSensorControl();

		private ViewMonMainControl viewMonMain = new ViewMonMainControl();

		private ViewMonSensorControl viewMonSensor = new ViewMonSensorControl();

		/// <summary>
		/// Built in initialize, so it stays null if the project dialog is cancelled;
		/// View_ChangeViewEvent depends on it.
		/// </summary>
		private Dictionary<ViewKind, ViewBaseControl> viewDic;

		/// <summary>
		/// Filled in initManager, keyed by interface No; Add throws on a duplicate No, and
		/// changeView and closeFunc index it for every interface in ComIfDic.
		/// </summary>
		private Dictionary<string, MonitorInfo> monInfoDic = new Dictionary<string, MonitorInfo>();


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MainForm()
        {
            InitializeComponent();
		}

		/// <summary>
		/// ロード時
		/// </summary>
		/// <param name="sender">object型</param>
		/// <param name="e">イベント引数</param>
		private void MainForm_Load(object sender, EventArgs e)
		{
			ViewHelper.SetScale(this);

			initialize();
		}

		/// <summary>
		/// 画面変更イベント
		/// </summary>
		/// <param name="e">イベント引数</param>
		private void View_ChangeViewEvent(ViewBaseControl.ChangeViewEventArgs e)
		{
			// The indexer throws KeyNotFoundException for a kind that is not registered;
			// initialize registers all five kinds.
			var destView = this.viewDic[e.Kind];

			changeView(destView, e.Param);
		}

		/// <summary>
		/// ×ボタンクリック
		/// </summary>
		/// <param name="sender">object型</param>
		/// <param name="e">イベント引数</param>
		private void ibtnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// フォームが閉じられるとき
		/// </summary>
		/// <param name="sender">object型</param>
		/// <param name="e">イベント引数</param>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is cancelled only when closeFunc returns false, which happens when the save
			// dialog returns Cancel.
			e.Cancel = !(closeFunc());
		}

		/// <summary>
		/// タイトル部分のマウスダウン
		/// </summary>
		/// <param name="sender">object型</param>
		/// <param name="e">マウスイベント引数</param>
		private void title_MouseDown(object sender, MouseEventArgs e)
		{
			// The bitwise test also accepts a press where other buttons are held together with the
			// left one.
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				this.formMovePoint = new Point(e.X, e.Y);
			}
		}

		/// <summary>
		/// タイトル部分のマウスムーブ
		/// </summary>
		/// <param name="sender">object型</param>
		/// <param name="e">マウスイベント引数</param>
		private void title_MouseMove(object sender, MouseEventArgs e)
		{
			if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				// The form moves, so the control moves under the cursor and the grab offset stays
				// fixed: pressed at (10,5) and now at (14,7), the form moves 4 right and 2 down.
				this.Left += e.X - this.formMovePoint.X;
				this.Top += e.Y - this.formMovePoint.Y;
				this.Refresh();
			}
		}

		private void initialize()
		{
			using (var dialog = new ProjectSelectDialog())
			{
				// Cancelling clears IsConfProjectSave, so closeFunc skips the save prompt and the
				// shutdown steps, since nothing was started.
				if (dialog.ShowDialog() == DialogResult.Cancel)
				{
					this.IsConfProjectSave = false;
					this.Close();
					return;
				}

				// Must run before changeView, which indexes monInfoDic for each interface and
				// would throw if the entries were missing.
				initManager(dialog.ProjectFilePath);

				// タイトルの初期化
				initTitle();

				viewDic = new Dictionary<ViewKind, ViewBaseControl>
				{
					[ViewKind.Main]= viewMain,
					[ViewKind.SetMain] = viewSetMain,
					[ViewKind.SetSensor] = viewSetSensor,
					[ViewKind.MonMain] = viewMonMain,
					[ViewKind.MonSensor] = viewMonSensor
				};

				foreach (var view in viewDic.Values)
				{
					view.InitView();
				}

				// 画面遷移
				changeView(this.viewMain);
			}
		}

		private void initTitle()
		{
			ViewHelper.SetGradation(this.lblTitleBackground, Constants.BgdTitleGdS, Constants.BgdTitleGdE,
				null, ContentAlignment.MiddleCenter);
			// A Transparent BackColor in WinForms shows the parent, so these controls are
			// reparented to display the gradient label behind them.
			this.lblTitleBackground.Controls.Add(this.picBoxIcon);
			this.lblTitleBackground.Controls.Add(this.picBoxTitle);
			this.lblTitleBackground.Controls.Add(this.lblTitle);
			this.lblTitleBackground.Controls.Add(this.lblTitleSeparator);
			this.lblTitleBackground.Controls.Add(this.picBoxSubTitle);
			this.lblTitleBackground.Controls.Add(this.lblSubTitle);
		}

		private void initManager(string pFilePath)
		{
			// プロジェクトマネージャーの初期化
			var proMgr = ProjectManager.GetInstance();

			// A null or empty path from the dialog means a new project is created.
			if (string.IsNullOrEmpty(pFilePath))
			{
				proMgr.Create();
			}
			else
			{
				proMgr.Load(pFilePath);
			}
			// ログ保存のディスク容量監視
			var logMgr = SamplingLogManager.GetInstance();
			// Removed again in closeFunc during shutdown.
			logMgr.ChangeCheckDiskFreeSpaceStatusEvent += SMgr_ChangeCheckDiskFreeSpaceStatusEvent;

			// Modbus通信マネージャーの初期化
			var comMgr = ModbusComManager.GetInstance();
			comMgr.Initialize();

			// サンプリング開始
			comMgr.StartSampling(proMgr.Info.Sampling.IntervalMilliSec);

			foreach (var comIf in comMgr.ComIfDic.Values)
			{
				// A single MonitorInfo per interface, with an Interval of 5000 and notifyMonitor
				// as its callback.
				var monInfo = new MonitorInfo
				{
					SrcCtl = this,
					Kind = MonitorInfo.MonitorKind.ComStatus,
					Interval = 5000,
					Notify = notifyMonitor,
				};

				this.monInfoDic.Add(comIf.No, monInfo);
			}
		}

		private void notifyMonitor(ComDataBase data)
		{
			// Main views receive the status of every device; other views receive only the status
			// of the project's current device number.
			if (this.pnlView.Controls[0] is ViewBaseControl view)
			{
				var viewInfo = view.GetViewInfo();

				if (viewInfo != null)
				{
					if (viewInfo.VType == ViewType.Main)
					{
						view.NotifyComStatus(data);
					}
					else
					{
						// 画面中のデバイス番号の通信状態に限る
						if (data.DevNo == ProjectManager.GetInstance().Info.CurrentDeviceNo)
						{
							view.NotifyComStatus(data);
						}
					}
				}
			}
		}

		private void SMgr_ChangeCheckDiskFreeSpaceStatusEvent(bool status)
		{
			// Invoke runs the update on the form's UI thread and blocks the calling thread until
			// it finishes.
			this.Invoke(new MethodInvoker(() =>
			{
				if (this.pnlView.Controls[0] is ViewBaseControl view)
				{
					view.NotifySamplingLogOutputStatus(status);
				}
			}));
		}

		/// <summary>
		/// The old view gets ExitView before it is removed, and the new one gets PreEnterView, then
		/// EnterView(param), before the title is refreshed.
		/// </summary>
		private void changeView(ViewBaseControl view, object param = null)
		{
			// クリア
			if (this.pnlView.Controls.Count > 0)
			{
				if (this.pnlView.Controls[0] is ViewBaseControl oldView)
				{
					oldView.ExitView();
					// View objects are reused, so without this each later visit would add another
					// handler and one event would navigate several times.
					oldView.ChangeViewEvent -= View_ChangeViewEvent;
				}
			}

			this.pnlView.Controls.Clear();
			view.ChangeViewEvent += View_ChangeViewEvent;

			this.pnlView.Controls.Add(view);
			view.PreEnterView();
			view.EnterView(param);
			refreshTitle(view);

			var comMgr = ModbusComManager.GetInstance();

			// Restarting every monitor after each view change is required whatever the new view
			// is.
			foreach (var comIf in comMgr.ComIfDic.Values)
			{
				// 現在監視画面かに関係なく一度通信状態監視を停止
				comIf.StopMonitor(this.monInfoDic[comIf.No]);

				// 各画面で最後にデータをチェックした時間から(デバイス間の誤差が出る)一定間隔で通信状態を監視
				comIf.StartMonitor(this.monInfoDic[comIf.No]);
			}
		}

		/// <summary>
		/// タイトルの更新
		/// </summary>
		private void refreshTitle(ViewBaseControl view)
		{
			var viewInfo = view.GetViewInfo();

			if (viewInfo != null)
			{
				// Only the main icon goes through ConvertScaleImage; SubIcon is assigned as is.
				this.picBoxTitle.Image = ViewHelper.ConvertScaleImage(viewInfo.Icon);
				this.lblTitle.Text = viewInfo.Title;

				// The separator and subtitle parts appear only when the view has both a subtitle
				// and a subtitle icon.
				if (string.IsNullOrEmpty(viewInfo.SubTitle) || viewInfo.SubIcon == null)
				{
					this.lblTitleSeparator.Visible = false;
					this.picBoxSubTitle.Visible = false;
					this.lblSubTitle.Visible = false;
				}
				else
				{
					this.picBoxSubTitle.Image = viewInfo.SubIcon;
					this.lblSubTitle.Text = viewInfo.SubTitle;

					// 座標調整
					var pos = this.picBoxTitle.Location.X
						+ this.picBoxTitle.Width
						+ this.lblTitle.Width;

					this.lblTitleSeparator.Location =
						new Point(pos, this.lblTitleSeparator.Location.Y);

					pos += this.lblTitleSeparator.Width;
					this.picBoxSubTitle.Location =
						new Point(pos, this.picBoxSubTitle.Location.Y);

					pos += this.picBoxSubTitle.Width;
					this.lblSubTitle.Location =
						new Point(pos, this.lblSubTitle.Location.Y);

					this.lblTitleSeparator.Visible = true;
					this.picBoxSubTitle.Visible = true;
					this.lblSubTitle.Visible = true;
				}

				// 種別ごとに表示制御
				switch (viewInfo.VType)
				{
					case ViewType.Main:
						{
							this.ibtnClose.Visible = true;
							this.lblLine2.Visible = true;
							this.blblSet.Visible = false;
							this.blblMonitor.Visible = false;
						}
						break;
					case ViewType.Set:
						{
							this.ibtnClose.Visible = false;
							this.lblLine2.Visible = false;
							this.blblSet.Visible = true;
							this.blblMonitor.Visible = false;
						}
						break;
					case ViewType.Monitor:
						{
							this.ibtnClose.Visible = false;
							this.lblLine2.Visible = false;
							this.blblSet.Visible = false;
							this.blblMonitor.Visible = true;
						}
						break;
				}
			}
		}

		private bool closeFunc()
		{
			var ret = true;

			// When the flag is false, nothing runs and the method returns true.
			if (this.IsConfProjectSave)   // 終了通知でフォームが閉じられる際に二回終了処理が走るのを防止
			{
				using (var dialog = new ProjectSaveDialog())
				{
					// 保存確認
					dialog.ShowDialog();

					switch (dialog.DlgResult)
					{
						case ProjectSaveDialog.Result.OverWrite:
							{
								ProjectManager.GetInstance().Save();
							}
							break;
						case ProjectSaveDialog.Result.SaveAs:
							{
								ProjectManager.GetInstance().Save(dialog.SaveAsFilePath);
							}
							break;
						case ProjectSaveDialog.Result.Cancel:
							{
								ret = false;
							}
							break;
						default:
							{
								// 「保存しない」をクリック
							}
							break;
					}
				}
				// After a confirmed close the flag is cleared, so a later FormClosing passes
				// without asking or shutting down again; after Cancel it stays true.
				this.IsConfProjectSave = !ret;

				if (ret)
				{
					// 終了

					// サンプリング停止
					var comMgr = ModbusComManager.GetInstance();
					comMgr.StopSampling();

					// 通信状態監視の停止
					foreach (var comIf in comMgr.ComIfDic.Values)
					{
						// The indexer throws for an interface number missing from monInfoDic; the
						// null check only skips entries whose value is null.
						var monInfo = this.monInfoDic[comIf.No];

						if (monInfo != null)
						{
							comIf.StopMonitor(monInfo);
						}
					}

					comMgr.Close();


					// ログ保存のディスク容量監視の停止
					var samMgr = SamplingLogManager.GetInstance();
					// The event handler is removed before the log manager is closed.
					samMgr.ChangeCheckDiskFreeSpaceStatusEvent -=
						SMgr_ChangeCheckDiskFreeSpaceStatusEvent;
					samMgr.Close();

				}
			}

			return ret;
		}
	}
}

using BravoLin.Managers.Files;
using BravoLin.Managers.ModbusCom.ComData;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;
using Timer = System.Timers.Timer;

namespace BravoLin.Managers.ModbusCom
{
    /// <summary>
    /// Modbus通信管理クラス
    /// </summary>
    public class ModbusComManager
    {
        #region メンバ変数

        /// <summary>
        /// シングルインスタンス
        /// </summary>
        private static ModbusComManager singleInstance = new ModbusComManager();

        /// <summary>
        /// サンプリング用Timer
        /// </summary>
        private Timer samplingTimer;

        /// <summary>
        /// サンプリング周期
        /// </summary>
        private double samplingInterval;

        /// <summary>
        /// サンプリング停止用イベント
        /// </summary>
        private ManualResetEvent samplingStop;

        /// <summary>
        /// サンプリング停止用イベントの排他用
        /// </summary>
        private readonly object samplingLock = new object();

        #endregion

        #region プロパティ

        /// <summary>
        /// Modbusインターフェイス管理Dictionary
        /// </summary>
        public Dictionary<string, ModbusComInterface> ComIfDic { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// コンストラクタ 
        /// </summary>
        public ModbusComManager()
        {
            // Keyed by device No; Initialize adds with Add, so calling it twice or having
            // duplicate device numbers throws.
            ComIfDic = new Dictionary<string, ModbusComInterface>();
        }

        /// <summary>
        /// シングルインスタンス取得
        /// </summary>
        /// <returns></returns>
        public static ModbusComManager GetInstance()
        {
            return singleInstance;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialize()
        {
            // One interface per configured device, including devices with no address, so every
            // device No has an entry.
            foreach (var info in ProjectManager.GetInstance().Info.DeviceInfoList)
            {
                ModbusComInterface modbusIf = new ModbusComInterface(info);

                if (info.IpAddress != string.Empty)
                {
                    // Only devices with an IP address are started; the rest stay in the dictionary
                    // unstarted and are skipped by sampling.
                    modbusIf.StartProc(false);
                }

                ComIfDic.Add(info.No, modbusIf);
            }
        }

        /// <summary>
        /// サンプリング開始
        /// </summary>
        /// <param name="interval"></param>
        public void StartSampling(double interval)
        {
            samplingInterval = interval;
            if (samplingTimer != null)
            {
                StopSampling();
            }

            // A 1 ms first interval makes the first sample run almost at once; the real period is
            // set at the end of each elapsed handler, which rearms the timer for one more tick.
            samplingTimer = new Timer(1);
            samplingTimer.AutoReset = false;
            samplingTimer.Elapsed += SamplingTimer_Elapsed;
            samplingTimer.Start();
        }

        /// <summary>
        /// サンプリング停止
        /// </summary>
        public void StopSampling()
        {
            if (samplingTimer == null)
            {
                return;
            }

            // The timer is disabled from each tick until the handler rearms it, so a disabled timer
            // means a pass is in progress; wait up to 10 s for it to signal before tearing the
            // timer down. The lock keeps the handler from rearming between the check and the event.
            lock (samplingLock)
            {
                if (!samplingTimer.Enabled)
                {
                    samplingStop = new ManualResetEvent(false);
                }
            }
            if (samplingStop != null)
            {
                samplingStop.WaitOne(10 * 1000);
                lock (samplingLock)
                {
                    samplingStop.Dispose();
                    samplingStop = null;
                }
            }

            samplingTimer.Stop();
            samplingTimer.Close();
            samplingTimer.Dispose();
            samplingTimer = null;
        }

        /// <summary>
        /// クローズ
        /// </summary>
        public void Close()
        {
            foreach (var com in ComIfDic.Values)
            {
                com.Close();
            }
        }
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// サンプリング用Timer Elapsedイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SamplingTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            Timer timer = sender as Timer;
            if (timer == null)
            {
                return;
            }
            // The timer is disabled for the whole pass so a slow pass never overlaps the next one,
            // and so StopSampling can tell a pass is running.
            timer.Enabled = false;

            // One timestamp is shared by every device in this pass so their log rows line up.
            DateTime startDatetime = DateTime.Now;

            foreach (var com in ComIfDic.Values)
            {
                if (com.IsStartProc == true)
                {
                    Sampling data = com.ReadSamplingData();
                    data.LogDateTime = startDatetime;
                    SamplingLogManager.GetInstance().WriteLog(data);
                }
            }

            // When a stop is waiting, signal it and leave the timer disabled instead of rearming.
            lock (samplingLock)
            {
                if (samplingStop != null)
                {
                    samplingStop.Set();
                }
                else
                {
                    // The next wait is the interval minus the time this pass took, e.g. interval
                    // 1000 ms and a 300 ms pass gives 700 ms; if the pass took longer, wait 1 ms.
                    double procTime = (DateTime.Now - startDatetime).TotalMilliseconds;
                    double interval = 1;
                    if (samplingInterval > procTime)
                    {
                        interval = samplingInterval - procTime;
                    }
                    timer.Interval = interval;
                    timer.Enabled = true;
                }
            }
        }

        #endregion

    }
}

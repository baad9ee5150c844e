/*
 * Starts a single-instance WinForms application: a named mutex gates startup, global exception
 * handlers are attached, saved settings are loaded and their language applied to the UI culture,
 * then the main form runs. Exceptions from the UI thread and from other threads go to one handler,
 * which shows an error dialog, logs the exception and exits the application.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using BravoLin.Managers.Files;
using BravoLin.Utility;
using BravoLin.Views.Forms;

namespace BravoLin
{
    static class Program
    {
        static MainForm mainForm;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // アプリケーションの二重起動防止
            using (Mutex mutex = new Mutex(false, Application.ProductName))
            {
                // The zero timeout returns at once. If another process already holds the mutex
                // named after the product, Main falls through and exits without opening a window.
                if (mutex.WaitOne(0, false))
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    // 例外処理準備
                    Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
                    {
                        showInternalErrorMessage(e.Exception);
                    };
                    Thread.GetDomain().UnhandledException += delegate(object sender, UnhandledExceptionEventArgs e)
                    {
                        showInternalErrorMessage(e.ExceptionObject as Exception);
                    };

                    // 設定の読み込み
                    ConfigManager configManager = ConfigManager.GetInstance();
                    // Settings must load before the culture change and form construction, because
                    // the display language comes from them.
                    configManager.Load();

                    // 表示言語の反映
                    Constants.ChangeUICulture(configManager.LngKind);

                    // アプリケーションの起動
                    mainForm = new MainForm();
                    Application.Run(mainForm);
                }
            }
        }

        private static void showInternalErrorMessage(Exception exception)
        {
            using (MessageDialog dialog = new MessageDialog())
            {
                // ShowDialog blocks, so the log entry is written only after the user dismisses the
                // dialog.
                dialog.ShowDialog(null, ViewHelper.GetResourceStr("Msg_InternalError"));

                // ログ出力
                ErrorLogManager errorLogManager = ErrorLogManager.GetInstance();
                errorLogManager.WriteLog(exception);
            }

            // mainForm is still null when the failure came before it was built.
            if (mainForm != null)
            {
                mainForm.IsConfProjectSave = false;
            }

            // アプリケーションの終了
            Application.Exit();
        }
    }
}

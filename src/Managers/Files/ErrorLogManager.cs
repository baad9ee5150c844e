/*
 * Writes an exception's type, message and stack trace to a text file in the current directory,
 * through one shared instance. WriteLog passes straight to the private write, which catches every
 * failure, so logging never throws into the caller.
 */
using System;
using System.Text;
using BravoLin.Utility;
using System.IO;

namespace BravoLin.Managers.Files
{
    /// <summary>
    /// エラーログファイル生成、管理するクラスです。
    /// </summary>
    public class ErrorLogManager
    {
        /// <summary>
        /// singleton
        /// </summary>
        private static ErrorLogManager singleInstance =
            new ErrorLogManager();

        /// <summary>
        /// インスタンスを返却します。
        /// </summary>
        /// <returns>generatorオブジェクト</returns>
        public static ErrorLogManager GetInstance()
        {
            return singleInstance;
        }

        /// <summary>
        /// 例外情報をログ出力します。
        /// </summary>
        /// <param name="exp">例外情報</param>
        public void WriteLog(Exception exp)
        {
            // 下位クラスの処理
            this.write(exp);
        }

        /// <summary>
        /// 例外情報を出力します。
        /// </summary>
        /// <param name="exp">例外情報</param>
        private void write(Exception exp)
        {
            try
            {
                // ファイルパス、ファイル名
                string fileName =
                    Constants.CreateDateTimeStr(DateTime.Now, "Err_", ".txt");
                // The name is built from the current time with an "Err_" prefix and a ".txt"
                // suffix. The file is opened for append, so entries that get the same name go into
                // one file.
                string filePath = Path.Combine(
                    Constants.GetCurrentDirectory(), fileName);

                using (StreamWriter sw = new StreamWriter(
                    filePath, true, Encoding.UTF8))
                {
                    // エラーメッセージ
                    sw.WriteLine(
                        string.Format("{0}:{1}",
                        exp.GetType().ToString(), exp.Message));

                    // スタックトレース(無ければ環境情報を出力)
                    string val = exp.StackTrace;
                    // An exception that was created but never thrown has no stack trace, so the
                    // stack at the point of logging is written instead.
                    if (val == null)
                    {
                        val = Environment.StackTrace;
                    }
                    sw.WriteLine(val);
                }
            }
            catch (Exception)
            { /* 「足跡」なので、エラー処理は何もしない */ }
        }
    }
}

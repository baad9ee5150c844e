/*
 * Holds the application-wide enums, fixed interface colors and small static helpers, and keeps no
 * mutable state. The helpers switch the UI culture, build folders under the application base
 * directory, find a local IPv4 address and convert temperatures between tenths-of-a-degree shorts
 * and display text. Folder helpers pass each path through createDirectory before returning it, so
 * callers receive a folder that exists.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;

namespace BravoLin.Utility
{
    /// <summary>
    /// アプリケーション共通の定数、列挙体、変換処理を定義します。
    /// </summary>
    public static class Constants
    {
        /// <summary>設定ファイルフォルダ名</summary>
        private const string CONFIG_DIR = "Config";
        /// <summary>ログフォルダ名</summary>
        private const string LOG_DIR = "Log";
        /// <summary>画像フォルダ名</summary>
        private const string IMAGE_DIR = "Image";

        #region 列挙体

        /// <summary>
        /// 画面種別
        /// </summary>
        public enum ViewKind
        {
            Main,
            SetMain,
            SetSensor,
            MonMain,
            MonSensor
        }

        /// <summary>
        /// 画面分類
        /// </summary>
        public enum ViewType
        {
            Main,
            Set,
            Monitor
        }

        /// <summary>
        /// 表示言語
        /// </summary>
        public enum LanguageKind
        {
            EN,
            JP
        }

        /// <summary>
        /// OFF/ON設定値
        /// </summary>
        public enum OffOn
        {
            Off = 0,
            On = 1
        }

        /// <summary>
        /// 温度単位
        /// </summary>
        public enum TmpUnitKind
        {
            Celsius = 0,
            Fahrenheit = 1
        }

        /// <summary>
        /// 表示角度
        /// </summary>
        public enum AngleKind
        {
            /// <summary>
            /// Each member's value is its rotation in degrees.
            /// </summary>
            Angle0 = 0,
            Angle90 = 90,
            Angle180 = 180,
            Angle270 = 270
        }

        /// <summary>
        /// 注意警告状態
        /// </summary>
        public enum CautionStatus
        {
            None = 0,
            /// <summary>
            /// Normal is an alias of None (both 0), so Warning is 1, PreWarning 2, Caution 3 and
            /// PreCaution 4. ViewHelper.GetCautionImage maps both Warning states to one image and
            /// both Caution states to another.
            /// </summary>
            Normal = None,
            Warning,
            PreWarning,
            Caution,
            PreCaution
        }

        /// <summary>
        /// 通信状態
        /// </summary>
        public enum ComStatus
        {
            /// <summary>
            /// ViewHelper.GetComImage builds resource keys from these names, for example
            /// "St_Com_Error", so renaming a member changes the image it looks up.
            /// </summary>
            None = 0,
            Normal,
            Error
        }

        /// <summary>
        /// センサー状態
        /// </summary>
        public enum SensorStatus
        {
            None = 0,
            /// <summary>
            /// Normal aliases None at 0, so ComError through PosDevError are 1 to 4.
            /// ViewHelper.GetSensorImage tests for 0 before it turns the name into a resource key
            /// such as "St_Sensor_KindError".
            /// </summary>
            Normal = None,
            ComError,
            KindError,
            TempRangeError,
            PosDevError
        }

        /// <summary>
        /// デバイス一覧の監視状態
        /// </summary>
        public enum CtlDeviceMonitorStatus
        {
            /// <summary>
            /// ViewHelper.GetMonitorStStr shows None as empty text and looks up each other member
            /// as "St" plus its name, for example "StMonitoring".
            /// </summary>
            None,
            Setting,
            Monitoring,
            Suspended
        }

        /// <summary>
        /// 注意警告判定の温度種別
        /// </summary>
        internal enum TempKind
        {
            Temp,
            Dif
        }

        #endregion

        #region 色

        public static readonly Color BgdTitleGdS = Color.FromArgb(70, 70, 74);
        public static readonly Color BgdTitleGdE = Color.FromArgb(30, 30, 32);
        public static readonly Color BgdButtonGdS = Color.FromArgb(96, 96, 100);
        public static readonly Color BgdButtonGdE = Color.FromArgb(56, 56, 60);
        public static readonly Color BgdEnterButtonGdS = Color.FromArgb(125, 184, 229);
        public static readonly Color BgdEnterButtonGdE = Color.FromArgb(60, 120, 170);
        /// <summary>
        /// Unlike the enter-button pair, the down-button pair runs from the darker color (40, 90,
        /// 140) to the lighter one (90, 150, 200).
        /// </summary>
        public static readonly Color BgdDownButtonGdS = Color.FromArgb(40, 90, 140);
        public static readonly Color BgdDownButtonGdE = Color.FromArgb(90, 150, 200);
        public static readonly Color BgdLabelGdS = Color.FromArgb(160, 160, 160);
        public static readonly Color BgdLabelGdE2 = Color.FromArgb(90, 90, 90);
        public static readonly Color BgdList = Color.FromArgb(38, 38, 40);
        public static readonly Color BgdListButton = Color.FromArgb(64, 64, 65);
        public static readonly Color BgdListHeader = Color.FromArgb(50, 50, 50);
        public static readonly Color BgdCtlDeviceList1 = Color.FromArgb(45, 45, 47);
        public static readonly Color BgdCtlDeviceList2 = Color.FromArgb(56, 56, 58);
        public static readonly Color BgdSelTabBtn = Color.FromArgb(125, 184, 229);
        public static readonly Color FgdSelTabBtn = Color.Black;
        public static readonly Color BgdNonSelTabBtn = Color.FromArgb(45, 45, 47);
        public static readonly Color FgdNonSelTabBtn = Color.FromArgb(183, 183, 183);
        public static readonly Color BorderTabBtn = Color.FromArgb(90, 90, 94);
        public static readonly Color FgdButtonDis = Color.FromArgb(120, 120, 120);
        public static readonly Color FgdDisableLabel = Color.FromArgb(120, 120, 120);

        #endregion

        #region メソッド

        /// <summary>
        /// 表示言語を反映します。
        /// </summary>
        /// <param name="kind">表示言語</param>
        public static void ChangeUICulture(LanguageKind kind)
        {
            // Any value other than JP selects the neutral "en" culture.
            CultureInfo culture = CultureInfo.GetCultureInfo(kind == LanguageKind.JP ? "ja-JP" : "en");
            // The current thread changes at once, and DefaultThreadCurrentUICulture covers threads
            // that have not set their own UI culture. Only the UI culture changes, so number text
            // such as CnvTempToDispValue still follows CurrentCulture.
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
        }

        /// <summary>
        /// 設定ファイルフォルダを取得します。(無ければ作成)
        /// </summary>
        public static string GetConfigPath()
        {
            // If GetCurrentDirectory gives null, Path.Combine throws ArgumentNullException, so no
            // null path reaches the caller.
            return createDirectory(Path.Combine(GetCurrentDirectory(), CONFIG_DIR));
        }

        /// <summary>
        /// アプリケーションのフォルダを取得します。(取得できない場合はnull)
        /// </summary>
        public static string GetCurrentDirectory()
        {
            try
            {
                return AppDomain.CurrentDomain.BaseDirectory;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 日時を含むファイル名を作成します。(例：Err_20210122153000.txt)
        /// </summary>
        public static string CreateDateTimeStr(DateTime dt, string head, string tail)
        {
            // The stamp is 14 digits, from year to second, with a 24-hour clock. InvariantCulture
            // keeps the digits and calendar fixed whatever the thread culture is, and head and
            // tail are joined unchanged.
            return head + dt.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + tail;
        }

        /// <summary>
        /// サンプリングログフォルダを取得します。デバイス番号指定時はデバイス毎のフォルダです。(無ければ作成)
        /// </summary>
        public static string GetLogPath(string devNo = null)
        {
            string path = Path.Combine(GetCurrentDirectory(), LOG_DIR);
            // Without a device number this returns the shared Log folder; with one, it returns a
            // subfolder named after it, and either is created if missing.
            if (devNo != null)
            {
                path = Path.Combine(path, devNo);
            }
            return createDirectory(path);
        }

        /// <summary>
        /// センサー画像ファイルのパスを取得します。(フォルダが無ければ作成)
        /// </summary>
        public static string GetImagePath(string devNo, string sensorNo, string fileName)
        {
            // devNo and sensorNo become two nested folders under Image. Only the folders are
            // created, not the file.
            string dir = createDirectory(Path.Combine(GetCurrentDirectory(), IMAGE_DIR, devNo, sensorNo));
            return Path.GetFullPath(Path.Combine(dir, fileName));
        }

        /// <summary>
        /// 本PCのIPv4アドレスを取得します。(無ければnull)
        /// </summary>
        public static IPAddress GetLocalIpAddress()
        {
            // Addresses from every interface are flattened and filtered to IPv4. OrderBy on the
            // bool sorts false (non-loopback) first and is stable, so the first non-loopback
            // address in interface order wins. A loopback address is returned only when no other
            // IPv4 address exists, and FirstOrDefault gives null when there is none at all.
            try
            {
                // ループバック以外のアドレスを優先する
                return NetworkInterface.GetAllNetworkInterfaces()
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                    .Select(u => u.Address)
                    .Where(a => a.AddressFamily == AddressFamily.InterNetwork)
                    .OrderBy(IPAddress.IsLoopback)
                    .FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 温度単位の表示文字列を取得します。
        /// </summary>
        public static string GetTmpUnitStr(TmpUnitKind kind)
        {
            // Every value except Fahrenheit, including out-of-range casts, shows the Celsius sign.
            return kind == TmpUnitKind.Fahrenheit ? "℉" : "℃";
        }

        /// <summary>
        /// 温度(0.1度単位)を表示文字列に変換します。(例：253 → "25.3")
        /// </summary>
        public static string CnvTempToDispValue(short value)
        {
            // Dividing by 10.0 keeps the fraction, so -5 gives "-0.5" and 0 gives "0.0". The
            // decimal separator comes from CurrentCulture.
            return (value / 10.0).ToString("0.0");
        }

        /// <summary>
        /// 表示文字列を温度(0.1度単位)に変換します。(例："25.3" → 253)
        /// </summary>
        public static short CnvDispValueToTemp(string text)
        {
            // double.Parse uses CurrentCulture and throws FormatException on text it cannot read.
            // Math.Round rounds halves to even, so "0.25" becomes 2.5 and then 2. Results outside
            // the short range do not fit the cast.
            return (short)Math.Round(double.Parse(text) * 10);
        }

        /// <summary>
        /// 小数点以下が指定桁数以内かを判定します。
        /// </summary>
        public static bool IsMinorityDigits(double value, int digits)
        {
            // The double-to-decimal cast keeps at most 15 significant digits, so 25.3 converts to
            // exactly 25.3 rather than its binary approximation. Rounding then changes only values
            // with more decimals than digits: 25.35 to 1 place becomes 25.4, which differs, so the
            // result is false. NaN or infinity make the cast throw OverflowException.
            decimal dec = (decimal)value;
            return decimal.Round(dec, digits) == dec;
        }

        /// <summary>
        /// 自動しきい値計算の最高基準温度(既定値)を取得します。
        /// </summary>
        public static string GetMaxStandardTemp(TmpUnitKind kind)
        {
            // Both defaults are the same temperature, since 40 × 9/5 + 32 = 104.
            return kind == TmpUnitKind.Fahrenheit ? "104.0" : "40.0";
        }

        /// <summary>
        /// フォルダが無ければ作成してパスを返却します。
        /// </summary>
        private static string createDirectory(string path)
        {
            // Directory.CreateDirectory does nothing for an existing folder and also creates any
            // missing parent folders.
            Directory.CreateDirectory(path);
            return path;
        }

        #endregion
    }
}

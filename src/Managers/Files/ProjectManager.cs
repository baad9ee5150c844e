/*
 * Loads, checks and saves a measurement project kept in an INI file, through one shared instance
 * whose Info other code reads. Create builds a blank project in memory. Load reads the file and,
 * only on success, expands the MeasureInfo, K6PM_nn and Sensor_nn_mm sections into Info, flagging
 * each value that fails a conversion or check instead of failing the load. Save stores Info back
 * into the same sections and writes the file. Keys from the file that Info does not cover stay in
 * the content map and are saved again.
 */
using BravoLin.Utility;
using System;
using System.Linq;
using System.IO;

namespace BravoLin.Managers.Files
{
    /// <summary>
    /// プロジェクトを管理するクラスです。
    /// </summary>
    public class ProjectManager : IniFileAccessor
    {
        /// <summary>
        /// K6PM数
        /// </summary>
        private const int DEVICE_NUM = 5;

        /// <summary>
        /// [MeasureInfo]
        /// </summary>
        private const string SECTION_MEASURE_INFO = "MeasureInfo";

        /// <summary>
        /// "SamplingInterval"
        /// </summary>
        private const string KEY_SAMPLING_INTERVAL = "SamplingInterval";

        /// <summary>
        /// "TimeUnit"
        /// </summary>
        private const string KEY_TIME_UNIT = "TimeUnit";

        /// <summary>
        /// [K6PM_番号]
        /// </summary>
        private const string SECTION_K6PM_PREFIX = "K6PM_";

        /// <summary>
        /// "Name"
        /// </summary>
        private const string KEY_NAME = "Name";

        /// <summary>
        /// "IP"
        /// </summary>
        private const string KEY_IP = "IP";

        /// <summary>
        /// [Sensor_K6PM番号_センサー番号]
        /// </summary>
        private const string SECTION_SENSOR_PREFIX = "Sensor_";

        /// <summary>
        /// "DisplayAngle"
        /// </summary>
        private const string KEY_DISPLAY_ANGLE = "DisplayAngle";

        /// <summary>
        /// "ColorScale"
        /// </summary>
        private const string KEY_COLOR_SCALE = "ColorScale";

        /// <summary>
        /// "ImageFile"
        /// </summary>
        private const string KEY_IMAGE_FILE = "ImageFile";

        /// <summary>
        /// プロジェクト情報を取得します。
        /// </summary>
        public ProjectInfo Info
        {
            // Info is null until Create or Load runs, so one of them must be called before Info is
            // read.
            get; private set;
        }

        /// <summary>
        /// 新規プロジェクトであるか
        /// </summary>
        public bool IsNewProject
        {
            // read remembers its path even when the file is missing. So this becomes false after
            // any Load attempt and is true only while no read has happened.
            get { return string.IsNullOrEmpty(this.filePath); }
        }

        /// <summary>
        /// singleton
        /// </summary>
        private static ProjectManager singleInstance =
            new ProjectManager();

        /// <summary>
        /// インスタンスを返却します。
        /// </summary>
        /// <returns>generatorオブジェクト</returns>
        public static ProjectManager GetInstance()
        {
            return singleInstance;
        }

        /// <summary>
        /// 新規プロジェクトを作成します。
        /// </summary>
        public void Create()
        {
            // The blank project gets DEVICE_NUM devices with ModbusComMos.MAX_SENSOR sensors each,
            // the same counts that expansion builds on load.
            this.Info = new ProjectInfo(DEVICE_NUM, ModbusComMos.MAX_SENSOR);
            // デフォルト名
            this.Info.ProjectName = "UNNAMED_PROJECT";
        }

        /// <summary>
        /// プロジェクトを読み込みます。
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <returns>読み込み結果</returns>
        public bool Load(string path)
        {
            // プロジェクト名
            this.Info = new ProjectInfo()
            {
                ProjectName = Path.GetFileNameWithoutExtension(path)
            };

            // The project name comes from the file name without its extension, for example "Line1"
            // from "Line1.ini". It is set before the read, so it stands even if the read fails.
            // Expansion runs only after a successful read.
            bool ret = this.read(path);
            if (ret)
            {
                // 各情報のExpand
                this.expandInfo();
            }

            return ret;
        }

        /// <summary>
        /// プロジェクトを保存します。
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <returns>保存結果</returns>
        public bool Save(string path = null)
        {
            // 各情報のStore
            this.storeInfo();

            // storeInfo overwrites only the keys it knows, so other keys read from the file are
            // saved as well. A null path writes to the file last read.
            return this.write(path);
        }

        #region "Expand"
        /// <summary>
        /// 計測情報を展開します。
        /// </summary>
        private void expandInfo()
        {
            // サンプリング間隔
            string data = this[SECTION_MEASURE_INFO, KEY_SAMPLING_INTERVAL];
            int interval;
            // A missing key passes an empty string to the converter. A failed conversion sets
            // IsSamplingError and leaves the interval as ProjectInfo built it.
            if (this.Info.Sampling.CnvStrToIntervalInt(data, out interval))
            {
                this.Info.Sampling.Interval = interval;
            }
            else
            {
                this.Info.IsSamplingError = true;
            }

            // 時間単位
            data = this[SECTION_MEASURE_INFO, KEY_TIME_UNIT];
            ProjectInfo.SamplingInfo.SamplingUnitKind unit;
            if (this.Info.Sampling.CnvStrToUnit(data, out unit))
            {
                this.Info.Sampling.Unit = unit;
            }
            else
            {
                this.Info.IsSamplingError = true;
            }

            this.expandDeviceInfo();
        }

        /// <summary>
        /// K6PM情報を展開します。
        /// </summary>
        private void expandDeviceInfo()
        {
            // Devices are numbered 1 to DEVICE_NUM and formatted with two digits, so device 3
            // reads section "K6PM_03".
            for (int i = 1; i <= DEVICE_NUM; i++)
            {
                // 展開時にデバイス情報を登録
                // デバイス番号
                string numStr = i.ToString("D2");
                ProjectDeviceInfo deviceInfo =
                    new ProjectDeviceInfo(numStr);

                // セクション名
                string section = SECTION_K6PM_PREFIX + numStr;

                // 名称
                string data = this[section, KEY_NAME];
                string msg;
                // A name is accepted only if it is not blank, is within DEVICE_NAME_BYTE_NUM_MAX
                // bytes as judged by IsStrLengthOver, and is not reported as already registered.
                // Otherwise Name stays as the constructor set it and IsNameError is raised.
                if ( data.Trim() != string.Empty &&
                    (!ViewHelper.IsStrLengthOver(data, ProjectDeviceInfo.DEVICE_NAME_BYTE_NUM_MAX, out msg)) &&
                    (!this.Info.IsRegisteredName(data, false))
                   )
                {
                    deviceInfo.Name = data;
                }
                else
                {
                    // 名称がNGの時にエラーにする
                    deviceInfo.IsNameError = true;
                }

                // IPアドレス
                // 空文字を許容して入力が存在し、IPv4またはデフォルトゲートウェイの場合は登録する。
                data = this[section, KEY_IP];
                // A blank IP is allowed and leaves IpAddress unset with no error. A non-blank IP
                // must pass IsIpDefaultGatewayRegex and must not already be registered, or
                // IsIpError is raised.
                if (data.Trim() == string.Empty || ViewHelper.IsIpDefaultGatewayRegex(data, true))
                {
                    if (data.Trim() != string.Empty)
                    {
                        if (!this.Info.IsRegisteredIpAddress(data, false))
                        {
                            // IPアドレス
                            deviceInfo.IpAddress = data;
                        }
                        else
                        {
                            // IPアドレスがNGの時にエラーにする
                            deviceInfo.IsIpError = true;
                        }
                    }
                }
                else
                {
                    // IPアドレスがNGの時にエラーにする
                    deviceInfo.IsIpError = true;
                }

                // センサー展開
                this.expandSensorInfo(ref deviceInfo);
                // Sensors are expanded before the device is added, so each device enters the list
                // with its sensors in place.
                this.Info.DeviceInfoList.Add(deviceInfo);
            }

            // 同一名称が存在しないかチェック
            foreach (ProjectDeviceInfo devInfo in this.Info.DeviceInfoList)
            {
                // Names are reset inside this loop, so later devices are compared against names
                // that may already have changed. If devices 02 and 04 both read "A" and the reset
                // gives 02 another name, 04 then counts once and keeps "A" with no error. Devices
                // whose name was rejected above take part in this comparison too.
                if (this.Info.DeviceInfoList
                    .Where(
                       d => (d.Name == devInfo.Name)
                    ).Count() > 1)
                {
                    // デフォルト値を設定してエラー表示対象とする。
                    devInfo.SetDefaultName();
                    devInfo.IsNameError = true;
                }
            }
        }

        /// <summary>
        /// センサー情報を展開します。
        /// </summary>
        /// <param name="deviceInfo">K6PM情報</param>
        private void expandSensorInfo(ref ProjectDeviceInfo deviceInfo)
        {
            // Sensor sections are named from the two-digit device and sensor numbers, so sensor 3
            // of device 01 reads "Sensor_01_03".
            for (int j = 1; j <= ModbusComMos.MAX_SENSOR; j++)
            {
                // 展開時にセンサー情報を登録、デフォルト値必要
                // センサー番号
                string numStr = j.ToString("D2");
                ProjectSensorInfo sensorInfo =
                    new ProjectSensorInfo(deviceInfo.No, numStr);

                // セクション名
                string section = string.Format(
                    "{0}{1}_{2}",
                    SECTION_SENSOR_PREFIX, deviceInfo.No, numStr);

                // 表示角度
                string data = this[section, KEY_DISPLAY_ANGLE];
                int angle;
                // When the angle or color scale conversion fails, the matching error flag is
                // raised and the value stays as the ProjectSensorInfo constructor set it. The
                // lower and upper scale values are only set together.
                if (sensorInfo.CnvStrToIntAngle(data, out angle))
                {
                    sensorInfo.Angle = angle;
                }
                else
                {
                    sensorInfo.IsAngleError = true;
                }

                // カラースケール
                data = this[section, KEY_COLOR_SCALE];
                double lower;
                double upper;
                if (sensorInfo.CnvStrToColorScale(data, out lower, out upper))
                {
                    sensorInfo.ColorScaleLower = lower;
                    sensorInfo.ColorScaleUpper = upper;
                }
                else
                {
                    sensorInfo.IsScaleError = true;
                }

                // 画像ファイル
                data = this[section, KEY_IMAGE_FILE];
                // An empty image entry means no image and is not an error. A named file that does
                // not exist at ImageFilePath is cleared and flagged with IsImageError.
                if (!string.IsNullOrEmpty(data))
                {
                    sensorInfo.ImageFileName = data;

                    // 画像ファイルの存在確認
                    if (!File.Exists(sensorInfo.ImageFilePath))
                    {
                        sensorInfo.ImageFileName = string.Empty;
                        sensorInfo.IsImageError = true;
                    }
                }

                deviceInfo.SensorInfoList.Add(sensorInfo);
            }
        }
        #endregion

        #region "Store"
        /// <summary>
        /// 計測情報を格納します。
        /// </summary>
        private void storeInfo()
        {
            // 計測情報
            this[SECTION_MEASURE_INFO, KEY_SAMPLING_INTERVAL] =
                this.Info.Sampling.Interval.ToString();
            this[SECTION_MEASURE_INFO, KEY_TIME_UNIT] =
                this.Info.Sampling.UnitStr;

            this.storeDeviceInfo();
        }

        /// <summary>
        /// K6PM情報を格納します。
        /// </summary>
        private void storeDeviceInfo()
        {
            // Section names are built the same way as during expansion, so a saved project reads
            // back into the same devices and sensors.
            foreach (ProjectDeviceInfo deviceInfo in this.Info.DeviceInfoList)
            {
                // セクション名
                string section = SECTION_K6PM_PREFIX + deviceInfo.No;

                // 名称
                this[section, KEY_NAME] = deviceInfo.Name;

                // IPアドレス
                this[section, KEY_IP] = deviceInfo.IpAddress;

                this.storeSensorInfo(deviceInfo);
            }
        }

        /// <summary>
        /// センサー情報を格納します。
        /// </summary>
        /// <param name="deviceInfo">K6PM情報</param>
        private void storeSensorInfo(ProjectDeviceInfo deviceInfo)
        {
            foreach (ProjectSensorInfo sensorInfo in deviceInfo.SensorInfoList)
            {
                string section = string.Format(
                    "{0}{1}_{2}",
                    SECTION_SENSOR_PREFIX, deviceInfo.No, sensorInfo.No);

                // 表示角度
                this[section, KEY_DISPLAY_ANGLE] =
                    sensorInfo.Angle.ToString();

                // カラースケール
                this[section, KEY_COLOR_SCALE] =
                    sensorInfo.ColorScaleStr;

                // An empty image name is written as an empty value, which expansion reads back as
                // no image.
                this[section, KEY_IMAGE_FILE] =
                    sensorInfo.ImageFileName;
            }
        }
        #endregion
    }
}

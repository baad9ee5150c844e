/*
 * Holds a project's configuration in memory: the project name, a sampling schedule, and a list of
 * devices that each own a list of sensors. The current device and each device's current sensor are
 * chosen by two-digit number strings. Each string is parsed and reduced by one to index its list,
 * so the entry with No "n" must sit at index n-1; the counting constructor builds the lists in
 * that order. The string converters check text input, return success as a bool and put the value
 * in an out parameter, while the Is...Error flags are plain settable state.
 */
using BravoLin.Utility;

using System;
using System.Collections.Generic;
using System.Linq;

namespace BravoLin.Managers.Files
{
    public class ProjectInfo
    {
        public string ProjectName { get; set; }
        public SamplingInfo Sampling { get; set; }

        public List<ProjectDeviceInfo> DeviceInfoList { get; set; }

        public string CurrentDeviceNo { get; set; }
        /// <summary>
        /// "01" gives index 0. A CurrentDeviceNo that is not an integer makes int.Parse throw, and
        /// one past the list count makes CurrentDeviceInfo throw ArgumentOutOfRangeException.
        /// </summary>
        private int CurrentDeviceIndex
        {
            get { return int.Parse(CurrentDeviceNo) - 1; }
        }
        public ProjectDeviceInfo CurrentDeviceInfo
        {
            get { return DeviceInfoList[CurrentDeviceIndex]; }
        }
        /// <summary>
        /// Finds a device by its No string, for example "02". First throws
        /// InvalidOperationException when no device has that number, and with duplicate numbers the
        /// earliest in the list wins.
        /// </summary>
        public ProjectDeviceInfo this[string no]
        {
            get
            {
                return DeviceInfoList.Where(p => p.No == no).First();
            }
        }

        public bool IsSamplingError { get; set; }

        public ProjectInfo()
        {
            this.Sampling = new SamplingInfo();
            this.DeviceInfoList = new List<ProjectDeviceInfo>();
            this.CurrentDeviceNo = "01";
            this.IsSamplingError = false;
        }
        /// <summary>
        /// Builds deviceCnt devices numbered "01".."NN", each with sensorCnt sensors numbered the
        /// same way. If a count is zero or negative, the list it controls stays empty.
        /// </summary>
        public ProjectInfo(int deviceCnt, int sensorCnt) : this()
        {
            for (int i = 1; i <= deviceCnt; i++)
            {
                string dNo = i.ToString("D2");
                var deviceInfo = new ProjectDeviceInfo(dNo);

                for (int j = 1; j <= sensorCnt; j++)
                {
                    string sNo = j.ToString("D2");
                    var sensorInfo = new ProjectSensorInfo(dNo, sNo);
                    deviceInfo.SensorInfoList.Add(sensorInfo);
                }

                this.DeviceInfoList.Add(deviceInfo);
            }
        }

        /// <summary>
        /// Returns true when another device already uses this name. With isNonCurrent true the
        /// current device is skipped, so checking the name it already has does not report a clash
        /// with itself. The comparison is exact and case-sensitive.
        /// </summary>
        public bool IsRegisteredName(string name, bool isNonCurrent = true)
        {
            bool rslt = false;
            foreach(var d in this.DeviceInfoList)
            {
                // ProjectDeviceInfo does not overload ==, so this compares references and skips
                // only the very object at the current index.
                if (isNonCurrent && (d == CurrentDeviceInfo)) continue;

                if (name == d.Name)
                {
                    rslt = true;
                    break;
                }
            }
            return rslt;
        }

        /// <summary>
        /// Same check as IsRegisteredName, applied to IpAddress; an empty address matches any other
        /// device still holding the empty default.
        /// </summary>
        public bool IsRegisteredIpAddress(string ipAdr, bool isNonCurrent = true)
        {
            bool rslt = false;
            foreach (var d in this.DeviceInfoList)
            {
                if (isNonCurrent && (d == CurrentDeviceInfo)) continue;

                if (ipAdr == d.IpAddress)
                {
                    rslt = true;
                    break;
                }
            }
            return rslt;
        }

        /// <summary>
        /// Sampling period as a number plus a unit; the defaults give 1 minute.
        /// </summary>
        public class SamplingInfo
        {
            public const int INTERVAL_MIN = 1;
            public const int INTERVAL_MAX = 99;

            private const string UNIT_MINUTE = "m";
            private const string UNIT_HOUR = "h";

            public decimal Interval { get; set; }
            public SamplingUnitKind Unit { get; set; }
            public string UnitStr
            {
                get
                {
                    string unitStr = string.Empty;
                    switch (this.Unit)
                    {
                        case SamplingUnitKind.Minute:
                            unitStr = UNIT_MINUTE;
                            break;

                        case SamplingUnitKind.Hour:
                            unitStr = UNIT_HOUR;
                            break;
                    }
                    return unitStr;
                }
            }
            /// <summary>
            /// Converts Interval to milliseconds by unit. For example, 5 minutes gives 5*60*1000 =
            /// 300000 and 2 hours gives 7200000; any other unit value yields 0.
            /// </summary>
            public double IntervalMilliSec
            {
                get
                {
                    double milliSec = 0.0;
                    switch (this.Unit)
                    {
                        case SamplingUnitKind.Minute:
                            milliSec = (double)(this.Interval) * 60 * 1000;
                            break;

                        case SamplingUnitKind.Hour:
                            milliSec = (double)(this.Interval) * 60 * 60 * 1000;
                            break;
                    }
                    return milliSec;
                }
            }

            public SamplingInfo()
            {
                this.Interval = 1;
                this.Unit = SamplingUnitKind.Minute;
            }

            /// <summary>
            /// Accepts only whole numbers from 1 to 99 inclusive. On "0" or "100" it returns false,
            /// but the out value still holds the parsed number; on non-numeric text it holds 0.
            /// </summary>
            public bool CnvStrToIntervalInt(string str, out int samplingIntervalInt)
            {
                bool rslt = false;
                if (int.TryParse(str, out samplingIntervalInt))
                {
                    if ((INTERVAL_MIN <= samplingIntervalInt ) && (samplingIntervalInt <= INTERVAL_MAX ))
                    {
                        rslt = true;
                    }
                }
                return rslt;
            }
            /// <summary>
            /// Maps the exact, case-sensitive strings "m" and "h" back to the enum, the inverse of
            /// UnitStr. Any other text returns false with Minute in the out value.
            /// </summary>
            public bool CnvStrToUnit(string str, out SamplingUnitKind samplingUnit)
            {
                bool rslt = true;
                samplingUnit = SamplingUnitKind.Minute;
                switch (str)
                {
                    case UNIT_MINUTE:
                        samplingUnit = SamplingUnitKind.Minute;
                        break;

                    case UNIT_HOUR:
                        samplingUnit = SamplingUnitKind.Hour;
                        break;

                    default:
                        rslt = false;
                        break;
                }
                return rslt;
            }

            public enum SamplingUnitKind
            {
                Minute,
                Hour
            }
            
        }
    }

    public class ProjectDeviceInfo
    {
        private const string DEF_NAME_PREFIX = "K6PM";
        public const int DEVICE_NAME_BYTE_NUM_MAX = 32;

        public string No { get; set; }
        public string Name { get; set; }
        public string IpAddress { get; set; }
        public List<ProjectSensorInfo> SensorInfoList { get; set; }

        /// <summary>
        /// Follows the same two-digit convention as ProjectInfo.CurrentDeviceNo: "01" selects index
        /// 0 of SensorInfoList, and CurrentSensorNoInt yields 1.
        /// </summary>
        public string CurrentSensorNo { get; set; }
        public int CurrentSensorNoInt
        {
            get { return int.Parse(CurrentSensorNo); }
        }
        private int CurrentSensorIndex
        {
            get { return int.Parse(CurrentSensorNo) - 1; }
        }
        public ProjectSensorInfo CurrentSensorInfo
        {
            get { return SensorInfoList[CurrentSensorIndex]; }
        }
        public ProjectSensorInfo this[string no]
        {
            get
            {
                return SensorInfoList.Where(p => p.No == no).First();
            }
        }

        public bool IsNameError { get; set; }
        public bool IsIpError { get; set; }

        public ProjectDeviceInfo(string no)
        {
            this.No = no;
            SetDefaultName();
            this.IpAddress = string.Empty;
            this.SensorInfoList = new List<ProjectSensorInfo>();
            CurrentSensorNo = "01";
            this.IsNameError = false;
            this.IsIpError = false;
        }

        /// <summary>
        /// Name becomes the fixed prefix, an underscore and No, so device "03" gets a name ending
        /// in "_03". It can be called again to restore the default after an edit.
        /// </summary>
        public void SetDefaultName()
        {
            this.Name = $"{DEF_NAME_PREFIX}_{No}";
        }
    }

    public class ProjectSensorInfo
    {
        public const double SENSOR_SCALE_MIN = 0;
        public const double SENSOR_SCALE_MAX = 999.9;

        /// <summary>
        /// The only accepted angles in degrees, in the order RotateAngle steps through them.
        /// </summary>
        private readonly List<int> SensorAngleList = new List<int>
        {
            0,
            90,
            180,
            270,
        };

        public string DevNo { get; set; }
        public string No { get; set; }
        public int NoInt
        {
            get { return int.Parse(No); }
        }
        public string Title
        {
            get
            {   
                return string.Format(ViewHelper.GetResourceStr("SensorTitle"), No);
            }
        }
        public int Angle { get; set; }
        public string AngleStr
        {
            get { return $"{Angle}°"; }
        }
        /// <summary>
        /// The integer angle is cast straight to the enum with no lookup, so it maps to the member
        /// whose underlying value equals that number of degrees.
        /// </summary>
        public Constants.AngleKind AngleKind
        {
            get
            {
                return (Constants.AngleKind)Angle;
            }
        }
        public double ColorScaleLower { get; set; }
        /// <summary>
        /// The scale value times ten; for example, a lower bound of 25.5 gives 255.0.
        /// </summary>
        public double ColorScaleInternalLower
        {
            get { return ColorScaleLower * 10.0; }
        }
        public double ColorScaleUpper { get; set; }
        public double ColorScaleInternalUpper
        {
            get { return ColorScaleUpper * 10.0; }
        }
        /// <summary>
        /// Formats as "lower,upper" with one decimal. For example, the defaults give "0.0,100.0",
        /// the same comma-separated form CnvStrToColorScale parses.
        /// </summary>
        public string ColorScaleStr
        {
            get { return $"{ColorScaleLower.ToString("0.0")},{ColorScaleUpper.ToString("0.0")}"; }
        }
        public string ImageFileName { get; set; }
        public string ImageFilePath
        {
            get
            {
                return Constants.GetImagePath(DevNo, No, ImageFileName);
            }
        }

        public bool IsAngleError { get; set; }
        public bool IsScaleError { get; set; }
        public bool IsImageError { get; set; }

        public Dictionary<string, string> ThresholdAutoSetStdTemp { get; set; }

        public ProjectSensorInfo(string dNo, string no)
        {
            DevNo = dNo;
            No = no;
            Angle = 0;
            ColorScaleLower = 0;
            ColorScaleUpper = 100;
            ImageFileName = string.Empty;
            IsAngleError = false;
            IsScaleError = false;
            IsImageError = false;
            ThresholdAutoSetStdTemp = new Dictionary<string, string>();
        }

        public bool CnvStrToIntAngle(string str, out int angleInt)
        {
            bool rslt = false;
            if (int.TryParse(str, out angleInt))
            {
                rslt = SensorAngleList.Contains(angleInt);
            }
            return rslt;
        }
        /// <summary>
        /// Parses "lower,upper". It succeeds only with exactly two comma-separated parts, each a
        /// number from 0 to 999.9, and lower strictly below upper. "10,50" gives 10 and 50;
        /// "50,10", "5,5" or "1,2,3" return false and leave the out values at 0 and 100.
        /// </summary>
        public bool CnvStrToColorScale(string str, out double lower, out double upper)
        {
            bool rslt = false;
            lower = 0.0;
            upper = 100.0;

            string[] scaleStr = str.Split(',');
            if (scaleStr.Count() == 2)
            {
                double? lowerD = cnvSensorScaleValue(scaleStr[0]);
                double? upperD = cnvSensorScaleValue(scaleStr[1]);
                if (lowerD.HasValue && upperD.HasValue && (lowerD < upperD))
                {
                    lower = (double)lowerD;
                    upper = (double)upperD;

                    rslt = true;
                }
            }
            return rslt;
        }
        /// <summary>
        /// Returns null for text that does not parse as a double or lies outside
        /// SENSOR_SCALE_MIN..SENSOR_SCALE_MAX, both bounds included.
        /// </summary>
        private double? cnvSensorScaleValue(string str)
        {
            double? rslt = null;

            double val;
            if (double.TryParse(str, out val))
            {
                if ((SENSOR_SCALE_MIN <= val) && (val <= SENSOR_SCALE_MAX))
                {
                    rslt = val;
                }
            }
            return rslt;
        }

        /// <summary>
        /// Advances Angle to the next accepted value and wraps around. From 270 the index goes from
        /// 3 to 4, past the end, so it becomes 0. An Angle not in the list gives IndexOf -1, which
        /// steps to index 0, so the result is 0.
        /// </summary>
        public int RotateAngle()
        {
            int idx = SensorAngleList.IndexOf(this.Angle);
            idx++;
            if (idx >= SensorAngleList.Count) idx = 0;
            this.Angle = SensorAngleList[idx];

            return Angle;
        }
    }
}

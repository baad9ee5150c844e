/*
 * Appends one tab-separated UTF-8 text row per sampling result to a per-device log file, through a
 * single shared instance. WriteLog first checks free disk space and does nothing when the drive is
 * at or below the threshold. It then lets isNewLogFile choose between the device's newest existing
 * log and a freshly named file, and write adds the header block to a new file before the data row.
 * Device name, IP and sensor list come from ProjectManager's project info, so a header reflects
 * the configuration at the moment its file was started.
 */
using BravoLin.Managers.ModbusCom;
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Utility;

using System;
using System.IO;
using System.Text;
using System.Threading;

namespace BravoLin.Managers.Files
{
    public class SamplingLogManager
    {
        private static SamplingLogManager singleInstance = new SamplingLogManager();

        /// <summary>
        /// 1024 * 1024 * 100 = 104857600 bytes, that is 100 MiB of free space.
        /// </summary>
        private const long CHECK_DISK_FREE_SPACE = 1024L * 1024L * 100L;

        /// <summary>
        /// The header's second line is "Name:\t&lt;device name&gt;", which is compared with the
        /// current name so that a renamed device gets a new file.
        /// </summary>
        private const int NAME_LINE = 2;
        private const int MAX_LINE = 1446;

        public event Action<bool> ChangeCheckDiskFreeSpaceStatusEvent;
        public bool IsDiskFreeSpaceOver { get; set; }

        public static SamplingLogManager GetInstance()
        {
            return singleInstance;
        }

        private ManualResetEvent writeWaitEvent = null;

        public void WriteLog(Sampling data)
        {
            if (isDiskFreeSpaceOver()) return;

            string logFilePath;

            bool isNewLogFile = this.isNewLogFile(data, out logFilePath);
            if (write(logFilePath, isNewLogFile, data) == false)
            {
                return;
            }
        }

        /// <summary>
        /// Blocks for up to 10000 ms until a running write sets its event; when no write is running
        /// the field is null and the call returns at once.
        /// </summary>
        public void Close()
        {
            writeWaitEvent?.WaitOne(10000);
        }

        /// <summary>
        /// Free space at or below the threshold, on the drive holding the current directory, counts
        /// as over; a drive that is not ready counts as not over. Any exception is logged and gives
        /// false, and a null directory gives false without touching IsDiskFreeSpaceOver.
        /// </summary>
        private bool isDiskFreeSpaceOver()
        {
            var rslt = false;
            try
            {
                string curDir = Constants.GetCurrentDirectory();
                if (curDir != null)
                {
                    DirectoryInfo di = new DirectoryInfo(curDir);
                    DriveInfo dr = new DriveInfo(di.Root.Name);

                    if ( (dr.IsReady == true ) && ( dr.TotalFreeSpace <= CHECK_DISK_FREE_SPACE ) )
                    {
                        rslt = true;
                    }
                    // The event fires only when the state flips, and an error entry is logged only
                    // on the change into the low-space state.
                    if ( IsDiskFreeSpaceOver != rslt )
                    {
                        IsDiskFreeSpaceOver = rslt;
                        ChangeCheckDiskFreeSpaceStatusEvent?.Invoke(IsDiskFreeSpaceOver);

                        if (IsDiskFreeSpaceOver)
                        {
                            ErrorLogManager.GetInstance().WriteLog(new Exception("DiskFreeSpaceOver"));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ErrorLogManager.GetInstance().WriteLog(e);
            }
            return rslt;
        }

        /// <summary>
        /// logFilePath is first set to a new name built from the sample's timestamp. It is replaced
        /// with the newest existing file's path only when that file can still be appended to.
        /// </summary>
        private bool isNewLogFile(Sampling data, out string logFilePath)
        {
            string fNameHead = $"{data.DevNo}_";
            var logDir = new DirectoryInfo(Constants.GetLogPath(data.DevNo));
            var logFileName = Constants.CreateDateTimeStr(data.LogDateTime, fNameHead, ".txt");
            logFilePath = Path.Combine(logDir.FullName, logFileName);

            var logFiles = logDir.GetFiles($"{fNameHead}*", SearchOption.TopDirectoryOnly);
            if (logFiles.Length == 0) return true;

            // The last file in name order is taken as the most recent log of this device.
            Array.Sort(logFiles, (a, b) => a.Name.CompareTo(b.Name));

            var lastLogFileInfo = logFiles[logFiles.Length - 1];
            bool isNew = false;
            var currentDevInfo = ProjectManager.GetInstance().Info[data.DevNo];
            try
            {
                using (StreamReader sr = new StreamReader(lastLogFileInfo.FullName, Encoding.UTF8))
                {
                    int lineCnt = 0;
                    while (true)
                    {
                        var temp = sr.ReadLine();
                        lineCnt++;

                        if (temp == null) break;

                        if (lineCnt == NAME_LINE)
                        {
                            string[] col = temp.Split('\t');
                            if (col.Length != 2 || col[1] != currentDevInfo.Name)
                            {
                                isNew = true;
                                break;
                            }
                        }

                        if (lineCnt >= MAX_LINE)
                        {
                            isNew = true;
                            break;
                        }

                    }
                }
            }
            catch ( Exception )
            {
                isNew = true;
            }

            if( isNew == false )
            {
                logFilePath = lastLogFileInfo.FullName;
            }
            return isNew;
        }

        private bool write(string filePath, bool isNew, Sampling data)
        {
            try
            {
                // The event starts unsignaled so that Close blocks while this write runs; the
                // finally block signals and releases it on every path.
                writeWaitEvent = new ManualResetEvent(false);
                var isWrite = true;

                using (StreamWriter sw = new StreamWriter(filePath, true, Encoding.UTF8))
                {
                    // A failed sample never starts a file. Opening the writer in append mode has
                    // already created the file, so it is left empty here and deleted below.
                    if (isNew && (data.Result == false))
                    {
                        isWrite = false;
                    }
                    else
                    {
                        if (isNew)
                        {
                            writeHeader(sw, data);
                        }
                        writeData(sw, data);
                    }
                }

                if (!isWrite && File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                return true;
            }
            catch (Exception e)
            {
                ErrorLogManager.GetInstance().WriteLog(e);
            }
            finally
            {
                if (writeWaitEvent != null)
                {
                    writeWaitEvent.Set();
                    writeWaitEvent.Close();
                    writeWaitEvent.Dispose();
                    writeWaitEvent = null;
                }
            }
            return true;
        }

        private void writeHeader(StreamWriter writer, Sampling data)
        {
            var prjInfo = ProjectManager.GetInstance();
            var devInfo = prjInfo.Info[data.DevNo];

            writer.WriteLine($"Project:\t{prjInfo.Info.ProjectName}");
            writer.WriteLine($"Name:\t{devInfo.Name}");
            writer.WriteLine($"IP:\t{devInfo.IpAddress}");
            
            // DataList is read by position: index 0 as ProductData and 1 as DevSet here, and
            // indexes 2, 4 and 5 in writeData.
            var productData = data.DataList[0] as ProductData;
            writer.WriteLine($"Serial No.:\t{productData.SerialNo}");

            var devSet = data.DataList[1] as DevSet;
            // Writes only the first character of the unit enum's name.
            writer.WriteLine($"Unit:\t{devSet.TmpUnit.ToString()[0]}");

            var header = ViewHelper.GetResourceStr("SLogHeader_Datetime") + "\t";
            header += ViewHelper.GetResourceStr("SLogHeader_DevSt") + "\t";
            string sensor = ViewHelper.GetResourceStr("SLogHeader_Sensor");
            // For each sensor the header has a status column, a current and a max column for each
            // of the MAX_SEGMENT segments, then internal current and internal max. This matches
            // the order writeData emits.
            foreach (var item in devInfo.SensorInfoList)
            {
                header += $"{sensor}{item.NoInt}{ViewHelper.GetResourceStr("SLogHeader_Status")}\t";
                for (int i = 0; i < ModbusComMos.MAX_SEGMENT; i++)
                {
                    header += $"{sensor}{item.NoInt}{ViewHelper.GetResourceStr("SLogHeader_CurTemp")}[{i}]\t";
                    header += $"{sensor}{item.NoInt}{ViewHelper.GetResourceStr("SLogHeader_MaxTemp")}[{i}]\t";
                }
                header += $"{sensor}{item.NoInt}{ViewHelper.GetResourceStr("SLogHeader_InternalTemp")}\t";
                header += $"{sensor}{item.NoInt}{ViewHelper.GetResourceStr("SLogHeader_InternalMaxTemp")}\t";
            }

            writer.WriteLine(header);
        }

        private void writeData(StreamWriter writer, Sampling data)
        {
            var devSt = data.DataList[2] as DevStatus;
            var sensorStList = data.DataList[4] as SensorStatusList;
            var segData = data.DataList[5] as SegmentTempList;

            // A failed sample becomes a row holding only the timestamp and a tab.
            string text = $"{data.LogDateTime.ToString()}\t";
            if (!data.Result)
            {
                writer.WriteLine(text);
                return;
            }
            // Status words are written as four hex digits after an apostrophe; for example, 0x1A
            // becomes '001A.
            text += $"'{((ushort)devSt.Status).ToString("X4")}\t";  
            for (int s = 0; s < sensorStList.StatusList.Count; s++)
            {
                var sensorSt = sensorStList.StatusList[s];

                // An invalid sensor gets 35 blank fields, and an error sensor gets its status plus
                // 34 blanks, so both take the same number of columns.
                if (sensorSt.IsValid)
                {
                    text += $"'{((ushort)sensorSt.Status).ToString("X4")}\t";
                    if (sensorSt.IsError)
                    {
                        addBlankText(ref text, 34);
                    }
                    else
                    {
                        for (int i = 0; i < segData.SegTempList[s].SegCurTemp.Length; ++i)
                        {
                            text += $"{Constants.CnvTempToDispValue(segData.SegTempList[s].SegCurTemp[i])}\t";
                            text += $"{Constants.CnvTempToDispValue(segData.SegTempList[s].SegMaxTemp[i])}\t";
                        }
                        text += $"{Constants.CnvTempToDispValue(segData.SegTempList[s].InternalCurTemp)}\t";
                        text += $"{Constants.CnvTempToDispValue(segData.SegTempList[s].InternalMaxTemp)}\t";
                    }
                }
                else
                {
                    addBlankText(ref text, 35);
                }
            }

            writer.WriteLine(text);
        }

        /// <summary>
        /// Each blank field is a pair of double quotes followed by a tab.
        /// </summary>
        private void addBlankText(ref string text, int cnt)
        {
            for (int i= 0; i < cnt; ++i)
            {
                text += $"\"\"\t";
            }
        }
    }
}

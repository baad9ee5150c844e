/*
 * Exercises the shared project singleton. A new project holds five devices, each with a full set
 * of sensors, and keeps its edits through a save-and-load round trip. Loading bad sampling, device
 * or sensor values raises their error flags and falls back to defaults. Parallel test runs are
 * turned off for the assembly because all tests share these singletons.
 */
using System.IO;
using System.Linq;
using BravoLin.Managers;
using BravoLin.Managers.Files;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BravoLin.Tests
{
    public class ProjectManagerTests
    {
        private readonly ProjectManager manager = ProjectManager.GetInstance();

        /// <summary>
        /// Writes the text to a fresh temporary file and returns its path, so each Load reads its
        /// own ini file.
        /// </summary>
        private static string writeIni(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void NewProjectSavedAndLoadedKeepsDevicesAndSensors()
        {
            manager.Create();
            Assert.Equal(5, manager.Info.DeviceInfoList.Count);
            Assert.All(manager.Info.DeviceInfoList, d => Assert.Equal(ModbusComMos.MAX_SENSOR, d.SensorInfoList.Count));
            var dev = manager.Info["02"];
            dev.Name = "Line 2";
            dev.IpAddress = "127.0.0.2";
            dev["03"].Angle = 270;
            dev["03"].ColorScaleLower = 12.5;
            dev["03"].ColorScaleUpper = 80;

            string path = writeIni("");
            Assert.True(manager.Save(path));
            Assert.True(manager.Load(path));

            dev = manager.Info["02"];
            Assert.Equal(Path.GetFileNameWithoutExtension(path), manager.Info.ProjectName);
            Assert.Equal(new[] { "K6PM_01", "Line 2", "K6PM_03", "K6PM_04", "K6PM_05" }, manager.Info.DeviceInfoList.Select(d => d.Name));
            Assert.Equal("127.0.0.2", dev.IpAddress);
            Assert.Equal(270, dev["03"].Angle);
            // ColorScaleStr prints both bounds with one decimal, so 80 reads back as 80.0. Sensor
            // 04 was not edited and keeps 0.0,100.0.
            Assert.Equal("12.5,80.0", dev["03"].ColorScaleStr);
            Assert.Equal("0.0,100.0", dev["04"].ColorScaleStr);
            Assert.False(manager.Info.DeviceInfoList.Any(d => d.IsNameError || d.IsIpError));
        }

        [Theory]
        [InlineData("SamplingInterval=0\nTimeUnit=h")]
        [InlineData("SamplingInterval=5\nTimeUnit=x")]
        public void BadSamplingSetsSamplingError(string measure)
        {
            manager.Load(writeIni("[MeasureInfo]\n" + measure + "\n"));
            Assert.True(manager.Info.IsSamplingError);
        }

        [Fact]
        public void BadDeviceAndSensorValuesSetTheirFlags()
        {
            // Device 01 has a blank name and an out-of-range octet. Device 03 repeats both the
            // name and the IP of 02, and 04 has an empty IP. The sensor's lower bound exceeds its
            // upper bound and its image file is absent.
            manager.Load(writeIni(
                "[MeasureInfo]\nSamplingInterval=2\nTimeUnit=h\n" +
                "[K6PM_01]\nName= \nIP=300.1.1.1\n" +
                "[K6PM_02]\nName=Dup\nIP=127.0.0.2\n" +
                "[K6PM_03]\nName=Dup\nIP=127.0.0.2\n" +
                "[K6PM_04]\nName=Good\nIP=\n" +
                "[Sensor_04_01]\nColorScale=50.0,10.0\nImageFile=missing.jpg\nDisplayAngle=90\n"));
            var info = manager.Info;
            Assert.False(info.IsSamplingError);
            // Two hours at 3,600,000 ms each gives 7,200,000.
            Assert.Equal(7200000, info.Sampling.IntervalMilliSec);
            // An empty IP is not flagged. Flagged devices keep their default name and an empty
            // address, and device 05, absent from the file, is flagged for both name and IP.
            Assert.Equal(new[] { true, false, true, false, true }, info.DeviceInfoList.Select(d => d.IsNameError));
            Assert.Equal(new[] { "K6PM_01", "Dup", "K6PM_03", "Good", "K6PM_05" }, info.DeviceInfoList.Select(d => d.Name));
            Assert.Equal(new[] { true, false, true, false, false }, info.DeviceInfoList.Select(d => d.IsIpError));
            Assert.Equal(new[] { "", "127.0.0.2", "", "", "" }, info.DeviceInfoList.Select(d => d.IpAddress));
            var sensor = info["04"]["01"];
            // The reversed bounds are flagged and reset to 0.0,100.0, and the missing image is
            // flagged and cleared, while the valid angle is kept.
            Assert.True(sensor.IsScaleError);
            Assert.Equal("0.0,100.0", sensor.ColorScaleStr);
            Assert.True(sensor.IsImageError);
            Assert.Equal(string.Empty, sensor.ImageFileName);
            Assert.Equal(90, sensor.Angle);
        }
    }
}

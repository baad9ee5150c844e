using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BravoLin.Managers.Files;
using BravoLin.Managers.ModbusCom;
using BravoLin.Managers.ModbusCom.ComData;
using BravoLin.Stubs;
using BravoLin.Utility;
using Xunit;

namespace BravoLin.Tests
{
    /// <summary>
    /// Starts stand-in devices on 127.0.0.1 (with UDP) to 127.0.0.4.
    /// </summary>
    public class DeviceFixture : IDisposable
    {
        /// <summary>
        /// Index i holds the device listening on 127.0.0.(i+1), and the tests pick devices by this
        /// index.
        /// </summary>
        public readonly List<StandInDevice> Devices = new List<StandInDevice>();

        public DeviceFixture()
        {
            for (int i = 1; i <= 4; i++)
            {
                var errors = i == 2 ? new Dictionary<int, ushort> { { 3, StandInDevice.PosError } } : null;
                var device = new StandInDevice("127.0.0." + i, 4, i == 1, errors);
                device.Start();
                Devices.Add(device);
            }
        }

        public void Dispose()
        {
            Devices.ForEach(d => d.Stop());
        }
    }

    public class CommunicationTests : IClassFixture<DeviceFixture>
    {
        private readonly DeviceFixture fixture;

        public CommunicationTests(DeviceFixture fixture)
        {
            this.fixture = fixture;
            // xUnit builds a new test-class instance per test, so a fresh project is created
            // before every test.
            ProjectManager.GetInstance().Create();
        }

        /// <summary>
        /// Fails the test unless the interface reports IsConnecting within TestUtil.WaitUntil's
        /// wait.
        /// </summary>
        private static ModbusComInterface startInterface(string no, string ip)
        {
            var comIf = new ModbusComInterface(new ProjectDeviceInfo(no) { IpAddress = ip });
            comIf.StartProc(false);
            Assert.True(TestUtil.WaitUntil(() => comIf.IsConnecting));
            return comIf;
        }

        /// <summary>
        /// Returns the same object that was passed in, so a request can be built, sent and asserted
        /// on in one expression.
        /// </summary>
        private static T readWrite<T>(ModbusComInterface comIf, T data) where T : ComDataBase
        {
            comIf.ReadWriteCom(data);
            return data;
        }

        [Fact]
        public void ReadsDeviceAndSensorData()
        {
            var device = fixture.Devices[1];
            var comIf = startInterface("02", "127.0.0.2");
            try
            {
                device[0x0000] = 0x0210;
                Assert.Equal(0x0210, (int)readWrite(comIf, new DevStatus("02")).Status);

                // 0xA002 is the third word of the device settings block starting at 0xA000, and
                // the value 1 is expected to read back as Fahrenheit.
                device[0xA002] = 1;
                var devSet = readWrite(comIf, new DevSet("02", ModbusComExecuter.FuncCode.Read));
                Assert.True(devSet.Result);
                Assert.Equal(Constants.TmpUnitKind.Fahrenheit, devSet.TmpUnit);

                var statusList = new SensorStatusList("02");
                statusList.StatusList.ForEach(s => readWrite(comIf, s));
                Assert.True(statusList.StatusList.All(s => s.Result));
                Assert.Equal(new[] { true, true, true, true, false, false, false, false }, statusList.StatusList.Select(s => s.IsValid));
                Assert.Equal(Constants.SensorStatus.PosDevError, statusList.GetAggregatedStatus(SensorStatusList.StatusErrorKind.All));

                var seg = readWrite(comIf, new SegmentTemp("02", "02"));
                Assert.True(seg.Result);
                Assert.Equal((short)device[0x0501 + 2], seg.InternalCurTemp);
                Assert.Equal((short)device[0x0501 + 5 + 15], seg.SegCurTemp[15]);
                Assert.Equal((short)device[0x0501 + 21 + 15], seg.SegMaxTemp[15]);

                // Sensor 2's cells start at 0x0540 (0x0501 + 0x3F). The 1024 values exceed the
                // 125-register read limit, so the list holds several requests. The Distinct check
                // makes sure the grid is not uniform.
                var cells = new CellTempList("02", "02");
                cells.CellList.ForEach(c => readWrite(comIf, c));
                short[] values = cells.GetCellTempValues();
                Assert.Equal(1024, values.Length);
                Assert.Equal((short)device[0x0540 + 1023], values[1023]);
                Assert.True(values.Distinct().Count() > 1);

                // 0xA005 is sensor 1's kind register. The same object is sent again, so its wait
                // event is reset first. The register is then cleared, because the fixture is
                // shared.
                var kind = readWrite(comIf, new SensorKindReg("02"));
                Assert.False(kind["01"]);
                device[0xA005] = 1;
                kind.ComWaitEvent.Reset();
                Assert.True(readWrite(comIf, kind)["01"]);
                Assert.Equal(SensorKindReg.WORD_NUM, kind.RegStatusList.Count);
                device[0xA005] = 0;

                // Twelve synchronous requests on one interface, each on its own thread. All must
                // succeed without an internal timeout.
                var many = Enumerable.Range(0, 12).Select(i => new DevStatus("02", ComDataBase.ComType.Sync)).ToList();
                Task.WaitAll(many.Select(s => Task.Factory.StartNew(() => comIf.ReadWriteCom(s), TaskCreationOptions.LongRunning)).ToArray());
                Assert.All(many, s => Assert.True(s.Result && !s.IsInternalTimeout));
            }
            finally
            {
                comIf.Close();
            }
        }

        [Fact]
        public void WritesSettingsThresholdsAndCommands()
        {
            var device = fixture.Devices[1];
            var comIf = startInterface("02", "127.0.0.2");
            try
            {
                var devSet = new DevSet("02", ModbusComExecuter.FuncCode.Write)
                {
                    CautionLatch = Constants.OffOn.On,
                    TmpUnit = Constants.TmpUnitKind.Fahrenheit,
                    ArrivalPrediction = Constants.OffOn.On,
                };
                Assert.True(readWrite(comIf, devSet).Result);
                // 0xA000..0xA004 hold the written settings. Only these five words are compared.
                Assert.Equal(new ushort[] { 1, 0, 1, 0, 1 }, Enumerable.Range(0xA000, 5).Select(a => device[(ushort)a]));

                var threshold = new SensorCautionThreshold("02", "03", ModbusComExecuter.FuncCode.Write);
                threshold.SensorThreshold.Warning = 350;
                threshold.SensorThreshold.Caution = 400;
                threshold.SetSegThreshold("15", new Threshold { Warning = 505, Caution = 725 }, new Threshold { Warning = 1, Caution = 2 });
                Assert.True(readWrite(comIf, threshold).Result);
                // Sensor 3's threshold block is 0xA100 + 0x100·(3−1). It holds internal
                // warning/caution at +0/+1, then four words per segment at +2+4·s. Segment "15"
                // therefore sits at +62..+65: temperature warning, temperature caution, difference
                // warning, difference caution.
                ushort adr = 0xA100 + 0x200;
                Assert.Equal(new ushort[] { 350, 400 }, new[] { device[adr], device[(ushort)(adr + 1)] });
                Assert.Equal(new ushort[] { 505, 725, 1, 2 }, Enumerable.Range(adr + 2 + 60, 4).Select(a => device[(ushort)a]));

                Threshold temp, dif;
                readWrite(comIf, new SensorCautionThreshold("02", "03", ModbusComExecuter.FuncCode.Read)).GetSegThreshold("15", out temp, out dif);
                Assert.Equal(725, temp.Caution);
                Assert.Equal(Constants.CautionStatus.Caution, readWrite(comIf, new SensorStatus("02", "03")).CautionAggregatedStatus);
                // Segment temperatures here are at most 355 + 2·31 + 31 + 300 = 748, with base 200
                // + 40·2 + 15·3 + 30 and the hotspot peak of 300. With every threshold at 9999, no
                // caution bit can be set.
                threshold.SensorThreshold.Warning = threshold.SensorThreshold.Caution = 9999;
                foreach (var item in threshold.SegThresholds)
                {
                    item.Warning = item.Caution = 9999;
                }
                Assert.True(readWrite(comIf, threshold).Result);
                Assert.Equal(Constants.CautionStatus.None, readWrite(comIf, new SensorStatus("02", "03")).CautionAggregatedStatus);

                var reset = readWrite(comIf, new Command("02", Command.CommandKind.ResetMaxTemp, 1));
                Assert.True(reset.Result);
                Assert.Equal(1, device[0xD005]);

                device[0x0501] |= StandInDevice.PosError;
                Assert.Equal(Constants.SensorStatus.PosDevError, readWrite(comIf, new SensorStatus("02", "02")).SensorStatusNonComErr);
                Assert.True(readWrite(comIf, new Command("02", Command.CommandKind.RegSensorPos, 2)).Result);
                Assert.Equal(Constants.SensorStatus.None, readWrite(comIf, new SensorStatus("02", "02")).SensorStatusNonComErr);
            }
            finally
            {
                comIf.Close();
            }
        }

        [Fact]
        public async Task ConnectsToFixedAndAutomaticAddress()
        {
            var fixedIf = new ModbusComInterface(new ProjectDeviceInfo("03"));
            await fixedIf.ConnectFixed("127.0.0.3", null, null);
            Assert.True(fixedIf.IsConnecting);
            fixedIf.Close();

            var autoIf = new ModbusComInterface(new ProjectDeviceInfo("01"));
            await autoIf.ConnectAuto(null, null);
            Assert.True(autoIf.IsConnecting);
            var host = Constants.GetLocalIpAddress().GetAddressBytes();
            var device = fixture.Devices[0];
            // The address is packed two bytes per register, high byte first, for example 192.168 →
            // 0xC0A8.
            Assert.Equal(new[] { host[0] << 8 | host[1], host[2] << 8 | host[3] }, new int[] { device[0xF400], device[0xF401] });
            Assert.Equal(1, device[0xF003]);
            autoIf.Close();
        }

        [Fact]
        public async Task WritingNewIpResetsDeviceToIt()
        {
            var device = fixture.Devices[3];
            var comIf = startInterface("04", "127.0.0.4");
            var ipInfo = new DevIpAddress("04", ModbusComExecuter.FuncCode.Write)
            {
                IpAdr = "127.0.0.5",
                SubnetMask = "255.0.0.0",
                DefaultGateway = "127.0.0.254",
            };
            await comIf.WriteIpAddress(ipInfo, null, null);
            comIf.Close();

            Assert.True(ipInfo.Result);
            Assert.Equal("127.0.0.5", device.Address);
            var moved = new ModbusComInterface(new ProjectDeviceInfo("04"));
            await moved.ConnectFixed("127.0.0.5", null, null);
            Assert.True(moved.IsConnecting);
            moved.Close();
        }

        [Fact]
        public void ComStatusMonitorDeliversStatusAndSensorList()
        {
            var comIf = startInterface("01", "127.0.0.1");
            var received = new List<ComDataBase>();
            // The control's handle is created before monitoring starts, and notifications are
            // collected into the plain list.
            using (var ctl = new Control())
            {
                var info = new ModbusComInterface.MonitorInfo
                {
                    SrcCtl = ctl,
                    Kind = ModbusComInterface.MonitorInfo.MonitorKind.ComStatus,
                    Interval = 5000,
                    Notify = received.Add,
                };
                ctl.CreateControl();
                comIf.StartMonitor(info);
                Assert.True(TestUtil.WaitUntil(() => received.OfType<SensorStatusList>().Any()));
                comIf.StopMonitor(info);
            }
            comIf.Close();

            Assert.True(received.OfType<DevStatus>().First().Result);
            var list = received.OfType<SensorStatusList>().First();
            Assert.True(list.Result);
            // Four of the eight status entries are valid, matching the four attached sensors.
            Assert.Equal(4, list.StatusList.Count(s => s.IsValid));
        }

        [Fact]
        public void SamplingWritesDeviceLog()
        {
            string logDir = Constants.GetLogPath("03");
            // The log directory is emptied first, so the one-file check below sees only this run's
            // log.
            Array.ForEach(Directory.GetFiles(logDir), File.Delete);
            var project = ProjectManager.GetInstance();
            project.Create();
            project.Info["03"].IpAddress = "127.0.0.3";
            var manager = ModbusComManager.GetInstance();
            // The manager is a singleton shared with other code, so its interface dictionary is
            // emptied before Initialize rebuilds it from the project.
            manager.ComIfDic.Clear();
            manager.Initialize();
            Assert.True(TestUtil.WaitUntil(() => manager.ComIfDic["03"].IsConnecting));
            manager.StartSampling(60000);
            // Seven lines means five info lines, the column header and exactly one sampled row.
            Assert.True(TestUtil.WaitUntil(() => Directory.GetFiles(logDir).Length == 1 && File.ReadAllLines(Directory.GetFiles(logDir)[0]).Length == 7));
            manager.StopSampling();
            manager.Close();

            string[] lines = File.ReadAllLines(Directory.GetFiles(logDir)[0]);
            Assert.Equal(new[] { "Project:\tUNNAMED_PROJECT", "Name:\tK6PM_03", "IP:\t127.0.0.3", "Serial No.:\t21000003", "Unit:\tC" }, lines.Take(5));
            string[] header = lines[5].Split('\t');
            string[] row = lines[6].Split('\t');
            // 283 columns: Datetime, DevSt, 35 columns for each of eight channels, plus one more.
            Assert.Equal(2 + 35 * 8 + 1, header.Length);
            Assert.Equal(header.Length, row.Length);
            Assert.Equal(new[] { "Datetime", "DevSt", "Sensor1Status", "Sensor1CurTemp[0]", "Sensor1MaxTemp[0]" }, header.Take(5));
            var device = fixture.Devices[2];
            // The device status is '0000 because no sensor registration set the mode bit on this
            // device. Sensor 1's status is the bare kind bit 0x0010, and its block starts at
            // 0x0011 (0x0001 + 0x10).
            Assert.Equal(new[] { "'0000", "'0010", Constants.CnvTempToDispValue((short)device[0x0011 + 5]), Constants.CnvTempToDispValue((short)device[0x0011 + 21]) }, row.Skip(1).Take(4));
            // Index 36 is the last of sensor 1's 35 columns (2..36) and holds the internal maximum
            // temperature at 0x0011+3.
            Assert.Equal(Constants.CnvTempToDispValue((short)device[0x0011 + 3]), row[2 + 34]);
            // Channel 5's 35 columns, from index 142, are empty quoted strings, since only four
            // sensors are attached.
            Assert.Equal(Enumerable.Repeat("\"\"", 35), row.Skip(2 + 35 * 4).Take(35));
        }

        [Fact]
        public void BadAnswerFailsOnlyThatRequest()
        {
            var device = fixture.Devices[0];
            var comIf = startInterface("01", "127.0.0.1");
            try
            {
                // One short reply fails only that request; the next request on the same connection
                // succeeds.
                device.ShortReplies = 1;
                Assert.False(readWrite(comIf, new DevStatus("01")).Result);
                Assert.True(readWrite(comIf, new DevStatus("01")).Result);

                device.BadReplies = 1;
                // A reply with unit ID 0x00 instead of 0xFF is still accepted, and the counter
                // shows the fault was used up.
                Assert.True(readWrite(comIf, new DevStatus("01")).Result);
                Assert.Equal(0, device.BadReplies);

                Assert.False(readWrite(comIf, new DevStatus("01") { OffsetAddress = 0x9000 }).Result);
                Assert.True(readWrite(comIf, new DevStatus("01")).Result);
            }
            finally
            {
                comIf.Close();
            }
        }
    }
}

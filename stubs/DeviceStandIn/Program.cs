// Stand-in for the temperature-sensing device (Modbus TCP server + UDP responder), used because no
// real device exists here. This file is the command line: one process serves one device per address.
using System;
using System.Collections.Generic;
using System.Threading;

namespace BravoLin.Stubs
{
    /// <summary>
    /// 代替機器をコマンドラインから起動します。
    /// </summary>
    internal static class Program
    {
        private const string USAGE =
            "usage: DeviceStandIn.exe [--sensors N] [--error S:pos|com|kind|range]... ADDRESS...\n"
            + "  ADDRESS: loopback address such as 127.0.0.1 (TCP 502; the first one also answers UDP 502)\n"
            + "  --sensors N: connected sensors per device, 0..32 (default 4)\n"
            + "  --error S:K: set error bit K on sensor S of every device (repeatable)";

        /// <summary>
        /// エントリポイント。指定された各アドレスで機器を起動し、終了されるまで動作します。
        /// </summary>
        private static int Main(string[] args)
        {
            int sensors = 4;
            Dictionary<int, ushort> errors = new Dictionary<int, ushort>();
            List<string> addresses = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--sensors" && i + 1 < args.Length && int.TryParse(args[i + 1], out sensors)
                    && sensors >= 0 && sensors <= StandInDevice.MaxSensors)
                {
                    i++;
                }
                else if (args[i] == "--error" && i + 1 < args.Length && addError(args[i + 1], errors))
                {
                    i++;
                }
                else if (!args[i].StartsWith("-"))
                {
                    addresses.Add(args[i]);
                }
                else
                {
                    return usage();
                }
            }
            if (addresses.Count == 0)
            {
                return usage();
            }

            try
            {
                for (int i = 0; i < addresses.Count; i++)
                {
                    StandInDevice device = new StandInDevice(addresses[i], sensors, i == 0, errors);
                    device.Start();
                    Console.WriteLine("DeviceStandIn: serving {0}:{1} tcp{2}, {3} sensors, {4} with errors",
                        device.Address, StandInDevice.Port, i == 0 ? "+udp" : "", sensors, errors.Count);
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("DeviceStandIn: " + ex.Message);
                return 1;
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// "S:種別"を解析して異常ビットを追加します。
        /// </summary>
        private static bool addError(string arg, Dictionary<int, ushort> errors)
        {
            // com=0x0100, pos=0x0200, range=0x0400, kind=0x0800
            string[] parts = arg.Split(':');
            int sensor, kind = parts.Length == 2 ? Array.IndexOf(new[] { "com", "pos", "range", "kind" }, parts[1]) : -1;
            if (kind < 0 || !int.TryParse(parts[0], out sensor) || sensor < 1 || sensor > StandInDevice.MaxSensors)
            {
                return false;
            }
            ushort old;
            errors.TryGetValue(sensor, out old);
            errors[sensor] = (ushort)(old | (StandInDevice.ComError << kind));
            return true;
        }

        private static int usage()
        {
            Console.Error.WriteLine(USAGE);
            return 2;
        }
    }
}

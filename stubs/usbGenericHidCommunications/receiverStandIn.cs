// Stand-in for the USB receiver, a device that is not rebuilt here. The file named after the VID
// and PID (for example 04D8_F8C4) in the folder that the environment variable USB_RECEIVER_DIR
// names, or else in the temp folder, is the plugged-in receiver: creating it plugs the receiver
// in and deleting it pulls it out. It keeps the registers and the filter as "name=value" lines;
// an empty file holds the defaults. Every reply is computed from what was written.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace usbGenericHidCommunications
{
    class receiverStandIn
    {
        // Speeds 48 and 49, double-click delay 64, auto-click delay 65 and sensitivity 66; every
        // other register starts at 0.
        static readonly Dictionary<string, uint> defaults = new Dictionary<string, uint>
        {
            { "48", 128 }, { "49", 128 }, { "64", 0 }, { "65", 0 }, { "66", 1 }, { "filter", 0 }, { "strength", 0 }
        };
        static readonly byte[] version = { 1, 0, 0, 0 };
        // The time that the receiver waits for the pointer to move during a calibration.
        static readonly TimeSpan calibrationTime = TimeSpan.FromSeconds(2);

        readonly string path;
        readonly Queue<KeyValuePair<DateTime, byte[]>> replies = new Queue<KeyValuePair<DateTime, byte[]>>();

        public receiverStandIn(int vid, int pid)
        {
            string folder = Environment.GetEnvironmentVariable("USB_RECEIVER_DIR") ?? Path.GetTempPath();
            path = Path.Combine(folder, vid.ToString("X4") + "_" + pid.ToString("X4"));
        }

        public bool isPluggedIn { get { return File.Exists(path); } }

        // Handles one request; a new request drops the replies that were not read.
        public bool takeReport(byte[] report)
        {
            if (!isPluggedIn) return false;
            replies.Clear();
            Dictionary<string, uint> values = load();
            string register = report[2].ToString();
            switch (report[1])
            {
                case 0xF2: // write register: little-endian from byte 3
                    uint word = 0;
                    for (int i = Math.Min(report.Length, 7) - 1; i >= 3; i--) word = word << 8 | report[i];
                    values[register] = word;
                    save(values);
                    reply(0x01);
                    break;
                case 0xF0: // read register
                    uint value = valueOf(values, register);
                    reply(0x01);
                    reply(0xF1, report[2], (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24));
                    break;
                case 0x32: // set filter
                    values["filter"] = report[2];
                    values["strength"] = report[3];
                    save(values);
                    reply(0x01);
                    break;
                case 0x30: // read filter
                    reply(0x01);
                    reply(0x31, (byte)valueOf(values, "filter"), (byte)valueOf(values, "strength"));
                    break;
                case 0x20: // calibrate: done once the pointer has had time to move
                    reply(0x01);
                    replies.Enqueue(new KeyValuePair<DateTime, byte[]>(DateTime.Now + calibrationTime, new byte[] { 0, 0x21 }));
                    break;
                case 0xFF: // restore defaults
                    if (report.Length < 7 || Encoding.ASCII.GetString(report, 2, 5) != "Reset") goto default;
                    File.WriteAllText(path, "");
                    reply(0x01, 0, version[0], version[1], version[2], version[3]);
                    break;
                default:
                    reply(0x00);
                    break;
            }
            return true;
        }

        // Gives the next reply once it is due, or false while the receiver is absent or silent.
        public bool giveReport(byte[] report)
        {
            if (replies.Count == 0) return false;
            while (DateTime.Now < replies.Peek().Key && isPluggedIn) Thread.Sleep(50);
            if (!isPluggedIn) return false;
            byte[] data = replies.Dequeue().Value;
            Array.Clear(report, 0, report.Length);
            Array.Copy(data, report, Math.Min(data.Length, report.Length));
            return true;
        }

        void reply(params byte[] payload)
        {
            replies.Enqueue(new KeyValuePair<DateTime, byte[]>(DateTime.Now, new byte[] { 0 }.Concat(payload).ToArray()));
        }

        static uint valueOf(Dictionary<string, uint> values, string name)
        {
            uint value;
            if (values.TryGetValue(name, out value) || defaults.TryGetValue(name, out value)) return value;
            return 0;
        }

        Dictionary<string, uint> load()
        {
            return File.ReadAllLines(path).Where(line => line.Contains('='))
                .ToDictionary(line => line.Split('=')[0], line => uint.Parse(line.Split('=')[1]));
        }

        void save(Dictionary<string, uint> values)
        {
            File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }
}

// Stand-in for the USB data logger and its HID link (a device), with the members RC4H calls.
//
// The logger is plugged in while the file named by the environment variable RC4H_LOGGER exists.
// That text file is the logger's state: lines "key=value" with the keys below, then one reading
// a line; blank lines and lines starting with "#" are skipped.
//   model     RC-4HA or TMS33 (temperature and humidity), TMS30 (temperature only)
//   product   product code, up to 10 characters
//   serial    serial number, up to 10 digits
//   station   station number, 0..255
//   interval  record interval in seconds
//   high, low temperature alarm limits in °C
//   delay     start delay in hours, 0 to 6 in steps of 0.5
//   stop      stop by button: 1 permitted, 0 prohibited
//   alarm     alarm: 0 off, 3 or 10 times
//   voice     buzzer: 1 permitted, 0 prohibited
//   unit      C or F, the unit the logger reports temperatures in
//   calT      temperature calibration, -5..5
//   highH, lowH, calH   humidity alarm limits and calibration in %RH
//   user      user text, up to 100 bytes;  id  ID, up to 10 letters or digits
//   status    0 not started, 1 started, 2 stopped, 3 delayed start
//   start     start of the log, yyyy-MM-dd HH:mm:ss (of a delayed start, the time it was set)
//   clock     the logger's clock minus the PC's, in seconds
// A reading is "temperature humidity mark" (temperature in °C, humidity in %RH, special-event
// mark 0 or 1), or "temperature mark" on a model without humidity.
//
// Every command and reply is one report of 192 bytes, byte 0 its command code: 1 read parameters,
// 2 read records, 3 set parameters, 4 set ID, 5 set user, 6 set clock. The reply to 1 is the
// parameter block and to 2 the record packets, as RC_4H.Comm describes them; the reply to 3..6
// is the code alone. The set commands carry their values at the offsets of the parameter block;
// they change the state and write the file back (its comments are not kept). Setting parameters
// clears the readings and starts a new log at the logger's clock; a delay comes on top of it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace RC12
{
    public class report
    {
        public byte reportID;
        public byte[] reportBuff;

        public report(byte reportID, byte[] reportBuff)
        {
            this.reportID = reportID;
            this.reportBuff = reportBuff;
        }
    }

    public static class usbHid
    {
        public static ushort VID = 0x0483;
        public static ushort PID = 0x5750;
        /// <summary>
        /// Raised inside Write, once for each reply report of the logger.
        /// </summary>
        public static event Action<report> DataReceived;

        static Dictionary<string, string> state;
        static List<string> readings;
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;

        static string file { get { return Environment.GetEnvironmentVariable("RC4H_LOGGER"); } }

        /// <summary>
        /// 1 when the logger is plugged in, -1 when not (or asked for other IDs), 0 when its file
        /// cannot be read as a logger.
        /// </summary>
        public static int searchDevice(ushort vid, ushort pid)
        {
            if (vid != VID || pid != PID || !File.Exists(file)) return -1;
            try
            {
                load();
                parameters();
                return 1;
            }
            catch (Exception) { return 0; }
        }

        public static int CheckDevicePresent()
        {
            return File.Exists(file) ? 1 : 0;
        }

        public static void Write(report r, string commandType)
        {
            load();
            byte[] c = r.reportBuff;
            switch (c[0])
            {
                case 1:
                    answer(parameters());
                    return;
                case 2:
                    int packets = (readings.Count + 36) / 37;
                    for (int p = 0; p < packets; p++)
                    {
                        byte[] b = reply(2);
                        put(b, 1, p + 1);
                        put(b, 3, packets);
                        for (int i = p * 37; i < Math.Min(readings.Count, p * 37 + 37); i++)
                        {
                            string[] v = readings[i].Split(new char[] { ' ', ',', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                            int at = 6 + b[5]++ * 5;
                            put(b, at, temp(double.Parse(v[0], inv)));
                            if (v.Length > 2) put(b, at + 2, (int)Math.Round(double.Parse(v[1], inv) * 10));
                            b[at + 4] = byte.Parse(v[v.Length - 1]);
                        }
                        answer(b);
                    }
                    return;
                case 3:
                    state["station"] = c[1].ToString();
                    state["interval"] = (c[5] * 3600 + c[6] * 60 + c[7]).ToString();
                    state["high"] = tenths(c, 8);
                    state["low"] = tenths(c, 10);
                    state["stop"] = c[27] <= 32 ? "1" : "0";
                    state["delay"] = ((c[148] >> 4) + ((c[148] & 0x0F) != 0 ? 0.5 : 0)).ToString(inv);
                    state["voice"] = c[149] <= 32 ? "1" : "0";
                    state["alarm"] = c[150].ToString();
                    state["unit"] = c[151] <= 32 ? "F" : "C";
                    state["calT"] = ((sbyte)c[152] / 10.0).ToString(inv);
                    state["highH"] = tenths(c, 153);
                    state["lowH"] = tenths(c, 155);
                    state["calH"] = tenths(c, 157);
                    readings.Clear();
                    state["start"] = clock().ToString("yyyy-MM-dd HH:mm:ss", inv);
                    state["status"] = num("delay") > 0 ? "3" : "1";
                    break;
                case 4:
                    state["id"] = text(c, 138, 10);
                    break;
                case 5:
                    state["user"] = text(c, 38, 100);
                    break;
                case 6:
                    DateTime d = new DateTime(c[31] * 256 + c[32], c[33], c[34], c[35], c[36], c[37]);
                    state["clock"] = Math.Round((d - DateTime.Now).TotalSeconds).ToString(inv);
                    break;
                default:
                    return;
            }
            File.WriteAllLines(file, state.Select(p => p.Key + "=" + p.Value).Concat(readings));
            answer(reply(c[0]));
        }

        static void load()
        {
            state = new Dictionary<string, string>();
            readings = new List<string>();
            foreach (string line in File.ReadAllLines(file))
            {
                string l = line.Trim();
                if (l == "" || l.StartsWith("#")) continue;
                int eq = l.IndexOf('=');
                if (eq > 0) state[l.Substring(0, eq).Trim()] = l.Substring(eq + 1).Trim();
                else readings.Add(l);
            }
        }

        /// <summary>
        /// The parameter block, laid out as RC_4H.Comm reads it.
        /// </summary>
        static byte[] parameters()
        {
            byte[] b = reply(1);
            b[1] = byte.Parse(state["station"]);
            int interval = (int)num("interval");
            b[5] = (byte)(interval / 3600);
            b[6] = (byte)(interval % 3600 / 60);
            b[7] = (byte)(interval % 60);
            put(b, 8, temp(num("high")));
            put(b, 10, temp(num("low")));
            date(b, 12, clock());
            b[19] = byte.Parse(state["status"]);
            date(b, 20, DateTime.Parse(state["start"], inv));
            b[27] = (byte)(state["stop"] == "1" ? 0x13 : 0x31);
            put(b, 29, readings.Count);
            date(b, 31, clock());
            text(b, 38, 100, state["user"]);
            text(b, 138, 10, state["id"]);
            b[148] = (byte)((int)num("delay") << 4 | (num("delay") % 1 != 0 ? 1 : 0));
            b[149] = (byte)(state["voice"] == "1" ? 0x13 : 0x31);
            b[150] = byte.Parse(state["alarm"]);
            b[151] = (byte)(state["unit"] == "F" ? 0x13 : 0x31);
            b[152] = (byte)(int)Math.Round(num("calT") * 10);
            put(b, 153, (int)Math.Round(num("highH") * 10));
            put(b, 155, (int)Math.Round(num("lowH") * 10));
            put(b, 157, (int)Math.Round(num("calH") * 10));
            text(b, 159, 10, state["model"]);
            text(b, 169, 10, state["product"]);
            text(b, 179, 10, state["serial"]);
            return b;
        }

        static byte[] reply(byte code)
        {
            byte[] b = new byte[192];
            b[0] = code;
            return b;
        }

        static void answer(byte[] b)
        {
            DataReceived?.Invoke(new report(0, b));
        }

        static double num(string key)
        {
            return double.Parse(state[key], inv);
        }

        static DateTime clock()
        {
            return DateTime.Now.AddSeconds(num("clock"));
        }

        /// <summary>
        /// A temperature in °C as tenths of the logger's unit.
        /// </summary>
        static int temp(double c)
        {
            return (int)Math.Round((state["unit"] == "F" ? c * 9 / 5 + 32 : c) * 10);
        }

        static void put(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 8);
            b[at + 1] = (byte)v;
        }

        static string tenths(byte[] b, int at)
        {
            return ((short)(b[at] * 256 + b[at + 1]) / 10.0).ToString(inv);
        }

        static void date(byte[] b, int at, DateTime d)
        {
            put(b, at, d.Year);
            b[at + 2] = (byte)d.Month;
            b[at + 3] = (byte)d.Day;
            b[at + 4] = (byte)d.Hour;
            b[at + 5] = (byte)d.Minute;
            b[at + 6] = (byte)d.Second;
        }

        /// <summary>
        /// Text fields are in the system default code page, padded with spaces.
        /// </summary>
        static void text(byte[] b, int at, int n, string s)
        {
            byte[] t = Encoding.GetEncoding(0).GetBytes(s.PadRight(n));
            Array.Copy(t, 0, b, at, Math.Min(n, t.Length));
        }

        static string text(byte[] b, int at, int n)
        {
            return Encoding.GetEncoding(0).GetString(b, at, n).TrimEnd('\0', ' ');
        }
    }
}

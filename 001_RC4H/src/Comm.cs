using System;
using System.Data;
using System.Text;
using RC12;

namespace RC_4H
{
    /// <summary>
    /// The logger's replies: the parameter block, the record packets and the acknowledgements.
    /// Every command and reply is one report of Size bytes with its command code in byte 0.
    /// The reply to Parameter is the parameter block, read at the offsets FrmParameter uses, with
    /// the model, product code and serial number as text in 159–168, 169–178 and 179–188. A reply
    /// to Data is one packet of records: its number in 1–2, the packet count in 3–4, its record
    /// count in 5 and from 6 five bytes a record: temperature (16-bit two's complement tenths in
    /// the logger's unit), humidity (the same in %RH) and the special-event mark (1). The reply
    /// to a set command is its code alone. The commands carry their values at the offsets of the
    /// parameter block.
    /// </summary>
    static class Comm
    {
        public const int Size = 192;
        public const byte Parameter = 1, Data = 2, SetParameter = 3, SetId = 4, SetUser = 5, SetClock = 6;
        public static byte[] property = new byte[Size];
        public static DateTime StartTime;
        public static bool IsId, IsUser, IsClock, IsParameter;
        /// <summary>
        /// The records, the packets read and the packets of the current request.
        /// </summary>
        public static int dataSum, upPacketNow, dataPacketSum;

        public static void Receive(report r)
        {
            byte[] b = r.reportBuff;
            switch (b[0])
            {
                case Parameter:
                    Array.Copy(b, property, Size);
                    upPacketNow = dataPacketSum = 1;
                    parameter();
                    break;
                case Data:
                    upPacketNow++;
                    dataPacketSum = b[3] * 256 + b[4];
                    // Record n (from 0) was taken at the start time plus n intervals.
                    int interval = property[5] * 3600 + property[6] * 60 + property[7];
                    bool hum = Communal.Model == "RC-4HA" || Communal.Model == "TMS33";
                    for (int i = 0; i < b[5]; i++)
                    {
                        int at = 6 + i * 5;
                        Communal.rc12Parameter.RecordDT.Rows.Add(dataSum + 1, StartTime.AddSeconds(dataSum * interval), value(b, at), hum ? (object)value(b, at + 2) : DBNull.Value, b[at + 4] == 1);
                        dataSum++;
                    }
                    break;
                case SetParameter:
                    IsParameter = true;
                    break;
                case SetId:
                    IsId = true;
                    break;
                case SetUser:
                    IsUser = true;
                    break;
                case SetClock:
                    IsClock = true;
                    break;
            }
        }

        /// <summary>
        /// Fills Communal.rc12Parameter from the parameter block, with an empty record table for
        /// the records to come. Interval and DelayTime are in minutes.
        /// </summary>
        static void parameter()
        {
            Communal.Model = text(159);
            Communal.TemUnit = property[151] <= 32 ? "°F" : "°C";
            StartTime = new DateTime(property[20] * 256 + property[21], property[22], property[23], property[24], property[25], property[26]);
            RC12Parameter p = Communal.rc12Parameter;
            p.Model = Communal.Model;
            p.ProduceCode = text(169);
            p.SerialNum = text(179);
            p.TemType = Communal.TemUnit;
            p.AlarmType = property[150] == 3 ? Language.LNG_3Time : property[150] == 10 ? Language.LNG_10Time : Language.LNG_Prohibit;
            p.UplimitT = value(property, 8);
            p.DownlimitT = value(property, 10);
            p.DelayTime = (int)(Communal.DelayValue(property[148]) * 60);
            p.Interval = (property[5] * 3600 + property[6] * 60 + property[7]) / 60;
            p.RecodToal = p.Model == "RC-4HA" ? 8000 : 16000;
            p.ActualNumber = property[29] * 256 + property[30];
            p.StartTime = StartTime;
            p.StopModel = property[27] <= 32 ? Language.LNG_Permit : Language.LNG_Prohibit;
            p.RecordDT = new DataTable("RecordDT");
            p.RecordDT.Columns.Add("id", typeof(int));
            p.RecordDT.Columns.Add("time", typeof(DateTime));
            p.RecordDT.Columns.Add("temp", typeof(float));
            p.RecordDT.Columns.Add("hum", typeof(float));
            p.RecordDT.Columns.Add("mark", typeof(bool));
        }

        static float value(byte[] b, int at)
        {
            return (short)(b[at] * 256 + b[at + 1]) / 10f;
        }

        static string text(int at)
        {
            return Encoding.ASCII.GetString(property, at, 10).Trim('\0', ' ');
        }
    }
}

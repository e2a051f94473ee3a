// Stand-in for the USB data logger and its HID link (a device): see README.
using System;

namespace RC12
{
    public class report
    {
        public report(byte reportID, byte[] reportBuff) { throw new NotImplementedException("logger"); }
    }

    public static class usbHid
    {
        public static ushort VID;
        public static ushort PID;
        public static int searchDevice(ushort vid, ushort pid) { throw new NotImplementedException("logger"); }
        public static int CheckDevicePresent() { throw new NotImplementedException("logger"); }
        public static void Write(report r, string commandType) { throw new NotImplementedException("logger"); }
    }
}

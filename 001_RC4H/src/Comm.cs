using System;

namespace RC_4H
{
    /// <summary>
    /// The logger's replies: the parameter block, the record packets and the acknowledgements.
    /// </summary>
    static class Comm
    {
        public static byte[] property = new byte[160];
        public static DateTime StartTime;
        public static bool IsId, IsUser, IsClock, IsParameter;
        public static int dataSum, upPacketNow, dataPacketSum;
    }
}

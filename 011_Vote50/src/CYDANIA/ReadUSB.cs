using System;
using System.Collections.Generic;
using System.Threading;

/// <summary>
/// Reader thread of a USB connection to a base.
/// </summary>
internal partial class ReadUSB
{
    /// <summary>
    /// Reads what the driver has queued and cuts it into frames for MessageList until Terminated is
    /// set. A failed read means the base is gone: it is reported as "Connection lost", which makes
    /// the control drop the connection, and the thread ends.
    /// </summary>
    public unsafe void Run()
    {
        byte[] received = new byte[4096];
        List<byte> pending = new List<byte>();
        while (!Terminated)
        {
            uint queued = 0;
            uint count = 0;
            uint status = global::Module1.FT_GetQueueStatus(ReadHandle, ref queued);
            if (status == 0u && queued == 0u)
            {
                Thread.Sleep(1);
                continue;
            }
            if (status == 0u)
                status = global::Module1.FT_Read(ReadHandle, received, Math.Min(queued, (uint)received.Length), ref count);
            // Disconnect closes the handle under this thread, so failures after Terminated are not
            // errors.
            if (Terminated)
                break;
            if (status != 0u)
            {
                LogError("USB read failed. Connection lost", (int)status);
                break;
            }
            CYDANIA.Net.TWRS970.TakeFrames(pending, received, (int)count, MessageList);
        }
    }
}

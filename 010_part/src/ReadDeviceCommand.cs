/*
 * Produces the command 0x13 request with no payload, as a null array and zero length, through a
 * TWRS970 holder that is disposed whether or not FormatSend throws.
 */
using System;

class ReadDeviceCommand
{
    public byte[] ToBytes()
    {
        TWRS970 holder = null;
        bool success = false;
        byte[] messageBytes;
        try
        {
            holder = new TWRS970();
            messageBytes = holder.FormatSend((byte)0x13, null, 0);
            success = true;
        }
        finally
        {
            if (!success && (holder != null))
                holder.Dispose();
        }
        holder.Dispose();
        return messageBytes;
    }
}

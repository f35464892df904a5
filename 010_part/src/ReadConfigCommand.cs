/*
 * Builds the payload-free command 5 request by passing null data and length 0 to
 * TWRS970.FormatSend, disposing the holder on every path.
 */
using System;

class ReadConfigCommand
{
    public byte[] ToBytes()
    {
        TWRS970 holder = null;
        bool success = false;
        byte[] messageBytes;
        try
        {
            holder = new TWRS970();
            messageBytes = holder.FormatSend((byte)0x5, null, 0);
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

/*
 * Builds command 2 with no payload, passing null data and length 0 to a TWRS970 holder that is
 * disposed before returning.
 */
using System;

class TMTC2
{
    public byte[] GetSendBytes()
    {
        TWRS970 holder = null;
        bool success = false;
        byte[] messageBytes;
        try
        {
            holder = new TWRS970();
            messageBytes = holder.FormatSend((byte)2, null, 0);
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

/*
 * Sends BaseName as the payload of command 4, one byte per character.
 */
using System;

class TMTC4
{
    public string BaseName;

    public byte[] GetSendBytes()
    {
        TWRS970 holder = null;
        // An empty name returns null before any TWRS970 is created, so callers must handle a null
        // result.
        if (this.BaseName.Length < 1)
        {
            return null;
        }
        byte[] messageData = new byte[this.BaseName.Length];
        for (int i = 0; i < this.BaseName.Length; i++)
        {
            // Each character keeps only its low byte, and there is no length cap.
            messageData[i] = (byte) this.BaseName[i];
        }
        bool success = false;
        byte[] messageBytes;
        try
        {
            holder = new TWRS970();
            messageBytes = holder.FormatSend((byte)4, messageData, this.BaseName.Length);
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

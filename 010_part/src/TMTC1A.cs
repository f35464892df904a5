/*
 * Wraps a single TStartSymbol field whose numeric value, cast to a byte, is the whole payload of
 * GetSendBytes. A new instance holds the enum's zero value until Symbol is set.
 */
using System;

class TMTC1A
{
    public TStartSymbol Symbol;

    /// <summary>
    /// Start symbol request 0x1A with a one-byte payload holding the symbol.
    /// </summary>
    public byte[] GetSendBytes()
    {
        TWRS970 holder = null;
        bool success = false;
        byte[] messageBytes;
        try
        {
            holder = new TWRS970();
            byte[] txBytes = new byte[1];
            txBytes[0] = (byte)Symbol;
            messageBytes = holder.FormatSend((byte)0x1a, txBytes, txBytes.Length);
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

    public TMTC1A()
    {
        this.Symbol = 0;
    }
}

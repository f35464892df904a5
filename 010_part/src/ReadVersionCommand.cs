using System;

class ReadVersionCommand
{
    /// <summary>
    /// Version request, command 0x02 with no payload. The reply is decoded as directive 0x81.
    /// </summary>
    public byte[] ToBytes()
    {
        ResourceHolder holder = null;
        bool success = false;
        byte[] messageBytes;
        try
        {
            holder = new ResourceHolder();
            messageBytes = holder.BuildMessage((byte)2, null, 0);
            success = true;
        }
        finally
        {
            if (!success && (holder != null))
                ((IDisposable)holder).Dispose();
        }
        ((IDisposable)holder).Dispose();
        return messageBytes;
    }
}

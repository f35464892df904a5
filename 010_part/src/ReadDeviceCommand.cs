using System;

class ReadDeviceCommand
{
    /// <summary>
    /// Device request, command 0x13 with no payload.
    /// </summary>
    public byte[] ToBytes()
    {
        ResourceHolder holder = null;
        bool success = false;
        byte[] messageBytes;
        try
        {
            holder = new ResourceHolder();
            messageBytes = holder.BuildMessage((byte)0x13, null, 0);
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

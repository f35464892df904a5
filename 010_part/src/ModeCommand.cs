using System;

class ModeCommand
{
    public ModeValue Mode;

    /// <summary>
    /// Mode request 0x1A with a one-byte payload holding the mode value.
    /// </summary>
    public byte[] ToBytes()
    {
        ResourceHolder holder = null;
        bool success = false;
        byte[] messageBytes;
        try
        {
            holder = new ResourceHolder();
            byte[] txBytes = new byte[1];
            txBytes[0] = (byte)Mode;
            messageBytes = holder.BuildMessage((byte)0x1a, txBytes, (int)txBytes.Length);
            success = true;
        }
        finally
        {
            // The holder is disposed here only if building failed. On success it is disposed after
            // the finally block, so it is disposed once on either path.
            if (!success && (holder != null))
                ((IDisposable)holder).Dispose();
        }
        ((IDisposable)holder).Dispose();
        return messageBytes;
    }

    public ModeCommand()
    {
        this.Mode = 0;
    }
}

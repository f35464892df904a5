/*
 * Produces the command 0x1 request, which carries no payload. The Dispose members follow the usual
 * pattern around an empty ReleaseManaged, so disposing the command releases nothing.
 */
using System;

class ReadStatusCommand : IDisposable
{
    public ReadStatusCommand()
    {
    }

    void ReleaseManaged()
    {
    }

    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
            this.ReleaseManaged();
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public byte[] ToBytes()
    {
        TWRS970 holder = new TWRS970();
        byte[] messageBytes;
        bool success = false;
        try
        {
            // Only the command code is given; null data with length 0 means FormatSend receives no
            // payload bytes.
            messageBytes = holder.FormatSend((byte)0x1, null, 0);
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

/*
 * Sends Count, Divisor and Scale, in that order, as the three payload bytes of command 0xf. The
 * Dispose members release nothing.
 */
using System;

class TimingCommand : IDisposable
{
    public byte Count;
    public byte Divisor;
    public byte Scale;

    /// <summary>
    /// A new command sends 8, 3, 3 unless the fields are changed before ToBytes.
    /// </summary>
    public TimingCommand()
    {
        this.Count = 8;
        this.Divisor = 3;
        this.Scale = 3;
    }

    public byte[] ToBytes()
    {
        byte[] data;
        TWRS970 holder = new TWRS970();

        byte[] messageBytes;
        bool success = false;
        try
        {
            data = new byte[3];
            data[0] = this.Count;
            data[1] = this.Divisor;
            data[2] = this.Scale;
            // FormatSend gets length 3, matching the array, and its result is returned after the
            // holder is disposed.
            messageBytes = holder.FormatSend((byte) 0xf, data, 3);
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
}

/*
 * Builds the command 0x14 request that names a device. ToBytes fills a zeroed 24-byte payload with
 * Group, Index and up to 22 characters of DeviceName, then passes it to TWRS970.FormatSend. The
 * Dispose members release nothing.
 */
using System;

class NameCommand : IDisposable
{
    public string DeviceName;
    public byte Group;
    public byte Index;

    public NameCommand()
    {
        this.Group = 0;
        this.Index = 0;
        this.DeviceName = "";
    }

    public byte[] ToBytes()
    {
        int theIndex;
        byte[] msgData;
        int length;
        int theCount;
        TWRS970 holder = new TWRS970();
        byte[] msgbytes;
        bool success = false;
        try
        {
            msgData = new byte[0x18];
            theCount = 0;
            do
            {
                msgData[theCount] = 0;
                theCount = theCount + 1;
            }
            while (theCount < 0x18);
            // Twenty-two characters plus the group and index bytes fill all 24 payload bytes, so
            // longer names are cut.
            length = this.DeviceName.Length;
            if (length > 22)
            {
                length = 22;
            }
            msgData[0] = this.Group;
            msgData[1] = this.Index;
            theIndex = 0;
            if (0 < length)
            {
                do
                {
                    // An '@' is sent as a zero byte, so a name such as "AB@C" yields 0x41, 0x42,
                    // 0x00, 0x43 in bytes 2-5. Every other character keeps only its low byte.
                    if (this.DeviceName[theIndex] == '@')
                    {
                        msgData[theIndex + 2] = 0;
                    }
                    else
                    {
                        msgData[theIndex + 2] = (byte) this.DeviceName[theIndex];
                    }
                    theIndex = theIndex + 1;
                }
                while (theIndex < length);
            }
            msgbytes = holder.FormatSend((byte) 0x14, msgData, 0x18);
            success = true;
        }
        finally
        {
            if (!success && (holder != null))
                holder.Dispose();
        }
        // The holder is disposed here on success; on failure the finally block has already done
        // it.
        holder.Dispose();
        return msgbytes;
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

/*
 * Builds the command 0x15 request that sets a label. The 9-byte payload holds Index in byte 0 and
 * up to eight characters of Text in bytes 1-8, with unused bytes left zero. ReleaseManaged is
 * empty, so the Dispose members release nothing.
 */
using System;

class LabelCommand : IDisposable
{
    public string Text;
    public byte Index;

    public LabelCommand()
    {
        this.Index = 0;
        this.Text = "";
    }

    public byte[] ToBytes()
    {
        int theIndex;
        int theCount;
        int length;
        byte[] msgData;
        int thePosition;
        TWRS970 holder = new TWRS970();
        byte[] msgbytes;
        bool success = false;
        try
        {
            msgData = new byte[9];
            theCount = 0;
            do
            {
                msgData[theCount] = 0;
                theCount = theCount + 1;
            }
            while (theCount < 9);
            msgData[0] = this.Index;
            // Text past eight characters is dropped, and each character keeps only the low byte of
            // its UTF-16 code unit. For example, "HELLO" fills bytes 1-5 and leaves bytes 6-8
            // zero.
            length = this.Text.Length;
            if (length > 8)
            {
                length = 8;
            }
            theIndex = 0;
            if (0 < length)
            {
                do
                {
                    thePosition = theIndex + 1;
                    // thePosition is one ahead of theIndex, so character i lands in byte i + 1,
                    // after the index byte.
                    msgData[thePosition] = (byte) this.Text[theIndex];
                    theIndex = thePosition;
                }
                while (theIndex < length);
            }
            msgbytes = holder.FormatSend((byte) 0x15, msgData, 9);
            success = true;
        }
        finally
        {
            if (!success && (holder != null))
                holder.Dispose();
        }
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

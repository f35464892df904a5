using System;

/// <summary>
/// Write settings command 0x11 with an 18-byte payload.
/// </summary>
class WriteSettingsCommand : IDisposable
{
    public FeatureFlags Features;
    public TAnswerType Timing;
    public TLineOnePrompt Quality;
    public byte Level;
    public string Label;
    public bool extended;

    /// <summary>
    /// Every feature starts enabled, so byte 0 and byte 1 start as zero.
    /// </summary>
    public WriteSettingsCommand()
    {
        FeatureFlags features = new FeatureFlags();
        this.Features = features;
        features.Option1 = true;
        features.Option2 = true;
        features.Option3 = true;
        features.Option4 = true;
        features.Option5 = true;
        features.Option6 = true;
        features.Option7 = true;
        features.Option8 = true;
        features.Option9 = true;
        features.Option10 = true;
        features.Option11 = true;
        features.Option12 = true;
        features.Option13 = true;
        features.Option14 = true;
        features.Option15 = true;
        features.Option16 = true;
        features.Option17 = true;
        this.Label = "";
        this.extended = false;
    }

    public byte[] ToBytes()
    {
        byte[] data;
        int thePosition;
        int length;
        int theIndex;
        TWRS970 holder = null;
        FeatureFlags features;
        byte[] msgbytes;
        TWRS970 created = new TWRS970();
        bool success = false;
        try
        {
            holder = created;
            data = new byte[0x12];
            theIndex = 0;
            do
            {
                data[theIndex] = 0;
                theIndex = theIndex + 1;
            }
            while (theIndex < 0x12);
            // Bits are inverted, so a set bit means disabled. Option10 takes bit 0 and Options 1-7
            // take bits 1-7, so the order is not numeric.
            if (!this.Features.Option10)
            {
                data[0] = (byte) (data[0] + 1);
            }
            if (!this.Features.Option1)
            {
                data[0] = (byte) (data[0] + 2);
            }
            if (!this.Features.Option2)
            {
                data[0] = (byte) (data[0] + 4);
            }
            if (!this.Features.Option3)
            {
                data[0] = (byte) (data[0] + 8);
            }
            if (!this.Features.Option4)
            {
                data[0] = (byte) (data[0] + 0x10);
            }
            if (!this.Features.Option5)
            {
                data[0] = (byte) (data[0] + 0x20);
            }
            if (!this.Features.Option6)
            {
                data[0] = (byte) (data[0] + 0x40);
            }
            if (!this.Features.Option7)
            {
                data[0] = (byte) (data[0] + 0x80);
            }
            // Byte 1 holds Options 8, 9 and 11-15 in bits 0-6.
            if (!this.Features.Option8)
            {
                data[1] = (byte) (data[1] + 1);
            }
            if (!this.Features.Option9)
            {
                data[1] = (byte) (data[1] + 2);
            }
            if (!this.Features.Option11)
            {
                data[1] = (byte) (data[1] + 4);
            }
            if (!this.Features.Option12)
            {
                data[1] = (byte) (data[1] + 8);
            }
            if (!this.Features.Option13)
            {
                data[1] = (byte) (data[1] + 0x10);
            }
            if (!this.Features.Option14)
            {
                data[1] = (byte) (data[1] + 0x20);
            }
            if (!this.Features.Option15)
            {
                data[1] = (byte) (data[1] + 0x40);
            }
            features = this.Features;
            // Options 16 and 17 share bit 7, which is set if either one is disabled.
            if (!features.Option16 || !features.Option17)
            {
                data[1] = (byte) (data[1] + 0x80);
            }
            if (this.extended)
            {
                data[2] = (byte) (data[2] + 1);
            }
            data[3] = (byte) this.Timing;
            data[4] = (byte) this.Quality;
            data[5] = this.Level;
            // Up to 12 label chars go into bytes 6-17. An '@' becomes a zero byte, and bytes past
            // the label stay zero.
            length = this.Label.Length;
            if (length > 12)
            {
                length = 12;
            }
            thePosition = 0;
            if (0 < length)
            {
                do
                {
                    if (this.Label[thePosition] != '@')
                    {
                        data[thePosition + 6] = (byte) this.Label[thePosition];
                    }
                    else
                    {
                        data[thePosition + 6] = 0;
                    }
                    thePosition = thePosition + 1;
                }
                while (thePosition < length);
            }
            msgbytes = holder.FormatSend((byte) 0x11, data, 0x12);
            success = true;
        }
        finally
        {
            if (!success && (holder != null))
                ((IDisposable)holder).Dispose();
        }
        ((IDisposable)holder).Dispose();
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

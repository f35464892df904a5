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
        byte[] btxt;
        int thePosition;
        int l;
        int theIndex;
        TWRS970 holder = null;
        FeatureFlags features;
        byte[] msgbytes;
        TWRS970 created = new TWRS970();
        bool success = false;
        try
        {
            holder = created;
            btxt = new byte[0x12];
            theIndex = 0;
            do
            {
                btxt[theIndex] = 0;
                theIndex = theIndex + 1;
            }
            while (theIndex < 0x12);
            // Bits are inverted, so a set bit means disabled. Option10 takes bit 0 and Options 1-7
            // take bits 1-7, so the order is not numeric.
            if (!this.Features.Option10)
            {
                btxt[0] = (byte) (btxt[0] + 1);
            }
            if (!this.Features.Option1)
            {
                btxt[0] = (byte) (btxt[0] + 2);
            }
            if (!this.Features.Option2)
            {
                btxt[0] = (byte) (btxt[0] + 4);
            }
            if (!this.Features.Option3)
            {
                btxt[0] = (byte) (btxt[0] + 8);
            }
            if (!this.Features.Option4)
            {
                btxt[0] = (byte) (btxt[0] + 0x10);
            }
            if (!this.Features.Option5)
            {
                btxt[0] = (byte) (btxt[0] + 0x20);
            }
            if (!this.Features.Option6)
            {
                btxt[0] = (byte) (btxt[0] + 0x40);
            }
            if (!this.Features.Option7)
            {
                btxt[0] = (byte) (btxt[0] + 0x80);
            }
            // Byte 1 holds Options 8, 9 and 11-15 in bits 0-6.
            if (!this.Features.Option8)
            {
                btxt[1] = (byte) (btxt[1] + 1);
            }
            if (!this.Features.Option9)
            {
                btxt[1] = (byte) (btxt[1] + 2);
            }
            if (!this.Features.Option11)
            {
                btxt[1] = (byte) (btxt[1] + 4);
            }
            if (!this.Features.Option12)
            {
                btxt[1] = (byte) (btxt[1] + 8);
            }
            if (!this.Features.Option13)
            {
                btxt[1] = (byte) (btxt[1] + 0x10);
            }
            if (!this.Features.Option14)
            {
                btxt[1] = (byte) (btxt[1] + 0x20);
            }
            if (!this.Features.Option15)
            {
                btxt[1] = (byte) (btxt[1] + 0x40);
            }
            features = this.Features;
            // Options 16 and 17 share bit 7, which is set if either one is disabled.
            if (!features.Option16 || !features.Option17)
            {
                btxt[1] = (byte) (btxt[1] + 0x80);
            }
            if (this.extended)
            {
                btxt[2] = (byte) (btxt[2] + 1);
            }
            btxt[3] = (byte) this.Timing;
            btxt[4] = (byte) this.Quality;
            btxt[5] = this.Level;
            // Up to 12 label chars go into bytes 6-17. An '@' becomes a zero byte, and bytes past
            // the label stay zero.
            l = this.Label.Length;
            if (l > 12)
            {
                l = 12;
            }
            thePosition = 0;
            if (0 < l)
            {
                do
                {
                    if (this.Label[thePosition] != '@')
                    {
                        btxt[thePosition + 6] = (byte) this.Label[thePosition];
                    }
                    else
                    {
                        btxt[thePosition + 6] = 0;
                    }
                    thePosition = thePosition + 1;
                }
                while (thePosition < l);
            }
            msgbytes = holder.FormatSend((byte) 0x11, btxt, 0x12);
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

/*
 * Packs a keypad feature mask, an SMS entry flag, the answer type, the line one prompt, a question
 * number and an answer string into an 18-byte payload for command 0x11. Features holds one switch
 * per key, and each is sent inverted, so a disabled key is a set bit. The constructor enables
 * every key, so a new command sends zeros in bytes 0 and 1. The Dispose members release nothing.
 */
using System;

class WriteSettingsCommand : IDisposable
{
    public FeatureFlags Features;
    public TAnswerType AnswerType;
    public TLineOnePrompt LineOnePrompt;
    public byte QuestionNumber;
    public string Answer;
    public bool smsEntry;

    public WriteSettingsCommand()
    {
        // The FeatureFlags instance is created here and reached through the Features field, so
        // callers change keys through Features before calling ToBytes.
        FeatureFlags features = new FeatureFlags();
        this.Features = features;
        features.Key1 = true;
        features.Key2 = true;
        features.Key3 = true;
        features.Key4 = true;
        features.Key5 = true;
        features.Key6 = true;
        features.Key7 = true;
        features.Key8 = true;
        features.Key9 = true;
        features.Key0 = true;
        features.Sym = true;
        features.Alert = true;
        features.SoftLeft = true;
        features.SoftMid = true;
        features.SoftRight = true;
        features.Scan = true;
        features.Link = true;
        // AnswerType, LineOnePrompt and QuestionNumber are not set here, so they start at zero.
        this.Answer = "";
        this.smsEntry = false;
    }

    public byte[] ToBytes()
    {
        byte[] data;
        int thePosition;
        int length;
        int theIndex;
        TWRS970 holder = new TWRS970();
        FeatureFlags features;
        byte[] msgbytes;
        bool success = false;
        try
        {
            data = new byte[0x12];
            theIndex = 0;
            // Every byte the steps below do not write stays 0, such as byte 2 when smsEntry is
            // false and the answer bytes past the answer's end.
            do
            {
                data[theIndex] = 0;
                theIndex = theIndex + 1;
            }
            while (theIndex < 0x12);
            // Bits are inverted, so a set bit means disabled. Key0 takes bit 0 and Keys 1-7
            // take bits 1-7.
            if (!this.Features.Key0)
            {
                // For example, disabling only Key0 and Key3 gives 1 + 8 = 9 in byte 0.
                data[0] = (byte) (data[0] + 1);
            }
            if (!this.Features.Key1)
            {
                data[0] = (byte) (data[0] + 2);
            }
            if (!this.Features.Key2)
            {
                data[0] = (byte) (data[0] + 4);
            }
            if (!this.Features.Key3)
            {
                data[0] = (byte) (data[0] + 8);
            }
            if (!this.Features.Key4)
            {
                data[0] = (byte) (data[0] + 0x10);
            }
            if (!this.Features.Key5)
            {
                data[0] = (byte) (data[0] + 0x20);
            }
            if (!this.Features.Key6)
            {
                data[0] = (byte) (data[0] + 0x40);
            }
            if (!this.Features.Key7)
            {
                data[0] = (byte) (data[0] + 0x80);
            }
            // Byte 1 holds Key8, Key9, Sym, Alert and the three soft keys in bits 0-6.
            if (!this.Features.Key8)
            {
                data[1] = (byte) (data[1] + 1);
            }
            if (!this.Features.Key9)
            {
                data[1] = (byte) (data[1] + 2);
            }
            if (!this.Features.Sym)
            {
                data[1] = (byte) (data[1] + 4);
            }
            if (!this.Features.Alert)
            {
                data[1] = (byte) (data[1] + 8);
            }
            if (!this.Features.SoftLeft)
            {
                data[1] = (byte) (data[1] + 0x10);
            }
            if (!this.Features.SoftMid)
            {
                data[1] = (byte) (data[1] + 0x20);
            }
            if (!this.Features.SoftRight)
            {
                data[1] = (byte) (data[1] + 0x40);
            }
            features = this.Features;
            // Scan and Link share bit 7, which is set if either one is disabled.
            if (!features.Scan || !features.Link)
            {
                // With only Link disabled, bit 7 is set, the same result as disabling both.
                data[1] = (byte) (data[1] + 0x80);
            }
            if (this.smsEntry)
            {
                // Bit 0 of byte 2 is the only bit this command sets there.
                data[2] = (byte) (data[2] + 1);
            }
            // These bytes carry the enums' numeric values, cast straight to bytes.
            data[3] = (byte) this.AnswerType;
            data[4] = (byte) this.LineOnePrompt;
            data[5] = this.QuestionNumber;
            // Up to 12 answer chars go into bytes 6-17. An '@' becomes a zero byte, and bytes past
            // the answer stay zero.
            length = this.Answer.Length;
            if (length > 12)
            {
                length = 12;
            }
            thePosition = 0;
            if (0 < length)
            {
                do
                {
                    if (this.Answer[thePosition] != '@')
                    {
                        // For example, "12@4" gives 0x31, 0x32, 0x00, 0x34 in bytes 6-9; every
                        // other character keeps only its low byte.
                        data[thePosition + 6] = (byte) this.Answer[thePosition];
                    }
                    else
                    {
                        data[thePosition + 6] = 0;
                    }
                    thePosition = thePosition + 1;
                }
                while (thePosition < length);
            }
            // The length passed is 0x12, the full payload, whether or not the answer fills it.
            msgbytes = holder.FormatSend((byte) 0x11, data, 0x12);
            success = true;
        }
        finally
        {
            if (!success && (holder != null))
                holder.Dispose();
        }
        // The holder is disposed here after FormatSend succeeds; if any step threw, the finally
        // block disposed it instead.
        holder.Dispose();
        return msgbytes;
    }

    void ReleaseManaged()
    {
    }

    /// <summary>
    /// ReleaseManaged is empty, so both Dispose overloads leave the command's fields as they were.
    /// </summary>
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

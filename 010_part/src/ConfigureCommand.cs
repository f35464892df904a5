using System;

/// <summary>
/// Configure command 0x06 with an 8-byte payload.
/// </summary>
class ConfigureCommand
{
    public TBasePowerLevel Channel;
    public TAddressMode Switch;
    public TBand SampleRate;
    public TMenuAccess Level;
    public bool autoRange;
    public bool filterEnabled;
    public bool outputEnabled;
    public bool testMode;
    public TPingTimer Filter;
    public bool lowPower;
    public bool sleepEnabled;

    public byte[] ToBytes()
    {
        byte[] data;
        TWRS970 holder = null;
        byte[] messageBytes;
        TWRS970 created = new TWRS970();
        bool success = false;
        try
        {
            holder = created;
            data = new byte[8];
            data[0] = (byte) this.Channel;
            data[1] = (byte) this.Switch;
            data[2] = (byte) this.Level;
            // Byte 3 flags: auto range 1, filter enabled 2, output 4, test mode 8, filter level in
            // bits 4-5 (0x10 low, 0x20 medium, 0x30 high), low power 0x40, sleep 0x80.
            data[3] = 0;
            if (this.autoRange)
            {
                data[3] = (byte) (data[3] + 1);
            }
            if (this.filterEnabled)
            {
                data[3] = (byte) (data[3] + 2);
            }
            if (this.outputEnabled)
            {
                data[3] = (byte) (data[3] + 4);
            }
            if (this.testMode)
            {
                data[3] = (byte) (data[3] + 8);
            }
            if (this.Filter == TPingTimer.pt2Secs)
            {
                data[3] = (byte) (data[3] + 0x10);
            }
            if (this.Filter == TPingTimer.pt5Secs)
            {
                data[3] = (byte) (data[3] + 0x20);
            }
            if (this.Filter == TPingTimer.pt10Secs)
            {
                data[3] = (byte) (data[3] + 0x30);
            }
            if (this.lowPower)
            {
                data[3] = (byte) (data[3] + 0x40);
            }
            if (this.sleepEnabled)
            {
                data[3] = (byte) (data[3] + 0x80);
            }
            data[4] = 0;
            data[5] = 0;
            data[6] = 0;
            data[7] = 0;
            // Bytes 4-7 are two low/high pairs that the decoder matches back into a preset. Custom
            // sends the same 1/75 pairs as Full. A value with no case sends zeros.
            switch (this.SampleRate)
            {
                case TBand.b74_76:
                    data[4] = 1;
                    data[5] = 0x4b;
                    data[6] = 1;
                    data[7] = 0x4b;
                    break;

                case TBand.b74_76cyan:
                    data[4] = 50;
                    data[5] = 0x4b;
                    data[6] = 50;
                    data[7] = 0x4b;
                    break;

                case TBand.b74_76magenta:
                    data[4] = 0x19;
                    data[5] = 50;
                    data[6] = 0x19;
                    data[7] = 50;
                    break;

                case TBand.b74_76red:
                    data[4] = 1;
                    data[5] = 0x19;
                    data[6] = 1;
                    data[7] = 0x19;
                    break;

                case TBand.b74_76cyanmagenta:
                    data[4] = 0x19;
                    data[5] = 0x4b;
                    data[6] = 0x19;
                    data[7] = 0x4b;
                    break;

                case TBand.b74_76cyanred:
                    data[4] = 1;
                    data[5] = 0x19;
                    data[6] = 50;
                    data[7] = 0x4b;
                    break;

                case TBand.b74_76magentared:
                    data[4] = 1;
                    data[5] = 50;
                    data[6] = 1;
                    data[7] = 50;
                    break;

                case TBand.b74_76cyanmagentared:
                    data[4] = 1;
                    data[5] = 0x4b;
                    data[6] = 1;
                    data[7] = 0x4b;
                    break;
            }
            messageBytes = holder.FormatSend((byte) 6, data, 8);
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

    /// <summary>
    /// Defaults to all channels, switch on, the Full pairs, normal level, and auto range, filter
    /// and output enabled.
    /// </summary>
    public ConfigureCommand()
    {
        this.Channel = TBasePowerLevel.plHigh75mW;
        this.Switch = TAddressMode.amStatic;
        this.SampleRate = TBand.b74_76;
        this.Level = TMenuAccess.maLimited;
        this.autoRange = true;
        this.filterEnabled = true;
        this.outputEnabled = true;
        this.testMode = false;
        this.Filter = 0;
        this.lowPower = false;
        this.sleepEnabled = false;
    }
}

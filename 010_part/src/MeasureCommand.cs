using System;
using System.Linq;

/// <summary>
/// Measure command 0x03. The payload is channel, a fixed 1, an invert byte, channel config bits and
/// enable/mode bits.
/// </summary>
class MeasureCommand
{
    public ChannelConfig config;
    public byte channel;
    public bool invert;
    public bool enableA;
    public bool enableB;
    public bool enableC;
    public bool enableD;
    public DeviceInfo Mode;

    public MeasureCommand()
    {
        ChannelConfig config = new ChannelConfig();
        this.config = config;
        config.polarity = 0;
        config.range = Range.Low;
        config.enabled = false;
        this.invert = false;
        this.Mode = 0;
        this.enableA = false;
        this.enableC = false;
        this.enableB = false;
        this.enableD = false;
        this.channel = 0;
    }

    public byte[] ToBytes()
    {
        byte[] data;
        ResourceHolder holder = null;
        byte[] messageBytes;
        ResourceHolder created = new ResourceHolder();
        bool success = false;
        try
        {
            holder = created;
            data = new byte[5];
            data[0] = this.channel;
            data[1] = 1;
            data[2] = 0;
            if (this.invert)
            {
                data[2] = 1;
            }
            data[3] = 0;
            if (this.config.enabled)
            {
                data[3] = 1;
            }
            // Bit 0 is enabled, bits 1-2 are polarity (2 positive, 4 negative) and bits 3-4 are
            // range (8 low, 0x10 medium, 0x18 high). Other enum values add nothing.
            if (this.config.polarity == ChannelInfo.Positive)
            {
                data[3] = (byte) (data[3] + 2);
            }
            if (this.config.polarity == ChannelInfo.Negative)
            {
                data[3] = (byte) (data[3] + 4);
            }
            if (this.config.range == Range.Low)
            {
                data[3] = (byte) (data[3] + 8);
            }
            if (this.config.range == Range.Medium)
            {
                data[3] = (byte) (data[3] + 0x10);
            }
            if (this.config.range == Range.High)
            {
                data[3] = (byte) (data[3] + 0x18);
            }
            data[4] = 0;
            // The enable bits are not in declaration order: A is 1, C is 2, B is 4 and D is 8.
            if (this.enableA)
            {
                data[4] = 1;
            }
            if (this.enableC)
            {
                data[4] = (byte) (data[4] + 2);
            }
            if (this.enableB)
            {
                data[4] = (byte) (data[4] + 4);
            }
            if (this.enableD)
            {
                data[4] = (byte) (data[4] + 8);
            }
            if (this.Mode == DeviceInfo.First)
            {
                data[4] = (byte) (data[4] + 0x10);
            }
            if (this.Mode == DeviceInfo.Second)
            {
                data[4] = (byte) (data[4] + 0x20);
            }
            // Both sets bits 4 and 5 together (0x30). The decoder reads this as the value 3 in the
            // 2-bit field.
            if (this.Mode == DeviceInfo.Both)
            {
                data[4] = (byte) (data[4] + 0x10);
                data[4] = (byte) (data[4] + 0x20);
            }
            messageBytes = holder.BuildMessage((byte) 3, data, 5);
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

using System;

/// <summary>
/// Command 0x10. Byte 0 is the polling groups, byte 1 is always zero, and byte 2 packs the options
/// as 1, 2 and 4.
/// </summary>
class FlagsCommand
{
    public byte PollingGroups;
    public bool keypadsOn;
    public bool powerKeyDisabled;
    public bool scrollFaster;

    /// <summary>
    /// PollingGroups is left at its default of zero.
    /// </summary>
    public FlagsCommand()
    {
        this.keypadsOn = false;
        this.powerKeyDisabled = false;
        this.scrollFaster = false;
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
            data[0] = this.PollingGroups;
            data[1] = 0;
            data[2] = 0;
            if (this.keypadsOn)
            {
                data[2] = 1;
            }
            if (this.powerKeyDisabled)
            {
                data[2] = (byte) (data[2] + 2);
            }
            if (this.scrollFaster)
            {
                data[2] = (byte) (data[2] + 4);
            }
            messageBytes = holder.FormatSend((byte)0x10, data, 3);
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

/*
 * Builds the command 6 request from a set of base options. ToBytes sends the power level,
 * addressing and menu access as raw enum bytes, folds the display flags and ping timer into byte
 * 3, turns AvoidWifi into four low/high bytes, and hands the 8-byte payload to TWRS970.FormatSend.
 * Any field the caller leaves alone goes out with the constructor's default. The byte 3 flags and
 * the band pairs use the layout PacketDecoder reads from bytes 19 and 9-12 of a settings reply.
 */
using System;

class ConfigureCommand
{
    public TBasePowerLevel PowerLevel;
    public TAddressMode Addressing;
    public TBand AvoidWifi;
    public TMenuAccess MenuAccessLevel;
    public bool receiveArrow;
    public bool showReceived;
    public bool showSending;
    public bool autoConnect;
    public TPingTimer PingTimer;
    public bool hideBatteryIcon;
    public bool hideAntennaIcon;

    public byte[] ToBytes()
    {
        byte[] data;
        // A new TWRS970 is made on each call. It is disposed before returning on success, or by
        // the finally block if FormatSend or any earlier step throws.
        TWRS970 holder = new TWRS970();
        byte[] messageBytes;
        bool success = false;
        try
        {
            data = new byte[8];
            // These three casts send each enum's numeric value unchanged, so the bytes on the wire
            // depend on how TBasePowerLevel, TAddressMode and TMenuAccess are numbered.
            data[0] = (byte) this.PowerLevel;
            data[1] = (byte) this.Addressing;
            data[2] = (byte) this.MenuAccessLevel;
            // Byte 3 flags: receive arrow 1, show received 2, show sending 4, auto connect 8, ping
            // timer in bits 4-5 (0x10 2 s, 0x20 5 s, 0x30 10 s), hide battery icon 0x40, hide
            // antenna icon 0x80.
            data[3] = 0;
            // With the constructor's defaults, the arrow, received and sending flags give 1 + 2 +
            // 4 = 7 and nothing else is added. Each flag adds a distinct bit, so the sums never
            // carry into one another.
            if (this.receiveArrow)
            {
                data[3] = (byte) (data[3] + 1);
            }
            if (this.showReceived)
            {
                data[3] = (byte) (data[3] + 2);
            }
            if (this.showSending)
            {
                data[3] = (byte) (data[3] + 4);
            }
            if (this.autoConnect)
            {
                data[3] = (byte) (data[3] + 8);
            }
            // Only one of these three comparisons can match, so bits 4-5 end up holding 1, 2 or 3.
            // Any other PingTimer value leaves both bits clear.
            if (this.PingTimer == TPingTimer.pt2Secs)
            {
                data[3] = (byte) (data[3] + 0x10);
            }
            if (this.PingTimer == TPingTimer.pt5Secs)
            {
                data[3] = (byte) (data[3] + 0x20);
            }
            if (this.PingTimer == TPingTimer.pt10Secs)
            {
                data[3] = (byte) (data[3] + 0x30);
            }
            if (this.hideBatteryIcon)
            {
                data[3] = (byte) (data[3] + 0x40);
            }
            if (this.hideAntennaIcon)
            {
                data[3] = (byte) (data[3] + 0x80);
            }
            data[4] = 0;
            data[5] = 0;
            data[6] = 0;
            data[7] = 0;
            // Bytes 4-7 are two low/high pairs that the decoder matches back into a band. No band
            // sends 1/75 pairs, which the decoder reads back as none. A value with no case sends zeros.
            switch (this.AvoidWifi)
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

                // This case is the only one whose two pairs differ, 1/25 then 50/75, which
                // PacketDecoder's pattern list maps to PMB_NOT_LOWER_MIDDLE.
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
            // FormatSend receives command code 6, the payload and its length of 8, and its result
            // is what ToBytes returns.
            messageBytes = holder.FormatSend((byte) 6, data, 8);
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

    /// <summary>
    /// Defaults to high power, static addressing, the b74_76 pairs, limited menu access, and the
    /// receive arrow, received and sending shown.
    /// </summary>
    public ConfigureCommand()
    {
        this.PowerLevel = TBasePowerLevel.plHigh75mW;
        this.Addressing = TAddressMode.amStatic;
        this.AvoidWifi = TBand.b74_76;
        this.MenuAccessLevel = TMenuAccess.maLimited;
        this.receiveArrow = true;
        this.showReceived = true;
        this.showSending = true;
        this.autoConnect = false;
        // Assigning 0 stores the enum's zero value, whichever member that is.
        this.PingTimer = 0;
        this.hideBatteryIcon = false;
        this.hideAntennaIcon = false;
    }
}

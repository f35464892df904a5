using System;
using System.Linq;

/// <summary>
/// System setup command 0x03. The payload is the base ID, a fixed 1, the login byte, backlight bits and
/// keypad option bits.
/// </summary>
class TMTC3
{
    public ChannelConfig BackLight;
    public byte BaseID;
    public bool Login;
    public bool DigitEcho;
    public bool KeypadOutOfRange;
    public bool SecureLogin;
    public bool LockedKeyDisplay;
    public TPowerTimer PadTimer;

    public TMTC3()
    {
        ChannelConfig config = new ChannelConfig();
        this.BackLight = config;
        config.OpMethod = 0;
        config.OnTimer = TOnTimer.otThreeSeconds;
        config.PowerOn = false;
        this.Login = false;
        this.PadTimer = 0;
        this.DigitEcho = false;
        this.SecureLogin = false;
        this.KeypadOutOfRange = false;
        this.LockedKeyDisplay = false;
        this.BaseID = 0;
    }

    public byte[] GetSendBytes()
    {
        byte[] data;
        TWRS970 holder = new TWRS970();
        byte[] messageBytes;
        bool success = false;
        try
        {
            data = new byte[5];
            data[0] = this.BaseID;
            data[1] = 1;
            data[2] = 0;
            if (this.Login)
            {
                data[2] = 1;
            }
            data[3] = 0;
            if (this.BackLight.PowerOn)
            {
                data[3] = 1;
            }
            // Bit 0 is backlight on, bits 1-2 are the method (2 on keypress, 4 on acknowledged) and bits 3-4
            // the on timer (8 three, 0x10 four, 0x18 five seconds). Other enum values add nothing.
            if (this.BackLight.OpMethod == TOpMethod.omOnKeypress)
            {
                data[3] = (byte) (data[3] + 2);
            }
            if (this.BackLight.OpMethod == TOpMethod.omOnAcknowledged)
            {
                data[3] = (byte) (data[3] + 4);
            }
            if (this.BackLight.OnTimer == TOnTimer.otThreeSeconds)
            {
                data[3] = (byte) (data[3] + 8);
            }
            if (this.BackLight.OnTimer == TOnTimer.otFourSeconds)
            {
                data[3] = (byte) (data[3] + 0x10);
            }
            if (this.BackLight.OnTimer == TOnTimer.otFiveSeconds)
            {
                data[3] = (byte) (data[3] + 0x18);
            }
            data[4] = 0;
            // The option bits are not in declaration order: digit echo is 1, secure login 2, out of range 4
            // and locked key display 8.
            if (this.DigitEcho)
            {
                data[4] = 1;
            }
            if (this.SecureLogin)
            {
                data[4] = (byte) (data[4] + 2);
            }
            if (this.KeypadOutOfRange)
            {
                data[4] = (byte) (data[4] + 4);
            }
            if (this.LockedKeyDisplay)
            {
                data[4] = (byte) (data[4] + 8);
            }
            if (this.PadTimer == TPowerTimer.pwTwenty)
            {
                data[4] = (byte) (data[4] + 0x10);
            }
            if (this.PadTimer == TPowerTimer.pwThirty)
            {
                data[4] = (byte) (data[4] + 0x20);
            }
            // Both sets bits 4 and 5 together (0x30). The decoder reads this as the value 3 in the
            // 2-bit field.
            if (this.PadTimer == TPowerTimer.pwForty)
            {
                data[4] = (byte) (data[4] + 0x10);
                data[4] = (byte) (data[4] + 0x20);
            }
            messageBytes = holder.FormatSend((byte) 3, data, 5);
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

/*
 * Turns the base settings into an eight-byte command 6 payload for TWRS970.FormatSend. The first
 * three bytes carry the numeric values of PowerLevel, Addressing and MenuAccessLevel. The fourth
 * packs the display, connection and ping switches as bits, and the last four come from a fixed
 * table chosen by AvoidWifi.
 */
namespace Vote50.Bases
{
    /// <summary>
    /// This class is used to configure the base.
    /// </summary>
    class TMTC6
    {
        public TBasePowerLevel PowerLevel;
        public TAddressMode Addressing;
        public TBand AvoidWifi;
        public TMenuAccess MenuAccessLevel;
        public bool ReceiveArrow;
        public bool ShowReceived;
        public bool ShowSending;
        public bool AutoConnect;
        public TPingTimer PingTimer;
        public bool HideBatteryIcon;
        public bool HideAntennaIcon;

        public TMTC6()
        {
            PowerLevel = TBasePowerLevel.plHigh75mW;
            Addressing = TAddressMode.adAutoAssign;
            AvoidWifi = TBand.b74_76;
            MenuAccessLevel = TMenuAccess.maLimited;
            ReceiveArrow = true;
            ShowReceived = true;
            ShowSending = true;
            AutoConnect = false;
            // PingTimer starts at the enum's zero value. It adds to the flag byte only if that
            // value equals one of the three timer values tested below.
            PingTimer = default(TPingTimer);
            HideBatteryIcon = false;
            HideAntennaIcon = false;
        }

        public byte[] GetSendBytes()
        {
            using (TWRS970 w = new TWRS970())
            {
                byte[] b = new byte[8];

                b[0] = (byte) PowerLevel;
                b[1] = (byte) Addressing;
                b[2] = (byte) MenuAccessLevel;
                // The flag bits are ReceiveArrow 1, ShowReceived 2, ShowSending 4, AutoConnect 8,
                // HideBatteryIcon 64 and HideAntennaIcon 128. The three display switches alone,
                // with no timer value matched, give 7; adding HideAntennaIcon makes 135.
                b[3] = 0x00;
                if (ReceiveArrow)   b[3]++;
                if (ShowReceived)   b[3] += 2;
                if (ShowSending)    b[3] += 4;
                if (AutoConnect)    b[3] += 8;
                // The ping timer shares the bits worth 16 and 32: pt2Secs adds 16, pt5Secs 32 and
                // pt10Secs 48. Each test checks equality, so at most one of them adds.
                if (PingTimer == TPingTimer.pt2Secs)   b[3] += 16;
                if (PingTimer == TPingTimer.pt5Secs)   b[3] += 32;
                if (PingTimer == TPingTimer.pt10Secs)   b[3] += 48;
                if (HideBatteryIcon) b[3] += 64;
                if (HideAntennaIcon) b[3] += 128;
                // All four band bytes start at zero, so an AvoidWifi value without a case below
                // sends four zeros. Each listed case writes its own fixed values into bytes 4 to
                // 7.
                b[4] = 0x00;    b[5] = 0x00;    b[6] = 0x00;    b[7] = 0x00;
                switch (AvoidWifi)
                {
                    case TBand.b74_76:
                        b[4] = 0x01; b[5] = 0x4b; b[6] = 0x01; b[7] = 0x4b;
                        break;
                    case TBand.b74_76cyan:
                        b[4] = 0x32; b[5] = 0x4b; b[6] = 0x32; b[7] = 0x4b;
                        break;
                    case TBand.b74_76magenta:
                        b[4] = 0x19; b[5] = 0x32; b[6] = 0x19; b[7] = 0x32;
                        break;
                    case TBand.b74_76red:
                        b[4] = 0x01; b[5] = 0x19; b[6] = 0x01; b[7] = 0x19;
                        break;
                    case TBand.b74_76cyanmagenta:
                        b[4] = 0x19; b[5] = 0x4b; b[6] = 0x19; b[7] = 0x4b;
                        break;
                    case TBand.b74_76cyanred:
                        b[4] = 0x01; b[5] = 0x19; b[6] = 0x32; b[7] = 0x4b;
                        break;
                    case TBand.b74_76magentared:
                        b[4] = 0x01; b[5] = 0x32; b[6] = 0x01; b[7] = 0x32;
                        break;
                    case TBand.b74_76cyanmagentared:
                        b[4] = 0x01; b[5] = 0x4b; b[6] = 0x01; b[7] = 0x4b;
                        break;

                }
                return w.FormatSend( 6, b, 8);
            }
        }
    }
}

/*
 * Builds the six-byte command 34 payload from a hex serial, a group, an address and a login flag.
 */
using System;

namespace Vote50.Bases
{
    class TMTC22 
    {
        public String Serial;
        public byte Group;
        public byte Address;
        public Boolean Login;
        
        public TMTC22()
        {
            Serial = "";
            Group = 0;
            Address = 0;
            Login = false;
        }
        
        public byte[] GetSendBytes()
        {
            using (TWRS970 w = new TWRS970())
            {
                Byte[] b;
                Int32 i;

                b = new byte[6];
                // Serial must hold hex digits, or int.Parse throws. Only its low three bytes are
                // sent, high first, so 1A2B3C goes out as 1A 2B 3C.
                i = int.Parse(Serial, System.Globalization.NumberStyles.HexNumber);

                b[0] = (byte)(i >> 16);
                b[1] = (byte)(i >> 8);
                b[2] = (byte)i;

                b[3] = Group;
                b[4] = Address;

                if (Login) b[5] = 0x01; else b[5] = 0x00;

                return w.FormatSend(34, b, 6);
            }
        }
    }
}

/*
 * Builds the six-byte command 36 payload: three serial bytes, then group, address and BaseID.
 */
using System;

namespace Vote50.Bases
{
    class TMTC24 
    {
        public String Serial;
        public byte Group;
        public byte Address;
        public byte BaseID;
        
        public TMTC24()
        {
            this.Serial = "";
            this.Group = 0;
            this.Address = 0;
            this.BaseID = 0;
        }

        public byte[] GetSendBytes()
        {
            using (TWRS970 w = new TWRS970())
            {
                byte[] b;
                Int32 i;

                b = new byte[6];
                // Serial is parsed as hex and must hold hex digits, or int.Parse throws. Bytes
                // above the lowest three are dropped, so 1A2B3C goes out as 1A 2B 3C.
                i = int.Parse(Serial, System.Globalization.NumberStyles.HexNumber);

                b[0] = (byte)(i >> 16);
                b[1] = (byte)(i >> 8);
                b[2] = (byte)i;
                b[3] = Group;
                b[4] = Address;
                b[5] = BaseID;

                return w.FormatSend(36, b, 6);
            }
        }
    };
}

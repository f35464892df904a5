/*
 * Encodes Address and LoggedIn into a three-byte command 33 payload, with the address split into a
 * hundreds digit and a remainder.
 */
using System;

namespace Vote50.Bases
{
    class TMTC21
    {
        public int Address;
        public bool LoggedIn;

        public TMTC21()
        {
            Address = 0;
            LoggedIn = false;
        }
        
        public byte[] GetSendBytes()
        {
            using (TWRS970 w = new TWRS970())
            {
                Byte[] b;
                Byte temp;
                int t;

                b = new byte[3];

                // Each threshold passed raises the hundreds digit, so 250 gives 2. Exactly 100
                // stays at 0 with a remainder of 100.
                temp = 0;
                t = Address;
                if (t > 100) temp = 1;
                if (t > 200) temp = 2;
                if (t > 300) temp = 3;
                if (t > 400) temp = 4;
                b[0] = temp;

                // The byte casts wrap modulo 256, yet the difference still comes out right: 350
                // gives hundreds 3 and remainder 94 - 44 = 50.
                b[1] = (byte)((byte)Address - (byte)(temp * 100)); ;

                if (this.LoggedIn)
                {
                    b[2] = 0x01;
                }
                else
                {
                    b[2] = 0x00;
                }

                return w.FormatSend( 33, b, 3);
            }
        }

    };
}

/*
 * Builds command 25 from SoftKeys as a 13-byte payload: a zero first byte followed by up to 12
 * characters.
 */
using System;

namespace Vote50.Bases
{
    class TMTC19
    {
        public String SoftKeys;
        public TMTC19()
        {
        }

        public byte[] GetSendBytes()
        {
            int i, mySize;
            using (TWRS970 w = new TWRS970())
            {
                byte[] b = new byte[13];

                b[0] = 0x00;
                // SoftKeys must be set first. Longer text is cut at 12 characters, each character
                // keeps only its low byte, and unused bytes stay zero.
                mySize = SoftKeys.Length;
                if (mySize > 12) mySize = 12;
                for (i = 0; i < mySize; i++) b[i + 1] = (byte)SoftKeys[i];
                return w.FormatSend(25, b, 13);
            }
        }
    };
}

/*
 * Sends command 23 with a one-byte payload, framed by TWRS970.FormatSend, that is 1 when
 * KeypadsBeep is set and 0 otherwise.
 */
namespace Vote50.Bases
{
    class TMTC17
    {
        public bool KeypadsBeep;
        public TMTC17()
        {
            KeypadsBeep = false;
        }

        public byte[] GetSendBytes()
        {
            using (TWRS970 w = new TWRS970())
            {
                byte[] b = new byte[1];

                b[0] = 0x00;
                if (KeypadsBeep) b[0] = 0x01;
                return w.FormatSend(23, b, 1);
            }
        }
    }
}

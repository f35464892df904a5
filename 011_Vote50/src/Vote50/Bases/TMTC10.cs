/*
 * Packs keypad settings into a three-byte payload and has TWRS970.FormatSend wrap it as command
 * 16. PollingGroups goes out unchanged, the second byte stays zero and the third holds the
 * switches.
 */
namespace Vote50.Bases
{
    /// <summary>
    /// This class is used to set various object in the Keypad Menu.
    /// </summary>
    class TMTC10
    {
        public byte PollingGroups;
        public bool KeypadsOn;
        public bool PowerKeyDisabled;
        public bool ScrollFaster;

        public TMTC10()
        {
            KeypadsOn = false;
            PowerKeyDisabled = false;
            ScrollFaster = false;
        }
        
        public byte[] GetSendBytes()
        {
            using (TWRS970 w = new TWRS970())
            {
                byte[] b = new byte[3];

                b[0] = PollingGroups;
                b[1] = 0x00;
                b[2] = 0x00;
                // The switches add up as bits: KeypadsOn 1, PowerKeyDisabled 2 and ScrollFaster 4,
                // so all three on give 7.
                if ( KeypadsOn )    b[2] = 1;
                if (PowerKeyDisabled)    b[2] += 2;
                if (ScrollFaster)   b[2] += 4;
                return w.FormatSend( 16, b, 3);
            }
        }

    }
}

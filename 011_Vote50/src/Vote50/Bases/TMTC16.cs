namespace Vote50.Bases
{
    /// <summary>
    /// This class is used to force display of the sat keypad menu
    /// </summary>
    class TMTC16
    {
        public bool ForceMenu;

        public TMTC16()
        {
            ForceMenu = false;
        }

        /// <summary>
        /// Sends one byte under command code 22: 1 forces the menu, 0 does not.
        /// </summary>
        public byte[] GetSendBytes()
        {
            using ( TWRS970 w = new TWRS970() )
            {
                byte[] b = new byte[1];
        
                b[0] = 0x00;
                if (ForceMenu) b[0] = 0x01;
                return w.FormatSend(22, b, 1);
            }
        }
    
    }
}

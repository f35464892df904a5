/*
 * Builds the command 24 frame, which carries no data, through TWRS970.FormatSend.
 */
namespace Vote50.Bases
{
    class TMTC18
    {
        public byte[] GetSendBytes() {  
            using (TWRS970 w = new TWRS970() )
                return w.FormatSend( 24, null, 0); 
        }
    }
}

/*
 * Builds the command 32 frame, which carries no data, through TWRS970.FormatSend.
 */
namespace Vote50.Bases
{
    class TMTC20
    {
        public byte[] GetSendBytes() {
            using (TWRS970 w = new TWRS970() )
                return w.FormatSend( 32, null, 0);
        }
    }
}

/*
 * Builds the command 5 frame, which carries no data, through TWRS970.FormatSend.
 */
namespace Vote50.Bases
{
    class TMTC5
    {
      

        public byte[] GetSendBytes()
        {
            using ( TWRS970 w = new TWRS970())
                return w.FormatSend( 5, null, 0);
        
        }
    }
}

/*
 * Builds the command 19 frame, which carries no data, through TWRS970.FormatSend.
 */
namespace Vote50.Bases
{
    class TMTC13
    {
        public byte[] GetSendBytes() 
        {
            using (TWRS970 w = new TWRS970() )
                return w.FormatSend(19, null, 0); 
        }
    }
}

using System;

using System.Collections.Generic;

namespace Vote50.Bases
{
    class TMTC27
    {
        private List<TMessages> FPadMessages = new List<TMessages>();

        public void AddMessage(TMessages newMessage) 
        {
            FPadMessages.Add(newMessage);
        }

        /// <summary>
        /// Returns null when the index is past the end of the list.
        /// </summary>
        public TMessages GetRecord(int index)
        {
            TMessages tm = null;
            if ( index<FPadMessages.Count) 
                tm = FPadMessages[index];
            return tm;
        }

        /// <summary>
        /// Each message takes 14 bytes after a count byte; group sits at y-1, address at y, and
        /// up to 12 characters of text start at y+1.
        /// </summary>
        public byte[] GetSendBytes(int numbOfMessages)
        {
            
            int y;
            int z;
            using (TWRS970 w = new TWRS970())
            {
                byte[] b;
                int msgLength;
                msgLength = numbOfMessages * 14+1;
                b = new byte[msgLength];
                b[0] = (byte)(numbOfMessages);

                // Starting y at 2 places the first group at index 1, right after the count byte.
                y = 2;
                foreach (TMessages aMessage in FPadMessages)
                {
                    b[y - 1] = aMessage.FGroup;
                    b[y] = aMessage.FAddress;
                    for (z = 0; z < aMessage.FMessage.Length && z < 12; z++)
                    {
                        // The text follows the address byte; past 12 characters (such as the
                        // trailing "\r" of a padded message) it is cut.
                        b[y + 1 + z] = (byte)aMessage.FMessage[z];
                    }
                    y = y + 14;
                }
               
                return w.FormatSend(27, b, msgLength);
            }
        }
    }
}

/*
 * Packs a batch of long keypad messages into one command 29 payload for TWRS970.FormatSend. A
 * two-byte header holds the caller's count and a zero. After it, each entry in KeypadMessages
 * takes a fixed 23-byte slot: group, address, 19 text bytes, message counter and a packet byte.
 */
using System;
using System.Collections.Generic;

namespace Vote50.Bases
{
    class TMTC1D 
    {
        public String Message;

        // This is the number of messages being sent down to the keypads
        public byte NumberOfMessages;

        // This is a list of the messages for each keypad
        public List<TLongMessages> KeypadMessages;
                  
        public TMTC1D()
        {
            Message = "";
            NumberOfMessages = 0;
            KeypadMessages = new List<TLongMessages>();
        }

        public byte[] GetSendBytes(int numbOfMessages)
        {
            int i,k, l, msgLength;
            byte[] b;
            // The buffer is 2 header bytes plus 23 per message. numbOfMessages must cover every
            // entry in KeypadMessages and each text must fit in 19 characters, or the writes run
            // past the array and throw IndexOutOfRangeException.
            msgLength = numbOfMessages * 23 + 2;
            b = new byte[msgLength];
            for (k = 0; k < msgLength; k++) b[k] = 0;
            
            using (TWRS970 w = new TWRS970())
            {
                b[0] = (byte) numbOfMessages;
                b[1] = 0;
                
                i = 2;
                
                // Format the data...
                foreach (TLongMessages aLongMessage in KeypadMessages)
                {
                    b[i] = aLongMessage.KeypadGroup; i++;
                    b[i] = aLongMessage.KeypadAddress; i++;
                    
                    // Characters go out as their low byte, with two exceptions: "@" (64) becomes 0
                    // and carriage return (13) becomes 0x8F.
                    for (l=0; l<aLongMessage.Message.Length;l++)
		            {
                        if ((int)aLongMessage.Message[l] == 64)
                        {
                            b[i] = 0;
                        }
                        else
                        {
                            b[i] = (byte)aLongMessage.Message[l];
                        }
                        if ((int)aLongMessage.Message[l] == 13)
                        {
                            b[i] = 0x8F;
                        }
                        i++;
                    }

                    // For shorter text the index skips ahead and the rest of the 19 bytes stays
                    // zero, so every slot stays 23 bytes long.
                    if (aLongMessage.Message.Length < 19)
                    {
                        i += 19 - aLongMessage.Message.Length;
                    }
                    
                    b[i] = aLongMessage.MessageCounter; i++;

                    // PacketNumber fills the low five bits, MorePackets adds 64 and
                    // CodePacketNumber adds 128, so packet 3 with more to come gives 67.
                    b[i] = (byte) (aLongMessage.PacketNumber & 31);
                    if (aLongMessage.MorePackets) b[i] += 64;
                    if (aLongMessage.CodePacketNumber) b[i] += 128;
                    i++;
                }
                
                return w.FormatSend(29, b, msgLength );
                
            }
        }


    }
}

/*
 * Builds a command 28 payload for one page of long keypad messages from KeypadMessages. After a
 * two-byte header it uses the same 23-byte slots: group, address, 19 text bytes, counter and
 * packet byte. msgIndex picks where in the list the page begins.
 */
using System;
using System.Collections.Generic;

namespace Vote50.Bases
{
    class TMTC28
    {
        public byte NumberOfMessages;
        /// <summary>
        /// Being readonly fixes only the list instance; callers still add and remove its entries
        /// directly.
        /// </summary>
        public readonly List<TLongMessages>KeypadMessages;
        
        public TMTC28()
        {
            NumberOfMessages = 0;
            KeypadMessages = new List<TLongMessages>();
        }
        
        public byte[] GetSendBytes( int numbOfMessages, int msgIndex )
        {
            int i,k,z;
            int msgLength;
            byte[] b;
    
            msgLength = numbOfMessages * 23+2;
            b = new byte[msgLength];
            for (z=0; z < msgLength; z++) b[z] = 0;
            using (TWRS970 w = new TWRS970())
            {
                b[0] = (byte) numbOfMessages;
                b[1] = 0;

                i = 2;
                // Pages start ten entries apart. msgIndex 2 begins at entry 20, and with
                // numbOfMessages 3 entries 20 to 22 fill the 71-byte buffer. A start past the end
                // of the list leaves only the header and zeros.
                k = msgIndex * 10;
                if (k < KeypadMessages.Count)
                {
                    while (i < msgLength)
                    {
                        b[i] = KeypadMessages[k].KeypadGroup;
                        i++;
                        b[i] = KeypadMessages[k].KeypadAddress;
                        i++;
                        for (z = 0; z < KeypadMessages[k].Message.Length; z++)
                        {
                            if ((int)KeypadMessages[k].Message[z] == 64)
                            {
                                b[i] = 0;
                                i++;
                            }
                            else
                            {
                                b[i] = (byte)KeypadMessages[k].Message[z];
                                i++;
                            }
                            // Because i has already moved on, the byte for a carriage return is
                            // rewritten one place back, at i - 1.
                            if ((int)KeypadMessages[k].Message[z] == 13)
                            {
                                b[i - 1] = 0x8F;
                            }
                        }
                        // Shorter text is padded with zeros by skipping ahead to the end of its 19
                        // bytes.
                        if (KeypadMessages[k].Message.Length < 19)
                        {
                            i = 19 - KeypadMessages[k].Message.Length + i;
                        }
                        b[i] = KeypadMessages[k].MessageCounter;
                        i++;
                        b[i] = (byte)(KeypadMessages[k].PacketNumber & 31);
                        if (KeypadMessages[k].MorePackets) b[i] += 64;
                        if (KeypadMessages[k].CodePacketNumber) b[i] += 128;
                        i++;
                        k++;
                        // Running out of entries ends the page early. The unused slots stay zero
                        // while b[0] still holds numbOfMessages.
                        if (k >= KeypadMessages.Count) break;
                    }
                }
                return w.FormatSend( 28, b, msgLength);
            }
        }
    };
}

using System;
using System.Collections.Generic;

namespace CYDANIA.Net
{
    partial class TWRS970
    {
        /// <summary>
        /// First byte of every frame, in both directions.
        /// </summary>
        public const byte STX = 0x02;

        /// <summary>
        /// Frames a command for the base as [STX][code][length][payload][check high][check low].
        /// The check is CRC-16/CCITT (polynomial 0x1021, start 0xFFFF) over code, length and
        /// payload. Communication.SendToBase then scrambles the frame with Utilities.EncryptByte.
        /// The base answers with frames of the same layout, not scrambled, whose code is the reply
        /// type (0x80 and up).
        /// </summary>
        public byte[] FormatSend(byte code, byte[] data, int length)
        {
            byte[] frame = new byte[length + 5];
            frame[0] = STX;
            frame[1] = code;
            frame[2] = (byte)length;
            if (length > 0)
                Array.Copy(data, 0, frame, 3, length);
            int check = 0xFFFF;
            for (int index = 1; index < length + 3; index++)
            {
                check ^= frame[index] << 8;
                for (int bit = 0; bit < 8; bit++)
                    check = (check & 0x8000) != 0 ? (check << 1) ^ 0x1021 : check << 1;
            }
            frame[length + 3] = (byte)(check >> 8);
            frame[length + 4] = (byte)check;
            return frame;
        }

        /// <summary>
        /// Adds received bytes to pending and moves every whole frame into messages, check bytes
        /// included. Bytes before a start byte are dropped; a frame is whole once its length + 5
        /// bytes are in.
        /// </summary>
        public static void TakeFrames(List<byte> pending, byte[] received, int count, ThreadSafeArrayList messages)
        {
            for (int index = 0; index < count; index++)
                pending.Add(received[index]);
            while (true)
            {
                int start = pending.IndexOf(STX);
                pending.RemoveRange(0, start < 0 ? pending.Count : start);
                if (pending.Count < 3 || pending.Count < pending[2] + 5)
                    return;
                messages.Add(pending.GetRange(0, pending[2] + 5).ToArray());
                pending.RemoveRange(0, pending[2] + 5);
            }
        }
    }
}

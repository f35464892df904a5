/*
 * Builds an 18-byte payload from key enable flags, an answer type, a prompt choice, a question
 * number and up to 12 answer characters, and passes it to TWRS970.FormatSend with the code 17.
 * Each disabled key sets one bit in the first two bytes, SMS entry sets a bit in the third, and
 * the answer text fills the tail. A new formatter is made on every GetSendBytes call and disposed
 * in a finally block.
 */
using System;

namespace CYDANIAlib
{
    internal class TMTC11 : IDisposable
    {
        public TKeys Keys;
        public TAnswerType AnswerType;
        public TLineOnePrompt LineOne;
        public byte QuestionNumber;
        public String Answer;
        public bool SMSEntry;
        /// <summary>
        /// Every key starts enabled and SMS entry starts off, so an unchanged instance sends zero
        /// in bytes 0 to 2.
        /// </summary>
        public TMTC11()
        {
            TKeys keys = new TKeys();
            this.Keys = keys;
            keys.Key1 = true;
            keys.Key2 = true;
            keys.Key3 = true;
            keys.Key4 = true;
            keys.Key5 = true;
            keys.Key6 = true;
            keys.Key7 = true;
            keys.Key8 = true;
            keys.Key9 = true;
            keys.Key0 = true;
            keys.Sym = true;
            keys.Alert = true;
            keys.SoftLeft = true;
            keys.SoftMid = true;
            keys.SoftRight = true;
            keys.Scan = true;
            keys.Link = true;
            this.Answer = "";
            this.SMSEntry = false;
        }
        public byte[] GetSendBytes()
        {
            byte[] result;
            TWRS970 formatter;

            formatter = new TWRS970();

            try
            {
                int i, length;

                var data = new byte[18];
                var index = 0;
                do
                {
                    data[index] = 0;
                    index++;
                } while (index < 18);
                // A false flag sets its bit, so keys 0 to 7 map to bits 0 to 7 of byte 0; for
                // example, Key1 and Key3 off give 2 + 8 = 10.
                if (Keys.Key0 == false)
                    data[0]++;
                if (Keys.Key1 == false)
                    data[0] += 2;
                if (Keys.Key2 == false)
                    data[0] += 4;
                if (Keys.Key3 == false)
                    data[0] += 8;
                if (Keys.Key4 == false)
                    data[0] += 16;
                if (Keys.Key5 == false)
                    data[0] += 32;
                if (Keys.Key6 == false)
                    data[0] += 64;
                if (Keys.Key7 == false)
                    data[0] += 128;
                // Byte 1 carries Key8, Key9, Sym, Alert and the three soft keys in bits 0 to 6.
                if (Keys.Key8 == false)
                    data[1]++;
                if (Keys.Key9 == false)
                    data[1] += 2;
                if (Keys.Sym == false)
                    data[1] += 4;
                if (Keys.Alert == false)
                    data[1] += 8;
                if (Keys.SoftLeft == false)
                    data[1] += 16;
                if (Keys.SoftMid == false)
                    data[1] += 32;
                if (Keys.SoftRight == false)
                    data[1] += 64;
                // Scan and Link share bit 7: either one off sets it, and the byte cannot tell
                // which.
                if (Keys.Scan == false || Keys.Link == false)
                    data[1] += 128;
                if (SMSEntry == true)
                    data[2]++;
                data[3] = (byte)AnswerType;
                data[4] = (byte)LineOne;
                data[5] = QuestionNumber;
                // Only the first 12 characters fit, in bytes 6 to 17; a shorter answer leaves the
                // rest zero, and a null Answer throws here.
                length = Answer.Length;
                if (length > 12)
                    length = 12;
                i = 1;
                if (1 <= length)
                {
                    var position = i - 1;
                    do
                    {
                        // An '@' is written as a zero byte; other characters are narrowed to a
                        // byte by the cast.
                        if (Answer[position] != '@')
                            data[position + 6] = (byte)Answer[position];
                        else
                            data[position + 6] = 0;
                        i++;
                        position++;
                    } while (i <= length);
                }
                result = formatter.FormatSend(17, data, 18);
            }
            finally
            {
                formatter.Dispose();
            }
            return result;
        }
        #region IDisposable members
        private void Destroy()
        {
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Destroy();
            }
        }
        #endregion
        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

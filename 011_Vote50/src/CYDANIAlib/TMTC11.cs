using System;

namespace CYDANIAlib
{
    /// <summary>
    /// Builds the allowed-keys packet under command code 17. Its 18 bytes hold the key mask, answer
    /// settings, question number and up to 12 answer characters.
    /// </summary>
    internal class TMTC11 : IDisposable
    {
        public TKeys Keys;
        public TAnswerType AnswerType;
        public TLineOnePrompt LineOne;
        public byte QuestionNumber;
        public String Answer;
        public bool SMSEntry;
        /// <summary>
        /// Every key starts allowed, so a default instance sends an all-zero key mask.
        /// </summary>
        public TMTC11()
        {
            TKeys nuevasteclas = new TKeys();
            this.Keys = nuevasteclas;
            nuevasteclas.Key1 = true;
            nuevasteclas.Key2 = true;
            nuevasteclas.Key3 = true;
            nuevasteclas.Key4 = true;
            nuevasteclas.Key5 = true;
            nuevasteclas.Key6 = true;
            nuevasteclas.Key7 = true;
            nuevasteclas.Key8 = true;
            nuevasteclas.Key9 = true;
            nuevasteclas.Key0 = true;
            nuevasteclas.Sym = true;
            nuevasteclas.Alert = true;
            nuevasteclas.SoftLeft = true;
            nuevasteclas.SoftMid = true;
            nuevasteclas.SoftRight = true;
            nuevasteclas.Scan = true;
            nuevasteclas.Link = true;
            this.Answer = "";
            this.SMSEntry = false;
        }
        public byte[] GetSendBytes()
        {
            byte[] resultado;
            TWRS970 receptorobjeto = null;
            TWRS970 nuevoreceptor;

            nuevoreceptor = new TWRS970();

            try
            {
                int i, length;

                receptorobjeto = nuevoreceptor;
                var datos = new byte[18];
                var indice = 0;
                do
                {
                    datos[indice] = 0;
                    indice++;
                } while (indice < 18);
                // A set bit marks a disallowed key. Key0 to Key7 fill bits 0 to 7 of byte 0, so
                // Key0 and Key3 off give 1 + 8 = 9.
                if (Keys.Key0 == false)
                    datos[0]++;
                if (Keys.Key1 == false)
                    datos[0] += 2;
                if (Keys.Key2 == false)
                    datos[0] += 4;
                if (Keys.Key3 == false)
                    datos[0] += 8;
                if (Keys.Key4 == false)
                    datos[0] += 16;
                if (Keys.Key5 == false)
                    datos[0] += 32;
                if (Keys.Key6 == false)
                    datos[0] += 64;
                if (Keys.Key7 == false)
                    datos[0] += 128;
                // Key8 through SoftRight fill bits 0 to 6 of byte 1.
                if (Keys.Key8 == false)
                    datos[1]++;
                if (Keys.Key9 == false)
                    datos[1] += 2;
                if (Keys.Sym == false)
                    datos[1] += 4;
                if (Keys.Alert == false)
                    datos[1] += 8;
                if (Keys.SoftLeft == false)
                    datos[1] += 16;
                if (Keys.SoftMid == false)
                    datos[1] += 32;
                if (Keys.SoftRight == false)
                    datos[1] += 64;
                var teclas = Keys;
                // Scan and Link share bit 7, and turning off either one sets it.
                if (teclas.Scan == false || teclas.Link == false)
                    datos[1] += 128;
                // SMSEntry is bit 0 of byte 2.
                if (SMSEntry == true)
                    datos[2]++;
                datos[3] = (byte)AnswerType;
                datos[4] = (byte)LineOne;
                datos[5] = QuestionNumber;
                // Answer must not be null. Text past 12 characters is dropped, and the bytes after
                // a shorter answer stay zero.
                length = Answer.Length;
                if (length > 12)
                    length = 12;
                i = 1;
                if (1 <= length)
                {
                    var posicion = i - 1;
                    do
                    {
                        // '@' is sent as a zero byte, and other characters keep only their low 8
                        // bits. "AB@" gives 0x41, 0x42, 0x00.
                        if (Answer[posicion] != '@')
                            datos[posicion + 6] = (byte)Answer[posicion];
                        else
                            datos[posicion + 6] = 0;
                        i++;
                        posicion++;
                    } while (i <= length);
                }
                resultado = receptorobjeto.FormatSend(17, datos, 18);
            }
            finally
            {
                receptorobjeto.Dispose();
            }
            return resultado;
        }
        #region IDisposable members
        private void Dispose1()
        {
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Dispose1();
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

using System;

namespace CYDANIAlib
{
    /// <summary>
    /// Builds the session name packet under command code 21: 9 bytes, the session group followed by
    /// up to 8 name characters.
    /// </summary>
    internal class TMTC15 : IDisposable
    {
        public String Session;
        public byte SessionGroup;
        public TMTC15()
        {
            SessionGroup = 0;
            Session = "";
        }

        public byte[] GetSendBytes()
        {
            int i, length1, length2;
            byte[] resultado;
            TWRS970 receptorobjeto = null;
            byte[] bytesformateados;
            TWRS970 nuevoreceptor;

            nuevoreceptor = new TWRS970();

            try {
	        	receptorobjeto = nuevoreceptor;
	        	byte[] arreglo = new byte[9];
                var indice = 0;
                do
                {
                    arreglo[indice] = 0;
                    indice++;
                } while (indice < 9);
                arreglo[0] = SessionGroup;
                // Session must not be null. Longer names are cut to 8 characters, and an empty
                // name sends the group byte and 8 zero bytes.
                length1 = Session.Length;
                if (length1 > 8)
                    length1 = 8;
                length2 = length1;
                i = 1;
                if (1 <= length2)
                {
                    int posicion = i - 1;
                    do
                    {
                        int siguiente;
                        siguiente = posicion + 1;
                        // Character n goes to byte n + 1, after the group byte. Unlike the other
                        // packets, '@' is copied as is, and each character keeps only its low 8
                        // bits.
                        arreglo[siguiente] = (byte)Session[posicion];
                        i = siguiente;
                        posicion = i;
                    } while (i < length2);
                }
	        	bytesformateados = receptorobjeto.FormatSend(21, arreglo, 9);
			} finally {
	        	receptorobjeto.Dispose();
	        }
	        resultado = bytesformateados;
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

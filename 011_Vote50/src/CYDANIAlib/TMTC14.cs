using System;

namespace CYDANIAlib
{
    /// <summary>
    /// Builds the custom message packet under command code 20: 24 bytes with group, address and up
    /// to 22 message characters.
    /// </summary>
    internal class TMTC14 : IDisposable
    {
        public String CustomMessage;
        public byte Group;
        public byte Address;
        public TMTC14()
        {
            this.Group = 0;
            this.Address = 0;
            this.CustomMessage = "";
        }
        private void Dispose1()
        {
        }

        public byte[] GetSendBytes()
        {
            int length2;
            byte[] resultado;
            int length1, i;
            TWRS970 receptorobjeto = null;
            TWRS970 nuevoreceptor;

            nuevoreceptor = new TWRS970();

            try {
	        	receptorobjeto = nuevoreceptor;
                var datos = new byte[24];
                var indice = 0;
                do
                {
                    datos[indice] = 0;
                    indice++;
                } while (indice < 24);
                // CustomMessage must not be null. Text beyond 22 characters is cut, and a shorter
                // message leaves the trailing bytes zero, so "HI" fills only bytes 2 and 3.
                length1 = CustomMessage.Length;
                if (length1 > 22)
                    length1 = 22;
                datos[0] = Group;
                datos[1] = Address;
                length2 = length1;
                i = 1;
                if (1 <= length2)
                {
                    var posicion = i - 1;
                    do
                    {
                        // '@' becomes a zero byte, and other characters keep only their low 8
                        // bits.
                        if (CustomMessage[posicion] == '@')
                            datos[posicion + 2] = 0;
                        else
                            datos[posicion + 2] = (byte)CustomMessage[posicion];
                        i++;
                        posicion++;
                    } while (i <= length2);
                }
                resultado = receptorobjeto.FormatSend(20, datos, 24);
            } finally {
	        	receptorobjeto.Dispose();
	        }
	        return resultado;
        }
        #region IDisposable members
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Dispose1();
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

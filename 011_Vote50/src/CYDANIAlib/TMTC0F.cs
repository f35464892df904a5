using System;

namespace CYDANIAlib
{
    /// <summary>
    /// Builds the link timing packet: three bytes sent under command code 15. The fields get no
    /// range checks.
    /// </summary>
    internal class TMTC0F : IDisposable
    {
        public byte SeqLinkPackets;
        public byte AnswerPeriod;
        public byte MessagePeriod;
        /// <summary>
        /// Defaults are 8 sequence link packets, with answer and message periods of 3 each.
        /// </summary>
        public TMTC0F()
        {
            SeqLinkPackets = 8;
            AnswerPeriod = 3;
            MessagePeriod = 3;
        }
        public byte[] GetSendBytes()
        {
 	        byte[] resultado;
	        TWRS970 receptorobjeto = null;
            TWRS970 nuevoreceptor;

            nuevoreceptor = new TWRS970();

	        // The finally disposes the formatter even when FormatSend throws.
	        try {
	        	receptorobjeto = nuevoreceptor;
	        	byte[] arreglo = new byte[ 3];
				arreglo[ 0] = this.SeqLinkPackets;
				arreglo[ 1] = this.AnswerPeriod;
				arreglo[ 2] = this.MessagePeriod;
				resultado = receptorobjeto.FormatSend(15, arreglo, 3);
	        } finally {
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

/*
 * Packs three one-byte settings into a payload and hands it to TWRS970.FormatSend with the code
 * 15, returning the bytes that formatter produces.
 */
using System;

namespace CYDANIAlib
{
    internal class TMTC0F : IDisposable
    {
        public byte SeqLinkPackets;
        public byte AnswerPeriod;
        public byte MessagePeriod;
        /// <summary>
        /// The defaults give a payload of 8, 3, 3 when no field is changed before GetSendBytes.
        /// </summary>
        public TMTC0F()
        {
            SeqLinkPackets = 8;
            AnswerPeriod = 3;
            MessagePeriod = 3;
        }
        public byte[] GetSendBytes()
        {
 	        byte[] result;
	        TWRS970 formatter;

            formatter = new TWRS970();

	        try {
	        	byte[] data = new byte[ 3];
				data[ 0] = this.SeqLinkPackets;
				data[ 1] = this.AnswerPeriod;
				data[ 2] = this.MessagePeriod;
				result = formatter.FormatSend(15, data, 3);
	        } finally {
	        	// This runs even when FormatSend throws, so each call's formatter is disposed;
	        	// nothing is returned in that case.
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

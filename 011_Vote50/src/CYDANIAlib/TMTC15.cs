/*
 * Builds a 9-byte payload of a session group byte followed by up to 8 session characters, and
 * passes it to TWRS970.FormatSend with the code 21, disposing the formatter in a finally block.
 */
using System;

namespace CYDANIAlib
{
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
            int i, length;
            byte[] result;
            TWRS970 formatter;

            formatter = new TWRS970();

            try {
	        	byte[] data = new byte[9];
                var index = 0;
                do
                {
                    data[index] = 0;
                    index++;
                } while (index < 9);
                data[0] = SessionGroup;
                // Characters beyond 8 are dropped so the text fits bytes 1 to 8; a null Session
                // throws here.
                length = Session.Length;
                if (length > 8)
                    length = 8;
                i = 1;
                if (1 <= length)
                {
                    int position = i - 1;
                    // Each pass copies Session[position] to data[position + 1] and advances both
                    // counters together; for a length of 3 the passes fill bytes 1, 2 and 3 and
                    // stop when i reaches 3. Unlike the other payloads, '@' is copied unchanged.
                    do
                    {
                        int next;
                        next = position + 1;
                        data[next] = (byte)Session[position];
                        i = next;
                        position = i;
                    } while (i < length);
                }
	        	result = formatter.FormatSend(21, data, 9);
			} finally {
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

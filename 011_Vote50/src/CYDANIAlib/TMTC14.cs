/*
 * Builds a 24-byte payload of a group byte, an address byte and up to 22 message characters, and
 * passes it to TWRS970.FormatSend with the code 20, disposing the formatter afterwards.
 */
using System;

namespace CYDANIAlib
{
    internal class TMTC14 : IDisposable
    {
        public String CustomMessage;
        public byte Group;
        public byte Address;
        /// <summary>
        /// Group and Address both start at 0 and the message starts empty, which gives a payload of
        /// 24 zero bytes.
        /// </summary>
        public TMTC14()
        {
            this.Group = 0;
            this.Address = 0;
            this.CustomMessage = "";
        }
        private void Destroy()
        {
        }

        public byte[] GetSendBytes()
        {
            byte[] result;
            int length, i;
            TWRS970 formatter;

            formatter = new TWRS970();

            try {
                var data = new byte[24];
                var index = 0;
                do
                {
                    data[index] = 0;
                    index++;
                } while (index < 24);
                // Text past 22 characters is dropped, since bytes 2 to 23 hold it; a null
                // CustomMessage throws here.
                length = CustomMessage.Length;
                if (length > 22)
                    length = 22;
                data[0] = Group;
                data[1] = Address;
                i = 1;
                if (1 <= length)
                {
                    var position = i - 1;
                    do
                    {
                        // Each '@' becomes a zero byte, so "A@B" is stored as 65, 0, 66 from byte
                        // 2; other characters are cast to a byte.
                        if (CustomMessage[position] == '@')
                            data[position + 2] = 0;
                        else
                            data[position + 2] = (byte)CustomMessage[position];
                        i++;
                        position++;
                    } while (i <= length);
                }
                result = formatter.FormatSend(20, data, 24);
            } finally {
	        	// The formatter is disposed even if FormatSend throws.
	        	formatter.Dispose();
	        }
	        return result;
        }
        #region IDisposable members
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Destroy();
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

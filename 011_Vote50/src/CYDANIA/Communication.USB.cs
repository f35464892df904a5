using System;
using System.Runtime.InteropServices;

namespace CYDANIA
{
    partial class Communication
    {
        const uint FT_LIST_NUMBER_ONLY = 0x80000000u;
        const uint FT_LIST_BY_INDEX = 0x40000000u;
        const uint FT_OPEN_BY_SERIAL_NUMBER = 1u;

        /// <summary>
        /// Returns the serial numbers of the USB adapters the driver lists, comma-separated, or an
        /// empty string when there are none.
        /// </summary>
        public unsafe string GetAvailableBases()
        {
            uint count = 0;
            string serials = string.Empty;
            uint status = Module1.FT_ListDevices(&count, null, FT_LIST_NUMBER_ONLY);
            if (status != 0u)
            {
                ErrorMessage("FT_ListDevices() failed!", (int)status);
                return serials;
            }
            sbyte* serial = stackalloc sbyte[64];
            for (uint index = 0; index < count; index++)
            {
                if (Module1.FT_ListDevices((void*)index, serial, FT_LIST_BY_INDEX | FT_OPEN_BY_SERIAL_NUMBER) == 0u)
                    serials = serials + new string(serial) + ",";
            }
            return serials.TrimEnd(',');
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool SendUSBMessage(byte[] sCommand, int pLength)
        {
            return WriteUSB(DeviceHandle, sCommand, pLength, ErrorMessage);
        }

        /// <summary>
        /// Writes a whole frame to the adapter. A short write or a driver error queues an error and
        /// returns false.
        /// </summary>
        internal static unsafe bool WriteUSB(void* handle, byte[] sCommand, int pLength, Action<string, int> errorMessage)
        {
            uint written = 0;
            uint status = Module1.FT_Write(handle, sCommand, (uint)pLength, ref written);
            if (status != 0u || written != pLength)
            {
                errorMessage("Send USB Message failed->", (int)status);
                return false;
            }
            return true;
        }
    }
}

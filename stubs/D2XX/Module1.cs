// Stand-in for the FTDI D2XX USB driver (the FT_* calls of ftd2xx) and the USB radio base station
// behind it, neither of which can be had here. Only the calls the control makes are here. Each USB
// adapter is a base station stand-in (stubs/BaseStation) listening on a port of this machine; the
// setting D2XX_DEVICES lists them as "serial=port,serial=port". Bytes written to an opened adapter
// go to that base, and its replies come back through FT_GetQueueStatus and FT_Read.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;

public static unsafe class Module1
{
    const uint FT_OK = 0, FT_INVALID_HANDLE = 1, FT_DEVICE_NOT_FOUND = 2, FT_DEVICE_NOT_OPENED = 3, FT_IO_ERROR = 4;
    const uint FT_LIST_NUMBER_ONLY = 0x80000000u;

    static readonly Dictionary<IntPtr, Socket> Opened = new Dictionary<IntPtr, Socket>();
    static int lastHandle;

    static string[] Devices()
    {
        return (Environment.GetEnvironmentVariable("D2XX_DEVICES") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
    }

    static Socket Port(void* handle)
    {
        lock (Opened)
        {
            Socket socket;
            return Opened.TryGetValue((IntPtr)handle, out socket) ? socket : null;
        }
    }

    /// <summary>
    /// With FT_LIST_NUMBER_ONLY, arg1 receives the adapter count. Otherwise arg1 is an index and
    /// arg2 a buffer that receives that adapter's serial number, NUL-terminated.
    /// </summary>
    public static uint FT_ListDevices(void* arg1, void* arg2, uint flags)
    {
        string[] devices = Devices();
        if ((flags & FT_LIST_NUMBER_ONLY) != 0)
        {
            *(uint*)arg1 = (uint)devices.Length;
            return FT_OK;
        }
        int index = (int)arg1;
        if (index >= devices.Length)
            return FT_DEVICE_NOT_FOUND;
        byte[] serial = Encoding.ASCII.GetBytes(devices[index].Split('=')[0] + "\0");
        Marshal.Copy(serial, 0, (IntPtr)arg2, serial.Length);
        return FT_OK;
    }

    /// <summary>
    /// Opens the adapter whose serial number the NUL-terminated string names (flag 1, open by serial).
    /// </summary>
    public static uint FT_OpenEx(void* serial, uint flags, ref void* handle)
    {
        string name = new string((sbyte*)serial);
        foreach (string device in Devices())
        {
            string[] parts = device.Split('=');
            if (parts[0] != name)
                continue;
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(IPAddress.Loopback, int.Parse(parts[1]));
            }
            catch (SocketException)
            {
                socket.Close();
                return FT_DEVICE_NOT_OPENED;
            }
            lock (Opened)
            {
                handle = (void*)new IntPtr(++lastHandle);
                Opened[(IntPtr)handle] = socket;
            }
            return FT_OK;
        }
        return FT_DEVICE_NOT_FOUND;
    }

    public static uint FT_SetBaudRate(void* handle, uint baudRate)
    {
        return Port(handle) == null ? FT_INVALID_HANDLE : FT_OK;
    }

    public static uint FT_SetDataCharacteristics(void* handle, byte wordLength, byte stopBits, byte parity)
    {
        return Port(handle) == null ? FT_INVALID_HANDLE : FT_OK;
    }

    public static uint FT_SetFlowControl(void* handle, ushort flowControl, byte xon, byte xoff)
    {
        return Port(handle) == null ? FT_INVALID_HANDLE : FT_OK;
    }

    /// <summary>
    /// Bit 0x10 of the modem status is CTS; the base is always ready to receive while it is there.
    /// </summary>
    public static uint FT_GetModemStatus(void* handle, ref uint modemStatus)
    {
        bool opened = Port(handle) != null;
        modemStatus = opened ? 0x10u : 0u;
        return opened ? FT_OK : FT_INVALID_HANDLE;
    }

    public static uint FT_Write(void* handle, byte[] buffer, uint bytesToWrite, ref uint bytesWritten)
    {
        Socket socket = Port(handle);
        if (socket == null)
            return FT_INVALID_HANDLE;
        try
        {
            bytesWritten = (uint)socket.Send(buffer, (int)bytesToWrite, SocketFlags.None);
            return FT_OK;
        }
        catch (SocketException)
        {
            return FT_IO_ERROR;
        }
    }

    /// <summary>
    /// Bytes waiting to be read. A base that has gone away gives FT_IO_ERROR, as an unplugged
    /// adapter does.
    /// </summary>
    public static uint FT_GetQueueStatus(void* handle, ref uint bytesInQueue)
    {
        Socket socket = Port(handle);
        if (socket == null)
            return FT_INVALID_HANDLE;
        try
        {
            if (socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0)
                return FT_IO_ERROR;
            bytesInQueue = (uint)socket.Available;
            return FT_OK;
        }
        catch (Exception)
        {
            return FT_IO_ERROR;
        }
    }

    public static uint FT_Read(void* handle, byte[] buffer, uint bytesToRead, ref uint bytesReturned)
    {
        Socket socket = Port(handle);
        if (socket == null)
            return FT_INVALID_HANDLE;
        try
        {
            bytesReturned = (uint)socket.Receive(buffer, (int)bytesToRead, SocketFlags.None);
            return FT_OK;
        }
        catch (Exception)
        {
            return FT_IO_ERROR;
        }
    }

    public static uint FT_Close(void* handle)
    {
        Socket socket;
        lock (Opened)
        {
            if (!Opened.TryGetValue((IntPtr)handle, out socket))
                return FT_INVALID_HANDLE;
            Opened.Remove((IntPtr)handle);
        }
        socket.Close();
        return FT_OK;
    }

    /// <summary>
    /// Frees a native string buffer.
    /// </summary>
    public static void e(void* buffer)
    {
        Marshal.FreeHGlobal((IntPtr)buffer);
    }
}

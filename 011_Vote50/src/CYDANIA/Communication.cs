/*
 * Opens a link to a base station, either over TCP or through a USB serial device driven by the
 * Module1 FT_ calls. It hands the open socket or handle to the ReadTCP or ReadUSB reader and runs
 * that reader's Run on a new thread. Callers then send scrambled commands and pull received, error
 * and debug bytes from the readers' queues as ASCII text. Connect must come first: it clears all
 * six queues, records CommunicationType and sets Connected, which SendToBase checks and which
 * Disconnect and Dispose use to decide whether to tear down. Some calls pick one queue by
 * CommunicationType, while the message getters look in both readers' queues.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Runtime.InteropServices;

namespace CYDANIA
{
    partial class Communication : IDisposable
    {
        /// <summary>
        /// Set by Connect. ErrorMessage, GetCount, ClearMessages and DeleteMessage test for USB and
        /// treat any other value as TCP, while Disconnect and SendToBase test for TCP_IP and treat
        /// any other value as USB.
        /// </summary>
        private TCommType CommunicationType;
        /// <summary>
        /// Socket for the TCP link; Connect replaces it and also hands it to TCP.TCPSocket, which
        /// is the reference Disconnect closes.
        /// </summary>
        private System.Net.Sockets.Socket ConnectSocket;
        /// <summary>
        /// Thread running TCP.Run; Disconnect joins it before closing the socket.
        /// </summary>
        private System.Threading.Thread TCPThread;
        /// <summary>
        /// Thread running USB.Run, started by a successful USB Connect.
        /// </summary>
        private System.Threading.Thread USBThread;

        public ReadUSB USB;
        public ReadTCP TCP;
        /// <summary>
        /// Filled by FT_OpenEx; null means no USB device is open, and Disconnect sets it back to
        /// null after FT_Close.
        /// </summary>
        public unsafe void* DeviceHandle;
        /// <summary>
        /// Set true by a successful Connect and false by Disconnect; SendToBase refuses to send
        /// while false, and a Connect while true only returns DeviceHandle.
        /// </summary>
        public bool Connected;
        /// <summary>
        /// Read by Connect to open the USB device, then overwritten with the text left in the
        /// unmanaged buffer after FT_OpenEx.
        /// </summary>
        public string SerialNumber;
        public string Model;
        /// <summary>
        /// Copied to USB.CommTimeout only when a USB Connect succeeds, so a later change takes
        /// effect on the next connect.
        /// </summary>
        public int CommunicationTimeout;
        public string TCPAddress;
        public int TCPPort;
        /// <summary>
        /// Both flags are copied into the reader at connect time; ErrorEventsEnabled is also read
        /// live by ErrorMessage and GetErrorMessage, and DebugEventsEnabled by GetDebugMessage.
        /// </summary>
        public bool DebugEventsEnabled;
        public bool ErrorEventsEnabled;        

        /// <summary>
        /// Used both to turn error text into bytes and to turn queued bytes back into strings;
        /// characters outside ASCII become '?'.
        /// </summary>
        readonly System.Text.ASCIIEncoding Enc = new System.Text.ASCIIEncoding();

        /// <summary>
        /// Queues an error only while ErrorEventsEnabled is true; otherwise the message is dropped.
        /// </summary>
        private void ErrorMessage(string message, int errorCode)
        {
            if (ErrorEventsEnabled == true)
            {
                byte[] ErrorMsg;
                string EMsg = message + "  Error: " + errorCode.ToString();
                // ASCII gives one byte per character, so the array sized from the string length is
                // filled exactly; for example "X  Error: 1" gives 11 bytes.
                ErrorMsg = new byte[EMsg.Length];
                Enc.GetBytes(EMsg, 0, EMsg.Length, ErrorMsg, 0);

                // USB errors go to the USB reader's list and all others to the TCP reader's list,
                // where GetErrorMessage picks them up.
                if (CommunicationType == TCommType.USB)
                {
                    USB.ErrorList.Add(ErrorMsg);
                }
                else
                {
                    TCP.ErrorList.Add(ErrorMsg);
                }
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool SendTCPMessage(byte[] sCommand, int pLength)
        {
            bool Result = false;
            try
            {
                if (ConnectSocket.Send(sCommand) != sCommand.Length)
                {
                    ErrorMessage("Send TCP Message failed->", 1);    
                    return false;
                }
                Result = true;
            }
            catch (Exception exception)
            {
                ErrorMessage("SendTCPMessage() failed: " + exception.Message, -1);
            }

            return Result;
        }

        public Communication()
        {
            Connected = false;
            SerialNumber = string.Empty;
            Model = string.Empty;
            CommunicationTimeout = 3000;
            DebugEventsEnabled = false;
            ErrorEventsEnabled = false;
            TCPThread = null;
            // Connect closes this socket and replaces it with a new one on every TCP connect.
            ConnectSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            TCP = new ReadTCP();
            USB = new ReadUSB();
        }

        /// <summary>
        /// Tears the link down only when Connected is true.
        /// </summary>
        private void Destroy()
        {
            if (Connected)
                Disconnect();
        }

        /// <summary>
        /// Returns null on any failure, (void*)1 as a non-null marker after a TCP connect, and
        /// DeviceHandle after a USB connect or when already connected.
        /// </summary>
        public unsafe void* Connect(TCommType cType)
        {            
            uint status;
            if (!Connected)
            {
                // Messages left from an earlier session are dropped, so the new session starts
                // with empty queues.
                USB.MessageList.Clear();
                TCP.MessageList.Clear();
                USB.DebugList.Clear();
                TCP.DebugList.Clear();
                USB.ErrorList.Clear();
                TCP.ErrorList.Clear();
                CommunicationType = cType;

                if (cType == TCommType.TCP_IP)
                {
                    try
                    {
                        // A closed socket cannot be reopened, so a fresh one is created for every
                        // connect.
                        ConnectSocket?.Close();
                        ConnectSocket = null;
                        Socket NewSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        ConnectSocket = NewSocket;
                        NewSocket.Connect(TCPAddress, TCPPort);
                        // A blocking Connect that cannot reach the address throws instead, which
                        // lands in the catch below.
                        Connected = ConnectSocket.Connected;

                        if (!ConnectSocket.Connected)
                        {
                            ErrorMessage("Failed to connect to socket.", 1);
                            return null;
                        }
                        else
                        {
                            // The reader gets the socket and flags before its thread starts, so
                            // Run sees them from its first pass.
                            TCP.TCPSocket = ConnectSocket;
                            TCP.Connected = Connected;
                            TCP.Terminated = false;
                            TCP.DebugEventsEnabled = DebugEventsEnabled;
                            TCP.ErrorEventsEnabled = ErrorEventsEnabled;

                            Thread ListenerThread = new Thread(new ThreadStart(TCP.Run));
                            TCPThread = ListenerThread;
                            ListenerThread.Start();
                            return (void*)1;
                        }
                    }
                    catch (Exception connException)
                    {
                        // Closes the socket made above before reporting the failure.
                        ConnectSocket?.Close();
                        ErrorMessage("General Error in creating socket and starting TCP thread: " + connException.Message, 2);
                        return null;
                    }    
                }
                else if (cType == TCommType.USB)
                {
                    try
                    {
                        // The serial number is copied into unmanaged ANSI memory so FT_OpenEx can
                        // take it as an sbyte pointer; the buffer is freed right after the text is
                        // read back.
                        IntPtr ptrSerialNum = Marshal.StringToHGlobalAnsi(SerialNumber);
                        sbyte* serialChars = (sbyte*)ptrSerialNum.ToPointer();
                        status = Module1.FT_OpenEx(serialChars, FT_OPEN_BY_SERIAL_NUMBER, ref DeviceHandle);
                        SerialNumber = new string(serialChars);
                        Marshal.FreeHGlobal((IntPtr)serialChars);                        
                                                
                        // Status 0 is the only value these checks accept; each later step that
                        // fails closes the device again and returns null with Connected still
                        // false.
                        if ((DeviceHandle != null) && (status == 0u))
                        {
                            //Set baud rate to 115200
                            status = Module1.FT_SetBaudRate(DeviceHandle, 115200u);
                            if (status != 0u)
                            {
                                Module1.FT_Close(DeviceHandle);
                                ErrorMessage("SetBaudRate() failed!", (int)status);
                                return null;
                            }

                            //Set the 8 databits, no parity and 1 stop bit
                            status = Module1.FT_SetDataCharacteristics(DeviceHandle, 8, 0, 0);
                            if (status != 0u)
                            {
                                Module1.FT_Close(DeviceHandle);
                                ErrorMessage("Set_USB_Device_DataCharacteristics() failed!", (int)status);
                                return null;
                            }

                            status = Module1.FT_SetFlowControl(DeviceHandle, 256, 17, 19);
                            if (status != 0u)
                            {
                                Module1.FT_Close(DeviceHandle);
                                ErrorMessage("FT_SetFlowControl() failed!", (int)status);
                                return null;
                            }

                            // Connected is set and the reader receives the handle and settings
                            // before its thread starts.
                            Connected = true;
                            USB.ReadHandle = DeviceHandle;
                            USB.DebugEventsEnabled = DebugEventsEnabled;
                            USB.ErrorEventsEnabled = ErrorEventsEnabled;
                            USB.CommTimeout = CommunicationTimeout;
                            USB.Terminated = false;
                            
                            Thread ListenerThread = new Thread(new ThreadStart(USB.Run));
                            USBThread = ListenerThread;
                            ListenerThread.Start();
                        }
                        else
                        {
                            Connected = false;
                            ErrorMessage("FT_OpenEx() failed", (int)status);
                            return null;
                        }
                    }
                    catch (Exception comException)
                    {
                        ErrorMessage("Error, failed to connect to the base: " + comException.Message, -1);
                        return null;
                    }
                }
            }
            return DeviceHandle;
        }

        /// <summary>
        /// Every path ends with Connected false, including when an exception is caught and queued
        /// as an error.
        /// </summary>
        public unsafe void Disconnect()
        {
            uint status;
            try
            {
                if (CommunicationType == TCommType.TCP_IP)
                {
                    // Setting Terminated asks the reader loop to stop and Join waits for its
                    // thread to end, so the socket is not closed under a running reader; the loop
                    // repeats if Terminated is still false after the join.
                    while (true)
                    {
                        if (TCP.Terminated)
                            break;
                        else
                        {
                            TCP.Terminated = true;
                            TCPThread.Join();
                        }
                    }
                    // Closed even when the base has already dropped the connection.
                    TCP.TCPSocket.Close();
                    Connected = false;
                    
                }
                else //USB
                {
                    // Flags the USB reader to stop before its handle is closed.
                    if (USB.Terminated == false)
                    {
                        USB.Terminated = true;
                    }
                    
                    if (DeviceHandle != null)
                    {
                        status = Module1.FT_Close(DeviceHandle);
                        if (status != 0u)
                            ErrorMessage("FT_Close failed!", (int)status);
                        
                        // Nulling the handle makes a second Disconnect skip FT_Close.
                        DeviceHandle = null;
                    }
                    Connected = false;                    
                }
            }
            catch (Exception connException)
            {
                Connected = false;
                ErrorMessage("Disconnect() failed: " + connException.Message, -1);
            }
        }

        /// <summary>
        /// Scrambles the command and sends it over the active link, returning false when not
        /// connected or when the send fails. sCommand[2] is read as a length byte and the frame is
        /// sCommand[2] + 6 bytes long: for sCommand[2] = 4 it is 10 bytes, with sFinalCommand[0]
        /// holding the start key and sFinalCommand[1..9] holding sCommand[0..8], so sCommand needs
        /// at least sCommand[2] + 5 bytes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SendToBase(byte[] sCommand)
        {
            int i;
            int rndStart;
            using (System.Security.Cryptography.RNGCryptoServiceProvider randomFactor = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                byte[] rndByte = new byte[1];
                randomFactor.GetBytes(rndByte);
                // byte % 32 keeps the start between 0 and 31, so the same command scrambles
                // differently from one send to the next.
                rndStart = rndByte[0] % 32;
            }

            int sCommandLength = sCommand[2] + 6;
            byte[] sFinalCommand = new byte[sCommandLength];

            // The start value goes first, scrambled with key 0.
            sFinalCommand[0] = Utilities.EncryptByte((byte)rndStart,0);

            int loopTo = sCommandLength - 1;
            // Byte i uses key rndStart + i cast to byte; with rndStart 30 and i 3 the key is 33.
            for (i = 0; i < loopTo; i++)
                sFinalCommand[i + 1] = Utilities.EncryptByte(sCommand[i], (byte)(rndStart + i));

            // The frame is built before this check, so an unconnected call still draws a random
            // byte but sends nothing.
            if (!Connected)
            {
                ErrorMessage("Unable to send command -- not connected to base station->", -1);
                return false;
            }
            else if (CommunicationType == TCommType.TCP_IP)
            {
                return SendTCPMessage(sFinalCommand, sCommandLength);
            }
            else
            {
                return SendUSBMessage(sFinalCommand, sCommandLength);
            }
        }

        /// <summary>
        /// Counts only the queue chosen by CommunicationType, whereas GetMessage looks in both.
        /// </summary>
        public int GetCount()
        {
            if (CommunicationType == TCommType.USB)
            {
                return USB.MessageList.Count();
            }
            else
            {
                return TCP.MessageList.Count();
            }
        }

        /// <summary>
        /// With both queues empty the text is empty. If both queues hold items, each loses its first
        /// item and the TCP one is returned.
        /// </summary>
        public string GetMessage()
        {
            byte[] Msg = null;
            if (USB.MessageList.Count() > 0)
            {
                Msg = USB.MessageList.Get();                
            }
            if (TCP.MessageList.Count() > 0)
            {
                Msg = TCP.MessageList.Get();                
            }            
            return Msg == null ? string.Empty : Enc.GetString(Msg, 0, Msg.Length);
        }

        /// <summary>
        /// The text is also empty when ErrorEventsEnabled is false.
        /// </summary>
        public string GetErrorMessage()
        {
            byte[] Msg = null;
            if (ErrorEventsEnabled == true)
            {
                // As in GetMessage, when both queues hold errors both lose their first item and
                // the TCP one is returned.
                if (USB.ErrorList.Count() > 0)
                {
                    Msg = USB.ErrorList.Get();
                }
                if (TCP.ErrorList.Count() > 0)
                {
                    Msg = TCP.ErrorList.Get();
                }
            }
            return Msg == null ? string.Empty : Enc.GetString(Msg, 0, Msg.Length);
        }

        /// <summary>
        /// The text is also empty when DebugEventsEnabled is false.
        /// </summary>
        public string GetDebugMessage()
        {
            byte[] Msg = null;
            if (DebugEventsEnabled == true)
            {
                if (USB.DebugList.Count() > 0)
                {
                    Msg = USB.DebugList.Get();
                }
                if (TCP.DebugList.Count() > 0)
                {
                    Msg = TCP.DebugList.Get();
                }
            }
            return Msg == null ? string.Empty : Enc.GetString(Msg, 0, Msg.Length);
        }

        /// <summary>
        /// Reads without removing; if both queues hold items the TCP item is returned, and an index
        /// past the end gives null.
        /// </summary>
        public byte[] ReadMessage(int index)
        {
            byte[] retVal = null;
            if (USB.MessageList.Count() > 0)
            {
                retVal = USB.MessageList.Read(index);
            }
            if (TCP.MessageList.Count() > 0)
            {
                retVal = TCP.MessageList.Read(index);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the first item of the TCP queue if it has any, otherwise of the USB queue,
        /// without removing it; null when both are empty.
        /// </summary>
        public byte[] ReadNextMessage()
        {
            byte[] retVal = null;
            if (USB.MessageList.Count() > 0)
            {
                retVal = USB.MessageList.ReadNext();
            }
            if (TCP.MessageList.Count() > 0)
            {
                retVal = TCP.MessageList.ReadNext();
            }
            return retVal;
        }

        /// <summary>
        /// Empties only the active link's message queue; error and debug entries stay.
        /// </summary>
        public void ClearMessages()
        {
            if (CommunicationType == TCommType.USB)
            {
                USB.MessageList.Clear();
            }
            else
            {
                TCP.MessageList.Clear();
            }
        }

        /// <summary>
        /// An index at or past the chosen queue's Count is ignored.
        /// </summary>
        public void DeleteMessage(int index)
        {
            if (CommunicationType == TCommType.USB)
            {
                if (index < USB.MessageList.Count())
                {
                    USB.MessageList.Delete(index);
                }
            }
            else
            {
                if (index < TCP.MessageList.Count())
                {
                    TCP.MessageList.Delete(index);
                }
            }
        }

        /// <summary>
        /// Disconnects only when called with disposing true and the link still connected.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (Connected)
                    Disconnect();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}

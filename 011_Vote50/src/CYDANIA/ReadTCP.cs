using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;

namespace CYDANIA
{
    /// <summary>
    /// Reader thread of a TCP connection to a base: it cuts the received bytes into frames for
    /// MessageList until Terminated is set, and reports a lost link on ErrorList.
    /// </summary>
    class ReadTCP
    {
        public ThreadSafeArrayList MessageList = new ThreadSafeArrayList();
        public ThreadSafeArrayList DebugList = new ThreadSafeArrayList();
        public ThreadSafeArrayList ErrorList = new ThreadSafeArrayList();
        public Socket TCPSocket;
        public bool Connected;
        public bool DebugEventsEnabled;
        public bool ErrorEventsEnabled;
        public bool Terminated;

        public void Run()
        {
            byte[] received = new byte[4096];
            List<byte> pending = new List<byte>();
            try
            {
                while (!Terminated)
                {
                    // Waits at most 10 ms, so a Disconnect is noticed promptly.
                    if (!TCPSocket.Poll(10000, SelectMode.SelectRead))
                        continue;
                    int count = TCPSocket.Receive(received);
                    if (count == 0)
                        throw new SocketException((int)SocketError.ConnectionReset);
                    TWRS970.TakeFrames(pending, received, count, MessageList);
                }
            }
            catch (Exception ex)
            {
                if (!Terminated && ErrorEventsEnabled)
                    ErrorList.Add(Encoding.ASCII.GetBytes("TCP read failed, connection lost: " + ex.Message + "  Error: -1"));
            }
            Connected = false;
        }
    }
}

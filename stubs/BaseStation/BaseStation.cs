// Stand-in for the radio base station (a device) that the CYDANIA control talks to, over TCP or over
// USB through the D2XX stand-in (stubs/D2XX). It listens on a port of this machine, decodes each
// command frame the way the control encodes it (TWRS970.FormatSend, Utilities.EncryptByte), answers
// as a base does, keeps the settings it is sent, and simulates keypads from lines typed on standard
// input. It prints each command it receives. Identity settings: BASE_SERIAL (hex, default 012A03),
// BASE_NAME (default "Base 1"), BASE_PRODUCT (default 211) and BASE_FIRMWARE (default 3.05).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CYDANIA.Net;

public class BaseStation
{
    const string Help = @"Keypad commands, one a line (ID is the keypad ID 1-500, SERIAL its hex serial):
  vote SERIAL ID DATA                 keypad data, e.g. a vote (0x90); DATA #0607 gives the bytes 6, 7
  long SERIAL ID QUESTION PACKET LAST DATA   one packet of a multi-packet vote (0x91), LAST 1 on the last
  ping SERIAL ID | alert SERIAL ID | ack SERIAL ID (message acknowledge)
  join SERIAL ID | login SERIAL ID PASSWORD
  train SERIAL REQUESTEDBASE CURRENTBASE ID | trained SERIAL BASEID ID
  battery LEVEL (for later packets) | refuse CODE (answer that command with an error) | quit";

    readonly TcpListener listener;
    readonly List<byte[]> received = new List<byte[]>();
    readonly byte[] properties = new byte[29];
    readonly HashSet<int> refused = new HashSet<int>();
    Socket client;
    byte battery = 3;

    public string Serial = Environment.GetEnvironmentVariable("BASE_SERIAL") ?? "012A03";
    public string Name = Environment.GetEnvironmentVariable("BASE_NAME") ?? "Base 1";
    public byte Product = byte.Parse(Environment.GetEnvironmentVariable("BASE_PRODUCT") ?? "211");
    public Action<string> Log = Console.WriteLine;

    public BaseStation(int port)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        Firmware = Environment.GetEnvironmentVariable("BASE_FIRMWARE") ?? "3.05";
        properties[3] = 1;
        SetBytes(9, new byte[] { 1, 75, 1, 75 });
        properties[15] = 2;
        SetBytes(21, Encoding.ASCII.GetBytes("        "));
    }

    public string Firmware
    {
        set
        {
            properties[5] = byte.Parse(value.Split('.')[0]);
            properties[6] = byte.Parse(value.Split('.')[1]);
        }
    }

    public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

    /// <summary>
    /// Commands received so far, each as [code][length][payload].
    /// </summary>
    public List<byte[]> Received
    {
        get { lock (received) return received.ToList(); }
    }

    public void Start()
    {
        listener.Start();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    Socket next = listener.AcceptSocket();
                    client = next;
                    new Thread(() => Serve(next)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
        }) { IsBackground = true }.Start();
    }

    public void Stop()
    {
        listener.Stop();
        if (client != null)
            client.Close();
    }

    static byte Decrypt(byte value, byte key)
    {
        int plain = 0;
        while (Utilities.EncryptByte((byte)plain, key) != value)
            plain++;
        return (byte)plain;
    }

    void Serve(Socket socket)
    {
        List<byte> pending = new List<byte>();
        byte[] buffer = new byte[4096];
        try
        {
            int count;
            while ((count = socket.Receive(buffer)) > 0)
            {
                pending.AddRange(buffer.Take(count));
                // A frame is a seed byte, then [STX][code][length][payload][2 check bytes], each byte
                // scrambled with the key seed + its index.
                while (pending.Count >= 4)
                {
                    byte seed = Decrypt(pending[0], 0);
                    byte[] frame = new byte[Math.Min(pending.Count - 1, Decrypt(pending[3], (byte)(seed + 2)) + 5)];
                    for (int index = 0; index < frame.Length; index++)
                        frame[index] = Decrypt(pending[index + 1], (byte)(seed + index));
                    if (frame[0] != TWRS970.STX)
                    {
                        pending.Clear();
                        Reply(0xFF, frame[1], 0x12);
                        break;
                    }
                    if (frame.Length < frame[2] + 5)
                        break;
                    pending.RemoveRange(0, frame.Length + 1);
                    Command(frame);
                }
            }
        }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
    }

    void Command(byte[] frame)
    {
        byte code = frame[1];
        byte[] payload = frame.Skip(3).Take(frame[2]).ToArray();
        if (!new TWRS970().FormatSend(code, payload, payload.Length).SequenceEqual(frame))
        {
            Reply(0xFF, code, 0x11);
            return;
        }
        lock (received)
            received.Add(frame.Skip(1).Take(frame[2] + 2).ToArray());
        Log("received " + code + ": " + BitConverter.ToString(payload));
        if (refused.Contains(code))
        {
            Reply(0xFF, code, 0x20);
            return;
        }
        switch (code)
        {
            case 2:
                Send(0x81, new[] { Product }.Concat(SerialBytes(Serial)).Concat(Encoding.ASCII.GetBytes(Name)).ToArray());
                return;
            case 5:
                Send(0x82, properties.Skip(3).ToArray());
                return;
            case 3:
                properties[3] = payload[0];
                properties[14] = payload[2];
                properties[17] = payload[3];
                properties[18] = payload[4];
                break;
            case 4:
                Name = Encoding.ASCII.GetString(payload);
                break;
            case 6:
                properties[15] = payload[0];
                properties[13] = payload[1];
                properties[16] = payload[2];
                properties[19] = (byte)(payload[3] & 0x3F);
                SetBytes(9, payload.Skip(4).ToArray());
                break;
            case 16:
                properties[7] = payload[0];
                break;
            case 21:
                SetBytes(20, payload);
                break;
        }
        // Commands 27 and 28 carry a count of keypad messages in their first byte: all are accepted.
        Reply(0x80, code, code == 27 || code == 28 ? payload[0] : (byte)0);
    }

    void SetBytes(int start, byte[] values)
    {
        Array.Copy(values, 0, properties, start, values.Length);
    }

    static byte[] SerialBytes(string serial)
    {
        int value = int.Parse(serial, NumberStyles.HexNumber);
        return new[] { (byte)(value >> 16), (byte)(value >> 8), (byte)value };
    }

    void Reply(byte type, byte code, byte value)
    {
        Send(type, new[] { code, value });
    }

    void Send(byte type, byte[] payload)
    {
        Socket socket = client;
        if (socket != null)
            socket.Send(new TWRS970().FormatSend(type, payload, payload.Length));
    }

    /// <summary>
    /// Runs one keypad command line (see Help) and sends the packet it stands for.
    /// </summary>
    public void Keypad(string line)
    {
        string[] word = line.Split(new[] { ' ' }, 7, StringSplitOptions.RemoveEmptyEntries);
        if (word[0] == "battery")
        {
            battery = byte.Parse(word[1]);
            return;
        }
        if (word[0] == "refuse")
        {
            refused.Add(int.Parse(word[1]));
            return;
        }
        byte[] serial = SerialBytes(word[1]);
        int id = int.Parse(word[word[0] == "train" ? 4 : word[0] == "trained" ? 3 : 2]);
        byte group = (byte)((id - 1) / 100);
        byte address = (byte)(id - group * 100);
        switch (word[0])
        {
            case "train":
                Send(0x92, serial.Concat(new[] { battery, (byte)1, (byte)2, byte.Parse(word[2]), byte.Parse(word[3]), group, address }).ToArray());
                return;
            case "trained":
                Send(0x93, serial.Concat(new[] { battery, (byte)1, (byte)2, byte.Parse(word[2]), (byte)(id / 100), (byte)(id % 100) }).ToArray());
                return;
            case "long":
                byte packet = (byte)(int.Parse(word[4]) + (word[5] == "1" ? 0x80 : 0));
                Send(0x91, KeypadHeader(0, serial, group, address, 0).Concat(new[] { byte.Parse(word[3]), packet, (byte)1, (byte)0 })
                    .Concat(Data(word[6])).ToArray());
                return;
        }
        if (!new[] { "vote", "ping", "alert", "ack", "join", "login" }.Contains(word[0]))
            throw new ArgumentException("Unknown command " + word[0]);
        byte type = (byte)(word[0] == "join" ? 1 : word[0] == "login" ? 2 : 0);
        byte status = (byte)(word[0] == "ping" ? 2 : word[0] == "ack" ? 3 : 0);
        byte[] data = word[0] == "alert" ? new byte[] { 16 } : Data(word.Length > 3 ? word[3] : "");
        Send(0x90, KeypadHeader(type, serial, group, address, status).Concat(data).ToArray());
    }

    static byte[] Data(string text)
    {
        if (!text.StartsWith("#"))
            return Encoding.ASCII.GetBytes(text);
        return Enumerable.Range(0, text.Length / 2).Select(index => byte.Parse(text.Substring(1 + index * 2, 2), NumberStyles.HexNumber)).ToArray();
    }

    byte[] KeypadHeader(byte type, byte[] serial, byte group, byte address, byte status)
    {
        int timeStamp = Environment.TickCount / 50 & 0xFFFF;
        return new[] { type }.Concat(serial).Concat(new[] { group, address, (byte)(timeStamp >> 8), (byte)timeStamp, battery, (byte)1, (byte)2, status }).ToArray();
    }

    static void Main(string[] args)
    {
        BaseStation station = new BaseStation(args.Length > 0 ? int.Parse(args[0]) : 0);
        station.Start();
        Console.WriteLine("Base " + station.Serial + " (" + station.Name + ") listening on 127.0.0.1:" + station.Port);
        Console.WriteLine(Help);
        string line;
        while ((line = Console.ReadLine()) != null && line != "quit")
        {
            try
            {
                if (line.Trim().Length > 0)
                    station.Keypad(line);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message + Environment.NewLine + Help);
            }
        }
        station.Stop();
    }
}

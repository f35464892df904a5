using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.IO;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using System.IO.Ports;

//=============================
// Class ByteQueue
internal class ByteQueue : IDisposable
{
	private List<byte[]> packets;
	private void InsertPacket(int index, byte[] packet)
	{
		Monitor.Enter(packets);
		try
		{
			packets.Insert(index, packet);
		}
		finally
		{
			Monitor.Exit(packets);
		}
	}

	public ByteQueue()
	{
		packets = new List<byte[]>();
	}

	private void ReleasePackets()
	{
		Monitor.Enter(packets);
		try
		{
			if (packets.Count > 0)
			{
				packets.Clear();
			}
		}
		finally
		{
			Monitor.Exit(packets);
		}
	}

	public byte[] DequeuePacket()
	{
		byte[] result;
		Monitor.Enter(packets);
		try
		{
			byte[] packet = null;
			if (packets.Count > 0)
			{
				packet = packets[0];
				packets.RemoveAt(0);
			}

			result = packet;
		}
		finally
		{
			Monitor.Exit(packets);
		}

		return result;
	}

	public byte[] PeekPacket()
	{
		Monitor.Enter(packets);
		byte[] result;
		try
		{
			result = packets[0];
		}
		finally
		{
			Monitor.Exit(packets);
		}

		return result;
	}

	public void EnqueuePacket(byte[] packet)
	{
		Monitor.Enter(packets);
		try
		{
			packets.Add(packet);
		}
		finally
		{
			Monitor.Exit(packets);
		}
	}

	public void Clear()
	{
		Monitor.Enter(packets);
		try
		{
			packets.Clear();
		}
		finally
		{
			Monitor.Exit(packets);
		}
	}

	public void Lock()
	{
		Monitor.Enter(packets);
	}

	public void RemovePacketAt(int index)
	{
		Monitor.Enter(packets);
		try
		{
			packets.RemoveAt(index);
		}
		finally
		{
			Monitor.Exit(packets);
		}
	}

	public void Unlock()
	{
		Monitor.Exit(packets);
	}

	public byte[] GetPacketAt(int index)
	{
		Monitor.Enter(packets);
		byte[] result;
		try
		{
			if (index < packets.Count)
			{
				result = packets[index];
			}
			else
			{
				result = null;
			}
		}
		finally
		{
			Monitor.Exit(packets);
		}

		return result;
	}

	public int GetPacketCount()
	{
		Monitor.Enter(packets);
		int result = 0;
		try
		{
			result = packets.Count;
		}
		finally
		{
			Monitor.Exit(packets);
		}

		return result;
	}

	protected virtual void Dispose5([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			this.ReleasePackets();
		}
	}

	public void Dispose()
	{
		Dispose5(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// Class UsbChannel
internal class UsbChannel
{
	public ByteQueue dataQueue;
	public ByteQueue logQueue;
	public ByteQueue eventQueue;
	public unsafe void* handle;
	public int timeout;
	public bool eventEnabled;
	public bool logEnabled;
	public bool stopRequested;
	private void LogError(string message, int code)
	{
		if (logEnabled)
		{
			string text;
			byte[] bytes;
			int errorCode = code;
			text = message + "  Error: " + errorCode.ToString();
			bytes = new byte[text.Length];
			encoding.GetBytes(text, 0, text.Length, bytes, 0);
			logQueue.EnqueuePacket(bytes);
		}
	}

	private readonly ASCIIEncoding encoding = new ASCIIEncoding();

	public UsbChannel()
	{
		stopRequested = false;
		dataQueue = new ByteQueue();
		logQueue = new ByteQueue();
		eventQueue = new ByteQueue();
	}
}
//=============================
// Class BaseStationLink
internal partial class BaseStationLink : IDisposable
{
	private LinkType linkType;
	private Socket tcpSocket;
	private Thread tcpThread;
	private Thread usbThread;
	public UsbChannel usbChannel;
	public TcpChannel tcpChannel;
	public unsafe void* usbHandle;
	public bool isConnected;
	public string deviceName;
	public string description;
	public int timeoutMs;
	public string host;
	public int port;
	public bool eventsEnabled;
	public bool logEnabled;
	private void LogError(string message, int code)
	{
		if (logEnabled)
		{
			byte[] bytes;
			string text;
			int errorCode = code;
			text = message + "  Error: " + errorCode.ToString();
			bytes = new byte[text.Length];
			encoding.GetBytes(text, 0, text.Length, bytes, 0);
			if (linkType == LinkType.UsbDevice)
			{
				this.usbChannel.logQueue.EnqueuePacket(bytes);
			}
			else
			{
				this.tcpChannel.logQueue.EnqueuePacket(bytes);
			}
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	private bool SendTcpMessage(byte[] data, int length)
	{
		bool sent = false;
		try
		{
			if (tcpSocket.Send(data) != data.Length)
			{
				this.LogError("Send TCP Message failed->", 1);
				return false;
			}

			sent = true;
		}
		catch (Exception ex)
		{
			string message;
			message = "SendTCPMessage() failed: " + ex.Message;
			this.LogError(message, -1);
		}

		return sent;
	}

	private readonly ASCIIEncoding encoding = new ASCIIEncoding();

	public BaseStationLink()
	{
		isConnected = false;
		deviceName = string.Empty;
		description = string.Empty;
		timeoutMs = 3000;
		eventsEnabled = false;
		logEnabled = false;
		tcpThread = null;
		tcpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
		tcpChannel = new TcpChannel();
		usbChannel = new UsbChannel();
	}

	private void ReleaseConnection()
	{
		if (isConnected)
		{
			Disconnect2();
		}
	}

	public unsafe void* Connect(LinkType type)
	{
		uint status;
		if (!isConnected)
		{
			usbChannel.dataQueue.Clear();
			tcpChannel.dataQueue.Clear();
			usbChannel.eventQueue.Clear();
			tcpChannel.eventQueue.Clear();
			usbChannel.logQueue.Clear();
			tcpChannel.logQueue.Clear();
			linkType = type;
			if (type == LinkType.Network)
			{
				try
				{
					tcpSocket = null;
					Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
					tcpSocket = socket;
					socket.Connect(this.host, this.port);
					this.isConnected = tcpSocket.Connected;
					if (!tcpSocket.Connected)
					{
						this.LogError("Failed to connect to socket.", 1);
						return null;
					}
					this.tcpChannel.socket = tcpSocket;
					this.tcpChannel.isConnected = this.isConnected;
					this.tcpChannel.stopRequested = false;
					this.tcpChannel.eventEnabled = this.eventsEnabled;
					this.tcpChannel.logEnabled = this.logEnabled;
					Thread thread = new Thread(this.tcpChannel.Run);
					tcpThread = thread;
					thread.Start();
					return (void*)1;
				}
				catch (Exception ex)
				{
					string message;
					message = "General Error in creating socket and starting TCP thread: " + ex.Message;
					this.LogError(message, 2);
					return null;
				}
			}
			else if (type == LinkType.UsbDevice)
			{
				try
				{
					IntPtr nativeName = Marshal.StringToHGlobalAnsi(this.deviceName);
					sbyte* namePointer = (sbyte*)(nativeName.ToPointer());
					status = global::Module1.FT_OpenEx((void*)namePointer, 1u, ref this.usbHandle);
					this.deviceName = new string(namePointer);
					Marshal.FreeHGlobal((IntPtr)((void*)namePointer));
					void* handle = this.usbHandle;
					if (handle != null && status == 0u)
					{
						status = global::Module1.FT_SetBaudRate(handle, 115200u);
						if (status != 0u)
						{
							global::Module1.FT_Close(this.usbHandle);
							this.LogError("SetBaudRate() failed!", (int)status);
							return null;
						}
						status = global::Module1.FT_SetDataCharacteristics(this.usbHandle, 8, 0, 0);
						if (status != 0u)
						{
							this.LogError("Set_USB_Device_DataCharacteristics() failed!", (int)status);
							return null;
						}
						status = global::Module1.FT_SetFlowControl(this.usbHandle, 256, 17, 19);
						if (status != 0u)
						{
							this.LogError("FT_SetFlowControl() failed!", (int)status);
							return null;
						}
						this.isConnected = true;
						this.usbChannel.handle = this.usbHandle;
						this.usbChannel.eventEnabled = this.eventsEnabled;
						this.usbChannel.logEnabled = this.logEnabled;
						this.usbChannel.timeout = this.timeoutMs;
						this.usbChannel.stopRequested = false;
						Thread thread = new Thread(this.usbChannel.Run);
						usbThread = thread;
						thread.Start();
						return this.usbHandle;
					}
					this.isConnected = false;
					this.LogError("FT_OpenEx() failed", (int)status);
					return null;
				}
				catch (Exception ex)
				{
					string message;
					message = "Error, failed to connect to the base: " + ex.Message;
					this.LogError(message, -1);
					return null;
				}
			}
		}

		return this.usbHandle;
	}

	public unsafe void Disconnect2()
	{
		try
		{
			int status;
			if (linkType == LinkType.Network)
			{
				TcpChannel channel;
				while (true)
				{
					channel = this.tcpChannel;
					if (channel.stopRequested)
					{
						break;
					}

					channel.stopRequested = true;
					this.tcpThread.Join();
				}

				if (this.tcpChannel.socket.Connected)
				{
					this.tcpChannel.socket.Close();
				}

				this.isConnected = false;
			}
			else
			{
				UsbChannel channel = this.usbChannel;
				if (!channel.stopRequested)
				{
					channel.stopRequested = true;
				}

				void* handle;
				handle = this.usbHandle;
				if (handle != null)
				{
					status = (int)global::Module1.FT_Close(handle);
					if (status != 0)
					{
						string message;
						message = "FT_Close failed!";
						this.LogError(message, status);
					}

					this.usbHandle = null;
				}

				this.isConnected = false;
			}
		}
		catch (Exception ex)
		{
			string reason = ex.Message;
			string message;
			message = "Disconnect() failed: " + reason;
			this.isConnected = false;
			this.LogError(message, -1);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool SendCommand(byte[] command)
	{
		int index;
		byte[] packet;
		int length;
		bool sent;
		int last;
		int seed;
		Random random = new Random();
		seed = random.Next(32);
		length = 6 + command[2];
		packet = new byte[length];
		packet[0] = Scrambler.Encode((byte)seed, 0);
		index = 0;
		last = length - 1;
		if (0 < last)
		{
			int offset = seed - 1;
			do
			{
				packet[index + 1] = Scrambler.Encode(command[index], (byte)(offset + (index + 1)));
				index = index + 1;
			} while (index < last);
		}

		if (!isConnected)
		{
			this.LogError("Unable to send command -- not connected to base station->", -1);
			return false;
		}

		if (linkType == LinkType.Network)
		{
			sent = this.SendTcpMessage(packet, length);
		}
		else
		{
			sent = this.SendUsbMessage(packet, length);
		}

		return sent;
	}

	public int GetDataCount()
	{
		if (linkType == LinkType.UsbDevice)
		{
			int count = this.usbChannel.dataQueue.GetPacketCount();
			return count;
		}
		else 
		{
			int count2 = this.tcpChannel.dataQueue.GetPacketCount();
			return count2;
		}
	}

	public string ReadText()
	{
		byte[] data = null;
		if (this.usbChannel.dataQueue.GetPacketCount() > 0)
		{
			data = this.usbChannel.dataQueue.DequeuePacket();
		}

		if (this.tcpChannel.dataQueue.GetPacketCount() > 0)
		{
			data = this.tcpChannel.dataQueue.DequeuePacket();
		}

		string text = encoding.GetString(data, 0, data.Length);
		return text;
	}

	public string ReadLog()
	{
		byte[] data = null;
		if (this.logEnabled)
		{
			if (this.usbChannel.logQueue.GetPacketCount() > 0)
			{
				data = this.usbChannel.logQueue.DequeuePacket();
			}

			if (this.tcpChannel.logQueue.GetPacketCount() > 0)
			{
				data = this.tcpChannel.logQueue.DequeuePacket();
			}
		}

		string text = encoding.GetString(data, 0, data.Length);
		return text;
	}

	public string ReadEvents()
	{
		byte[] data = null;
		if (this.eventsEnabled)
		{
			if (this.usbChannel.eventQueue.GetPacketCount() > 0)
			{
				data = this.usbChannel.eventQueue.DequeuePacket();
			}

			if (this.tcpChannel.eventQueue.GetPacketCount() > 0)
			{
				data = this.tcpChannel.eventQueue.DequeuePacket();
			}
		}

		string text = encoding.GetString(data, 0, data.Length);
		return text;
	}

	public byte[] ReadPacketAt(int index)
	{
		byte[] packet = null;
		if (this.usbChannel.dataQueue.GetPacketCount() > 0)
		{
			packet = this.usbChannel.dataQueue.GetPacketAt(index);
		}

		if (this.tcpChannel.dataQueue.GetPacketCount() > 0)
		{
			packet = this.tcpChannel.dataQueue.GetPacketAt(index);
		}

		return packet;
	}

	public byte[] ReadPacket()
	{
		byte[] packet = null;
		if (this.usbChannel.dataQueue.GetPacketCount() > 0)
		{
			packet = this.usbChannel.dataQueue.PeekPacket();
		}

		if (this.tcpChannel.dataQueue.GetPacketCount() > 0)
		{
			packet = this.tcpChannel.dataQueue.PeekPacket();
		}

		return packet;
	}

	public void ClearData()
	{
		if (linkType == LinkType.UsbDevice)
		{
			this.usbChannel.dataQueue.Clear();
		}
		else 
		{
			this.tcpChannel.dataQueue.Clear();
		}
	}

	public void RemoveDataAt(int index)
	{
		if (linkType == LinkType.UsbDevice)
		{
			if (index < this.usbChannel.dataQueue.GetPacketCount())
			{
				this.usbChannel.dataQueue.RemovePacketAt(index);
			}
		}
		else if (index < this.tcpChannel.dataQueue.GetPacketCount())
		{
			this.tcpChannel.dataQueue.RemovePacketAt(index);
		}
	}

	protected virtual void Dispose9([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			if (this.isConnected)
			{
				this.Disconnect2();
			}
		}
	}

	public void Dispose()
	{
		Dispose9(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// Class Scrambler
internal class Scrambler
{
	public Scrambler()
	{
	}
}
//=============================
// Class ResourceBase
internal class ResourceBase
{
	public ResourceBase()
	{
	}

	public static bool Enabled = true;

}
//=============================
// Class DisposableCollection
internal class DisposableCollection : IDisposable
{
	internal readonly LinkedList<object> items = new LinkedList<object>();
	public DisposableCollection()
	{

	}

	private void DisposeItems()
	{
		IDisposable item;
		LinkedList<object>.Enumerator enumerator = items.GetEnumerator();
		if (enumerator.MoveNext())
		{
			do
			{
				item = enumerator.Current as IDisposable;
				if (item != null)
				{
					item.Dispose();
				}
			} while (enumerator.MoveNext());
		}
	}

	protected virtual void Dispose10([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			this.DisposeItems();
		}
	}

	public void Dispose()
	{
		Dispose10(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// Class NativeStringHolder
internal class NativeStringHolder : ResourceBase, IDisposable
{
	private unsafe sbyte* buffer;
	private unsafe void ReleaseOnDispose()
	{
		sbyte* pointer = buffer;
		if (pointer != null)
		{
			global::Module1.e((void*)pointer);
		}
	}

	private unsafe void ReleaseOnFinalize()
	{
		sbyte* pointer = buffer;
		if (pointer != null)
		{
			global::Module1.e((void*)pointer);
		}
	}

	protected virtual unsafe void Dispose7([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			sbyte* pointer = buffer;
			if (pointer != null)
			{
				global::Module1.e((void*)pointer);
			}
		}
		else
		{
			ReleaseOnFinalize();
		}
	}

	public void Dispose()
	{
		Dispose7(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// Class NativeUnicodeString
internal class NativeUnicodeString : ResourceBase, IDisposable
{
	private IntPtr buffer;
	public unsafe NativeUnicodeString(char** target, string text)
	{
		IntPtr allocated = Marshal.StringToHGlobalUni(text);
		buffer = allocated;
		*target = (char*)buffer.ToPointer();
	}

	private void ReleaseOnDispose()
	{
		if (buffer != IntPtr.Zero)
		{
			Marshal.FreeHGlobal(buffer);
		}
	}

	private void ReleaseOnFinalize()
	{
		if (buffer != IntPtr.Zero)
		{
			Marshal.FreeHGlobal(buffer);
		}
	}

	protected virtual void Dispose13([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			if (buffer != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(buffer);
			}
		}
		else
		{
			ReleaseOnFinalize();
		}
	}

	public void Dispose()
	{
		Dispose13(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// Class PlusDesignTimeLicense
public class PlusDesignTimeLicense : License, IDisposable
{
	public PlusDesignTimeLicense()
	{

	}

	private void Release()
	{

	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
	}

	public sealed override void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// Class PlusRuntimeLicense
public class PlusRuntimeLicense : License, IDisposable
{
	public PlusRuntimeLicense()
	{

	}

	public override string LicenseKey
	{
		get
		{
			return "LICENSE-KEY-PLACEHOLDER";
		}
	}

	private void Release()
	{

	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Release();
		}
	}

	public sealed override void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// PlusLicenseProvider
[HostProtection(SecurityAction.LinkDemand, SharedState = true)]
public class PlusLicenseProvider : LicFileLicenseProvider
{
	private byte[] ReadLicenseFile()
	{
		byte[] iv;
		RijndaelManaged rijndael = null;
		int index;
		byte[] contents;
		CryptoStream stream;
		byte[] key;
		string path, keyText;
		RijndaelManaged created = new RijndaelManaged();
		bool completed = false;
		try
		{
			rijndael = created;
			rijndael.Padding = PaddingMode.None;
			path = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "\\ReplyPlus.lic");
			keyText = "LICENSE-KEY-PLACEHOLDER-32-CHARS";
			iv = new byte[16];
			key = new byte[32];
			index = 0;
			do
			{
				key[index] = (byte)keyText[index];
				index = index + 1;
			} while (index < 32);
			rijndael.Key = key;
			rijndael.IV = iv;
			rijndael.Mode = CipherMode.ECB;
			stream = new CryptoStream(new StreamReader(path).BaseStream, rijndael.CreateDecryptor(), CryptoStreamMode.Read);
			contents = new byte[(int)new FileInfo(path).Length];
			stream.Read(contents, 0, contents.Length);
			stream.Close();
			completed = true;
		}
		finally
		{
			if (!completed)
			{
				((IDisposable)rijndael).Dispose();
			}
		}
		((IDisposable)rijndael).Dispose();
		return contents;
	}

	public PlusLicenseProvider()
	{
	}

}
//=============================
// Class ConfigEntry
internal class ConfigEntry
{
	public byte FirstCode;
	public byte SecondCode;
	public string Label;
	public byte ThirdCode;
	public byte FourthCode;
	public bool IsActive;
	public bool IsVisible;
}
//=============================
// Class ProfileInfo
internal class ProfileInfo
{
	public string First;
	public string Second;
	public string Third;
	public string Fourth;
	public string Fifth;
}
//=============================
// Class DateRecord
internal class DateRecord
{
	public DateTime Timestamp;
	public string Text;
	public int Count;
	public byte Kind;
	public bool IsFlagged;
}
//=============================
// Class StatusRecord
internal class StatusRecord
{
	public byte Code;
	public byte Level;
	public string Message;
}
//=============================
// Class ResourceHolder
internal class ResourceHolder : IDisposable
{
	public ResourceHolder()
	{

	}

	private void Release()
	{

	}

	protected virtual void Dispose3([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Release();
		}
	}

	public void Dispose()
	{
		Dispose3(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// Class BytePair
internal class BytePair
{
	public byte First;
	public byte Second;
}
//=============================
// Class NamedRecord
internal class NamedRecord
{
	public byte Kind;
	public string Name;
	public string Value;
}
//=============================
// Class ConfigurationBlock
internal class ConfigurationBlock
{
	public byte Kind;
	public byte Level;
	public string Label;
	public bool[] Flags;
	public AlarmSettings Primary;
	public HeaderInfo Secondary;
	public bool IsEnabled;
	public ChannelType Timing;
	public Level Status;
	public bool IsActive;
	public ChannelInfo Channel;
	public Range Sensor;
	public bool IsLocked;
	public bool IsReady;
	public bool IsPaused;
	public bool IsRecording;
	public bool IsMuted;
	public bool IsHidden;
	public bool IsSaved;
	public bool IsDirty;
	public FilterInfo Filter;
	public byte Version;
	public string Title;
	public DeviceInfo Device;
}
//=============================
// Class ExtendedRecord
internal class ExtendedRecord
{
	public byte Kind;
	public byte Level;
	public byte Code;
	public uint Serial;
	public bool IsOpen;
	public bool IsReady;
	public int Size;
	public byte Mode;
	public string Text;
	public byte Priority;
	public byte Group;
	public string Label;
	public byte Status;
	public bool IsLocked;
}
//=============================
// Class RecordInfo
internal class RecordInfo
{
	public string Title;
	public byte Kind;
	public string Label;
	public byte Level;
	public byte Mode;
	public int Width;
	public int Height;
}
//=============================
// Class CodeRecord
internal class CodeRecord
{
	public string Name;
	public byte Kind;
	public string Value;
	public byte Level;
	public int Size;
}
//=============================
// Class TaggedRecord
internal class TaggedRecord
{
	public byte Kind;
	public byte Level;
	public string Text;
}

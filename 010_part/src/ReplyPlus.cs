/*
 * Talks to a base station over either TCP or a native USB serial handle. BaseStationLink.Connect
 * clears the channel queues, opens the transport chosen by TCommType, configures it and starts the
 * matching ReadTCP or ReadUSB Run method on its own thread. From then on, the reader and the
 * caller share that channel's MessageList, ErrorList and DebugList. SendCommand scrambles a
 * command byte by byte with Utilities.EncryptByte before writing it, and Disconnect sets the
 * reader's Terminated flag before closing the transport. The other classes are a monitor-guarded
 * packet queue, disposable wrappers around native buffers, a license provider that decrypts a
 * file, and plain field records.
 */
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
	/// <summary>
	/// Every access locks on this list object through Monitor, so Lock and Unlock share one lock
	/// with all the other methods.
	/// </summary>
	private List<byte[]> packets;
	/// <summary>
	/// Inserts at a position instead of at the tail; List.Insert throws for an index below zero or
	/// above Count.
	/// </summary>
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

	/// <summary>
	/// Private and reached only from Dispose(true); the Count check just skips clearing an already
	/// empty list.
	/// </summary>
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

	/// <summary>
	/// Removes and returns the head while holding the lock, so two threads cannot take the same
	/// packet; an empty queue yields null instead of throwing.
	/// </summary>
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

	/// <summary>
	/// Unlike DequeuePacket there is no count check: on an empty queue packets[0] throws
	/// ArgumentOutOfRangeException, and the finally block still releases the lock. The packet stays
	/// queued.
	/// </summary>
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

	/// <summary>
	/// Lock and Unlock let a caller hold the list across several calls, such as GetPacketCount
	/// followed by GetPacketAt, so no other thread changes it in between. Monitor is re-entrant, so
	/// the other methods still work on the thread holding it. Unlock must run on that same thread,
	/// or Monitor.Exit throws SynchronizationLockException.
	/// </summary>
	public void Lock()
	{
		Monitor.Enter(packets);
	}

	/// <summary>
	/// A bad index throws ArgumentOutOfRangeException from List.RemoveAt; later packets shift down
	/// by one.
	/// </summary>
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

	/// <summary>
	/// An index at or past Count gives null, but a negative index still throws from the list
	/// indexer.
	/// </summary>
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

	/// <summary>
	/// With true the packet list is emptied; with false nothing happens.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			this.ReleasePackets();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// Class ReadUSB
internal partial class ReadUSB
{
	/// <summary>
	/// These three lists carry data between the reader thread and the caller: BaseStationLink
	/// reads, counts and clears them, and LogError appends to ErrorList.
	/// </summary>
	public ThreadSafeArrayList MessageList;
	public ThreadSafeArrayList ErrorList;
	public ThreadSafeArrayList DebugList;
	/// <summary>
	/// Set by BaseStationLink.Connect to the opened USB handle before the reader thread starts.
	/// </summary>
	public unsafe void* ReadHandle;
	public int CommTimeout;
	public bool DebugEventsEnabled;
	public bool ErrorEventsEnabled;
	/// <summary>
	/// Connect sets this to false before starting the thread, and Disconnect sets it to true as the
	/// stop signal.
	/// </summary>
	public bool Terminated;
	/// <summary>
	/// For message "Open" and code 5 this queues the text "Open  Error: 5" as bytes. One byte per
	/// character is enough because ASCIIEncoding writes every char, including non-ASCII ones, as a
	/// single byte. Nothing is queued while ErrorEventsEnabled is false.
	/// </summary>
	private void LogError(string message, int code)
	{
		if (ErrorEventsEnabled)
		{
			string text;
			byte[] bytes;
			text = message + "  Error: " + code.ToString();
			bytes = new byte[text.Length];
			encoding.GetBytes(text, 0, text.Length, bytes, 0);
			ErrorList.Add(bytes);
		}
	}

	/// <summary>
	/// Field initialisers run before the constructor body, so encoding exists before any LogError
	/// call.
	/// </summary>
	private readonly ASCIIEncoding encoding = new ASCIIEncoding();

	public ReadUSB()
	{
		Terminated = false;
		MessageList = new ThreadSafeArrayList();
		ErrorList = new ThreadSafeArrayList();
		DebugList = new ThreadSafeArrayList();
	}
}
//=============================
// Class BaseStationLink
internal partial class BaseStationLink : IDisposable
{
	/// <summary>
	/// Set by each Connect call; the count, clear, remove and error-logging methods use this value
	/// to pick the USB or TCP channel.
	/// </summary>
	private TCommType linkType;
	/// <summary>
	/// Connect replaces this with a new socket for each TCP connection, since a closed Socket
	/// cannot connect again; the socket made in the constructor is closed at the first TCP Connect.
	/// </summary>
	private Socket tcpSocket;
	private Thread tcpThread;
	private Thread usbThread;
	public ReadUSB usbChannel;
	public ReadTCP tcpChannel;
	/// <summary>
	/// Filled by FT_OpenEx through a ref argument and passed to every later FT_ call.
	/// </summary>
	public unsafe void* usbHandle;
	public bool isConnected;
	public string deviceName;
	public string description;
	/// <summary>
	/// Default 3000. It is copied into ReadUSB.CommTimeout only during a USB Connect, so a later
	/// change applies from the next connection.
	/// </summary>
	public int timeoutMs;
	public string host;
	public int port;
	/// <summary>
	/// eventsEnabled and logEnabled are copied into the channels' DebugEventsEnabled and
	/// ErrorEventsEnabled at Connect; ReadEvents and ReadLog also check them before taking entries.
	/// </summary>
	public bool eventsEnabled;
	public bool logEnabled;
	/// <summary>
	/// Uses the same text format as ReadUSB.LogError, but it is gated by logEnabled and writes to
	/// the ErrorList of the channel that linkType selects.
	/// </summary>
	private void LogError(string message, int code)
	{
		if (logEnabled)
		{
			byte[] bytes;
			string text;
			text = message + "  Error: " + code.ToString();
			bytes = new byte[text.Length];
			encoding.GetBytes(text, 0, text.Length, bytes, 0);
			if (linkType == TCommType.USB)
			{
				this.usbChannel.ErrorList.Add(bytes);
			}
			else
			{
				this.tcpChannel.ErrorList.Add(bytes);
			}
		}
	}

	/// <summary>
	/// Success means Socket.Send accepted every byte of data; a short count logs code 1, and any
	/// exception is logged with code -1. Both cases return false.
	/// </summary>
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
			this.LogError("SendTCPMessage() failed: " + ex.Message, -1);
		}

		return sent;
	}

	private readonly ASCIIEncoding encoding = new ASCIIEncoding();

	/// <summary>
	/// Both channels are created up front, so the Read methods can query either queue whether or
	/// not a connection was ever made.
	/// </summary>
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
		tcpChannel = new ReadTCP();
		usbChannel = new ReadUSB();
	}

	private void ReleaseConnection()
	{
		if (isConnected)
		{
			Disconnect();
		}
	}

	/// <summary>
	/// On success the result is non-null: the USB handle, or the fixed value 1 for TCP, which has
	/// no native handle. Each failure logs an error and returns null. When already connected, the
	/// link is left alone and the current usbHandle is returned.
	/// </summary>
	public unsafe void* Connect(TCommType type)
	{
		uint status;
		if (!isConnected)
		{
			// The queues are emptied before every new connection, so messages and errors from an
			// earlier session are not read as new ones.
			usbChannel.MessageList.Clear();
			tcpChannel.MessageList.Clear();
			usbChannel.DebugList.Clear();
			tcpChannel.DebugList.Clear();
			usbChannel.ErrorList.Clear();
			tcpChannel.ErrorList.Clear();
			linkType = type;
			if (type == TCommType.TCP_IP)
			{
				try
				{
					tcpSocket?.Close();
					tcpSocket = null;
					Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
					tcpSocket = socket;
					socket.Connect(this.host, this.port);
					// Socket.Connect throws when it cannot connect, and the catch below handles
					// that; the Connected check is a second guard.
					this.isConnected = tcpSocket.Connected;
					if (!tcpSocket.Connected)
					{
						this.LogError("Failed to connect to socket.", 1);
						return null;
					}
					// The reader gets the socket and flags before its thread starts, so Run begins
					// with the current settings.
					this.tcpChannel.TCPSocket = tcpSocket;
					this.tcpChannel.Connected = this.isConnected;
					this.tcpChannel.Terminated = false;
					this.tcpChannel.DebugEventsEnabled = this.eventsEnabled;
					this.tcpChannel.ErrorEventsEnabled = this.logEnabled;
					Thread thread = new Thread(this.tcpChannel.Run);
					tcpThread = thread;
					thread.Start();
					return (void*)1;
				}
				catch (Exception ex)
				{
					tcpSocket?.Close();
					this.LogError("General Error in creating socket and starting TCP thread: " + ex.Message, 2);
					return null;
				}
			}
			else if (type == TCommType.USB)
			{
				try
				{
					// The device name is copied into unmanaged ANSI memory for FT_OpenEx, read
					// back into deviceName, then freed; namePointer must not be used after
					// FreeHGlobal.
					IntPtr nativeName = Marshal.StringToHGlobalAnsi(this.deviceName);
					sbyte* namePointer = (sbyte*)(nativeName.ToPointer());
					status = global::Module1.FT_OpenEx(namePointer, 1u, ref this.usbHandle);
					this.deviceName = new string(namePointer);
					Marshal.FreeHGlobal(nativeName);
					void* handle = this.usbHandle;
					// After a successful open, each configuration step closes the handle on
					// failure and returns null, leaving isConnected false. The baud rate is fixed
					// at 115200.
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
							global::Module1.FT_Close(this.usbHandle);
							this.LogError("Set_USB_Device_DataCharacteristics() failed!", (int)status);
							return null;
						}
						status = global::Module1.FT_SetFlowControl(this.usbHandle, 256, 17, 19);
						if (status != 0u)
						{
							global::Module1.FT_Close(this.usbHandle);
							this.LogError("FT_SetFlowControl() failed!", (int)status);
							return null;
						}
						// The connected state, handle, flags and timeout are handed to the reader
						// before its thread starts.
						this.isConnected = true;
						this.usbChannel.ReadHandle = this.usbHandle;
						this.usbChannel.DebugEventsEnabled = this.eventsEnabled;
						this.usbChannel.ErrorEventsEnabled = this.logEnabled;
						this.usbChannel.CommTimeout = this.timeoutMs;
						this.usbChannel.Terminated = false;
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
					this.LogError("Error, failed to connect to the base: " + ex.Message, -1);
					return null;
				}
			}
		}

		return this.usbHandle;
	}

	/// <summary>
	/// For TCP, the reader thread is joined before the socket closes, so Run has returned first.
	/// For USB, Terminated is set and the handle is closed without waiting for the reader thread.
	/// An exception still leaves isConnected false.
	/// </summary>
	public unsafe void Disconnect()
	{
		try
		{
			int status;
			if (linkType == TCommType.TCP_IP)
			{
				ReadTCP channel;
				// At most one Join runs: after Terminated is set, the next pass sees true and
				// leaves the loop. If Terminated was already true, no Join happens.
				while (true)
				{
					channel = this.tcpChannel;
					if (channel.Terminated)
					{
						break;
					}

					channel.Terminated = true;
					this.tcpThread.Join();
				}

				// Closed even when the base has already dropped the connection.
				this.tcpChannel.TCPSocket.Close();

				this.isConnected = false;
			}
			else
			{
				ReadUSB channel = this.usbChannel;
				if (!channel.Terminated)
				{
					channel.Terminated = true;
				}

				void* handle;
				handle = this.usbHandle;
				// A null handle means no device is open, so FT_Close is skipped; the handle is
				// cleared even when FT_Close reports an error.
				if (handle != null)
				{
					status = (int)global::Module1.FT_Close(handle);
					if (status != 0)
					{
						this.LogError("FT_Close failed!", status);
					}

					this.usbHandle = null;
				}

				this.isConnected = false;
			}
		}
		catch (Exception ex)
		{
			this.isConnected = false;
			this.LogError("Disconnect() failed: " + ex.Message, -1);
		}
	}

	/// <summary>
	/// Byte 0 of the frame is the random seed (0 to 31), passed through EncryptByte with key 0,
	/// which leaves it unchanged. Byte i+1 is command[i] scrambled with key seed + i, truncated to
	/// a byte. The frame length is 6 + command[2], so command must hold at least 5 + command[2]
	/// bytes or the indexing throws. Example: seed 5 and command[2] = 2 give an 8-byte frame whose
	/// bytes 1 to 7 carry command[0] to command[6] under keys 5 to 11.
	/// </summary>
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
		packet[0] = Utilities.EncryptByte((byte)seed, 0);
		index = 0;
		last = length - 1;
		if (0 < last)
		{
			int offset = seed - 1;
			do
			{
				packet[index + 1] = Utilities.EncryptByte(command[index], (byte)(offset + (index + 1)));
				index = index + 1;
			} while (index < last);
		}

		if (!isConnected)
		{
			this.LogError("Unable to send command -- not connected to base station->", -1);
			return false;
		}

		if (linkType == TCommType.TCP_IP)
		{
			sent = this.SendTcpMessage(packet, length);
		}
		else
		{
			sent = this.SendUsbMessage(packet, length);
		}

		return sent;
	}

	/// <summary>
	/// Counts only the queue selected by linkType, while the Read methods below look at both
	/// channels.
	/// </summary>
	public int GetDataCount()
	{
		if (linkType == TCommType.USB)
		{
			return this.usbChannel.MessageList.Count();
		}
		else 
		{
			return this.tcpChannel.MessageList.Count();
		}
	}

	/// <summary>
	/// The USB queue is checked first, then the TCP queue; when both hold messages, the TCP one is
	/// decoded and returned. ASCII decoding turns each byte above 127 into '?'.
	/// </summary>
	public string ReadText()
	{
		byte[] data = null;
		if (this.usbChannel.MessageList.Count() > 0)
		{
			data = this.usbChannel.MessageList.Get();
		}

		if (this.tcpChannel.MessageList.Count() > 0)
		{
			data = this.tcpChannel.MessageList.Get();
		}

		// With nothing queued, or the queue switched off, the text is empty.
		return data == null ? string.Empty : encoding.GetString(data, 0, data.Length);
	}

	/// <summary>
	/// Takes one error entry per call; while logEnabled is false, entries stay queued and the
	/// result is empty.
	/// </summary>
	public string ReadLog()
	{
		byte[] data = null;
		if (this.logEnabled)
		{
			if (this.usbChannel.ErrorList.Count() > 0)
			{
				data = this.usbChannel.ErrorList.Get();
			}

			if (this.tcpChannel.ErrorList.Count() > 0)
			{
				data = this.tcpChannel.ErrorList.Get();
			}
		}

		// With nothing queued, or the queue switched off, the text is empty.
		return data == null ? string.Empty : encoding.GetString(data, 0, data.Length);
	}

	/// <summary>
	/// Follows the same pattern as ReadLog, but for the DebugList queues, gated by eventsEnabled.
	/// </summary>
	public string ReadEvents()
	{
		byte[] data = null;
		if (this.eventsEnabled)
		{
			if (this.usbChannel.DebugList.Count() > 0)
			{
				data = this.usbChannel.DebugList.Get();
			}

			if (this.tcpChannel.DebugList.Count() > 0)
			{
				data = this.tcpChannel.DebugList.Get();
			}
		}

		// With nothing queued, or the queue switched off, the text is empty.
		return data == null ? string.Empty : encoding.GetString(data, 0, data.Length);
	}

	/// <summary>
	/// Reads the entry at index from whichever queue is non-empty, with TCP chosen when both are;
	/// the result is null when both are empty.
	/// </summary>
	public byte[] ReadPacketAt(int index)
	{
		byte[] packet = null;
		if (this.usbChannel.MessageList.Count() > 0)
		{
			packet = this.usbChannel.MessageList.Read(index);
		}

		if (this.tcpChannel.MessageList.Count() > 0)
		{
			packet = this.tcpChannel.MessageList.Read(index);
		}

		return packet;
	}

	/// <summary>
	/// Works like ReadPacketAt but calls ReadNext; the result is null when both queues are empty.
	/// </summary>
	public byte[] ReadPacket()
	{
		byte[] packet = null;
		if (this.usbChannel.MessageList.Count() > 0)
		{
			packet = this.usbChannel.MessageList.ReadNext();
		}

		if (this.tcpChannel.MessageList.Count() > 0)
		{
			packet = this.tcpChannel.MessageList.ReadNext();
		}

		return packet;
	}

	public void ClearData()
	{
		if (linkType == TCommType.USB)
		{
			this.usbChannel.MessageList.Clear();
		}
		else 
		{
			this.tcpChannel.MessageList.Clear();
		}
	}

	/// <summary>
	/// An index at or past Count is ignored, so an out-of-range request does nothing.
	/// </summary>
	public void RemoveDataAt(int index)
	{
		if (linkType == TCommType.USB)
		{
			if (index < this.usbChannel.MessageList.Count())
			{
				this.usbChannel.MessageList.Delete(index);
			}
		}
		else if (index < this.tcpChannel.MessageList.Count())
		{
			this.tcpChannel.MessageList.Delete(index);
		}
	}

	/// <summary>
	/// Only an open link is disconnected; with false nothing happens.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			if (this.isConnected)
			{
				this.Disconnect();
			}
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// Class Utilities
internal class Utilities
{
	public Utilities()
	{
	}

	/// <summary>
	/// Scrambles one byte of an outgoing frame: the value is XORed with the key and then rotated left by
	/// the key's low three bits. Each key gives a one-to-one mapping, so the base station can invert it.
	/// </summary>
	public static byte EncryptByte(byte value, byte key)
	{
		// Example: value 0x12 and key 5 give mixed 0x17 and shift 5, so (0x17 << 5) | (0x17 >> 3)
		// = 0x2E0 | 0x02 = 0x2E2, and the byte cast keeps 0xE2. With shift 0, mixed >> 8 is 0
		// because mixed is below 256, so key 0 returns the value unchanged.
		int mixed = value ^ key;
		int shift = key & 7;
		return (byte)((mixed << shift) | (mixed >> (8 - shift)));
	}
}
//=============================
// Class ResourceBase
internal class ResourceBase
{
	public ResourceBase()
	{
	}

	/// <summary>
	/// Static, so a single flag starting true is shared by every subclass.
	/// </summary>
	public static bool Enabled = true;

}
//=============================
// Class DisposableCollection
internal class DisposableCollection : IDisposable
{
	/// <summary>
	/// Any object can be added; only those implementing IDisposable get disposed.
	/// </summary>
	internal readonly LinkedList<object> items = new LinkedList<object>();
	public DisposableCollection()
	{

	}

	/// <summary>
	/// Walks the list in insertion order and disposes each IDisposable item. The list is not
	/// cleared, so the items stay in it after disposal.
	/// </summary>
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

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			this.DisposeItems();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// Class NativeStringHolder
internal class NativeStringHolder : ResourceBase, IDisposable
{
	/// <summary>
	/// Native string pointer; a non-null value is passed to Module1.e on release.
	/// </summary>
	private unsafe sbyte* buffer;
	private unsafe void ReleaseOnDispose()
	{
		sbyte* pointer = buffer;
		if (pointer != null)
		{
			global::Module1.e(pointer);
		}
	}

	private unsafe void ReleaseOnFinalize()
	{
		sbyte* pointer = buffer;
		if (pointer != null)
		{
			global::Module1.e(pointer);
		}
	}

	/// <summary>
	/// Both branches end up passing a non-null buffer to Module1.e; false goes through
	/// ReleaseOnFinalize.
	/// </summary>
	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			sbyte* pointer = buffer;
			if (pointer != null)
			{
				global::Module1.e(pointer);
			}
		}
		else
		{
			ReleaseOnFinalize();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// Class NativeUnicodeString
internal class NativeUnicodeString : ResourceBase, IDisposable
{
	private IntPtr buffer;
	/// <summary>
	/// Copies text into unmanaged UTF-16 memory and writes its address through target; the caller's
	/// pointer is valid only until this object is disposed. A null text gives IntPtr.Zero, so
	/// target receives null and Dispose frees nothing.
	/// </summary>
	public unsafe NativeUnicodeString(char** target, string text)
	{
		buffer = Marshal.StringToHGlobalUni(text);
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

	/// <summary>
	/// With true the buffer is freed directly; false goes through ReleaseOnFinalize, which does the
	/// same FreeHGlobal.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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
		Dispose(true);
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

	/// <summary>
	/// The design-time license always reports an empty key.
	/// </summary>
	public override string LicenseKey
	{
		get
		{
			return string.Empty;
		}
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

	/// <summary>
	/// Every runtime license reports this same fixed key string.
	/// </summary>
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
	/// <summary>
	/// Decrypts ReplyPlus.lic from the user's Personal folder with a 256-bit Rijndael key, built by
	/// casting each of keyText's 32 characters to a byte. In ECB mode with no padding, the file
	/// must be whole 16-byte blocks and the output is as long as the file, which is why contents is
	/// sized from FileInfo.Length. A missing file throws from StreamReader.
	/// </summary>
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
		// The finally block disposes rijndael only while an exception is escaping; on success it
		// is disposed after the block, so either way it is disposed once.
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
// Class TLongMessages
internal class TLongMessages
{
	/// <summary>
	/// A field record with no logic: the strings start null and the other fields start at zero or
	/// false until assigned.
	/// </summary>
	public byte KeypadGroup;
	public byte KeypadAddress;
	public string Message;
	public byte MessageCounter;
	public byte PacketNumber;
	public bool MorePackets;
	public bool CodePacketNumber;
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
// Class TMessages
internal class TMessages
{
	public byte FGroup;
	public byte FAddress;
	public string FMessage;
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

	/// <summary>
	/// Release has an empty body, so disposing does nothing beyond suppressing finalization.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Release();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
//=============================
// Class TBaseAcknowledge
internal class TBaseAcknowledge
{
	public byte lastMTC;
	public byte acceptedMsgs;
}
//=============================
// Class TBasePropertiesSaved
internal class TBasePropertiesSaved
{
	public byte productID;
	public string BaseSerial;
	public string BaseName;
}
//=============================
// Class TBaseProperties
internal class TBaseProperties
{
	public byte BaseID;
	public byte BaseAddress;
	public string FirmwareVersion;
	/// <summary>
	/// The array length is not set here; the field stays null until assigned.
	/// </summary>
	public bool[] PollingGroup;
	public TBand AvoidWifi;
	public TAddressMode AddrMode;
	public bool Login;
	public TBasePowerLevel RFPowerLevel;
	public TMenuAccess MenuAccessLevel;
	public bool BackLightPower;
	public TOpMethod BackLightOperation;
	public TOnTimer BackLightOnTimer;
	public bool MaskKey;
	public bool SecureLogin;
	public bool KeypadOutOfRange;
	public bool KeylockFeedBack;
	public bool ReceiveArrowFlash;
	public bool ShowReceived;
	public bool ShowSending;
	public bool AutoConnect;
	public TPingTimer PingTimer;
	public byte BaseGroup;
	public string BaseSession;
	public TPowerTimer PadPowerTimer;
}
//=============================
// Class TKeypadData
internal class TKeypadData
{
	/// <summary>
	/// A field record only; nothing here fills or checks the values.
	/// </summary>
	public byte PacketType;
	public byte KeypadGroup;
	public byte KeypadAddress;
	public uint SerialNumber;
	public bool Ping;
	public bool MsgAck;
	public int TimeStamp;
	public byte BatteryLevel;
	public string FirmwareVersion;
	public byte QuestionNumber;
	public byte PacketNumber;
	public string UserData;
	public byte KeypadType;
	public bool LastTransmission;
}
//=============================
// Class TTrainingData
internal class TTrainingData
{
	/// <summary>
	/// Unlike TKeypadData, the serial number is kept as a string here.
	/// </summary>
	public string SerialNumber;
	public byte BatteryLevel;
	public string FirmwareVersion;
	public byte RequestedBaseID;
	public byte CurrentBaseID;
	public int Address;
	public int Group;
}
//=============================
// Class TTrainingAck
internal class TTrainingAck
{
	public string SerialNumber;
	public byte BatteryLevel;
	public string FirmwareVersion;
	public byte BaseID;
	public int KeypadID;
}
//=============================
// Class TError
internal class TError
{
	public byte LastMTC;
	public byte ErrorCode;
	public string ErrorDescription;
}

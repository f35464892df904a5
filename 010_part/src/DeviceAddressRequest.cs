using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Six-byte payload: a 3-byte address, then group, channel and an active flag, sent under code 34.
/// </summary>
internal class DeviceAddressRequest
{
	public string HexAddress;

	public byte Group;

	public byte Channel;

	public bool Active;

	public DeviceAddressRequest()
	{
		this.HexAddress = "";
		this.Group = 0;
		this.Channel = 0;
		this.Active = false;
	}

	public byte[] Encode()
	{
		byte[] array;
		TWRS970 holder = null;
		byte[] result;
		TWRS970 created = new TWRS970();
		bool success = false;
		try
		{
			holder = created;
			array = new byte[6];
			// HexAddress must be valid hex or int.Parse throws. Only its low 24 bits are sent,
			// most significant byte first.
			int address = int.Parse(this.HexAddress, NumberStyles.HexNumber);
			array[0] = (byte)(address >> 16);
			array[1] = (byte)(address >> 8);
			array[2] = (byte)address;
			array[3] = this.Group;
			array[4] = this.Channel;
			array[5] = (byte)(this.Active ? 1 : 0);
			result = holder.FormatSend(34, array, 6);
			success = true;
		}
		finally
		{
			if (!success)
			{
				((IDisposable)holder).Dispose();
			}
		}
		((IDisposable)holder).Dispose();
		return result;
	}
}

using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Six-byte payload: a 3-byte serial, then group, address and a login flag, sent under code 34.
/// </summary>
internal class DeviceAddressRequest
{
	public string Serial;

	public byte Group;

	public byte Address;

	public bool Login;

	public DeviceAddressRequest()
	{
		this.Serial = "";
		this.Group = 0;
		this.Address = 0;
		this.Login = false;
	}

	public byte[] Encode()
	{
		byte[] array;
		TWRS970 holder = new TWRS970();
		byte[] result;
		bool success = false;
		try
		{
			array = new byte[6];
			// Serial must be valid hex or int.Parse throws. Only its low 24 bits are sent,
			// most significant byte first.
			int serial = int.Parse(this.Serial, NumberStyles.HexNumber);
			array[0] = (byte)(serial >> 16);
			array[1] = (byte)(serial >> 8);
			array[2] = (byte)serial;
			array[3] = this.Group;
			array[4] = this.Address;
			array[5] = (byte)(this.Login ? 1 : 0);
			result = holder.FormatSend(34, array, 6);
			success = true;
		}
		finally
		{
			if (!success)
			{
				holder.Dispose();
			}
		}
		holder.Dispose();
		return result;
	}
}

/*
 * Encodes the low 24 bits of the hex Serial string, followed by the group, address and BaseID
 * bytes. The bytes are framed through a temporary TWRS970 that is disposed whether or not framing
 * throws.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Same serial layout as DeviceAddressRequest, except the last byte carries BaseID. Sent under
/// code 36.
/// </summary>
internal class RouteRequest
{
	public string Serial;

	public byte Group;

	public byte Address;

	public byte BaseID;

	public RouteRequest()
	{
		this.Serial = string.Empty;
		this.Group = 0;
		this.Address = 0;
		this.BaseID = 0;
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
			// Serial is read as hex, so the default empty string or any non-hex text makes
			// int.Parse throw. For "1A2B3C" the first three bytes are 0x1A, 0x2B and 0x3C. Any
			// digits above six are dropped.
			int serial = int.Parse(this.Serial, NumberStyles.HexNumber);
			array[0] = (byte)(serial >> 16);
			array[1] = (byte)(serial >> 8);
			array[2] = (byte)serial;
			array[3] = this.Group;
			array[4] = this.Address;
			array[5] = this.BaseID;
			result = holder.FormatSend(36, array, 6);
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

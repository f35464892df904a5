using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Same address layout as DeviceAddressRequest, except the last byte carries Priority. Sent under
/// code 36.
/// </summary>
internal class RouteRequest
{
	public string HexAddress;

	public byte Group;

	public byte Channel;

	public byte Priority;

	public RouteRequest()
	{
		this.HexAddress = string.Empty;
		this.Group = 0;
		this.Channel = 0;
		this.Priority = 0;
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
			int address = int.Parse(this.HexAddress, NumberStyles.HexNumber);
			array[0] = (byte)(address >> 16);
			array[1] = (byte)(address >> 8);
			array[2] = (byte)address;
			array[3] = this.Group;
			array[4] = this.Channel;
			array[5] = this.Priority;
			result = holder.FormatSend(36, array, 6);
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

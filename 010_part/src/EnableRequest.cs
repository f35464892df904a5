using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Packet whose single data byte is 1 when Enabled is set and 0 otherwise, framed by
/// TWRS970.FormatSend under code 22.
/// </summary>
internal class EnableRequest
{
	public bool Enabled;

	public EnableRequest()
	{
		this.Enabled = false;
	}

	public byte[] Encode()
	{
		TWRS970 holder = new TWRS970();
		byte[] array;
		bool success = false;
		byte[] result;
		try
		{
			array = new byte[1];
			array[0] = 0;
			if (this.Enabled)
			{
				array[0] = 1;
			}
			// The holder is disposed on both the success and failure paths.
			result = holder.FormatSend(22, array, 1);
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

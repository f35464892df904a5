/*
 * Encodes Enabled as one data byte, 1 or 0, framed by TWRS970.FormatSend under code 23. The
 * framing object is disposed whether or not framing throws.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class ToggleRequest
{
	public bool Enabled;

	public ToggleRequest()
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
			result = holder.FormatSend(23, array, 1);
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

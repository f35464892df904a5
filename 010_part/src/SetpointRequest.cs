using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class SetpointRequest
{
	public int Address;

	public bool LoggedIn;

	public SetpointRequest()
	{
		this.Address = 0;
		this.LoggedIn = false;
	}

	public byte[] Encode()
	{
		TWRS970 holder = new TWRS970();
		byte[] array;
		bool success = false;
		byte[] result;
		try
		{
			// Address is split into a hundreds byte and a remainder. For example, 250 gives 2
			// and 50. The boundaries are strict, so exactly 200 gives 1 and 100.
			array = new byte[3];
			byte hundreds = 0;
			int address = this.Address;
			if (address > 100)
			{
				hundreds = 1;
			}
			if (address > 200)
			{
				hundreds = 2;
			}
			if (address > 300)
			{
				hundreds = 3;
			}
			if (address > 400)
			{
				hundreds = 4;
			}
			array[0] = hundreds;
			array[1] = (byte)(this.Address - hundreds * 100);
			if (this.LoggedIn)
			{
				array[2] = 1;
			}
			else
			{
				array[2] = 0;
			}
			result = holder.FormatSend(33, array, 3);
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

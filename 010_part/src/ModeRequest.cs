using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class ModeRequest
{
	public PowerState Mode;

	public ChannelType Level;

	public ModeRequest()
	{
		this.Mode = default(PowerState);
	}

	public byte[] Encode()
	{
		byte[] array;
		ResourceHolder holder = null;
		byte[] result;
		ResourceHolder created = new ResourceHolder();
		bool flag = false;
		try
		{
			holder = created;
			// Byte 0 is 1 for On_Debit, 2 for On_Deposit and otherwise 0.
			array = new byte[2];
			array[0] = 0;
			if (this.Mode == PowerState.On_Debit)
			{
				array[0] = (byte)unchecked(array[0] + 1);
			}
			if (this.Mode == PowerState.On_Deposit)
			{
				array[0] = (byte)unchecked(array[0] + 2);
			}
			array[1] = (byte)this.Level;
			// Only a length of 1 is passed, so the Level byte in array[1] may not be framed.
			result = holder.a(35, array, 1);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				((IDisposable)holder).Dispose();
			}
		}
		((IDisposable)holder).Dispose();
		return result;
	}
}

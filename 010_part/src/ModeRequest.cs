using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class ModeRequest
{
	public TTrainingMode Mode;

	public TBasePowerLevel Level;

	public ModeRequest()
	{
		this.Mode = default(TTrainingMode);
	}

	public byte[] Encode()
	{
		byte[] array;
		TWRS970 holder = new TWRS970();
		byte[] result;
		bool success = false;
		try
		{
			// Byte 0 is 1 for tmTerminate, 2 for tmGoTraining and otherwise 0.
			array = new byte[2];
			array[0] = 0;
			if (this.Mode == TTrainingMode.tmTerminate)
			{
				array[0] = (byte)unchecked(array[0] + 1);
			}
			if (this.Mode == TTrainingMode.tmGoTraining)
			{
				array[0] = (byte)unchecked(array[0] + 2);
			}
			array[1] = (byte)this.Level;
			// Both bytes are framed: the mode and the Level byte in array[1].
			result = holder.FormatSend(35, array, 2);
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

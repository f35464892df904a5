using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Request with no payload, sent under code 32.
/// </summary>
internal class InfoRequest
{
	public byte[] Encode()
	{
		TWRS970 holder = null;
		byte[] result;
		TWRS970 created = new TWRS970();
		bool success = false;
		try
		{
			holder = created;
			result = holder.FormatSend(32, null, 0);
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

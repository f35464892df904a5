using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Request with no payload: a null buffer and zero length are passed under code 24.
/// </summary>
internal class QueryRequest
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
			result = holder.FormatSend(24, null, 0);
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

/*
 * Builds a request with no data bytes and frames it with TWRS970.FormatSend under code 24. The
 * framing object is disposed afterward.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class QueryRequest
{
	public byte[] Encode()
	{
		TWRS970 holder = new TWRS970();
		byte[] result;
		bool success = false;
		try
		{
			result = holder.FormatSend(24, null, 0);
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

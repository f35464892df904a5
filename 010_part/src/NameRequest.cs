/*
 * Packs Name into a 13-byte payload framed under code 25. Byte 0 stays zero and up to 12
 * characters follow.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class NameRequest
{
	public string Name;

	public byte[] Encode()
	{
		TWRS970 holder = new TWRS970();
		byte[] data;
		bool success = false;
		byte[] result;
		try
		{
			data = new byte[13];
			data[0] = 0;
			int count = this.Name.Length;
			if (count > 12)
			{
				count = 12;
			}
			int i = 0;
			if (0 < count)
			{
				while (true)
				{
					int next = i + 1;
					// Each character lands one byte after its index, so "AB" fills bytes 1 and 2.
					// The remaining bytes stay zero.
					data[next] = (byte)this.Name[i];
					i = next;
					if (i >= count)
					{
						break;
					}
				}
			}
			result = holder.FormatSend(25, data, 13);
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

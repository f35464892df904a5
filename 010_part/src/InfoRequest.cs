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
		ResourceHolder holder = null;
		byte[] result;
		ResourceHolder created = new ResourceHolder();
		bool flag = false;
		try
		{
			holder = created;
			result = holder.a(32, null, 0);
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

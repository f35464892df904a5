using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Packet whose single data byte is 1 when Enabled is set and 0 otherwise, framed by
/// ResourceHolder.a under code 22.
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
		ResourceHolder holder = null;
		byte[] array;
		ResourceHolder created = new ResourceHolder();
		bool flag = false;
		byte[] result;
		try
		{
			holder = created;
			array = new byte[1];
			array[0] = 0;
			if (this.Enabled)
			{
				array[0] = 1;
			}
			// The holder is disposed on both the success and failure paths.
			result = holder.a(22, array, 1);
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

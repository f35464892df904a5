using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class ScheduleRequest
{
	public string Label;

	public byte Code;

	public List<ConfigEntry> Slots = new List<ConfigEntry>();

	public ScheduleRequest()
	{
		this.Label = "";
		this.Code = 0;
	}

	/// <summary>
	/// Each slot takes 23 bytes after a 2-byte header, so count 3 gives 71 bytes. The count must
	/// match Slots, or the writes run past the buffer.
	/// </summary>
	public byte[] Encode(int count)
	{
		ResourceHolder holder = null;
		byte[] result;
		ResourceHolder created = new ResourceHolder();
		bool flag = false;
		try
		{
			holder = created;
			int length = count * 23 + 2;
			byte[] array = new byte[length];
			int i = 0;
			if (0 < length)
			{
				do
				{
					array[i] = 0;
					i++;
				}
				while (i < length);
			}
			array[0] = (byte)count;
			array[1] = 0;
			int offset = 2;
			List<ConfigEntry>.Enumerator enumerator = this.Slots.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					ConfigEntry current = enumerator.Current;
					array[offset] = (byte)current.FirstCode;
					offset++;
					array[offset] = (byte)current.SecondCode;
					offset++;
					int j = 0;
					if (0 < current.Label.Length)
					{
						do
						{
							// '@' is written as byte 0, and '\r' is written as 143.
							if (current.Label[j] == '@')
							{
								array[offset] = 0;
							}
							else
							{
								array[offset] = (byte)current.Label[j];
							}
							if (current.Label[j] == '\r')
							{
								array[offset] = 143;
							}
							offset++;
							j++;
						}
						while (j < current.Label.Length);
					}
					// Labels shorter than 19 are padded by skipping ahead, so a 5-character label
					// advances 14 zero bytes. Labels of 19 or more are not truncated.
					if (current.Label.Length < 19)
					{
						offset = 19 - current.Label.Length + offset;
					}
					array[offset] = (byte)current.ThirdCode;
					offset++;
					// The low 5 bits come from FourthCode, bit 6 marks IsActive and bit 7 marks
					// IsVisible.
					array[offset] = (byte)(current.FourthCode & 0x1F);
					if (current.IsActive)
					{
						array[offset] = (byte)unchecked(array[offset] + 64);
					}
					if (current.IsVisible)
					{
						array[offset] = (byte)unchecked(array[offset] + 128);
					}
					offset++;
				}
				while (enumerator.MoveNext());
			}
			result = holder.a(29, array, length);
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

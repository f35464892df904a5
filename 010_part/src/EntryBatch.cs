using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class EntryBatch
{
	private List<StatusRecord> entries;

	public EntryBatch()
	{
		this.entries = new List<StatusRecord>();
	}

	public void Add(StatusRecord record)
	{
		this.entries.Add(record);
	}

	/// <summary>
	/// Returns null for indexes past the end; a negative index throws.
	/// </summary>
	public StatusRecord GetEntry(int index)
	{
		StatusRecord result = null;
		if (index < this.entries.Count)
		{
			result = this.entries[index];
		}
		return result;
	}

	public byte[] Encode(int count)
	{
		ResourceHolder holder = null;
		byte[] result;
		ResourceHolder created = new ResourceHolder();
		bool flag = false;
		try
		{
			holder = created;
			// The buffer is one count byte followed by 14-byte entries, so count 2 gives 29 bytes.
			int length = count * 14 + 1;
			byte[] array = new byte[length];
			array[0] = (byte)count;
			int offset = 2;
			List<StatusRecord>.Enumerator enumerator = this.entries.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					StatusRecord current = enumerator.Current;
					array[offset - 1] = current.Code;
					// Level shares its position with the first Message character, which overwrites
					// it whenever Message is not empty.
					array[offset] = current.Level;
					int i = 0;
					if (0 < current.Message.Length)
					{
						do
						{
							// Messages are not truncated, so more than 14 characters spill into
							// the next entry or past the buffer.
							array[offset + i] = (byte)current.Message[i];
							i++;
						}
						while (i < current.Message.Length);
					}
					offset += 14;
				}
				while (enumerator.MoveNext());
			}
			result = holder.a(27, array, length);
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

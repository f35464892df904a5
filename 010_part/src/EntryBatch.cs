/*
 * Collects TMessages records and packs them into a buffer of 14-byte slots after a leading count
 * byte. Each slot holds a group, an address and 12 message bytes. The buffer is framed by
 * TWRS970.FormatSend under code 27.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class EntryBatch
{
	private List<TMessages> entries;

	public EntryBatch()
	{
		this.entries = new List<TMessages>();
	}

	public void Add(TMessages record)
	{
		this.entries.Add(record);
	}

	public TMessages GetEntry(int index)
	{
		TMessages result = null;
		// An index at or past the end gives null instead of throwing.
		if (index < this.entries.Count)
		{
			result = this.entries[index];
		}
		return result;
	}

	public byte[] Encode(int count)
	{
		TWRS970 holder = new TWRS970();
		byte[] result;
		bool success = false;
		try
		{
			// Each record takes 14 bytes after the count byte, so count 2 gives a 29-byte buffer.
			int length = count * 14 + 1;
			byte[] array = new byte[length];
			array[0] = (byte)count;
			int offset = 2;
			List<TMessages>.Enumerator enumerator = this.entries.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					TMessages current = enumerator.Current;
					// Slots start at byte 1. Offset points at the address byte, so the group lands
					// just before it. Unused message bytes stay zero from the new array.
					array[offset - 1] = current.FGroup;
					// The address is followed by up to 12 Message characters; longer messages
					// are cut.
					array[offset] = current.FAddress;
					int i = 0;
					if (0 < current.FMessage.Length)
					{
						do
						{
							array[offset + 1 + i] = (byte)current.FMessage[i];
							i++;
						}
						while (i < current.FMessage.Length && i < 12);
					}
					offset += 14;
				}
				while (enumerator.MoveNext());
			}
			result = holder.FormatSend(27, array, length);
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

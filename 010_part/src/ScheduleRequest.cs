/*
 * Packs TLongMessages slots behind a two-byte header and frames them with TWRS970.FormatSend under
 * code 29. Each 23-byte slot holds a keypad group, a keypad address, 19 message bytes, the message
 * counter and a packet byte.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class ScheduleRequest
{
	public string Label;

	public byte Code;

	public List<TLongMessages> Slots = new List<TLongMessages>();

	public ScheduleRequest()
	{
		this.Label = "";
		this.Code = 0;
	}

	public byte[] Encode(int count)
	{
		TWRS970 holder = new TWRS970();
		byte[] result;
		bool success = false;
		try
		{
			// Count 3 gives 2 + 3 × 23 = 71 bytes.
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
			// Byte 0 carries the slot count and byte 1 stays zero. Slots begin at byte 2.
			array[0] = (byte)count;
			array[1] = 0;
			int offset = 2;
			List<TLongMessages>.Enumerator enumerator = this.Slots.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					TLongMessages current = enumerator.Current;
					array[offset] = current.KeypadGroup;
					offset++;
					array[offset] = current.KeypadAddress;
					offset++;
					int j = 0;
					if (0 < current.Message.Length)
					{
						do
						{
							// '@' is sent as a zero byte and a carriage return as 143. Any other
							// character keeps only its low 8 bits.
							if (current.Message[j] == '@')
							{
								array[offset] = 0;
							}
							else
							{
								array[offset] = (byte)current.Message[j];
							}
							// This check runs after the write above, so it overwrites the byte
							// just stored at offset.
							if (current.Message[j] == '\r')
							{
								array[offset] = 143;
							}
							offset++;
							j++;
						}
						while (j < current.Message.Length && j < 19);
					}
					// Labels shorter than 19 are padded by skipping ahead, so a 5-character label
					// advances 14 zero bytes. Labels longer than 19 are cut to 19.
					if (current.Message.Length < 19)
					{
						offset = 19 - current.Message.Length + offset;
					}
					// After the 19 message bytes, offset points at the slot's counter byte, 21
					// bytes past the slot start.
					array[offset] = current.MessageCounter;
					offset++;
					// The low 5 bits come from PacketNumber, bit 6 marks MorePackets and bit 7 marks
					// CodePacketNumber.
					array[offset] = (byte)(current.PacketNumber & 0x1F);
					if (current.MorePackets)
					{
						array[offset] = (byte)unchecked(array[offset] + 64);
					}
					if (current.CodePacketNumber)
					{
						array[offset] = (byte)unchecked(array[offset] + 128);
					}
					offset++;
				}
				while (enumerator.MoveNext());
			}
			result = holder.FormatSend(29, array, length);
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

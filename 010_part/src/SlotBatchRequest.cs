/*
 * Lays out the same 23-byte slots as ScheduleRequest and frames them under code 28. It indexes
 * Slots for exactly count entries, so Slots must hold at least count items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class SlotBatchRequest
{
	public byte Flags;

	public readonly List<TLongMessages> Slots = new List<TLongMessages>();

	public SlotBatchRequest()
	{
		this.Flags = 0;
	}

	public byte[] Encode(int count, int unused)
	{
		byte[] result;
		TWRS970 holder = new TWRS970();
		bool success = false;
		try
		{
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
			// Count 2 gives 48 bytes: the count byte, a zero byte, then two 23-byte slots.
			array[0] = (byte)count;
			array[1] = 0;
			int offset = 2;
			int slot = 0;
			if (0 < count)
			{
				do
				{
					array[offset] = this.Slots[slot].KeypadGroup;
					offset++;
					array[offset] = this.Slots[slot].KeypadAddress;
					offset++;
					int j = 0;
					if (0 < this.Slots[slot].Message.Length)
					{
						do
						{
							if (this.Slots[slot].Message[j] == '@')
							{
								array[offset] = 0;
								offset++;
							}
							else
							{
								array[offset] = (byte)this.Slots[slot].Message[j];
								offset++;
							}
							if (this.Slots[slot].Message[j] == '\r')
							{
								// Offset has already moved past the character, so a carriage
								// return replaces the byte just written with 143.
								array[offset - 1] = 143;
							}
							j++;
						}
						while (j < this.Slots[slot].Message.Length);
					}
					if (this.Slots[slot].Message.Length < 19)
					{
						// A short message is padded by jumping ahead to the 19th message byte. The
						// skipped bytes are zero from the fill loop.
						offset = 19 - this.Slots[slot].Message.Length + offset;
					}
					array[offset] = this.Slots[slot].MessageCounter;
					offset++;
					// Keeps the low 5 bits of PacketNumber, then adds 64 and 128 for the two
					// flags. For example, PacketNumber 2 with both flags set gives 194.
					array[offset] = (byte)(this.Slots[slot].PacketNumber & 0x1F);
					if (this.Slots[slot].MorePackets)
					{
						array[offset] = (byte)unchecked(array[offset] + 64);
					}
					if (this.Slots[slot].CodePacketNumber)
					{
						array[offset] = (byte)unchecked(array[offset] + 128);
					}
					offset++;
					slot++;
				}
				while (slot < count);
			}
			result = holder.FormatSend(28, array, length);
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

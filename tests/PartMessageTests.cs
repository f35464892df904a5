// 010_part has no job of its own: its message builders, reply decoder and link are called here
// directly, the way 011 calls their counterparts.
using System.Linq;
using System.Text;
using Xunit;

public class PartMessageTests
{
    static byte[] Payload(byte[] frame)
    {
        return frame.Skip(3).Take(frame[2]).ToArray();
    }

    [Fact]
    public void BuildersKeepEachFieldInItsOwnBytes()
    {
        // Command 27: count, then group, address and at most 12 characters for each message.
        EntryBatch batch = new EntryBatch();
        batch.Add(new TMessages { FGroup = 1, FAddress = 5, FMessage = "Hello, everybody\r" });
        batch.Add(new TMessages { FGroup = 2, FAddress = 7, FMessage = "Hi" });
        byte[] entries = Payload(batch.Encode(2));
        Assert.Equal(new byte[] { 2, 1, 5 }.Concat(Encoding.ASCII.GetBytes("Hello, every")), entries.Take(15));
        Assert.Equal(new byte[] { 2, 7, (byte)'H', (byte)'i' }, entries.Skip(15).Take(4));

        // Command 35: the mode and the power level.
        ModeRequest mode = new ModeRequest { Mode = TTrainingMode.tmGoTraining, Level = TBasePowerLevel.plHigh75mW };
        Assert.Equal(new byte[] { 2, 2 }, Payload(mode.Encode()));

        // Command 29: 23 bytes a slot, of which 19 for the label.
        ScheduleRequest schedule = new ScheduleRequest();
        schedule.Slots.Add(new TLongMessages { KeypadGroup = 1, KeypadAddress = 5, Message = "A label of twenty-five ch" });
        schedule.Slots.Add(new TLongMessages { KeypadGroup = 2, KeypadAddress = 7, Message = "Hi", MessageCounter = 3 });
        byte[] slots = Payload(schedule.Encode(2));
        Assert.Equal("A label of twenty-f", Encoding.ASCII.GetString(slots, 4, 19));
        Assert.Equal(new byte[] { 2, 7, (byte)'H', (byte)'i' }, slots.Skip(25).Take(4));
        Assert.Equal(3, slots[25 + 21]);
    }

    [Fact]
    public void EachReadingPacketCarriesOnlyItsOwnLabel()
    {
        PacketDecoder decoder = new PacketDecoder();
        foreach (char label in "AB")
        {
            // Reading (0x90): kind, serial, group, address, time, battery, firmware, status, label.
            byte[] payload = { 0, 0, 0xA0, 0x01, 0, 1, 0, 0, 3, 1, 2, 0, (byte)label, 0 };
            decoder.ParseResponse(new byte[] { 2, 0x90, (byte)payload.Length }.Concat(payload).Concat(new byte[2]).ToArray());
            Assert.True(decoder.hasReading);
            Assert.Equal(label.ToString(), decoder.Reading.UserData);
        }
    }

    [Fact]
    public void EmptyQueuesReadAsEmptyText()
    {
        BaseStationLink link = new BaseStationLink();
        Assert.Equal("", link.ReadText());
        Assert.Equal("", link.ReadLog());
        Assert.Equal("", link.ReadEvents());
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using CYDANIA;
using Xunit;

public class VoteSessionTests : ControlHarness
{
    static string Text(byte[] payload, int start, int length)
    {
        return Encoding.ASCII.GetString(payload, start, length);
    }

    [Fact]
    public void V6_MessagesReachTheirKeypadsAndAKeypadAckIsReported()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        LockedList acks = new LockedList();
        control.OnMessageAck += (baseSerial, serial, id) => acks.Add(serial + " " + id);
        control.MsgAckEnabled = true;
        control.AddKeypad("00A001", 1, false);
        control.AddKeypad("00A002", 102, false);
        control.SendMsgBySerial("00A001", "Welcome to the annual meeting");
        control.SendMsgByID(102, "Hi");
        // The first payload byte counts the packets in each frame. The 29-character message needs
        // 2 and "Hi" needs 1.
        Assert.True(Eventually(() => Sent(station, 28).Sum(payload => payload[0]) == 3));
        // Packets are 23 bytes long and start at offset 2, so packet i begins at 2 + 23 × i.
        List<byte[]> packets = Sent(station, 28).SelectMany(payload => Enumerable.Range(0, payload[0]).Select(index => payload.Skip(2 + index * 23).Take(23).ToArray())).ToList();
        Assert.Equal(new byte[] { 0, 1 }, packets[0].Take(2));
        // Each packet carries 19 characters. The remaining 10, "al meeting", follow in the next
        // packet and end with byte 0x8F.
        Assert.Equal("Welcome to the annu", Text(packets[0], 2, 19));
        Assert.Equal(new byte[] { 1, 64 }, packets[0].Skip(21));
        Assert.Equal("al meeting\u008F", Encoding.GetEncoding(28591).GetString(packets[1], 2, 11));
        Assert.Equal(new byte[] { 1, 1 }, packets[1].Skip(21));
        Assert.Equal(new byte[] { 1, 2 }, packets[2].Take(2));
        // A short message is padded with spaces to 12 characters.
        Assert.Equal("Hi          ", Text(packets[2], 2, 12));

        station.Keypad("ack 00A001 1");
        Assert.True(Eventually(() => acks.Count == 1));
        Assert.Equal("00A001 1", acks[0]);
        control.CustomMessage = "Good morning";
        // The custom message goes out as command 29, with its text starting at offset 4.
        Assert.Equal("Good morning\u008F", Encoding.GetEncoding(28591).GetString(Sent(station, 29).Single(), 4, 13));
        Assert.Empty(errors);
    }

    [Fact]
    public void V6_UnacknowledgedMessagesTimeOutAfterTheirRetriesAndBadOnesAreRefused()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        LockedList timeouts = new LockedList();
        control.OnKeypadMsgTimeout += (baseSerial, serial, id) => timeouts.Add(serial + " " + id);
        control.AddKeypad("00A001", 1, false);
        // An unlisted serial and a 141-character text are each refused with an error, and nothing
        // is sent for them.
        control.SendMsgBySerial("00A002", "Hello");
        control.SendMsgBySerial("00A001", new string('x', 141));
        Assert.Equal(2, errors.Count);
        control.SendMsgBySerial("00A001", "Hello");
        control.SendMsgBySerial("00A001", "Hello");
        DateTime start = DateTime.Now;
        // Retries take time, so this polls for up to 20 seconds.
        while (timeouts.Count == 0 && DateTime.Now - start < TimeSpan.FromSeconds(20))
            System.Threading.Thread.Sleep(50);
        Assert.Equal(new[] { "00A001 1" }, timeouts);
        // The two unacknowledged sends give three command-28 frames in all, but only one timeout
        // event.
        Assert.Equal(3, Sent(station, 28).Count);
        Assert.All(Sent(station, 28), payload => Assert.Equal(1, payload[23]));
    }

    [Fact]
    public void V6_BasesBeforeFirmware3TakeShortMessages()
    {
        BaseStation station = StartBase();
        station.Firmware = "2.10";
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        LockedList acks = new LockedList();
        control.OnMessageAck += (baseSerial, serial, id) => acks.Add(serial + " " + id);
        control.MsgAckEnabled = true;
        control.AddKeypad("00A001", 101, false);
        control.SendMsgByID(101, "Hi");
        Assert.True(Eventually(() => Sent(station, 27).Count == 1));
        // Count, group 1 and address 1 of keypad 101, then the text padded to 12 characters.
        Assert.Equal(new byte[] { 1, 1, 1 }.Concat(Encoding.ASCII.GetBytes("Hi          ")), Sent(station, 27)[0].Take(15));
        // Acks are matched on type only: the keypad's ack shows that the sender's own wait has
        // ended, so that it cannot take the acknowledge of the next command.
        station.Keypad("ack 00A001 101");
        Assert.True(Eventually(() => acks.Count == 1));
        control.CustomMessage = "Good morning";
        // On this base the custom message goes out as command 20 and is refused past 12
        // characters.
        Assert.Equal("Good morning", Text(Sent(station, 20).Single(), 2, 12));
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE"); // "2.10" reads as 210 here
        try
        {
            // Under de-DE the version must still be read as 2.10, so the 17-character text is
            // refused here too.
            control.CustomMessage = "Good morning, all";
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
        control.SendMsgByID(101, "Welcome to the meeting");
        Assert.Equal(new[] { "Messages to keypads may not exceed 12 characters with a version 2.XX base!" }, errors.Select(error => error.Substring(14)).Distinct());
        // Exactly two errors: the 17-character custom message and the 22-character keypad message.
        Assert.Equal(2, errors.Count);

        // On a later base of 3.00 or more, only the command-28 sender takes a message.
        control.Disconnect();
        station.Firmware = "3.05";
        // The firmware is read again on reconnect, so the new 3.05 base gets command 28.
        Assert.True(control.Connect("127.0.0.1", station.Port));
        control.SendMsgByID(101, "Hi");
        Assert.True(Eventually(() => Sent(station, 28).Count == 1));
        Assert.Single(Sent(station, 27));
    }

    [Fact]
    public void V7_SessionIsSentCentredAndAdoptedAfterAReconnect()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        control.SetSession("Room", 3);
        // "Room" is centred in 8 characters, with (8 − 4) / 2 = 2 spaces on each side.
        Assert.Equal("  Room  ", control.SessionName);
        Assert.Equal(3, Sent(station, 21).Single()[0]);
        Assert.Equal("  Room  ", Text(Sent(station, 21).Single(), 1, 8));
        // Names over 8 characters and the value 8 in the second argument are refused, and neither
        // is sent.
        control.SetSession("Too long!", 1);
        control.SetSession("Room", 8);
        Assert.Single(Sent(station, 21));
        Assert.Equal(2, errors.Count);
        control.Disconnect();
        // A fresh connection reads the session back from the base.
        Assert.Equal("  Room  ", ConnectedOverTcp(station, errors).SessionName);
    }

    [Fact]
    public void V8_TrainingCommandsAreAcknowledgedAndKeypadTrainingRaisesEvents()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        LockedList events = new LockedList();
        control.OnTrainingRequest += (baseSerial, serial, battery, version, requested, current, group, address) =>
            events.Add(string.Join(" ", "request", serial, battery, version, requested, current, group, address));
        control.OnTrainingAck += (baseSerial, serial, battery, version, baseID, keypadID) =>
            events.Add(string.Join(" ", "ack", serial, battery, version, baseID, keypadID));
        Assert.True(control.SetToTraining(CYDANIAControl.TrainMode.tmTraining, CYDANIAControl.BasePowerLevel.High));
        Assert.Equal(CYDANIAControl.TrainMode.tmTraining, control.TrainingMode);
        Assert.Equal(new byte[] { 2, 2 }, Sent(station, 35).Single());
        Assert.True(control.TrainKeypad("00A001", 150, 5));
        // The serial 00A001 goes as 0, 0xA0, 1, and ID 150 as group 1 and address 50.
        Assert.Equal(new byte[] { 0, 0xA0, 1, 1, 50, 5 }, Sent(station, 36).Single());
        // A value of 76 in the last argument is refused, which gives the single error counted
        // below.
        Assert.False(control.TrainKeypad("00A001", 150, 76));
        station.Keypad("train 00A001 5 1 150");
        station.Keypad("trained 00A001 5 150");
        Assert.True(Eventually(() => events.Count == 2));
        Assert.Equal(new[] { "request 00A001 3 1.02 5 1 1 50", "ack 00A001 3 1.02 5 150" }, events);
        Assert.Single(errors);
    }

    [Fact]
    public void V9_JoinAndLoginRequestsAreAnsweredAndUnlistedKeypadsLoggedOut()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        LockedList events = new LockedList();
        control.OnKeypadLogin += (baseSerial, serial, password) => events.Add("login " + serial + " " + password);
        control.OnKeypadNotAuthorized += (baseSerial, serial) => events.Add("refused " + serial);
        control.KeypadLoginEnabled = true;
        Assert.Equal(1, Sent(station, 3).Single()[2]);

        station.Keypad("join 00A001 0");
        Assert.True(Eventually(() => Sent(station, 34).Count == 1));
        Assert.Equal(new byte[] { 0, 0xA0, 1, 0, 128, 0 }, Sent(station, 34)[0]);
        station.Keypad("login 00A001 1 secret");
        Assert.True(Eventually(() => events.Count == 1));
        control.KeypadLoginResult("00A001", true);
        Assert.True(Eventually(() => Sent(station, 34).Count == 2));
        // KeypadLoginResult answers the login with command 34 for that keypad.
        Assert.Equal(new byte[] { 0, 0xA0, 1, 0, 1, 1 }, Sent(station, 34).Last());
        // The base's acknowledge of an unwaited command can end a later wait, so what the base
        // received is waited for.
        control.LogoutKeypad(1);
        control.LogoutAllKeypads();
        Assert.True(Eventually(() => Sent(station, 33).Count == 1 && Sent(station, 32).Count == 1));
        Assert.Equal(new byte[] { 0, 1, 0 }, Sent(station, 33).Single());

        control.Authentication = true;
        station.Keypad("vote 00B009 9 A");
        // With Authentication on, a vote from an unlisted keypad raises OnKeypadNotAuthorized and
        // logs out its ID, 9.
        Assert.True(Eventually(() => events.Count == 2 && Sent(station, 33).Count == 2));
        Assert.Equal(new[] { "login 00A001 secret", "refused 00B009" }, events);
        Assert.Equal(new byte[] { 0, 9, 0 }, Sent(station, 33).Last());
        // The accepted login put 00A001 into the list at ID 1.
        Assert.Equal("00A001 1", control.KeypadList);
        Assert.Empty(errors);
    }

    [Fact]
    public void V9_AStaticJoinIsConfirmedUnderTheIdTheKeypadAskedFor()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        control.AddressMode = CYDANIAControl.AddrMode.Static;
        station.Keypad("join 00C003 7");
        Assert.True(Eventually(() => Sent(station, 34).Count == 1));
        // In static mode the join is confirmed under ID 7, the one the keypad asked for, not the
        // lowest free ID.
        Assert.Equal(new byte[] { 0, 0xC0, 3, 0, 7, 0 }, Sent(station, 34)[0]);
        Assert.Equal("00C003 7", control.KeypadList);
    }

    [Fact]
    public void V10_SettingsReachTheBaseAndReadBackAfterAReconnect()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        control.KeypadHideVote = true;
        control.KeypadLoginEnabled = true;
        control.KeypadBacklight = true;
        control.BaseChannel = 12;
        control.KeypadBacklightOpMethod = CYDANIAControl.OpMethod.OnAcknowledged;
        control.KeypadBacklightOnTimer = CYDANIAControl.OnTimer.FourSeconds;
        control.KeypadsOutOfRange = true;
        control.KeyLockFeedback = true;
        control.SecureLogin = true;
        control.KeypadPowerTimer = CYDANIAControl.PowerTimer.Thirty;
        // Every setting resends the whole command-3 frame, so the last frame must hold them all at
        // once.
        Assert.Equal(new byte[] { 12, 1, 1, 1 + 4 + 16, 1 + 2 + 4 + 8 + 32 }, Sent(station, 3).Last());

        control.AddressMode = CYDANIAControl.AddrMode.Static;
        control.PowerLevel = CYDANIAControl.BasePowerLevel.USMax;
        control.AvoidWifi = CYDANIAControl.Band.MidHigh;
        control.MenuAccess = CYDANIAControl.MnuAccess.mnuBaseID;
        control.ReceiveArrowOnAnyBase = true;
        control.ShowReceived = true;
        control.ShowSending = false;
        control.AutoConnect = true;
        control.PingTimer = CYDANIAControl.PngTimer.Ten;
        control.HideBatteryIcon = true;
        control.HideAntennaIcon = true;
        Assert.Equal(new byte[] { 6, 1, 3, 1 + 2 + 8 + 32 + 64 + 128, 1, 25, 1, 25 }, Sent(station, 6).Last());

        control.KeypadsPowerDown = true;
        control.PowerKeyDisabled = true;
        control.ScrollFaster = true;
        Assert.Equal(new byte[] { 0, 0, 6 }, Sent(station, 16).Last());
        control.SeqLinkPackets = 5;
        Assert.Equal(new byte[] { 5, 3, 3 }, Sent(station, 15).Last());
        control.BaseName = "Hall A";
        control.ForceMenu = true;
        control.BeepKeypads = true;
        Assert.Equal(new byte[] { 1 }, Sent(station, 22).Single());
        Assert.Equal(new byte[] { 1 }, Sent(station, 23).Single());
        control.Disconnect();

        // Every value must come back from the base on reconnect, not from the old control.
        CYDANIAControl again = ConnectedOverTcp(station, errors);
        Assert.Equal(new object[] { true, true, true, 12, CYDANIAControl.OpMethod.OnAcknowledged, CYDANIAControl.OnTimer.FourSeconds, true, true, true, CYDANIAControl.PowerTimer.Thirty },
            new object[] { again.KeypadHideVote, again.KeypadLoginEnabled, again.KeypadBacklight, again.BaseChannel, again.KeypadBacklightOpMethod, again.KeypadBacklightOnTimer,
                again.KeypadsOutOfRange, again.KeyLockFeedback, again.SecureLogin, again.KeypadPowerTimer });
        Assert.Equal(new object[] { CYDANIAControl.AddrMode.Static, CYDANIAControl.BasePowerLevel.USMax, CYDANIAControl.Band.MidHigh, CYDANIAControl.MnuAccess.mnuBaseID,
                true, true, false, true, CYDANIAControl.PngTimer.Ten, "Hall A" },
            new object[] { again.AddressMode, again.PowerLevel, again.AvoidWifi, again.MenuAccess, again.ReceiveArrowOnAnyBase, again.ShowReceived, again.ShowSending,
                again.AutoConnect, again.PingTimer, again.BaseName });
        Assert.Empty(errors);
    }

    [Fact]
    public void V10_RefusedAndOutOfRangeSettingsKeepTheirOldValues()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        station.Keypad("refuse 3");
        station.Keypad("refuse 6");
        // The base refuses commands 3, 6 and 16, so the three settings that use them must keep
        // their old values.
        station.Keypad("refuse 16");
        control.KeypadBacklight = true;
        control.ShowReceived = true;
        control.PowerKeyDisabled = true;
        // Channel 76 and a 25-character name fail the range check and are never sent.
        control.BaseChannel = 76;
        control.BaseName = new string('N', 25);
        Assert.False(control.KeypadBacklight);
        Assert.False(control.ShowReceived);
        Assert.False(control.PowerKeyDisabled);
        Assert.Equal(1, control.BaseChannel);
        Assert.Equal("Base 1", control.BaseName);
        Assert.Contains(errors, error => error.EndsWith("Base error: Invalid Parameter"));
        Assert.Contains(errors, error => error.EndsWith("Unable to update show received!"));
        Assert.Contains(errors, error => error.EndsWith("Unable to update power key disabled!"));
    }
}

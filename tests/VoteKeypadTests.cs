using System;
using System.Linq;
using System.Reflection;
using CYDANIA;
using Xunit;

public class VoteKeypadTests : ControlHarness
{
    [Fact]
    public void V4_KeypadListChangesAndSendsTheScanningRange()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        LockedList duplicates = new LockedList();
        control.OnDuplicateID += (baseSerial, serial, id) => duplicates.Add(serial + " " + id);

        Assert.True(control.AddKeypad("00A001", 1, false));
        Assert.True(control.AddKeypad("00A002", 150, false));
        // true replaces whatever holds ID 1, so 00A001 leaves the list.
        Assert.True(control.AddKeypad("00A003", 1, true));
        // The serial is already listed at 150, so the call is refused. OnDuplicateID reports the
        // requested ID 7, and the error names 150.
        Assert.False(control.AddKeypad("00A002", 7, false));
        // The list is ordered by ID, not by the order of adding.
        Assert.Equal("00A003 1,00A002 150", control.KeypadList);
        // Every change to the list resends command 16.
        Assert.Equal(new byte[] { 3, 0, 1 }, Sent(station, 16).Last());

        control.AddressMode = CYDANIAControl.AddrMode.Dynamic;
        // Without an ID the lowest free one is taken, in either mode: 2 here, then 3.
        Assert.True(control.AddKeypad("00A004"));
        control.AddressMode = CYDANIAControl.AddrMode.Static;
        Assert.True(control.AddKeypad("00A005"));
        Assert.Equal("00A003 1,00A004 2,00A005 3,00A002 150", control.KeypadList);
        Assert.True(control.IsKeypadInList("00A004"));

        control.RemoveKeypad(150);
        control.RemoveKeypad("00A003");
        // IDs are passed comma-separated in one string.
        Assert.True(control.RemoveKeypadByID("2,3"));
        Assert.Equal(0, control.KeypadListCount);
        Assert.Equal(new byte[] { 0, 0, 1 }, Sent(station, 16).Last());
        Assert.True(control.AddKeypad("00A006", 420, false));
        control.ClearKeypadList();
        Assert.Equal("", control.KeypadList);
        Assert.Equal(new[] { "00A002 7" }, duplicates);
        // The first 14 characters of each error are cut off, so only the message text is compared.
        Assert.Equal(new[] { "Keypad 00A002 is already in the list at address: 150." }, errors.Select(error => error.Substring(14)));
    }

    [Fact]
    public void V4_RefusesBadSerialsAndIdsAndCountsAKeypadOverAZeroSerial()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        // An unreadable serial, ID 0 and ID 501 are refused, so valid IDs run from 1 to 500. One
        // ID out of range fails the whole RemoveKeypadByID.
        Assert.False(control.AddKeypad("XYZ", 1, false));
        Assert.False(control.AddKeypad("00A001", 0, false));
        Assert.False(control.AddKeypad("00A001", 501, false));
        Assert.False(control.RemoveKeypadByID("1,600"));
        control.MaxKeypadsAllowed = 1;
        // A serial of "0" still takes a place in the list and counts towards the limit of 1.
        Assert.True(control.AddKeypad("0", 5, false));
        // Replacing the keypad at ID 5 keeps the count at 1. The next add goes over the limit and
        // makes the fifth error.
        Assert.True(control.AddKeypad("00A001", 5, true));
        Assert.Equal(1, control.KeypadListCount);
        Assert.False(control.AddKeypad("00A002", 6, false));
        Assert.Equal(5, errors.Count);
        control.MaxKeypadsAllowed = 500;
        // This fills IDs 1 to 500 with serials 00B001 to 00B1F4 (0xB000 + 500). Once no ID is
        // free, a static add without an ID is refused.
        for (int id = 1; id <= 500; id++)
            control.AddKeypad((0xB000 + id).ToString("X6"), id, true);
        control.AddressMode = CYDANIAControl.AddrMode.Static;
        Assert.False(control.AddKeypad("00C001"));
    }

    [Fact]
    public void V5_QuestionReachesTheBaseAndVotesComeBack()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        control.BeginQuestion(CYDANIAControl.LineOnePrompt.PleaseVote, 7, CYDANIAControl.AnswerType.SingleAlpha, "B");
        Assert.Equal(new byte[] { 0, 0, 0, 0, 3, 7, (byte)'B' }, Sent(station, 17).Last().Take(7));
        control.ShowAnswer = true;

        // Two keypads not yet listed vote at once while timer ticks queue up.
        WhileBusy(() =>
        {
            station.Keypad("vote 00A001 1 A");
            station.Keypad("vote 00A002 2 C");
        });
        Assert.True(Eventually(() => control.NumberOfKeypadVotes == 2));
        // Votes come out first in, first out, as '|'-separated fields. An empty string means none
        // are left.
        Assert.Matches(@"^00A001\|1\|\d+\|1\.02\|3\|A\|0\|0$", control.GetNextKeypadVote());
        Assert.Matches(@"^00A002\|2\|\d+\|1\.02\|3\|C\|0\|0$", control.GetNextKeypadVote());
        Assert.Equal("", control.GetNextKeypadVote());

        control.SMSEntry = true;
        control.AutomateQuestionNumber = true;
        // AutomateQuestionNumber lets 0 stand as the question number here.
        control.BeginQuestion(0, CYDANIAControl.AnswerType.MultiAlphaNumeric);
        Assert.Equal(new byte[] { 1, 9, 0, 8 }, Sent(station, 17).Last().Skip(2).Take(4));
        station.Keypad("long 00A001 1 8 0 0 Hello");
        station.Keypad("long 00A001 1 8 1 1 World");
        Assert.True(Eventually(() => control.NumberOfKeypadVotes == 1));
        // The two parts join into one vote, "HelloWorld", and they count once.
        Assert.Matches(@"^00A001\|1\|\d+\|1\.02\|3\|HelloWorld\|8\|1$", control.GetNextKeypadVote());
        // A Yes/No question turns the middle soft key (bit 32 of byte 1) off for itself only.
        control.BeginQuestion(0, CYDANIAControl.AnswerType.YesNo);
        Assert.Equal(32, Sent(station, 17).Last()[1]);
        control.BeginQuestion(0, CYDANIAControl.AnswerType.SingleAlpha);
        Assert.Equal(0, Sent(station, 17).Last()[1]);

        control.StartSymbol = CYDANIAControl.Symbol.ssColon;
        control.CustomSoftKeys = "Yes No Maybe";
        control.LockKeys("1,2,Sym");
        // Unlocking "2" drops 4 from the first byte (6 to 2), while the other locks stay.
        Assert.Equal(new byte[] { 6, 4 }, Sent(station, 17).Last().Take(2));
        control.UnlockKeys("2");
        Assert.Equal(new byte[] { 2, 4 }, Sent(station, 17).Last().Take(2));
        Assert.Equal(new byte[] { 6 }, Sent(station, 26).Last());
        Assert.Equal("Yes No Maybe", System.Text.Encoding.ASCII.GetString(Sent(station, 25).Last(), 1, 12));
        // Command 19 goes out only once across every question, lock and soft-key change above.
        Assert.Single(Sent(station, 19));
        Assert.Empty(errors);
    }

    [Fact]
    public void V5_RefusesInvalidQuestionsAndTimesOutAnIncompleteVote()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        // These four calls are refused: 13 characters for MultiAlphaNumeric, custom soft keys with
        // none set, two answers for SingleAlpha, and an unknown key. None of them reaches the
        // base.
        control.BeginQuestion(1, CYDANIAControl.AnswerType.MultiAlphaNumeric, "ABCDEFGHIJKLM");
        control.BeginQuestion(1, CYDANIAControl.AnswerType.CustomSoftKeys);
        control.BeginQuestion(1, CYDANIAControl.AnswerType.SingleAlpha, "AB");
        control.LockKeys("Q");
        Assert.Empty(Sent(station, 17));
        Assert.Equal(4, errors.Count);

        LockedList timedOut = new LockedList();
        control.OnSMSVoteTimeout += (baseSerial, serial, question, data) => timedOut.Add(serial + " " + question + " " + data);
        control.SMSEntry = true;
        // With a 100 ms timeout, the single part is reported through OnSMSVoteTimeout with its
        // partial text and is never queued as a vote.
        control.SMSVoteTimeout = 100;
        control.BeginQuestion(3, CYDANIAControl.AnswerType.MultiAlphaNumeric);
        station.Keypad("long 00A001 1 3 0 0 Half");
        Assert.True(Eventually(() => timedOut.Count == 1));
        Assert.Equal("00A001 3 Half", timedOut[0]);
        Assert.Equal(0, control.NumberOfKeypadVotes);
    }

    [Fact]
    public void V11_KeypadEventsFireFromTheirPackets()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        LockedList events = new LockedList();
        control.OnKeypadPing += (baseSerial, serial, id) => events.Add("ping " + serial + " " + id);
        control.OnKeypadAlert += (baseSerial, serial, id) => events.Add("alert " + serial + " " + id);
        control.OnDuplicateID += (baseSerial, serial, id) => events.Add("duplicate " + serial + " " + id);
        control.OnLowBatteryWarning += (baseSerial, serial, id) => events.Add("battery " + serial + " " + id);
        control.OnMomentToMoment += (baseSerial, serial, id, battery, data) => events.Add("moment " + serial + " " + id + " " + string.Join(",", data.Split(';').Select(sample => sample.Split(' ')[1])));

        station.Keypad("ping 00A001 4");
        station.Keypad("alert 00A001 4");
        // ID 4 already belongs to 00A001, so a ping from 00B002 with that ID raises the duplicate
        // event before its ping.
        station.Keypad("ping 00B002 4");
        Assert.True(Eventually(() => events.Count == 4));
        control.BeginQuestion(2, CYDANIAControl.AnswerType.MomentToMoment);
        station.Keypad("vote 00A001 4 #010B");
        station.Keypad("battery 0");
        station.Keypad("vote 00A001 4 A");
        Assert.True(Eventually(() => events.Count == 6));
        control.BeginQuestion(3, CYDANIAControl.AnswerType.SingleAlpha);
        station.Keypad("vote 00A001 4 B");
        Assert.True(Eventually(() => control.NumberOfKeypadVotes == 1));
        // The votes cast under the moment-to-moment question are not queued; only the SingleAlpha
        // vote is.
        Assert.Contains("|B|", control.GetNextKeypadVote());
        Assert.Equal(new[] { "ping 00A001 4", "alert 00A001 4", "duplicate 00B002 4", "ping 00B002 4",
            "moment 00A001 4 -5,5", "battery 00A001 4" }, events);
        Assert.Empty(errors);
    }

    [Fact]
    public void V11_ErrorsDebugAndExceptionsFollowTheirSwitches()
    {
        CYDANIAControl control = BehindLicenceCheck();
        LockedList reported = new LockedList();
        control.OnError += (baseSerial, text) => reported.Add("error");
        control.OnDebug += (baseSerial, text) => reported.Add("debug " + text);
        // With errors and debug off, nothing is reported at all.
        control.RemoveKeypad(0);
        Assert.Empty(reported);
        control.ErrorsEnabled = true;
        control.DebugEnabled = true;
        control.RemoveKeypad(0);
        // The debug line comes before the error.
        Assert.Equal(new[] { "debug RemoveKeypad(0)", "error" }, reported);
        control.ExceptionsEnabled = true;
        // Assert.Throws matches the exact type, so the control must throw Exception itself and not
        // a subclass.
        Assert.Throws<Exception>(() => control.RemoveKeypad(0));

        // A message from the base that cannot be decoded is reported, with exceptions on too, and
        // dropped: the votes behind it still come in.
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl connected = ConnectedOverTcp(station, errors);
        connected.BeginQuestion(1, CYDANIAControl.AnswerType.SingleAlpha);
        connected.ExceptionsEnabled = true;
        // Send is private, so reflection pushes directive 0x70, which the error reports as 112.
        typeof(BaseStation).GetMethod("Send", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(station, new object[] { (byte)0x70, new byte[] { 1 } });
        station.Keypad("vote 00A001 1 A");
        // The vote sent after the undecodable message must still arrive, so the reader keeps going
        // past it.
        Assert.True(Eventually(() => connected.NumberOfKeypadVotes == 1));
        Assert.Equal(new[] { "ProcessKeypadData() Error: Invalid directive received: 112" }, errors.Select(error => error.Substring(14)));
    }
}

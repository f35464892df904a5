using System;
using System.Linq;
using CYDANIA;
using Xunit;

/// <summary>
/// USB through the D2XX stand-in, whose adapters the process-wide setting D2XX_DEVICES lists, so
/// these tests run one after another in this class.
/// </summary>
public class VoteUsbTests : ControlHarness
{
    /// <summary>
    /// The default product and serial make a base that Connect accepts; the tests pass other values
    /// to get refusals.
    /// </summary>
    BaseStation BaseBehind(string adapter, string name, byte product = 211, string serial = "012A03")
    {
        BaseStation station = StartBase();
        station.Name = name;
        station.Product = product;
        station.Serial = serial;
        // Appends "adapter=port" to the list; Trim drops the leading comma left when the setting
        // was unset, so null gives "FT01=5000" and a second call gives "FT01=5000,FT02=5001".
        Environment.SetEnvironmentVariable("D2XX_DEVICES", (Environment.GetEnvironmentVariable("D2XX_DEVICES") + "," + adapter + "=" + station.Port).Trim(','));
        return station;
    }

    CYDANIAControl Control(LockedList errors)
    {
        CYDANIAControl control = BehindLicenceCheck();
        control.ErrorsEnabled = true;
        control.OnError += (serial, text) => errors.Add(text);
        return control;
    }

    [Fact]
    public void V1_ListsEachBaseTheDriverFinds()
    {
        // Clears adapters that earlier tests left in the process-wide setting.
        Environment.SetEnvironmentVariable("D2XX_DEVICES", null);
        BaseStation first = BaseBehind("FT01", "Base 1");
        BaseStation second = BaseBehind("FT02", "Hall");
        LockedList errors = new LockedList();
        Assert.Equal("FT01-Base 1,FT02-Hall", Control(errors).GetAvailableBases());
        // Listing sends this base two frames, and the last one starts with the same 24 that
        // Disconnect sends.
        Assert.Equal(new[] { 2, 24 }, first.Received.Select(frame => (int)frame[0]));
        Assert.Empty(errors);
    }

    [Fact]
    public void V1_FindsNothingWhenNoBaseAnswersOrOneIsAnotherProduct()
    {
        // Port 1 has no base behind it, so this adapter never answers.
        Environment.SetEnvironmentVariable("D2XX_DEVICES", "FT09=1");
        LockedList errors = new LockedList();
        Assert.Equal("No device found", Control(errors).GetAvailableBases());

        Environment.SetEnvironmentVariable("D2XX_DEVICES", null);
        BaseBehind("FT01", "Base 1");
        BaseBehind("FT02", "Other", 99);
        Assert.Equal("No device found", Control(errors).GetAvailableBases());
        Assert.Contains(errors, error => error.EndsWith("This software is not compatible for the hardware provided."));
    }

    [Fact]
    public void V2_ConnectsOverUsbReadsTheBaseAndSaysGoodbye()
    {
        Environment.SetEnvironmentVariable("D2XX_DEVICES", null);
        BaseStation station = BaseBehind("FT01", "Base 1");
        LockedList errors = new LockedList();
        CYDANIAControl control = Control(errors);
        Assert.True(control.Connect("FT01-Base 1"), string.Join("\n", errors));
        Assert.True(control.Connected);
        Assert.Equal("012A03", control.BaseSerial);
        Assert.Equal("3.05", control.BaseVersion);
        Assert.Equal("Base 1", control.BaseName);
        Assert.Equal(new[] { 5, 2, 15, 16 }, station.Received.Select(frame => (int)frame[0]));
        Assert.False(control.Connect("FT01"));
        control.Disconnect();
        Assert.False(control.Connected);
        Assert.Equal(24, station.Received.Last()[0]);
        // Substring(14) cuts a fixed 14-character prefix from each error, so this checks the
        // message text alone.
        Assert.Equal(new[] { "Already connected to a base!" }, errors.Select(error => error.Substring(14)));
    }

    [Fact]
    public void V2_RefusesAnEmptySerialABetaBaseAndAnotherProduct()
    {
        Environment.SetEnvironmentVariable("D2XX_DEVICES", null);
        BaseBehind("FT01", "Beta", 211, "000100");
        BaseBehind("FT02", "Other", 99);
        LockedList errors = new LockedList();
        CYDANIAControl control = Control(errors);
        Assert.False(control.Connect(""));
        // Connect also takes a bare adapter name, so here the serial "000100" is what gets this
        // base refused.
        Assert.False(control.Connect("FT01"));
        Assert.False(control.Connect("FT02"));
        Assert.False(control.Connected);
        Assert.Equal(new[] {
            "Connect(): Serial Number is required.  Please call GetAvailableBases() method.",
            "This base is a beta base and can not be used with this production API.",
            "This software is not compatible for the hardware provided." }, errors.Select(error => error.Substring(14)));
    }

    [Fact]
    public void V2_ABaseThatGoesAwayDropsTheConnection()
    {
        Environment.SetEnvironmentVariable("D2XX_DEVICES", null);
        BaseStation station = BaseBehind("FT01", "Base 1");
        LockedList errors = new LockedList();
        CYDANIAControl control = Control(errors);
        Assert.True(control.Connect("FT01"));
        Assert.False(control.Connect("127.0.0.1", station.Port));
        station.Stop();
        // The loss shows up only after the base stops, so the test polls for it.
        Assert.True(Eventually(() => !control.Connected));
        Assert.True(Eventually(() => errors.Any(error => error.Contains("Connection lost"))));
    }
}

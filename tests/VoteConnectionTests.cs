using System;
using System.ComponentModel;
using System.Linq;
using CYDANIA;
using Xunit;

public class VoteConnectionTests : ControlHarness
{
    [Fact]
    public void V0_WithoutLicenceTheControlIsRefused()
    {
        // The other tests get their control through BehindLicenceCheck; a bare constructor must
        // throw.
        Assert.Throws<LicenseException>(() => new CYDANIAControl());
    }

    [Fact]
    public void V3_ConnectsOverTcpReadsTheBaseAndSaysGoodbye()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        Assert.True(control.Connected);
        Assert.Equal("012A03", control.BaseSerial);
        Assert.Equal("3.05", control.BaseVersion);
        Assert.Equal("Base 1", control.BaseName);
        Assert.Equal(211, control.ProductID);
        // The first byte of each frame is its command. Connect must send exactly these four, in
        // this order.
        Assert.Equal(new[] { 5, 2, 15, 16 }, station.Received.Select(frame => (int)frame[0]));
        control.Disconnect();
        Assert.False(control.Connected);
        // Disconnect's last frame is command 24.
        Assert.Equal(24, station.Received.Last()[0]);
        Assert.Empty(errors);
    }

    [Fact]
    public void V3_KeepAliveNoticesABaseThatStopsAnswering()
    {
        BaseStation station = StartBase();
        LockedList errors = new LockedList();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        // Four idle seconds are enough for a keep-alive, command 2, to be the last frame the base
        // received.
        System.Threading.Thread.Sleep(4000);
        Assert.True(Eventually(() => station.Received.Last()[0] == 2));
        Assert.True(control.Connected);
        station.Stop();
        DateTime start = DateTime.Now;
        // This polls for up to 20 seconds, so a slow keep-alive timeout still passes.
        while (control.Connected && DateTime.Now - start < TimeSpan.FromSeconds(20))
            System.Threading.Thread.Sleep(50);
        Assert.False(control.Connected);
        Assert.Contains(errors, error => error.EndsWith("TCP Connection lost."));
    }

    [Fact]
    public void V3_RefusesABadAddressOrPort()
    {
        LockedList errors = new LockedList();
        CYDANIAControl control = BehindLicenceCheck();
        control.ErrorsEnabled = true;
        control.OnError += (serial, text) => errors.Add(text);
        Assert.False(control.Connect("", 5000));
        Assert.False(control.Connect("127.0.0.1", -1));
        // Nothing listens on this port any more. The connect fails with a different error, which
        // is why only 2 invalid-parameter errors are counted.
        Assert.False(control.Connect("127.0.0.1", StartBaseAndStop()));
        Assert.False(control.Connected);
        Assert.Equal(2, errors.Count(error => error.EndsWith("Invalid address or port parameter.  Please correct and try again.")));
    }

    int StartBaseAndStop()
    {
        BaseStation station = StartBase();
        station.Stop();
        return station.Port;
    }
}

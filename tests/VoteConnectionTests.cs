using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CYDANIA;
using Xunit;
using static ControlHarness;

public class VoteConnectionTests
{
    [Fact]
    public void V0_WithoutLicenceTheControlIsRefused()
    {
        Assert.Throws<LicenseException>(() => new CYDANIAControl());
    }

    [Fact]
    public void V3_ConnectsOverTcpReadsTheBaseAndSaysGoodbye()
    {
        BaseStation station = StartBase();
        List<string> errors = new List<string>();
        CYDANIAControl control = ConnectedOverTcp(station, errors);
        Assert.True(control.Connected);
        Assert.Equal("012A03", control.BaseSerial);
        Assert.Equal("3.05", control.BaseVersion);
        Assert.Equal("Base 1", control.BaseName);
        Assert.Equal(211, control.ProductID);
        Assert.Equal(new[] { 5, 2, 15, 16 }, station.Received.Select(frame => (int)frame[0]));
        control.Disconnect();
        Assert.False(control.Connected);
        Assert.Equal(24, station.Received.Last()[0]);
        Assert.Empty(errors);
    }
}

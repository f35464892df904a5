using System;

/// <summary>
/// Backlight options packed into TMTC3 data[3].
/// </summary>
class ChannelConfig
{
    public bool PowerOn;
    public TOpMethod OpMethod;
    public TOnTimer OnTimer;

    public ChannelConfig()
    {
    }
}

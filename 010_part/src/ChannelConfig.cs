using System;

/// <summary>
/// Channel options packed into MeasureCommand data[3].
/// </summary>
class ChannelConfig
{
    public bool enabled;
    public ChannelInfo polarity;
    public Range range;

    public ChannelConfig()
    {
    }
}

namespace AxReplyXControl1
{
    // Handlers of AxReplyX's events; sender is the AxReplyX.
    public delegate void IReplyXEvents_OnKeypadDataReceivedEventHandler(object sender, IReplyXEvents_OnKeypadDataReceivedEvent e);
    /// <summary>
    /// Each e type belongs to one event, so a handler written for one event cannot be attached to
    /// another.
    /// </summary>
    public delegate void IReplyXEvents_OnLowBatteryWarningEventHandler(object sender, IReplyXEvents_OnLowBatteryWarningEvent e);
    public delegate void IReplyXEvents_OnKeypadNotificationEventHandler(object sender, IReplyXEvents_OnKeypadNotificationEvent e);
    public delegate void IReplyXEvents_OnDebugEventHandler(object sender, IReplyXEvents_OnDebugEvent e);
    public delegate void IReplyXEvents_OnErrorEventHandler(object sender, IReplyXEvents_OnErrorEvent e);
    public delegate void IReplyXEvents_OnSoftkeyDataReceivedEventHandler(object sender, IReplyXEvents_OnSoftkeyDataReceivedEvent e);
    /// <summary>
    /// sender is typed object; cast it to AxReplyX to call back into the control.
    /// </summary>
    public delegate void IReplyXEvents_OnKeypadTimestampEventHandler(object sender, IReplyXEvents_OnKeypadTimestampEvent e);
    public delegate void IReplyXEvents_OnKeypadSerialNumberEventHandler(object sender, IReplyXEvents_OnKeypadSerialNumberEvent e);
}

/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnKeypadPingEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnKeypadPingEventHandler(object sender, IWellalorXEvents_OnKeypadPingEvent e);
}

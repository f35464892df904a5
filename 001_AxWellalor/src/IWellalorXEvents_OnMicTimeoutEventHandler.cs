/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnMicTimeoutEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnMicTimeoutEventHandler(object sender, IWellalorXEvents_OnMicTimeoutEvent e);
}

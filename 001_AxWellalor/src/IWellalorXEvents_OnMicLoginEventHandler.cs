/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnMicLoginEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnMicLoginEventHandler(object sender, IWellalorXEvents_OnMicLoginEvent e);
}

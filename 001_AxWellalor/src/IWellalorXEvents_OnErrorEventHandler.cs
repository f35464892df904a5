/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnErrorEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnErrorEventHandler(object sender, IWellalorXEvents_OnErrorEvent e);
}

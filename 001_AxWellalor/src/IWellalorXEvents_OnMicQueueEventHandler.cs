/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnMicQueueEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnMicQueueEventHandler(object sender, IWellalorXEvents_OnMicQueueEvent e);
}

/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnMessageAckEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnMessageAckEventHandler(object sender, IWellalorXEvents_OnMessageAckEvent e);
}

/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnKeypadMsgTimeoutEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnKeypadMsgTimeoutEventHandler(object sender, IWellalorXEvents_OnKeypadMsgTimeoutEvent e);
}

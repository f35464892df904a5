/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnKeypadLoginEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnKeypadLoginEventHandler(object sender, IWellalorXEvents_OnKeypadLoginEvent e);
}

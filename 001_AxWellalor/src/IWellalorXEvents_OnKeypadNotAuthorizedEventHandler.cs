/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnKeypadNotAuthorizedEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnKeypadNotAuthorizedEventHandler(object sender, IWellalorXEvents_OnKeypadNotAuthorizedEvent e);
}

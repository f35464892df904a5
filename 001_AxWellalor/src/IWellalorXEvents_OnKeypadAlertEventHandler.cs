/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnKeypadAlertEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnKeypadAlertEventHandler(object sender, IWellalorXEvents_OnKeypadAlertEvent e);
}

/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnDuplicateIDEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnDuplicateIDEventHandler(object sender, IWellalorXEvents_OnDuplicateIDEvent e);
}

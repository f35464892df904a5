/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnMessageFromKeypadEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnMessageFromKeypadEventHandler(object sender, IWellalorXEvents_OnMessageFromKeypadEvent e);
}

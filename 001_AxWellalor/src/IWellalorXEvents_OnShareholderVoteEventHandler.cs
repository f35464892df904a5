/*
 * Delegate for handlers receiving a sender and an IWellalorXEvents_OnShareholderVoteEvent.
 */
namespace AxWellalor
{
    public delegate void IWellalorXEvents_OnShareholderVoteEventHandler(object sender, IWellalorXEvents_OnShareholderVoteEvent e);
}

/*
 * Holds a serial number, a user ID and an integer vote ID; the constructor copies all three
 * unchanged, with no range or null checks.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnMicLoginEvent
    {
        public string serialNumber;
        public string userID;
        public int voteID;

        public IWellalorXEvents_OnMicLoginEvent(string serialNumber, string userID, int voteID)
        {
            this.serialNumber = serialNumber;
            this.userID = userID;
            this.voteID = voteID;
        }
    }
}

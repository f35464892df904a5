/*
 * Holds a user ID, serial number and name as strings plus a Wellalor.TMotionAction value; the
 * constructor copies each argument unchanged into the field of the same name.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnMicQueueEvent
    {
        public string userID;
        public string serialNumber;
        public string name;
        /// <summary>
        /// The only non-string field, typed by the Wellalor.TMotionAction enumeration or type.
        /// </summary>
        public Wellalor.TMotionAction motionAction;

        public IWellalorXEvents_OnMicQueueEvent(string userID, string serialNumber, string name, Wellalor.TMotionAction motionAction)
        {
            this.userID = userID;
            this.serialNumber = serialNumber;
            this.name = name;
            this.motionAction = motionAction;
        }
    }
}

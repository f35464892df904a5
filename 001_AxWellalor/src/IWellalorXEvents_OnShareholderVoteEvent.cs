/*
 * Carries nine values for a shareholder vote in public fields: strings for serial, version,
 * shareholder name and base serial, ints for time stamp, question number, share count and vote
 * value, and a Wellalor.TBatteryLevel; the constructor copies each argument unchanged into the
 * field of the same name.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnShareholderVoteEvent
    {
        public string serialNumber;
        public int timeStamp;
        public string version;
        public Wellalor.TBatteryLevel batteryLevel;
        public int questionNumber;
        public string shareholderName;
        /// <summary>
        /// Stored as a plain int exactly as passed; no range is enforced here, so zero or negative
        /// counts are kept.
        /// </summary>
        public int numberOfShares;
        /// <summary>
        /// Also stored as given; the class attaches no meaning or limits to the value.
        /// </summary>
        public int voteValue;
        public string baseSerial;

        public IWellalorXEvents_OnShareholderVoteEvent(string serialNumber, int timeStamp, string version, Wellalor.TBatteryLevel batteryLevel, int questionNumber, string shareholderName, int numberOfShares, int voteValue, string baseSerial)
        {
            this.serialNumber = serialNumber;
            this.timeStamp = timeStamp;
            this.version = version;
            this.batteryLevel = batteryLevel;
            this.questionNumber = questionNumber;
            this.shareholderName = shareholderName;
            this.numberOfShares = numberOfShares;
            this.voteValue = voteValue;
            this.baseSerial = baseSerial;
        }
    }
}

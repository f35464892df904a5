/*
 * Carries seven values describing received keypad data in public fields; the constructor copies
 * each argument unchanged into the field of the same name, so null strings and any int values pass
 * through as given.
 */
namespace AxWellalor
{
    public class IWellalorXEvents_OnKeypadDataReceivedEvent
    {
        public string serialNumber;
        public int timeStamp;
        public string version;
        /// <summary>
        /// Typed as Wellalor.TBatteryLevel, so this class depends on that type being available.
        /// </summary>
        public Wellalor.TBatteryLevel batteryLevel;
        public int questionNumber;
        public string value;
        public string baseSerial;

        public IWellalorXEvents_OnKeypadDataReceivedEvent(string serialNumber, int timeStamp, string version, Wellalor.TBatteryLevel batteryLevel, int questionNumber, string value, string baseSerial)
        {
            this.serialNumber = serialNumber;
            this.timeStamp = timeStamp;
            this.version = version;
            this.batteryLevel = batteryLevel;
            this.questionNumber = questionNumber;
            this.value = value;
            this.baseSerial = baseSerial;
        }
    }
}

namespace AxReplyXControl1
{
    // Event objects of AxReplyX's events (IReplyXEvents_OnDebugEvent is in
    // AxInterop.ReplyXControl1.cs): one public field per argument of the control's event.

    public class IReplyXEvents_OnKeypadDataReceivedEvent
    {
        /// <summary>
        /// The fields are public and writable, so a handler given this object can change what later
        /// handlers of the same object read.
        /// </summary>
        public int keypadID;
        public int value;

        /// <summary>
        /// Parameter order follows IReplyXEvents.OnKeypadDataReceived; keep the two in step.
        /// </summary>
        public IReplyXEvents_OnKeypadDataReceivedEvent(int keypadID, int value)
        {
            this.keypadID = keypadID;
            this.value = value;
        }
    }

    /// <summary>
    /// The low-battery and notification events carry only the keypad number.
    /// </summary>
    public class IReplyXEvents_OnLowBatteryWarningEvent
    {
        public int keypadID;

        public IReplyXEvents_OnLowBatteryWarningEvent(int keypadID)
        {
            this.keypadID = keypadID;
        }
    }

    public class IReplyXEvents_OnKeypadNotificationEvent
    {
        public int keypadID;

        public IReplyXEvents_OnKeypadNotificationEvent(int keypadID)
        {
            this.keypadID = keypadID;
        }
    }

    public class IReplyXEvents_OnErrorEvent
    {
        public int errorCode;
        /// <summary>
        /// The constructors store every argument unchanged; error may be null and nothing here
        /// checks it.
        /// </summary>
        public string error;

        public IReplyXEvents_OnErrorEvent(int errorCode, string error)
        {
            this.errorCode = errorCode;
            this.error = error;
        }
    }

    public class IReplyXEvents_OnSoftkeyDataReceivedEvent
    {
        public int keypadID;
        public string keyValue;

        public IReplyXEvents_OnSoftkeyDataReceivedEvent(int keypadID, string keyValue)
        {
            this.keypadID = keypadID;
            this.keyValue = keyValue;
        }
    }

    public class IReplyXEvents_OnKeypadTimestampEvent
    {
        public int keypadID;
        public int questionNumber;
        public int timestamp;
        public string version;
        public int batteryLevel;
        public bool endOfTimestamps;

        /// <summary>
        /// Parameter order follows IReplyXEvents.OnKeypadTimestamp; batteryLevel and questionNumber
        /// are stored without any range check.
        /// </summary>
        public IReplyXEvents_OnKeypadTimestampEvent(int keypadID, int questionNumber, int timestamp, string version, int batteryLevel, bool endOfTimestamps)
        {
            this.keypadID = keypadID;
            this.questionNumber = questionNumber;
            this.timestamp = timestamp;
            this.version = version;
            this.batteryLevel = batteryLevel;
            this.endOfTimestamps = endOfTimestamps;
        }
    }

    public class IReplyXEvents_OnKeypadSerialNumberEvent
    {
        public int keypadID;
        public string serialNum;
        public string version;
        public int batteryLevel;
        public bool endOfSerialNumbers;

        /// <summary>
        /// Parameter order follows IReplyXEvents.OnKeypadSerialNumber; change both together.
        /// </summary>
        public IReplyXEvents_OnKeypadSerialNumberEvent(int keypadID, string serialNum, string version, int batteryLevel, bool endOfSerialNumbers)
        {
            this.keypadID = keypadID;
            this.serialNum = serialNum;
            this.version = version;
            this.batteryLevel = batteryLevel;
            this.endOfSerialNumbers = endOfSerialNumbers;
        }
    }
}

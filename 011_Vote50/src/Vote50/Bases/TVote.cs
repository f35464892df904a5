using System;


namespace Vote50.Bases
{
    /// <summary>
    /// Record of one vote received back from a keypad through the base.
    /// </summary>
    class TVote
    {
        // Radio Address
        public String FSerialNumber;
        
        // Vote Device Address
        public int FAddress;
        
        // This is the vote device's local timestamp
        public int FTimeStamp;
        
        // Firmware revision number
        public String FFirmwareVersion;
        
        // Battery level of the keypad
        public byte FBatteryLevel;
        
        // Question number
        public int FQuestionNumber;
        
        /// <summary>
        /// Packet index, keypad type, payload text and time received for this vote record.
        /// </summary>
        public int FPacketIndex;
        public byte FKeypadType;
        public String FData;
        public DateTime FReceived;
        public bool FPacketZeroReceived;
    };
}

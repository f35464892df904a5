/*
 * Keeps one received vote as a TVotes built from a TVote. The constructor copies all eleven fields
 * into private ones, and a getter and setter expose each field under its plain name. Every field
 * is a value type or a string, so later assignments to the source's fields leave the copy
 * unchanged, and edits made through the properties never reach the source.
 */
using System;


namespace Vote50.Bases
{
    class TVotes
    {
        private String FSerialNumber;
        private int FAddress;
        private int FTimeStamp;
        private String FFirmwareVersion;
        private byte FBatteryLevel;
        private int FQuestionNumber;
        private int FPacketIndex;
        private byte FKeypadType;
        private String FData;
        private DateTime FReceived;
        private bool FPacketZeroReceived;
        
        /// <summary>
        /// Every field is read from vote, so it must not be null. No value is checked or converted,
        /// so a null serial number or data string stays null.
        /// </summary>
        public TVotes( TVote vote)
        {
            FSerialNumber = vote.FSerialNumber;
            FAddress = vote.FAddress;
            FTimeStamp = vote.FTimeStamp;
            FFirmwareVersion = vote.FFirmwareVersion;
            FBatteryLevel = vote.FBatteryLevel;
            FQuestionNumber = vote.FQuestionNumber;
            FPacketIndex = vote.FPacketIndex;
            FKeypadType = vote.FKeypadType;
            FData = vote.FData;
            FReceived = vote.FReceived;
            FPacketZeroReceived = vote.FPacketZeroReceived;
        }

        /// <summary>
        /// None of these properties validates or transforms its value. A setter simply replaces its
        /// backing field, so Address, for instance, accepts any int, negatives included.
        /// </summary>
        public String SerialNumber
        {
            get { return FSerialNumber; }
            set { FSerialNumber = value; }
        }

        public int Address
        {
            get { return FAddress; }
            set { FAddress = value; }
        }

        public int TimeStamp
        {
            get { return FTimeStamp; }
            set { FTimeStamp = value; }
        }
        
        public String FirmwareVersion
        {
            get { return FFirmwareVersion; }
            set { FFirmwareVersion = value; }
        }

        public byte BatteryLevel
        {
            get { return FBatteryLevel; }
            set { FBatteryLevel = value; }
        }

        public int QuestionNumber
        {
            get { return FQuestionNumber; }
            set { FQuestionNumber = value; }
        }
        
        public int PacketIndex
        {
            get { return FPacketIndex; }
            set { FPacketIndex = value; }
        }

        public byte KeypadType
        {
            get { return FKeypadType; }
            set { FKeypadType = value; }
        }

        public String Data
        {
            get { return FData; }
            set { FData = value; }
        }

        public DateTime Received
        {
            get { return FReceived; }
            set { FReceived = value; }
        }

        public bool PacketZeroReceived
        {
            get { return FPacketZeroReceived; }
            set { FPacketZeroReceived = value; }
        }

        
    };
    
    
    
}

/*
 * Holds one keypad reply in TKeypadResponse and copies it field by field into a TKeypadResponses,
 * whose GetData turns that copy into a single pipe-separated line. Later assignments to the
 * source's fields do not change the copy.
 */
using System;


namespace Vote50.Bases
{
    class TKeypadResponse
    {
        // Radio Address
        public String SerialNumber;
        
        // Vote Device Address
        public int Address;
        
        // This is the vote device's local timestamp
        public int TimeStamp;
        
        // Firmware revision number
        public String FirmwareVersion;
        
        // Battery level of the keypad
        public int BatteryLevel;
        
        public String UserData;
        
        // Question number
        public int QuestionNumber;
        
        public int KeypadType;
    };

    class TKeypadResponses
    {
        private String SerialNumber;
        private int Address;
        private int TimeStamp;
        private String FirmwareVersion;
        private int BatteryLevel;
        private String UserData;
        private int QuestionNumber;
        private int KeypadType;
        
        /// <summary>
        /// Every field is read from response, so it must not be null.
        /// </summary>
        public TKeypadResponses(TKeypadResponse response)
        {
            SerialNumber = response.SerialNumber;
            Address = response.Address;
            TimeStamp = response.TimeStamp;
            FirmwareVersion = response.FirmwareVersion;
            BatteryLevel = response.BatteryLevel;
            UserData = response.UserData;
            QuestionNumber = response.QuestionNumber;
            KeypadType = response.KeypadType;
        }

        public String GetData()
        {
            String s;
            s = SerialNumber.PadLeft(6, '0').ToUpper();

            String cs;
            cs     = "|";

            // Joins the eight values with "|" in field order, with numbers in their default
            // ToString form. A reply with serial 1A2B, address 5, timestamp 100, firmware 1.0,
            // battery 3, data A, question 2 and type 1 yields 1A2B|5|100|1.0|3|A|2|1.
            return SerialNumber + cs + Address + cs + TimeStamp + cs + FirmwareVersion + cs + BatteryLevel + cs + UserData + cs + QuestionNumber + cs + KeypadType;
        }
    }
}

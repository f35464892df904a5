/*
 * Decodes one reply packet from the base into public fields. ParseResponse reads the directive at
 * byte 1 and the payload length at byte 2, raises the has/is flag for that directive, then fills
 * the matching record: StatusInfo, DeviceInfo, Settings, Reading, TrainingData, TrainingAck or
 * ErrorInfo. Callers check the flags after each call. The constructor builds the records once and
 * they are reused, so any field a packet does not touch keeps its value from an earlier packet.
 * Payload fields start at byte 3.
 */
using System;
using System.Text;

class PacketDecoder : IDisposable
{
    /// <summary>
    /// One shared ASCII decoder, used for the settings session name and for each reading's label
    /// bytes.
    /// </summary>
    ASCIIEncoding encoding;
    public bool hasStatus;
    public bool hasDeviceInfo;
    public bool hasSettings;
    public bool hasReading;
    public bool hasExtendedReading;
    public bool isJoinRequest;
    public bool hasError;
    public bool isLoginRequest;
    public bool hasTrainingData;
    public bool hasTrainingAck;
    public TBasePropertiesSaved DeviceInfo;
    public TBaseProperties Settings;
    public TKeypadData Reading;
    public TBaseAcknowledge StatusInfo;
    public TTrainingData TrainingData;
    public TTrainingAck TrainingAck;
    public TError ErrorInfo;
    public bool ReservedFlagA;
    public bool ReservedFlagB;

    public void ParseResponse(byte[] packet)
    {
        TKeypadData reading;
        int labelIndex;
        int headerLength;
        int position;
        int flagIndex;
        int length;
        int keypadId;
        int count;
        char[] chars = null;
        byte current;
        byte directive;
        Exception error = null;
        // All ten flags are cleared first. An unknown directive, which throws just below,
        // therefore leaves every flag false while the records keep their earlier contents.
        this.hasStatus = false;
        this.hasDeviceInfo = false;
        this.hasSettings = false;
        this.hasReading = false;
        this.isJoinRequest = false;
        this.isLoginRequest = false;
        this.hasError = false;
        this.hasExtendedReading = false;
        this.hasTrainingData = false;
        this.hasTrainingAck = false;
        directive = packet[1];
        // The directive is offset by 128: 0x80 is status, 0x81 device info, 0x82 settings, 0x90
        // and 0x91 readings, 0x92 training data, 0x93 training ack, and 0xFF error.
        switch (directive - 128)
        {
            case 0:
                this.hasStatus = true;
                break;

            case 1:
                this.hasDeviceInfo = true;
                break;

            case 2:
                this.hasSettings = true;
                break;

            case 16:
                this.hasReading = true;
                break;

            case 17:
                this.hasExtendedReading = true;
                break;

            case 18:
                this.hasTrainingData = true;
                break;

            case 19:
                this.hasTrainingAck = true;
                break;

            case 127:
                this.hasError = true;
                break;

            default:
                throw new Exception("Invalid directive received: " + directive);
        }
        // length is the payload length byte; the device name area, the settings trailer check and
        // the reading label bounds all come from this byte.
        length = packet[2];
        if (this.hasStatus)
        {
            this.StatusInfo.lastMTC = packet[3];
            this.StatusInfo.acceptedMsgs = packet[4];
        }
        if (this.hasDeviceInfo)
        {
            this.DeviceInfo.productID = packet[3];
            // Bytes 4-6 form a 24-bit big-endian serial shown as six hex digits. For example, 0x01
            // 0x02 0x03 gives 0x010203, formatted as "10203" and padded to "010203".
            uint deviceSerial = ((((uint) packet[4]) << 8) | packet[5]) << 8 | packet[6];
            this.DeviceInfo.BaseSerial = deviceSerial.ToString("X").PadLeft(6, '0');
            this.DeviceInfo.BaseName = "";
            // The name area runs from byte 7 through byte length + 2, which is length - 4 bytes,
            // so chars fits it exactly. Reading stops early at a zero byte, and the array is then
            // trimmed to count. For example, length 9 with "AB" followed by a zero gives "AB".
            chars = new char[length - 4];
            count = 0;
            position = 7;
            if (position < length + 3)
            {
                do
                {
                    current = packet[position];
                    if (current == 0)
                        break;
                    count = count + 1;
                    chars[position - 7] = (char) current;
                    position = position + 1;
                }
                while (position < length + 3);
            }
            Array.Resize(ref chars, count);
            this.DeviceInfo.BaseName = new string(chars);
        }
        if (this.hasSettings)
        {
            this.Settings.BaseID = packet[3];
            this.Settings.BaseAddress = packet[4];
            byte settingsMinor = packet[6];
            byte settingsMajor = packet[5];
            // The version text is the major number from byte 5, a dot, then the minor from byte 6
            // padded to two digits, so 2 and 5 give "2.05".
            this.Settings.FirmwareVersion = settingsMajor.ToString() + '.' + settingsMinor.ToString().PadLeft(2, '0');
            // Each settings reply replaces the array with a fresh five-element one, and bits 0-4
            // of byte 7 set groups 0-4. Byte 8 is not read.
            this.Settings.PollingGroup = new bool[5];
            flagIndex = 0;
            do
            {
                this.Settings.PollingGroup[flagIndex] = false;
                flagIndex = flagIndex + 1;
            }
            while (flagIndex < 5);
            if ((packet[7] & 1) == 1)
                this.Settings.PollingGroup[0] = true;
            if ((packet[7] & 2) == 2)
                this.Settings.PollingGroup[1] = true;
            if ((packet[7] & 4) == 4)
                this.Settings.PollingGroup[2] = true;
            if ((packet[7] & 8) == 8)
                this.Settings.PollingGroup[3] = true;
            if ((packet[7] & 16) == 16)
                this.Settings.PollingGroup[4] = true;
            this.Settings.AvoidWifi = TBand.PMB_BAND_NONE;
            // Bytes 9 to 12 are two low/high pairs. Each known pair pattern maps to one band,
            // and any other combination stays PMB_BAND_NONE. These patterns must match the ones
            // ConfigureCommand sends.
            if ((packet[9] == 50 && packet[10] == 75) && (packet[11] == 50 && packet[12] == 75))
                this.Settings.AvoidWifi = TBand.PMB_LOWER_BAND;
            if ((packet[9] == 25 && packet[10] == 50) && (packet[11] == 25 && packet[12] == 50))
                this.Settings.AvoidWifi = TBand.PMB_UPPER_BAND;
            if ((packet[9] == 1 && packet[10] == 25) && (packet[11] == 1 && packet[12] == 25))
                this.Settings.AvoidWifi = TBand.PMB_MIDDLE_BAND;
            if ((packet[9] == 25 && packet[10] == 75) && (packet[11] == 25 && packet[12] == 75))
                this.Settings.AvoidWifi = TBand.PMB_LOWER_MIDDLE;
            if ((packet[9] == 1 && packet[10] == 25) && (packet[11] == 50 && packet[12] == 75))
                this.Settings.AvoidWifi = TBand.PMB_NOT_LOWER_MIDDLE;
            if ((packet[9] == 1 && packet[10] == 50) && (packet[11] == 1 && packet[12] == 50))
                this.Settings.AvoidWifi = TBand.PMB_UPPER_MIDDLE;
            // Only the value 1 means manual addressing; any other byte, including 0, reads as
            // automatic. The login byte 14 follows the same rule.
            if (packet[13] == 1)
                this.Settings.AddrMode = TAddressMode.PMB_ADDRESS_MODE_MANUAL;
            else
                this.Settings.AddrMode = TAddressMode.PMB_ADDRESS_MODE_AUTOMATIC;
            if (packet[14] == 1)
                this.Settings.Login = true;
            else
                this.Settings.Login = false;
            // Bytes 15 and 16 are cast straight to the enums, so a byte with no named member
            // becomes an unnamed enum value.
            this.Settings.RFPowerLevel = (TBasePowerLevel) packet[15];
            this.Settings.MenuAccessLevel = (TMenuAccess) packet[16];
            if ((packet[17] & 1) == 1)
                this.Settings.BackLightPower = true;
            else
                this.Settings.BackLightPower = false;
            // Byte 17 uses the backlight layout TMTC3 sends in its data[3]: bit 0 is power, bits
            // 1-2 the method and bits 3-4 the on timer, each 2-bit field taken raw. For example,
            // 0x0B gives power on, method 1 and timer 1.
            this.Settings.BackLightOperation = (TOpMethod) ((packet[17] >> 1) & 3);
            this.Settings.BackLightOnTimer = (TOnTimer) ((packet[17] >> 3) & 3);
            // Bits 0-3 of byte 18 sit in the same positions TMTC3 uses in data[4] for digit echo,
            // secure login, out of range and locked key display.
            if ((packet[18] & 1) == 1)
                this.Settings.MaskKey = true;
            else
                this.Settings.MaskKey = false;
            if ((packet[18] & 2) == 2)
                this.Settings.SecureLogin = true;
            else
                this.Settings.SecureLogin = false;
            if ((packet[18] & 4) == 4)
                this.Settings.KeypadOutOfRange = true;
            else
                this.Settings.KeypadOutOfRange = false;
            if ((packet[18] & 8) == 8)
                this.Settings.KeylockFeedBack = true;
            else
                this.Settings.KeylockFeedBack = false;
            // Bits 4-5 of byte 18 hold a 2-bit value, the same layout TMTC3 uses for its PadTimer
            // bits in data[4].
            this.Settings.PadPowerTimer = (TPowerTimer) ((packet[18] >> 4) & 3);
            // Bits 6 and 7 of byte 19, which ConfigureCommand sets for the hide-icon options, are
            // not decoded.
            if ((packet[19] & 1) == 1)
                this.Settings.ReceiveArrowFlash = true;
            else
                this.Settings.ReceiveArrowFlash = false;
            if ((packet[19] & 2) == 2)
                this.Settings.ShowReceived = true;
            else
                this.Settings.ShowReceived = false;
            if ((packet[19] & 4) == 4)
                this.Settings.ShowSending = true;
            else
                this.Settings.ShowSending = false;
            if ((packet[19] & 8) == 8)
                this.Settings.AutoConnect = true;
            else
                this.Settings.AutoConnect = false;
            this.Settings.PingTimer = (TPingTimer) ((packet[19] >> 4) & 3);
            // The trailer holds the base group byte and an 8-byte ASCII session name at bytes 21-28. It is
            // read only when the payload is longer than 20.
            if (length > 20)
            {
                // When length is 20 or less, BaseGroup and BaseSession keep whatever an earlier
                // settings reply stored. The session is always eight characters, and zero bytes
                // become '\0' characters instead of ending the string.
                this.Settings.BaseGroup = packet[20];
                this.Settings.BaseSession = string.Empty;
                this.Settings.BaseSession = this.encoding.GetString(packet, 21, 8);
            }
        }
        if (this.hasReading || this.hasExtendedReading)
        {
            this.Reading.PacketType = packet[3];
            // TKeypadData is a class here (the constructor builds it with new), so writes
            // through this alias land on this.Reading.
            reading = this.Reading;
            if (reading.PacketType == 1)
            {
                // Kinds 1 and 2 are reported through isJoinRequest or isLoginRequest instead of
                // hasReading. hasExtendedReading is left as it was.
                this.isJoinRequest = true;
                this.hasReading = false;
            }
            if (reading.PacketType == 2)
            {
                this.isLoginRequest = true;
                this.hasReading = false;
            }
            // The reading serial is kept as the raw 24-bit number, not as the hex text DeviceInfo
            // and the training records use.
            uint readingSerial = ((((uint) packet[4]) << 8) | packet[5]) << 8 | packet[6];
            reading.SerialNumber = readingSerial;
            this.Reading.KeypadGroup = packet[7];
            this.Reading.KeypadAddress = packet[8];
            this.Reading.TimeStamp = packet[10];
            reading = this.Reading;
            // The timestamp is big-endian bytes 9-10 times 50. For example, 0x01 0x02 gives 258 * 50 =
            // 12900.
            reading.TimeStamp = (packet[9] * 256) + reading.TimeStamp;
            reading = this.Reading;
            reading.TimeStamp = reading.TimeStamp * 50;
            this.Reading.BatteryLevel = packet[11];
            byte readingMinor = packet[13];
            byte readingMajor = packet[12];
            // The version text follows the same major.minor rule as the settings reply, here taken
            // from bytes 12 and 13.
            this.Reading.FirmwareVersion = readingMajor.ToString() + '.' + readingMinor.ToString().PadLeft(2, '0');
            this.Reading.Ping = false;
            this.Reading.MsgAck = false;
            this.Reading.UserData = string.Empty;
            // Byte 14 marks a ping with 2 and a message acknowledgement with 3; any other value
            // leaves both false.
            if (packet[14] == 2)
                this.Reading.Ping = true;
            if (packet[14] == 3)
                this.Reading.MsgAck = true;
            // headerLength is 13 for a plain reading and 17 for an extended one, and the label
            // begins at headerLength + 2, that is at byte 15 or byte 19.
            headerLength = 13;
            if (this.hasExtendedReading)
            {
                this.Reading.QuestionNumber = packet[15];
                // PacketNumber keeps bits 0-6 of byte 16, and bit 7 marks the last transmission.
                // For example, 0x85 gives packet 5 with LastTransmission true.
                this.Reading.PacketNumber = (byte) (packet[16] & 127);
                this.Reading.LastTransmission = false;
                if ((packet[16] & 128) == 128)
                    this.Reading.LastTransmission = true;
                this.Reading.KeypadType = packet[17];
                headerLength = 17;
            }
            if (0 <= packet[2] - headerLength)
            {
                labelIndex = headerLength + 2;
                // bias + labelIndex is the count of label bytes already appended. The loop stops
                // at a zero byte or once that count passes length - headerLength. With header 13,
                // length 15 and no zero byte, bytes 15, 16 and 17 are read.
                int bias = -2 - headerLength;
                // The label, emptied above for each packet, is read up to a zero byte or until the
                // index passes the payload length.
                while (packet[labelIndex] != 0)
                {
                    // Each byte is decoded on its own with ASCIIEncoding, which turns bytes above
                    // 0x7F into '?'.
                    this.Reading.UserData = this.Reading.UserData + this.encoding.GetString(packet, labelIndex, 1);
                    labelIndex = labelIndex + 1;
                    if ((bias + labelIndex) > (packet[2] - headerLength))
                        break;
                }
            }
        }
        // Only training data and acknowledgement decoding is guarded. A failure shows a message
        // box and parsing goes on to the error block.
        try
        {
            if (this.hasTrainingData)
            {
                // Training records take the serial from bytes 3-5 and store it as six hex digits,
                // with the battery at byte 6 and the version from bytes 7 and 8.
                uint trainingSerial = ((((uint) packet[3]) << 8) | packet[4]) << 8 | packet[5];
                this.TrainingData.SerialNumber = trainingSerial.ToString("X").PadLeft(6, '0');
                this.TrainingData.BatteryLevel = packet[6];
                byte trainingMinor = packet[8];
                byte trainingMajor = packet[7];
                this.TrainingData.FirmwareVersion = trainingMajor.ToString() + '.' + trainingMinor.ToString().PadLeft(2, '0');
                this.TrainingData.RequestedBaseID = packet[9];
                this.TrainingData.CurrentBaseID = packet[10];
                this.TrainingData.Group = packet[11];
                this.TrainingData.Address = packet[12];
            }
            if (this.hasTrainingAck)
            {
                uint ackSerial = ((((uint) packet[3]) << 8) | packet[4]) << 8 | packet[5];
                this.TrainingAck.SerialNumber = ackSerial.ToString("X").PadLeft(6, '0');
                this.TrainingAck.BatteryLevel = packet[6];
                byte ackMinor = packet[8];
                byte ackMajor = packet[7];
                this.TrainingAck.FirmwareVersion = ackMajor.ToString() + '.' + ackMinor.ToString().PadLeft(2, '0');
                this.TrainingAck.BaseID = packet[9];
                // The keypad id is decimal-weighted, byte 10 as hundreds plus byte 11. For example, 3
                // and 7 give 307, not 0x0307.
                keypadId = packet[10] * 100;
                keypadId = packet[11] + keypadId;
                this.TrainingAck.KeypadID = keypadId;
            }
        }
        catch (Exception caught)
        {
            // The exception is not rethrown after the message box. The caller therefore still sees
            // the training flag set, over a record that may be only partly filled.
            error = caught;
            System.Windows.Forms.MessageBox.Show("Error2: " + error.Message);
        }
        if (this.hasError)
        {
            this.ErrorInfo.LastMTC = packet[3];
            this.ErrorInfo.ErrorCode = packet[4];
            // Error codes are 0x10-0x14 and 0x20. Any other code leaves ErrorDescription holding its previous
            // value.
            switch (packet[4] - 16)
            {
                case 0:
                    this.ErrorInfo.ErrorDescription = "Incomplete packet";
                    break;

                case 1:
                    this.ErrorInfo.ErrorDescription = "Invalid CRC";
                    break;

                case 2:
                    this.ErrorInfo.ErrorDescription = "Invalid STX";
                    break;

                case 3:
                    this.ErrorInfo.ErrorDescription = "Feature not supported";
                    break;

                case 4:
                    this.ErrorInfo.ErrorDescription = "UART Overrun";
                    break;

                case 16:
                    this.ErrorInfo.ErrorDescription = "Invalid Parameter";
                    break;
            }
        }
    }

    public PacketDecoder()
    {
        TKeypadData record;
        this.DeviceInfo = new TBasePropertiesSaved();
        this.Settings = new TBaseProperties();
        // Label starts empty; each reading packet empties it again before its label is read.
        this.Reading = record = new TKeypadData();
        record.UserData = string.Empty;
        this.StatusInfo = new TBaseAcknowledge();
        this.TrainingData = new TTrainingData();
        this.TrainingAck = new TTrainingAck();
        this.ErrorInfo = new TError();
        // Each settings reply replaces this array, so until the first one arrives it reads as five
        // false groups.
        this.Settings.PollingGroup = new bool[5];
        this.encoding = new ASCIIEncoding();
    }

    void ReleaseManaged()
    {
    }

    /// <summary>
    /// ReleaseManaged is empty, so Dispose leaves the decoder's fields untouched and can be called
    /// more than once.
    /// </summary>
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
            this.ReleaseManaged();
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
}

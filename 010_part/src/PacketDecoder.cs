using System;
using System.Text;

/// <summary>
/// Decodes one reply packet from the base station. Byte 1 is the directive, byte 2 the payload
/// length, and the payload starts at byte 3. Each call overwrites the has/is flags, so callers read
/// them right after parsing.
/// </summary>
class PacketDecoder : IDisposable
{
    ASCIIEncoding encoding;
    public bool hasStatus;
    public bool hasVersion;
    public bool hasSettings;
    public bool hasReading;
    public bool hasExtendedReading;
    public bool isModeOne;
    public bool hasError;
    public bool isModeTwo;
    public bool hasPortData;
    public bool hasQueueData;
    public NamedRecord DeviceInfo;
    public ConfigurationBlock Settings;
    public ExtendedRecord Reading;
    public BytePair StatusInfo;
    public RecordInfo PortData;
    public CodeRecord QueueData;
    public TaggedRecord ErrorInfo;
    public bool ReservedFlagA;
    public bool ReservedFlagB;

    public void ParseResponse(byte[] packet)
    {
        ExtendedRecord reading;
        int labelIndex;
        int headerLength;
        int position;
        int flagIndex;
        int length;
        int size;
        int count;
        char[] chars = null;
        byte current;
        byte directive;
        Exception error = null;
        // Every flag is cleared first so nothing from the previous packet survives, even when this
        // one throws.
        this.hasStatus = false;
        this.hasVersion = false;
        this.hasSettings = false;
        this.hasReading = false;
        this.isModeOne = false;
        this.isModeTwo = false;
        this.hasError = false;
        this.hasExtendedReading = false;
        this.hasPortData = false;
        this.hasQueueData = false;
        // Reply directives are the request code plus 128. For example, 0x81 (129) is the version
        // reply and 0xFF (255) is an error.
        directive = packet[1];
        switch (directive - 128)
        {
            case 0:
                this.hasStatus = true;
                break;

            case 1:
                this.hasVersion = true;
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
                this.hasPortData = true;
                break;

            case 19:
                this.hasQueueData = true;
                break;

            case 127:
                this.hasError = true;
                break;

            default:
                // An unknown directive throws before any record is touched. The flags stay all
                // false.
                throw new Exception("Invalid directive received: " + directive);
        }
        length = (int) packet[2];
        if (this.hasStatus)
        {
            this.StatusInfo.First = packet[3];
            this.StatusInfo.Second = packet[4];
        }
        if (this.hasVersion)
        {
            this.DeviceInfo.Kind = packet[3];
            // Three big-endian bytes form a 24-bit serial. For example, 0x01 0x02 0x0A gives
            // 0x01020A, shown as "01020A". PadLeft keeps the six digits when the high byte is
            // zero.
            uint versionSerial = ((((uint) packet[4]) << 8) | packet[5]) << 8 | packet[6];
            this.DeviceInfo.Name = versionSerial.ToString("X").PadLeft(6, '0');
            this.DeviceInfo.Value = "";
            // The payload holds the kind byte and three serial bytes ahead of the text, hence
            // length - 4. A length below 4 makes this allocation throw.
            chars = new char[length - 4];
            count = 0;
            position = 7;
            // The text ends at the first zero byte or at the end of the payload (index length +
            // 3), whichever comes first.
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
            // Cuts the buffer down to the characters actually read, so no trailing NUL chars reach
            // the string.
            Array.Resize(ref chars, count);
            this.DeviceInfo.Value = new string(chars);
        }
        if (this.hasSettings)
        {
            this.Settings.Kind = packet[3];
            this.Settings.Level = packet[4];
            byte settingsMinor = (byte) packet[6];
            byte settingsMajor = (byte) packet[5];
            // Version label is major.minor, with minor padded to two digits. For example, 1 and 5
            // give "1.05".
            this.Settings.Label = settingsMajor.ToString() + '.' + settingsMinor.ToString().PadLeft(2, '0');
            this.Settings.Flags = new bool[5];
            flagIndex = 0;
            do
            {
                this.Settings.Flags[flagIndex] = false;
                flagIndex = flagIndex + 1;
            }
            while (flagIndex < 5);
            if ((packet[7] & 1) == 1)
                this.Settings.Flags[0] = true;
            if ((packet[7] & 2) == 2)
                this.Settings.Flags[1] = true;
            if ((packet[7] & 4) == 4)
                this.Settings.Flags[2] = true;
            if ((packet[7] & 8) == 8)
                this.Settings.Flags[3] = true;
            if ((packet[7] & 16) == 16)
                this.Settings.Flags[4] = true;
            this.Settings.Primary = AlarmSettings.Full;
            // Bytes 9 to 12 are two low/high pairs. Each known pair pattern maps to one preset,
            // and any other combination stays Full. These patterns must match the ones
            // ConfigureCommand sends.
            if ((packet[9] == 50 && packet[10] == 75) && (packet[11] == 50 && packet[12] == 75))
                this.Settings.Primary = AlarmSettings.High;
            if ((packet[9] == 25 && packet[10] == 50) && (packet[11] == 25 && packet[12] == 50))
                this.Settings.Primary = AlarmSettings.Medium;
            if ((packet[9] == 1 && packet[10] == 25) && (packet[11] == 1 && packet[12] == 25))
                this.Settings.Primary = AlarmSettings.Low;
            if ((packet[9] == 25 && packet[10] == 75) && (packet[11] == 25 && packet[12] == 75))
                this.Settings.Primary = AlarmSettings.Wide;
            if ((packet[9] == 1 && packet[10] == 25) && (packet[11] == 50 && packet[12] == 75))
                this.Settings.Primary = AlarmSettings.Split;
            if ((packet[9] == 1 && packet[10] == 50) && (packet[11] == 1 && packet[12] == 50))
                this.Settings.Primary = AlarmSettings.LowerHalf;
            if (packet[13] == 1)
                this.Settings.Secondary = HeaderInfo.On;
            else
                this.Settings.Secondary = HeaderInfo.Off;
            if (packet[14] == 1)
                this.Settings.IsEnabled = true;
            else
                this.Settings.IsEnabled = false;
            this.Settings.Timing = (ChannelType) packet[15];
            this.Settings.Status = (Level) packet[16];
            if ((packet[17] & 1) == 1)
                this.Settings.IsActive = true;
            else
                this.Settings.IsActive = false;
            // Byte 17 packs an active bit at bit 0, a 2-bit channel at bits 1-2 and a 2-bit sensor
            // range at bits 3-4.
            this.Settings.Channel = (ChannelInfo) ((packet[17] >> 1) & 3);
            this.Settings.Sensor = (Range) ((packet[17] >> 3) & 3);
            if ((packet[18] & 1) == 1)
                this.Settings.IsLocked = true;
            else
                this.Settings.IsLocked = false;
            if ((packet[18] & 2) == 2)
                this.Settings.IsReady = true;
            else
                this.Settings.IsReady = false;
            if ((packet[18] & 4) == 4)
                this.Settings.IsPaused = true;
            else
                this.Settings.IsPaused = false;
            if ((packet[18] & 8) == 8)
                this.Settings.IsRecording = true;
            else
                this.Settings.IsRecording = false;
            // Bits 4-5 of byte 18 hold a 2-bit value, the same layout MeasureCommand uses for its
            // Mode bits in data[4].
            this.Settings.Device = (DeviceInfo) ((packet[18] >> 4) & 3);
            if ((packet[19] & 1) == 1)
                this.Settings.IsMuted = true;
            else
                this.Settings.IsMuted = false;
            if ((packet[19] & 2) == 2)
                this.Settings.IsHidden = true;
            else
                this.Settings.IsHidden = false;
            if ((packet[19] & 4) == 4)
                this.Settings.IsSaved = true;
            else
                this.Settings.IsSaved = false;
            if ((packet[19] & 8) == 8)
                this.Settings.IsDirty = true;
            else
                this.Settings.IsDirty = false;
            this.Settings.Filter = (FilterInfo) ((packet[19] >> 4) & 3);
            // The trailer holds a version byte and an 8-byte ASCII title at bytes 21-28. It is
            // read only when the payload is longer than 20.
            if (length > 20)
            {
                this.Settings.Version = packet[20];
                this.Settings.Title = string.Empty;
                this.Settings.Title = this.encoding.GetString(packet, 21, 8);
            }
        }
        if (this.hasReading || this.hasExtendedReading)
        {
            this.Reading.Kind = packet[3];
            // ExtendedRecord is a class here (the constructor builds it with new), so writes
            // through this alias land on this.Reading.
            reading = this.Reading;
            if (reading.Kind == 1)
            {
                // Kinds 1 and 2 are reported through isModeOne or isModeTwo instead of hasReading.
                // hasExtendedReading is left as it was.
                this.isModeOne = true;
                this.hasReading = false;
            }
            if (reading.Kind == 2)
            {
                this.isModeTwo = true;
                this.hasReading = false;
            }
            uint readingSerial = ((((uint) packet[4]) << 8) | packet[5]) << 8 | packet[6];
            reading.Serial = readingSerial;
            this.Reading.Level = packet[7];
            this.Reading.Code = packet[8];
            this.Reading.Size = packet[10];
            reading = this.Reading;
            // Size is big-endian bytes 9-10 times 50. For example, 0x01 0x02 gives 258 * 50 =
            // 12900.
            reading.Size = (packet[9] * 256) + reading.Size;
            reading = this.Reading;
            reading.Size = reading.Size * 50;
            this.Reading.Mode = packet[11];
            byte readingMinor = (byte) packet[13];
            byte readingMajor = (byte) packet[12];
            this.Reading.Text = readingMajor.ToString() + '.' + readingMinor.ToString().PadLeft(2, '0');
            this.Reading.IsOpen = false;
            this.Reading.IsReady = false;
            if (packet[14] == 2)
                this.Reading.IsOpen = true;
            if (packet[14] == 3)
                this.Reading.IsReady = true;
            // The label starts after the fixed header, at byte headerLength + 2. Extended readings
            // carry four extra header bytes.
            headerLength = 13;
            if (this.hasExtendedReading)
            {
                this.Reading.Priority = packet[15];
                this.Reading.Group = (byte) (packet[16] & 127);
                this.Reading.IsLocked = false;
                if ((packet[16] & 128) == 128)
                    this.Reading.IsLocked = true;
                this.Reading.Status = packet[17];
                headerLength = 17;
            }
            if (0 <= packet[2] - headerLength)
            {
                labelIndex = headerLength + 2;
                int bias = -2 - headerLength;
                // The label is appended onto whatever Label already holds. It stops at a zero byte
                // or once the index passes the payload length.
                while (packet[labelIndex] != 0)
                {
                    this.Reading.Label = this.Reading.Label + this.encoding.GetString(packet, labelIndex, 1);
                    labelIndex = labelIndex + 1;
                    if ((bias + labelIndex) > (packet[2] - headerLength))
                        break;
                }
            }
        }
        // Only port and queue decoding is guarded. A failure shows a message box and parsing goes
        // on to the error block.
        try
        {
            if (this.hasPortData)
            {
                uint portSerial = ((((uint) packet[3]) << 8) | packet[4]) << 8 | packet[5];
                this.PortData.Title = portSerial.ToString("X").PadLeft(6, '0');
                this.PortData.Kind = packet[6];
                byte portMinor = (byte) packet[8];
                byte portMajor = (byte) packet[7];
                this.PortData.Label = portMajor.ToString() + '.' + portMinor.ToString().PadLeft(2, '0');
                this.PortData.Level = packet[9];
                this.PortData.Mode = packet[10];
                this.PortData.Height = packet[11];
                this.PortData.Width = packet[12];
            }
            if (this.hasQueueData)
            {
                uint queueSerial = ((((uint) packet[3]) << 8) | packet[4]) << 8 | packet[5];
                this.QueueData.Name = queueSerial.ToString("X").PadLeft(6, '0');
                this.QueueData.Kind = packet[6];
                byte queueMinor = (byte) packet[8];
                byte queueMajor = (byte) packet[7];
                this.QueueData.Value = queueMajor.ToString() + '.' + queueMinor.ToString().PadLeft(2, '0');
                this.QueueData.Level = packet[9];
                // Queue size is decimal-weighted, byte 10 as hundreds plus byte 11. For example, 3
                // and 7 give 307, not 0x0307.
                size = packet[10] * 100;
                size = packet[11] + size;
                this.QueueData.Size = size;
            }
        }
        catch (Exception caught)
        {
            error = caught;
            System.Windows.Forms.MessageBox.Show("Error2: " + error.Message);
        }
        if (this.hasError)
        {
            this.ErrorInfo.Kind = packet[3];
            this.ErrorInfo.Level = packet[4];
            // Error codes are 0x10-0x14 and 0x20. Any other code leaves Text holding its previous
            // value.
            switch (packet[4] - 16)
            {
                case 0:
                    this.ErrorInfo.Text = "Incomplete packet";
                    break;

                case 1:
                    this.ErrorInfo.Text = "Invalid CRC";
                    break;

                case 2:
                    this.ErrorInfo.Text = "Invalid STX";
                    break;

                case 3:
                    this.ErrorInfo.Text = "Feature not supported";
                    break;

                case 4:
                    this.ErrorInfo.Text = "UART Overrun";
                    break;

                case 16:
                    this.ErrorInfo.Text = "Invalid Parameter";
                    break;
            }
        }
    }

    public PacketDecoder()
    {
        ExtendedRecord record;
        this.DeviceInfo = new NamedRecord();
        this.Settings = new ConfigurationBlock();
        // Label starts empty because reading decoding appends to it.
        this.Reading = record = new ExtendedRecord();
        record.Label = string.Empty;
        this.StatusInfo = new BytePair();
        this.PortData = new RecordInfo();
        this.QueueData = new CodeRecord();
        this.ErrorInfo = new TaggedRecord();
        this.Settings.Flags = new bool[5];
        this.encoding = new ASCIIEncoding();
    }

    void ReleaseManaged()
    {
    }

    protected virtual void Dispose8([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
    {
        if (flag)
            this.ReleaseManaged();
    }

    public void Dispose()
    {
        this.Dispose8(true);
        GC.SuppressFinalize(this);
    }
}

/*
 * Decodes packets read from a base station into flags and record fields, and builds one outgoing
 * packet. FormatData clears the message flags and sets one from the type in byte 1. It then takes
 * a length from byte 2 and fills the matching record from fixed byte offsets, so the flags tell
 * which record this packet wrote. The records live on the TBaseToPC instance and are written in
 * place, so fields a packet does not touch keep earlier values. TMTC1 gets its bytes from a
 * short-lived TWRS970, whose disposal, like that of the other types here, only runs an empty
 * Destroy step.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace CYDANIA.Net
{
    partial class TWRS970 : IDisposable
    {

        private void Destroy()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Destroy();
            }
        }

        /// <summary>
        /// Called when the using block in TMTC1.GetSendBytes ends; it runs Destroy through
        /// Dispose(true) and suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
  
    }

    /// <summary>
    /// Decoder for inbound packets that can be reused: each FormatData call resets its message
    /// flags and writes into the record members the constructor created.
    /// </summary>
    class TBaseToPC: IDisposable
    {
        /// <summary>
        /// ASCII decoder for saved names, session text and keypad choice characters; it is created
        /// in the constructor, and FormatData relies on it.
        /// </summary>
        System.Text.ASCIIEncoding Enc;

        public bool BaseAcknowledgement;
        public bool SavedBaseProperties;
        public bool BaseProperties;
        public bool KeypadResponse;
        public bool KeypadLongResponse;
        public bool JoinRequest;
        public bool ErrorResponse;
        public bool LoginRequest;
        public bool TrainingRequest;
        public bool KeypadTrainingAck ;

        /// <summary>
        /// Records filled by FormatData; each is written only when its flag is set, so the others
        /// keep values from earlier packets.
        /// </summary>
        public TBasePropertiesSaved BasePropsSaved;
        public TBaseProperties BaseProps;
        public TKeypadData KeypadData;
        public TBaseAcknowledge BaseAcknowledge;
        public TTrainingData TrainingData;
        public TTrainingAck TrainingAckData;
        public TError Error;
        public bool Ping;
        public bool Help;

        /// <summary>
        /// Parses one packet: byte 1 is the type, byte 2 the length the sender claims, and data
        /// starts at byte 3. Offsets are fixed per type, and most branches index the array without
        /// checking its length, so a short packet raises an index exception from that branch.
        /// </summary>
        public void FormatData(byte[] dataPointer)
        {
            // Flags are cleared first so that, even when the type is rejected below, no flag from
            // the previous packet survives.
            BaseAcknowledgement = false;
            SavedBaseProperties = false;
            BaseProperties = false;
            KeypadResponse = false;
            JoinRequest = false;
            LoginRequest = false;
            ErrorResponse = false;
            KeypadLongResponse = false;
            TrainingRequest = false;
            KeypadTrainingAck = false;

            byte MTCType = dataPointer[1];
            switch (MTCType)
            {
                case 0x80: //Base Acknowledge 2 byte returned from Set_Properties command
                    {
                        BaseAcknowledgement = true;
                    } break;
                case 0x81: //Save Base Properties return value
                    {
                        SavedBaseProperties = true;
                    } break;
                case 0x82: //Base Properties returned from Get_Properties command
                    {
                        BaseProperties = true;
                    } break;
                case 0x90: //Keypad responded with talkback
                    {
                        KeypadResponse = true;
                    }  break;
                case 0x91: //Keypad responded with talkback
                    {
                        KeypadLongResponse = true;
                    } break;
                case 0x92: //Training request received
                    {
                        TrainingRequest = true;
                    } break;
                case 0x93: //Training acknowledge sent back to keypad from training request
                    {
                        KeypadTrainingAck = true;
                    } break;
                case 0xFF: //Base errored on incomplete packet
                    {
                        ErrorResponse = true;
                    } break;
                  default :
                      {
                          // Any other type byte, e.g. 0x83, ends parsing here with all flags false
                          // and no record changed.
                          throw new Exception("Invalid directive received: " + MTCType);
                      }
              }

            // Declared payload length; it bounds the saved name, decides whether session data is
            // present and bounds keypad choice data.
            int Size = dataPointer[2];

            //Process the base aknowledgement
            if (BaseAcknowledgement)
            {
                BaseAcknowledge.lastMTC = dataPointer[3];
                BaseAcknowledge.acceptedMsgs = dataPointer[4];
            }
            //Decode the SaveBaseProperties
            if (SavedBaseProperties)
            {
                BasePropsSaved.productID = dataPointer[3];
                // Bytes 4-6 form a big-endian 24-bit serial, e.g. 0x01 0x2A 0x03 gives 0x012A03,
                // which prints in hex as 12A03 and pads to 012A03.
                UInt32 tempWord = ((((UInt32)dataPointer[4] * 256) + dataPointer[5]) * 256) + dataPointer[6];
                string tempString = tempWord.ToString("X");
                BasePropsSaved.BaseSerial = tempString.PadLeft(6, '0');
                BasePropsSaved.BaseName = "";
                //Get the rest of the message as base station name
                int nameLength = Math.Min(Size - 4, dataPointer.Length - 7);
                // A zero or negative length leaves BaseName as it was set just above.
                if (nameLength > 0)
                    BasePropsSaved.BaseName = Enc.GetString(dataPointer, 7, nameLength);
            }
            //Process the Base Properties
            if (BaseProperties)
            {
                //Basic Base Station
                BaseProps.BaseID = dataPointer[3];
                // Byte 3 is the base ID and byte 4 its address; the mode, power and menu bytes
                // 13-16 are cast to enums without range checks, so an out-of-range byte becomes an
                // unnamed enum value. Bytes 17-19 pack flags in the low bits and 2-bit enums
                // higher up, e.g. byte 17 = 0x1B gives backlight power on, operation 1 and timer
                // 3.
                BaseProps.BaseAddress = dataPointer[4];
                // Firmware version is byte 5, a dot, then byte 6 padded to two digits, e.g. 3 and
                // 7 give 3.07.
                BaseProps.FirmwareVersion = dataPointer[5].ToString() + "." + (dataPointer[6].ToString().PadLeft(2, '0'));
                //Polling Group B1 - All false in current implementation (bits 6 & 7 are unused)
                BaseProps.PollingGroup = new bool[5] { false, false, false, false, false };
                // Bits 0-4 of byte 7 map to PollingGroup[0] to [4] in a fresh array, so no bit
                // from an earlier packet remains, e.g. 0x05 sets entries 0 and 2.
                if ((dataPointer[7] & 0x1) == 0x1) BaseProps.PollingGroup[0] = true;
                if ((dataPointer[7] & 0x2) == 0x2) BaseProps.PollingGroup[1] = true;
                if ((dataPointer[7] & 0x4) == 0x4) BaseProps.PollingGroup[2] = true;
                if ((dataPointer[7] & 0x8) == 0x8) BaseProps.PollingGroup[3] = true;
                if ((dataPointer[7] & 0x10) == 0x10) BaseProps.PollingGroup[4] = true;
                //RF Properties
                BaseProps.AvoidWifi = TBand.PMB_BAND_NONE;
                // Bytes 9-12 are matched against six fixed patterns that are all distinct, so at
                // most one matches, and any other combination stays PMB_BAND_NONE.
                if ((dataPointer[9] == 50) && (dataPointer[10] == 75) && (dataPointer[11] == 50) && (dataPointer[12] == 75))
                    BaseProps.AvoidWifi = TBand.PMB_LOWER_BAND;
                if ((dataPointer[9] == 25) && (dataPointer[10] == 50) && (dataPointer[11] == 25) && (dataPointer[12] == 50))
                    BaseProps.AvoidWifi = TBand.PMB_UPPER_BAND;
                if ((dataPointer[9] == 1) && (dataPointer[10] == 25) && (dataPointer[11] == 1) && (dataPointer[12] == 25))
                    BaseProps.AvoidWifi = TBand.PMB_MIDDLE_BAND;
                if ((dataPointer[9] == 25) && (dataPointer[10] == 75) && (dataPointer[11] == 25) && (dataPointer[12] == 75))
                    BaseProps.AvoidWifi = TBand.PMB_LOWER_MIDDLE;
                if ((dataPointer[9] == 1) && (dataPointer[10] == 25) && (dataPointer[11] == 50) && (dataPointer[12] == 75))
                    BaseProps.AvoidWifi = TBand.PMB_NOT_LOWER_MIDDLE;
                if ((dataPointer[9] == 1) && (dataPointer[10] == 50) && (dataPointer[11] == 1) && (dataPointer[12] == 50))
                    BaseProps.AvoidWifi = TBand.PMB_UPPER_MIDDLE;
                //System Modes
                //Addressing mode 1 = manual
                if (dataPointer[13] == 1)
                    BaseProps.AddrMode = TAddressMode.PMB_ADDRESS_MODE_MANUAL;
                else
                    BaseProps.AddrMode = TAddressMode.PMB_ADDRESS_MODE_AUTOMATIC;
                //Login  1 = login
                if (dataPointer[14] == 1)
                    BaseProps.Login = true;
                else
                    BaseProps.Login = false;
                //PowerLevel is an enum 0 = full, 1 = low, 2 = normal
                BaseProps.RFPowerLevel = (TBasePowerLevel)dataPointer[15];
                //Menu
                //MenuAccessLevel ia an enum 0 = Hidden, 1 = Partial, 2= Full
                BaseProps.MenuAccessLevel = (TMenuAccess)(dataPointer[16]);
                //OnTimer (bit 0)
                if ((dataPointer[17] & 0x1) == 0x1)
                    BaseProps.BackLightPower = true;
                else
                    BaseProps.BackLightPower = false;
                //OperationMethod (bits 1 and 2 both on) 0 = Continuous, 2 = Default (OFF)
                BaseProps.BackLightOperation = (TOpMethod)((dataPointer[17] >> 1) & 0x3);
                //Timer (bits 3 and 4 both on) 0 = Unlimited, 1 = 15minutes
                BaseProps.BackLightOnTimer = (TOnTimer)((dataPointer[17] >> 3) & 0x3);
                //KeyMaskChars
                if ((dataPointer[18] & 0x1) == 0x1)
                    BaseProps.MaskKey = true;
                else
                    BaseProps.MaskKey = false;
                //SecureLogin bit 1
                if ((dataPointer[18] & 0x2) == 0x2)
                    BaseProps.SecureLogin = true;
                else
                    BaseProps.SecureLogin = false;
                //OutOfRangeSleep bit 2
                if ((dataPointer[18] & 0x4) == 0x4)
                    BaseProps.KeypadOutOfRange = true;
                else
                    BaseProps.KeypadOutOfRange = false;
                //KeyLockFeedback bit 3
                if ((dataPointer[18] & 0x8) == 0x8)
                    BaseProps.KeylockFeedBack = true;
                else
                    BaseProps.KeylockFeedBack = false;
                //PowerTimer bits 4 & 5  stored as enum 0 = 2.5 hrs, 1 = 8 hrs, 2 = always on
                BaseProps.PadPowerTimer = (TPowerTimer)((dataPointer[18] >> 4) & 0x3);
                //Next Module properties
                //ReceiveArrowFlash 0x1
                if ((dataPointer[19] & 0x1) == 0x1)
                    BaseProps.ReceiveArrowFlash = true;
                else
                    BaseProps.ReceiveArrowFlash = false;
                //ShowReceived 2
                if ((dataPointer[19] & 0x2) == 0x2)
                    BaseProps.ShowReceived = true;
                else
                    BaseProps.ShowReceived = false;
                //ShowSending 4
                if ((dataPointer[19] & 0x4) == 0x4)
                    BaseProps.ShowSending = true;
                else
                    BaseProps.ShowSending = false;
                //AutoConnect 8 - always OFF in this implnemtation (as keypad always must connect to display messages received.
                if ((dataPointer[19] & 0x8) == 0x8)
                    BaseProps.AutoConnect = true;
                else
                    BaseProps.AutoConnect = false;
                //PingTimer bits 4 & 5 stored as enum.. 0 = infinite, 1 = 2 min and 2 = 5 mins
                BaseProps.PingTimer = (TPingTimer)((dataPointer[19] >> 4) & 0x3);

                // Group byte and session text are read only when the declared size exceeds 20;
                // otherwise both keep earlier values.
                if (Size > 20) //Basic Size of store
                {
                    //Session Properties
                    BaseProps.BaseGroup = dataPointer[20];
                    BaseProps.BaseSession = string.Empty;
                    // Session text is up to 8 bytes from offset 21, clipped to the array, so a
                    // short packet yields fewer characters, e.g. a 25-byte array gives 4.
                    int sessionLength = Math.Min(8, Math.Max(0, dataPointer.Length - 21));
                    BaseProps.BaseSession = Enc.GetString(dataPointer, 21, sessionLength); ;
                }
            }
            //Process the Keypad Response
            if (KeypadResponse || KeypadLongResponse)
            {
                // Byte 3 selects the keypad packet kind; kinds 1 and 2 raise JoinRequest or
                // LoginRequest and clear KeypadResponse, while KeypadLongResponse stays set so the
                // long layout below is still read.
                KeypadData.PacketType = dataPointer[3];
                if (KeypadData.PacketType == 1)
                {
                    JoinRequest = true;
                    KeypadResponse = false;
                }
                if (KeypadData.PacketType == 2)
                {
                    LoginRequest = true;
                    KeypadResponse = false;
                }
                // Bytes 4-6 give the keypad serial as a big-endian 24-bit number, kept numeric
                // here, not converted to hex text.
                KeypadData.SerialNumber = ((((UInt32)dataPointer[4] * 256) + dataPointer[5]) * 256) + dataPointer[6];
                KeypadData.KeypadGroup = dataPointer[7];
                KeypadData.KeypadAddress = dataPointer[8];
                // Bytes 9-10 form a big-endian count scaled by 50, e.g. 0x01 0x02 gives 258 * 50 =
                // 12900.
                KeypadData.TimeStamp = (dataPointer[9] * 256) + dataPointer[10];
                KeypadData.TimeStamp = KeypadData.TimeStamp * 50;
                KeypadData.BatteryLevel = dataPointer[11];
                KeypadData.FirmwareVersion = dataPointer[12].ToString() + "." + (dataPointer[13].ToString().PadLeft(2, '0'));
                // Ping and MsgAck are reset for each packet and set from byte 14: 2 sets Ping, 3
                // sets MsgAck, and any other value leaves both false.
                KeypadData.Ping = false;
                KeypadData.MsgAck = false;
                int i = 0;

                if (dataPointer[14] == 2)
                {
                    //Ping
                    KeypadData.Ping = true;
                }
                if (dataPointer[14] == 3)
                {
                    //Message acknowledge
                    KeypadData.MsgAck = true;
                }
                // i marks the last header byte: 13 for the short layout and 17 for the long one,
                // where bytes 15-17 carry question number, packet number and keypad type.
                i = 13;
                //Get question and packet info from new keypad and set from old keypad
                if (KeypadLongResponse)
                {
                    // Byte 16 splits into a 7-bit packet number and a top-bit flag, e.g. 0x85
                    // gives packet 5 with LastTransmission true.
                    KeypadData.QuestionNumber = dataPointer[15];
                    //Packet Number bits 0-6 packet number bit 7 = last packet <<<CURRENTLY NO LOGGING OF PACKTE NUMBER>>>!!!!!
                    KeypadData.PacketNumber = (byte)(dataPointer[16] & 0x7f);
                    KeypadData.LastTransmission = false;
                    if ((dataPointer[16] & 0x80) == 0x80) KeypadData.LastTransmission = true; //Probbaly not needed
                    KeypadData.KeypadType = dataPointer[17];
                    i = 17;
                }
                // Choice data is read only when the declared size reaches the header end, i.e.
                // Size 13 or more for short packets and 17 or more for long ones.
                if (dataPointer[2] - i >= 0)
                {
                    //get choice data if more data, but, sometimes the keypad sends more bytes than it says it does - often a single spurious 0.
                    //so we need more checks
                    int Start = i;
                    // Choice characters start two bytes after the header end: offset 15 for short
                    // packets and 19 for long ones, so byte 18 of a long packet is not read.
                    i = i + 2; //Indicate start of choice data
                    // Target makes the break below fire once i passes Size + 2, so the last byte
                    // read is at index Size + 2, e.g. a short packet with Size 16 reads offsets 15
                    // to 18.
                    int Target = -Start - 2;
                    // Reading also stops at a zero byte or at the end of the array, which drops
                    // the stray trailing zero that some keypads send.
                    while (i < dataPointer.Length && dataPointer[i] != 0)
                    {
                        // Each byte becomes one ASCII character appended to whatever UserData
                        // already holds; this method does not clear it first.
                        KeypadData.UserData = KeypadData.UserData + Enc.GetString(dataPointer, i, 1);
                        i++;
                        if (Target + i > dataPointer[2] - Start) break;
                    }
                }

            }

            // Index errors in the training branches are shown in a message box and parsing
            // continues with the training flags cleared, while the other branches let them
            // propagate.
            try
            {
                if (TrainingRequest)
                {
                    // Bytes 3-5 give the serial as six hex digits, as for saved base properties;
                    // battery, firmware, requested and current base IDs, group and address follow
                    // in bytes 6-12.
                    UInt32 tempWord = ((((UInt32)dataPointer[3] * 256) + dataPointer[4]) * 256) + dataPointer[5];
                    string tempString = tempWord.ToString("X");
                    TrainingData.SerialNumber = tempString.PadLeft(6, '0');
                    TrainingData.BatteryLevel = dataPointer[6];
                    TrainingData.FirmwareVersion = dataPointer[7].ToString() + "." + (dataPointer[8].ToString().PadLeft(2, '0'));
                    TrainingData.RequestedBaseID = dataPointer[9];
                    TrainingData.CurrentBaseID = dataPointer[10];
                    TrainingData.Group = dataPointer[11];
                    TrainingData.Address = dataPointer[12];
                }
                if (KeypadTrainingAck)
                {
                    UInt32 tempWord = ((((UInt32)dataPointer[3] * 256) + dataPointer[4]) * 256) + dataPointer[5];
                    string tempString = tempWord.ToString("X");
                    TrainingAckData.SerialNumber = tempString.PadLeft(6, '0');
                    TrainingAckData.BatteryLevel = dataPointer[6];

                    TrainingAckData.FirmwareVersion = dataPointer[7].ToString() + "." + (dataPointer[8].ToString().PadLeft(2, '0'));
                    TrainingAckData.BaseID = dataPointer[9];
                    //Now get keyaddress
                    int KeyAdd = dataPointer[10] * 100;
                    KeyAdd = dataPointer[11] + KeyAdd;
                    TrainingAckData.KeypadID = KeyAdd;
                }
            }
            catch (Exception e)
            {
                TrainingRequest = false;
                KeypadTrainingAck = false;
                MessageBox.Show("Error2: " + e.Message);
            }
            //Process the Error Response 
            if (ErrorResponse)
            {
                // Byte 3 echoes the message type the base rejected and byte 4 is the code; a code
                // not listed below leaves ErrorDescription from the previous error.
                Error.LastMTC = dataPointer[3];
                Error.ErrorCode = dataPointer[4];
                switch (dataPointer[4])
                {
                    case 0x14:
                        {
                            Error.ErrorDescription = "UART Overrun";
                        } break;
                    case 0x12:
                        {
                            Error.ErrorDescription = "Invalid STX";
                        } break;
                    case 0x11:
                        {
                            Error.ErrorDescription = "Invalid CRC";
                        } break;
                    case 0x10:
                        {
                            Error.ErrorDescription = "Incomplete packet";
                        } break;
                    case 0x13:
                        {
                            Error.ErrorDescription = "Feature not supported";
                        } break;
                    case 0x20:
                        {
                            Error.ErrorDescription = "Invalid Parameter";
                        } break;
                }
            }
        }

        private void Destroy()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Destroy();
            }
        }

        /// <summary>
        /// Disposal only calls the empty Destroy, so disposing this decoder changes none of its
        /// fields or records.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Creates every record before any parse so FormatData can write fields directly;
        /// PollingGroup starts with 5 entries, and each BaseProperties packet replaces it with a
        /// new array.
        /// </summary>
        public TBaseToPC()
        {
            BasePropsSaved = new TBasePropertiesSaved();
            BaseProps = new TBaseProperties();
            BaseProps.PollingGroup = new bool[5];
            KeypadData = new TKeypadData();
            KeypadData.UserData = string.Empty;
            BaseAcknowledge = new TBaseAcknowledge();
            TrainingData = new TTrainingData();
            TrainingAckData = new TTrainingAck();
            Error = new TError();
            Enc = new System.Text.ASCIIEncoding();
        }
    }

    /// <summary>
    /// Produces an outgoing packet by passing 1, null and 0 to TWRS970.FormatSend.
    /// </summary>
    class TMTC1 : IDisposable
    {

        /// <summary>
        /// A new TWRS970 is created on each call and disposed by the using block after FormatSend
        /// returns its array.
        /// </summary>
        public byte[] GetSendBytes()
        {
            using (TWRS970 formatter = new TWRS970())
            {
                return formatter.FormatSend(1,null,0);
            }

        }

        private void Destroy()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Destroy();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
  
    }

}

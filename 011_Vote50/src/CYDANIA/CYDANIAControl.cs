/*
 * Drives a base station that collects keypad votes, from a hidden Windows Forms control that
 * reaches the base over USB or TCP through a Communication object. Most commands build a command
 * object, send its bytes with sendToBase and then block in checkForResponse, which drives
 * processKeypadData until drainKeypadData has decoded the reply into the shared BaseToPC decoder
 * and cleared WaitingForAcknowledge or set a responseType flag. Thread-pool timers created in
 * InitPlusBase drain incoming data, report transport errors, resend queued keypad messages, expire
 * unfinished multi-packet votes and keep TCP links alive. Results leave as events or as lines in
 * the KeypadResponses queue, and a 501-slot IntKeypadList maps keypad IDs 1 to 500 to serials,
 * with slot 0 holding the count. Connect must succeed before most commands, and GetAvailableBases
 * runs only while disconnected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CYDANIA
{
    [ToolboxBitmap(typeof(CYDANIAControl))]
    [LicenseProvider(typeof(PlusLicenseProvider))]
    public partial class CYDANIAControl : UserControl
    {
        #region Public Types

        /// <summary>
        /// Cast by number to TAddressMode in AddressMode, so each value here must keep the number
        /// of its TAddressMode counterpart. KeypadLoginResult and processRequest branch on it:
        /// static keeps the ID the keypad reports, dynamic lets AddKeypad(string) pick a slot.
        /// </summary>
        public enum AddrMode
        {
            Dynamic = 0,
            Static = 1
        }

        /// <summary>
        /// BeginQuestion accepts only SingleAlpha to CustomSoftKeys and casts the value by number
        /// to TAnswerType. Only MultiAlphaNumeric may carry a correct answer longer than one
        /// character, and CustomSoftKeys needs the CustomSoftKeys property set first. While the
        /// last question sent is MomentToMoment, drainKeypadData parses every keypad reply other
        /// than an alert as moment data rather than as a vote.
        /// </summary>
        public enum AnswerType
        {
            SingleAlpha = 0,
            SingleDigit = 1,
            YesNo = 2,
            YesAbstainNo = 3,
            NegativePlus = 4,
            AgreeDisagree = 5,
            LowMedHigh = 6,
            TrueFalse = 7,
            MomentToMoment = 8,
            MultiAlphaNumeric = 9,
            CustomSoftKeys = 10
        }

        /// <summary>
        /// Cast by number to TBand by AvoidWifi; drainKeypadData also overwrites the field from the
        /// base's properties, so the getter shows what the base last reported or accepted.
        /// </summary>
        public enum Band
        {
            None = 0,
            LowMid = 1,
            LowHigh = 2,
            MidHigh = 3,
            Low = 4,
            Mid = 5,
            High = 6,
            Auto = 7
        }

        /// <summary>
        /// Cast by number to TBasePowerLevel by PowerLevel and SetToTraining. The numbers 4 and 5
        /// have no name here, so such a value read back from the base shows as an unnamed
        /// PowerLevel number.
        /// </summary>
        public enum BasePowerLevel
        {
            Low = 0,
            Mid = 1,
            High = 2,
            EuroMax = 3,
            USMax = 6
        }

        /// <summary>
        /// Cast by number to TLineOnePrompt in BeginQuestion. QuestionNumber puts the question
        /// number on the keypad display, which is why BeginQuestion refuses numbers above 255 for
        /// that prompt only.
        /// </summary>
        public enum LineOnePrompt
        {
            Blank = 0,
            Welcome = 1,
            Hello = 2,
            PleaseVote = 3,
            VoteNow = 4,
            ChooseAgain = 5,
            VoteEnded = 6,
            TimeIsUp = 7,
            BreakTime = 8,
            Questions = 9,
            ManyThanks = 10,
            ThankYou = 11,
            SystemIdle = 12,
            QuestionNumber = 13,
            RespondNow = 14,
            ReturnKeypad = 15,
            CustomPrompt = 16
        }

        /// <summary>
        /// Cast by number to TMenuAccess by MenuAccess; each change resends the whole base-behavior
        /// block, and the old value comes back when the base does not acknowledge.
        /// </summary>
        public enum MnuAccess
        {
            Disabled = 0,
            mnuContrast = 1,
            mnuBaseAddress = 2,
            mnuBaseID = 3,
            mnuKeyBeep = 4,
            mnuOpMode = 5
        }

        /// <summary>
        /// Cast by number to TOnTimer by KeypadBacklightOnTimer and sent inside the full
        /// system-setup block built by updateSystemSetup.
        /// </summary>
        public enum OnTimer
        {
            TwoSeconds = 0,
            ThreeSeconds = 1,
            FourSeconds = 2,
            FiveSeconds = 3
        }

        public enum OpMethod
        {
            Normal = 0,
            OnKeypress = 1,
            OnAcknowledged = 2
        }

        /// <summary>
        /// Cast by number to TPingTimer by PingTimer and sent with the base-behavior block;
        /// drainKeypadData overwrites it from the base's properties.
        /// </summary>
        public enum PngTimer
        {
            Off = 0,
            Five = 1,
            Ten = 2,
            Fifteen = 3
        }

        /// <summary>
        /// Cast by number to TPowerTimer by KeypadPowerTimer and sent with the system-setup block.
        /// </summary>
        public enum PowerTimer
        {
            Ten = 0,
            Twenty = 1,
            Thirty = 2,
            Forty = 3
        }

        /// <summary>
        /// Cast by number to TStartSymbol by StartSymbol. The control starts at ssPeriod and takes
        /// a new symbol only after the base acknowledges it.
        /// </summary>
        public enum Symbol
        {
            ssPeriod = 0,
            ssAsterisk = 1,
            ssQuestionMark = 2,
            ssExclamation = 3,
            ssAt = 4,
            ssUnderscore = 5,
            ssColon = 6,
            ssSemicolon = 7,
            ssComma = 8,
            ssApostrophe = 9,
            ssPercent = 10,
            ssPlus = 11,
            ssMinus = 12,
            ssForwardSlash = 13,
            ssLeftParentheses = 14,
            ssRightParentheses = 15,
            ssX = 16,
            ssY = 17,
            ssEqual = 18,
            ssPound = 19,
            ssDollar = 20,
            ssAmpersand = 21,
            ssLessThan = 22,
            ssGreaterThan = 23
        }

        /// <summary>
        /// Cast by number to TTrainingMode. SetToTraining stores the mode only after the base
        /// acknowledges, and TrainingMode reads it back.
        /// </summary>
        public enum TrainMode
        {
            tmNormal = 0,
            tmTrainingPending = 1,
            tmTraining = 2
        }

        /// <summary>
        /// Every handler below gets the base serial as its first argument. Where the control builds
        /// keypad serials from decoded data it formats them as at least six upper-case hex digits,
        /// and keypad IDs are group × 100 + address, from 1 to 500.
        /// </summary>
        public delegate void TDebugMessage(string BaseSerial, string Data);
        public delegate void TDuplicateID(string BaseSerial, string serialNumber, int keypadID);
        public delegate void TErrorMessage(string BaseSerial, string Data);
        public delegate void TKeypadMsgTimeout(string BaseSerial, string serialNumber, int keypadID);
        public delegate void TLowBatteryWarning(string baseSerial, string serialNumber, int keypadID);
        public delegate void TOnKeypadAlert(string BaseSerial, string serialNumber, int keypadID);
        public delegate void TOnKeypadLogin(string BaseSerial, string serialNumber, string password);
        public delegate void TOnKeypadNotAuthorized(string BaseSerial, string serialNumber);
        public delegate void TOnKeypadPing(string BaseSerial, string serialNumber, int keypadID);
        public delegate void TOnMessageAck(string BaseSerial, string serialNumber, int keypadID);
        public delegate void TOnMomentToMoment(string BaseSerial, string serialNumber, int keypadID, int batteryLevel, string momentData);
        public delegate void TOnSMSVoteTimeout(string BaseSerial, string serialNumber, int questionNumber, string voteData);
        public delegate void TOnTrainingAck(string baseSerial, string serialNumber, int batteryLevel, string version, int baseID, int keypadID);
        public delegate void TOnTrainingRequest(string BaseSerial, string serialNumber, int batteryLevel, string Version, int requestedBaseID, int currentBaseID, int group, int address);

        /// <summary>
        /// Outgoing message state for one keypad, kept at index keypad ID − 1 in KeypadMsgs. An
        /// empty KeypadMsg means nothing is pending. TimeSent equal to InitTime means queued but
        /// not in flight; any later time means sent and waiting for the keypad's ack.
        /// </summary>
        private class TMessageRecord
        {
            public DateTime TimeSent;
            public string KeypadMsg;
            /// <summary>
            /// Counts timeouts of the current message: expireKeypadMessages requeues at 0 and 1 and
            /// drops the message when it expires at 2, so one message goes out at most three times.
            /// </summary>
            public int Sent;
            /// <summary>
            /// Cycles 0 to 7 and moves on only when SendMsgBySerial stores a text different from
            /// the one held, e.g. 7 becomes 0.
            /// </summary>
            public byte MsgNumber;
            public bool Global;

            public TMessageRecord()
            {
            }
        }

        #endregion

        #region Private Fields

        private License license;
        private bool keypadHideVote;
        private bool keypadAlertEnabled;
        private bool keypadLowBatteryNotification;
        private bool keypadLoginEnabled;
        private bool keypadsPowerDown;
        private bool keypadBacklight;
        private bool debugEnabled;
        private bool errorsEnabled;
        private bool connected;
        private bool receiveArrowOnAnyBase;
        private bool showReceived;
        private bool showSending;
        private bool autoConnect;
        private bool exceptionsEnabled;
        private bool authentication;
        private bool showAnswer;
        private bool forceMenu;
        private bool beepKeypads;
        private bool keypadsOutOfRange;
        private bool keyLockFeedback;
        private bool secureLogin;
        private bool sMSEntry;
        private bool msgAckEnabled;
        private bool automateQuestionNumber;
        private bool hideBatteryIcon;
        private bool scrollFaster;
        private bool hideAntennaIcon;
        /// <summary>
        /// Set when the base answers with an error, either a 255 reply while an acknowledge is
        /// awaited or a decoded ErrorResponse; it ends checkForResponse's wait with srError.
        /// checkForResponse and each decoded message reset it.
        /// </summary>
        private bool BaseErrorMessage;
        /// <summary>
        /// Three reply flags indexed by TResponseType. Callers clear the one they need before
        /// sending, drainKeypadData sets it when the matching reply is decoded, and
        /// checkForResponse polls it for every reply kind except acknowledges.
        /// </summary>
        private bool[] responseType;
        /// <summary>
        /// True while checkForResponse waits for an acknowledge. drainKeypadData then takes only
        /// the acknowledge or error reply from the queue, and sendKeypadMessages skips its tick.
        /// </summary>
        private bool WaitingForAcknowledge;
        private bool GotBaseProperties;
        /// <summary>
        /// True only while drainKeypadData runs processRequest for a join or login; AddKeypad then
        /// skips its scanning-range update, because drainKeypadData runs one right after.
        /// </summary>
        private bool FromJoinRequest;
        private bool powerKeyDisabled;
        /// <summary>
        /// True only for the duration of the LockKeys call made by UnlockKeys.
        /// </summary>
        private bool FromUnlock;
        /// <summary>
        /// Set by drainKeypadData whenever a message arrives over TCP; processTCPKeepAlive clears
        /// it before each check and waits for it to come back.
        /// </summary>
        private bool ResponseReceived;
        /// <summary>
        /// Checked at every keep-alive tick; when off, the tick returns without sending anything.
        /// On by default.
        /// </summary>
        private bool keepAliveEnabled;
        private TTrainingMode trainingMode;
        private int baseID;
        private int communicationTimeout;
        private int baseChannel;
        private int maxKeypadsAllowed;
        private int seqLinkPackets;
        private int answerPackets;
        private int messagePackets;
        private int tCPPort;
        /// <summary>
        /// Output of IsKeypadInList: the matching keypad ID, else the first free slot, else 501
        /// when all 500 slots are taken, or 1 when the list counts no keypads. Many callers read it
        /// right after calling IsKeypadInList.
        /// </summary>
        private int FoundKeypadIndex;
        /// <summary>
        /// 501 entries: [0] holds the count of non-zero serials and [1] to [500] the serial at each
        /// keypad ID. -1 marks an empty slot; 0 is a zero serial that occupies a slot without being
        /// counted.
        /// </summary>
        private int[] IntKeypadList;
        /// <summary>
        /// Handle returned by Communicator.Connect; null means the open failed and Connect returns
        /// false.
        /// </summary>
        private unsafe void* FTHandle;
        private int sMSVoteTimeout;
        private int productID;
        private int baseGroup;
        private int SendTimeOut;
        /// <summary>
        /// Kept equal to IntKeypadList[0] by every method that adds or removes a keypad.
        /// </summary>
        private int NumberOfKeypads;
        /// <summary>
        /// Last question number sent. With AutomateQuestionNumber on it counts up by one per
        /// question; it goes out cut to one byte.
        /// </summary>
        private int QuestionNumber;
        private int numberOfMessages;
        /// <summary>
        /// Consecutive failed keep-alive checks. At 2 the link is dropped, and Disconnect skips its
        /// closing command while the count is 2.
        /// </summary>
        private int KeepAliveTries;
        private string keypadList;
        private string controlVersion;
        private string baseVersion;
        private string baseSerial;
        private string tCPAddress;
        private string customSoftKeys;
        private string model;
        private string customMessage;
        /// <summary>
        /// Empty until Connect adopts the base's own session. A non-empty value, kept across
        /// Disconnect, is sent to the next base Connect opens.
        /// </summary>
        private string baseSession;
        private TAddressMode addressMode;
        private TOpMethod keypadBacklightOpMethod;
        private TOnTimer keypadBacklightOnTimer;
        private TBasePowerLevel powerLevel;
        private TBand avoidWifi;
        private TMenuAccess menuAccess;
        private TCommType CommType;
        private TPingTimer pingTimer;
        private TPowerTimer keypadPowerTimer;
        private TStartSymbol startSymbol;
        private TimerCallback msgTimerDelegate;
        /// <summary>
        /// Calls sendKeypadLongMessages every 80 ms once Connect or SendMsgBySerial starts it.
        /// </summary>
        private System.Threading.Timer SendLongDataTimer;
        private TMessageRecord[] KeypadMsgs;
        private TimerCallback SMSTimerDelegate;
        /// <summary>
        /// Runs chkSMSVotes once a second after BeginQuestion with SMS entry on; Connect stops it.
        /// </summary>
        private System.Threading.Timer SMSVoteTimer;
        private TimerCallback SendDataTimerDelegate;
        /// <summary>
        /// Calls sendKeypadMessages; each pass stops it and re-arms it 50 ms later.
        /// </summary>
        private System.Threading.Timer SendDataTimer;
        private TimerCallback CommTimerDelegate;
        /// <summary>
        /// One-shot timer for processCommMessages, re-armed 10 ms after each pass so passes never
        /// overlap.
        /// </summary>
        private System.Threading.Timer CommTimer;
        /// <summary>
        /// Calls processTCPKeepAlive every 5000 ms on TCP links, started by Connect, pushed back by
        /// each incoming message and stopped by Disconnect.
        /// </summary>
        private System.Threading.Timer TCPKeepAlive;
        /// <summary>
        /// Passed as the timers' state object, so their callbacks get a non-null sender;
        /// drainKeypadData uses that to tell a timer pass from checkForResponse's direct calls with
        /// null.
        /// </summary>
        private AutoResetEvent reset;
        /// <summary>
        /// Calls processKeypadData every 200 ms from construction on; each pass stops it while
        /// draining and restarts it at the end.
        /// </summary>
        private System.Threading.Timer KeypadDataTimer;
        private TimerCallback timerDelegate;
        /// <summary>
        /// Time taken at construction and used as a sentinel: a message record whose TimeSent
        /// equals it is queued, not in flight.
        /// </summary>
        private DateTime InitTime;
        private TMTC10 KeypadSession;
        private TMTC11 KeypadQuestionOptions;
        private TMTC19 CustomKeys;
        /// <summary>
        /// Decoder that holds the most recently decoded base message, read by many methods after
        /// each decode. It is also the lock object runAlone uses, so only one decoding pass runs at
        /// a time.
        /// </summary>
        private TBaseToPC BaseToPC;
        private Communication Communicator;
        /// <summary>
        /// Unfinished multi-packet votes, added and removed by drainKeypadData and expired by
        /// chkSMSVotes under the same lock.
        /// </summary>
        private List<TVotes> MultiVotes;
        /// <summary>
        /// Completed votes, added by drainKeypadData and read oldest first by GetNextKeypadVote.
        /// </summary>
        private ThreadSafeResponseList KeypadResponses;
        /// <summary>
        /// Decodes the transport error lists' byte arrays into text for OnError.
        /// </summary>
        private readonly ASCIIEncoding Enc = new ASCIIEncoding();

        #endregion

        #region Constructor

        /// <summary>
        /// CheckLicense runs first, so a failed license check throws from the constructor before
        /// InitPlusBase creates any timer. InitPlusBase starts the data and transport-error timers
        /// at once, before any Connect; drainKeypadData returns at once while no base is connected.
        /// </summary>
        public CYDANIAControl()
        {
            CheckLicense();
            InitializeComponent();
            this.Visible = false;
            InitPlusBase();
        }

        #endregion

        #region Events

        /// <summary>
        /// Each raise_ method calls its handlers synchronously on the calling thread. From the
        /// timer callbacks that is a thread-pool thread, so handlers that touch UI controls must
        /// marshal to the UI thread themselves, and a handler that throws ends the raising method
        /// at that point.
        /// </summary>
        public event TErrorMessage OnError;

        public void raise_OnError(string BaseSerial, string Data)
        {
            if (OnError != null)
            {
                OnError(baseSerial, Data);
            }
        }

        public event TDebugMessage OnDebug;

        public void raise_OnDebug(string BaseSerial, string Data)
        {
            if (OnDebug != null)
            {
                OnDebug(baseSerial, Data);
            }
        }

        public event TDuplicateID OnDuplicateID;

        public void raise_OnDuplicateID(string BaseSerial, string serialNumber, int keypadID)
        {
            if (OnDuplicateID != null)
            {
                OnDuplicateID(baseSerial, serialNumber, keypadID);
            }
        }

        public event TLowBatteryWarning OnLowBatteryWarning;

        public void raise_OnLowBatteryWarning(string baseSerial, string serialNumber, int keypadID)
        {
            if (OnLowBatteryWarning != null)
            {
                OnLowBatteryWarning(baseSerial, serialNumber, keypadID);
            }
        }

        public event TOnKeypadAlert OnKeypadAlert;

        public void raise_OnKeypadAlert(string baseSerial, string serialNumber, int keypadID)
        {
            if (OnKeypadAlert != null)
            {
                OnKeypadAlert(baseSerial, serialNumber, keypadID);
            }
        }

        public event TOnKeypadPing OnKeypadPing;

        public void raise_OnKeypadPing(string baseSerial, string serialNumber, int keypadID)
        {
            if (OnKeypadPing != null)
            {
                OnKeypadPing(baseSerial, serialNumber, keypadID);
            }
        }

        public event TKeypadMsgTimeout OnKeypadMsgTimeout;

        public void raise_OnKeypadMsgTimeout(string baseSerial, string serialNumber, int keypadID)
        {
            if (OnKeypadMsgTimeout != null)
            {
                OnKeypadMsgTimeout(baseSerial, serialNumber, keypadID);
            }
        }

        public event TOnKeypadNotAuthorized OnKeypadNotAuthorized;

        public void raise_OnKeypadNotAuthorized(string baseSerial, string serialNumber)
        {
            if (OnKeypadNotAuthorized != null)
            {
                OnKeypadNotAuthorized(baseSerial, serialNumber);
            }
        }

        public event TOnMessageAck OnMessageAck;

        public void raise_OnMessageAck(string baseSerial, string serialNumber, int keypadID)
        {
            if (OnMessageAck != null)
            {
                OnMessageAck(baseSerial, serialNumber, keypadID);
            }
        }

        public event TOnMomentToMoment OnMomentToMoment;

        public void raise_OnMomentToMoment(string baseSerial, string serialNumber, int keypadID, int batteryLevel, string momentData)
        {
            if (OnMomentToMoment != null)
            {
                OnMomentToMoment(baseSerial, serialNumber, keypadID, batteryLevel, momentData);
            }
        }

        public event TOnSMSVoteTimeout OnSMSVoteTimeout;

        public void raise_OnSMSVoteTimeout(string baseSerial, string serialNumber, int questionNumber, string voteData)
        {
            if (OnSMSVoteTimeout != null)
            {
                OnSMSVoteTimeout(baseSerial, serialNumber, questionNumber, voteData);
            }
        }

        public event TOnKeypadLogin OnKeypadLogin;

        public void raise_OnKeypadLogin(string baseSerial, string serialNumber, string password)
        {
            if (OnKeypadLogin != null)
            {
                OnKeypadLogin(baseSerial, serialNumber, password);
            }
        }

        public event TOnTrainingRequest OnTrainingRequest;

        public void raise_OnTrainingRequest(string baseSerial, string serialNumber, int battery, string version, int requestedBaseID, int currentBaseID, int group, int address)
        {
            if (OnTrainingRequest != null)
            {
                OnTrainingRequest(baseSerial, serialNumber, battery, version, requestedBaseID, currentBaseID, group, address);
            }
        }

        public event TOnTrainingAck OnTrainingAck;

        public void raise_OnTrainingAck(string baseSerial, string serialNumber, int battery, string version, int baseID, int keypadID)
        {
            if (OnTrainingAck != null)
            {
                OnTrainingAck(baseSerial, serialNumber, battery, version, baseID, keypadID);
            }
        }

        #endregion

        #region Public Methods

        ///<summary>
        ///  GetAvailableBases() Discovers the bases that are connected and returns
        /// them as a comma separated list of "serial-name" entries.
        ///</summary>
        public unsafe string GetAvailableBases()
        {
            FireDebug("GetAvailableBases()");
            // Scanning replaces the Communicator, so it is refused while connected. An existing
            // but unconnected Communicator is first passed through Disconnect, which resets
            // CommType to ctNone.
            if (Communicator != null)
            {
                if (Communicator.Connected)
                {
                    FireError("Connected!  Please disconnect before getting available bases.");
                    return string.Empty;
                }
                Disconnect();
            }

            // The scan's fresh Communicator stays in place afterwards, and Connect reuses it
            // because it is no longer null.
            Communicator = new Communication();
            Communicator.CommunicationTimeout = communicationTimeout;
            if (!Communicator.Connected)
            {
                Communicator.DebugEventsEnabled = DebugEnabled;
                Communicator.ErrorEventsEnabled = ErrorsEnabled;
                Communicator.CommunicationTimeout = CommunicationTimeout;
            }

            string bases = string.Empty;
            // The Communicator's list is comma-separated serials. Each is opened over USB in turn,
            // and requestBaseSettings reads its saved properties and appends "serial-name,", e.g.
            // "A1B2C3-Front," for a base named Front.
            string[] serials = Communicator.GetAvailableBases().Split(',');
            for (int index = 0; index < serials.Length; index++)
            {
                string serial = serials[index];
                if (Communicator.Connected)
                {
                    Disconnect();
                }
                Communicator.SerialNumber = serial;
                Communicator.Connect(TCommType.ctUSB);
                if (Communicator.Connected)
                {
                    bases = bases + requestBaseSettings(serial);
                }
                // An empty result stops the scan only while nothing has been collected: if the
                // first base gives no answer the loop ends at once, while a later silent base is
                // passed over because earlier entries already fill bases.
                if (bases == "")
                {
                    Disconnect();
                    break;
                }
                // productID comes from the last saved-properties reply decoded by drainKeypadData.
                // A scanned base with a product other than 211 or 212 ends the whole scan with "No
                // device found", dropping bases already found.
                int product = BaseToPC.BasePropsSaved.productID;
                if (product != 211 && product != 212)
                {
                    Disconnect();
                    FireError("This software is not compatible for the hardware provided.");
                    return "No device found";
                }
                Disconnect();
            }

            // Commas and NUL characters at either end are stripped, so "A1B2C3-Front,D4E5F6-Back,"
            // becomes "A1B2C3-Front,D4E5F6-Back". An empty result comes back as the text "No
            // device found", not as an empty string.
            if (bases.Length > 0)
            {
                bases = bases.Trim(',');
                bases = bases.Trim('\0');
            }
            else
            {
                bases = "No device found";
            }
            return bases;
        }

        /// <summary>
        /// Returns whether the hex serial is listed and, as a side effect callers rely on, sets
        /// FoundKeypadIndex. A serial that does not parse as hex raises OnError and returns false
        /// without touching FoundKeypadIndex.
        /// </summary>
        public bool IsKeypadInList(string SerialNumber)
        {
            FireDebug("IsKeypadInList(" + SerialNumber + ")");
            int serial = -1;
            bool found = false;
            try
            {
                serial = int.Parse(SerialNumber, NumberStyles.HexNumber);
            }
            catch (Exception ex)
            {
                FireError("Invalid hexadecimal serial number entered.  IsKeypadInList():" + ex.Message);
                return false;
            }

            // With no counted keypads the scan is skipped and FoundKeypadIndex stays 1, even if
            // slot 1 holds a zero serial, because zero serials are not counted in
            // IntKeypadList[0].
            FoundKeypadIndex = 1;
            if (IntKeypadList[0] < 1)
            {
                return false;
            }

            int index;
            // The first exact match wins. A zero serial matches the first slot holding 0, so such
            // a serial reads as listed.
            for (index = 1; index <= 500; index++)
            {
                if (IntKeypadList[index] == serial)
                {
                    found = true;
                    FoundKeypadIndex = index;
                    break;
                }
            }

            if (!found)
            {
                // The first slot holding -1 or 0 is the free slot: with serials in slots 1 and 2
                // and slot 3 empty, FoundKeypadIndex becomes 3. With no free slot the loop ends at
                // 501, which AddKeypad(string) treats as a full list.
                for (index = 1; index <= 500; index++)
                {
                    int entry = IntKeypadList[index];
                    if (entry == -1 || entry == 0)
                    {
                        break;
                    }
                }
                FoundKeypadIndex = index;
            }
            return found;
        }

        /// <summary>
        /// Refuses a call while connected, leaving the connection as it is. Otherwise it sets the TCP
        /// target on the existing Communicator and then connects through the serial overload. An
        /// empty serial is accepted there because the type is no longer USB.
        /// Communicator must already exist, or the catch reports the null reference.
        /// </summary>
        public bool Connect(string IPAddress, int Port)
        {
            try
            {
                if (!noConnection())
                {
                    FireError("Already connected to a base!");
                    return false;
                }
                // Any non-empty address and any port of 0 or more pass. The values go onto the
                // existing Communicator, and CommType becomes ctTCP, which the serial overload
                // keeps.
                if (IPAddress.Length >= 1 && Port >= 0)
                {
                    Communicator.TCPAddress = IPAddress;
                    Communicator.TCPPort = Port;
                    CommType = TCommType.ctTCP;
                }
                else
                {
                    FireError("Invalid address or port parameter.  Please correct and try again.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                FireError("Connect(TCP): " + ex.Message);
                return false;
            }
            return Connect("");
        }

        /// <summary>
        /// Opens the base, reads its live and saved properties, refuses unsupported products and
        /// low serials, then applies the session and packet settings and starts the message timers.
        /// Each failing step returns false, most of them after Disconnect; true means every step
        /// passed.
        /// </summary>
        public unsafe bool Connect(string SerialNumber)
        {
            FireDebug("Connect(" + SerialNumber + ")");
            // CommType is ctNone after construction or Disconnect and then defaults to USB; the
            // TCP overload sets ctTCP before calling here, and that value stays.
            if (CommType == TCommType.ctNone)
            {
                CommType = TCommType.ctUSB;
            }
            if (SerialNumber.Length < 1 && CommType == TCommType.ctUSB)
            {
                FireError("Connect(): Serial Number is required.  Please call GetAvailableBases() method.");
                return false;
            }
            if (Communicator == null)
            {
                Communicator = new Communication();
            }

            connected = Communicator.Connected;
            if (Communicator.Connected)
            {
                FireError("Already connected to a base!");
                return false;
            }

            Communicator.DebugEventsEnabled = DebugEnabled;
            Communicator.ErrorEventsEnabled = ErrorsEnabled;
            Communicator.CommunicationTimeout = CommunicationTimeout;
            // Takes the part before the first '-', so a whole GetAvailableBases entry can be
            // passed: "A1B2C3-Front" opens "A1B2C3".
            Communicator.SerialNumber = SerialNumber.Split('-')[0];
            FTHandle = null;
            // A null handle means the open failed. Connect returns false without an error of its
            // own here; any report comes from the Communicator's error handling.
            FTHandle = Communicator.Connect(CommType);
            if (FTHandle == null)
            {
                return false;
            }

            // Order matters: GetBaseInfo waits for base properties, which drainKeypadData copies
            // into baseVersion, baseChannel and the setting fields. requestBaseSettings then waits
            // for saved properties, the only source of the baseSerial and productID checked just
            // below.
            if (Communicator.Connected)
            {
                if (!GetBaseInfo())
                {
                    Disconnect();
                    return false;
                }
                FireDebug("Communicator connected.");
                if (requestBaseSettings(string.Empty) == string.Empty)
                {
                    Disconnect();
                    return false;
                }
                int product = BaseToPC.BasePropsSaved.productID;
                if (product != 211 && product != 212)
                {
                    Disconnect();
                    FireError("This software is not compatible for the hardware provided.");
                    return false;
                }
            }

            // baseSerial is read as hex, so serials up to hex 100, 256 in decimal, are refused and
            // the base is disconnected.
            if (uint.Parse(baseSerial, NumberStyles.HexNumber) <= 256)
            {
                Disconnect();
                FireError("This base is a beta base and can not be used with this production API.");
                return false;
            }

            // An empty baseSession means no session was ever set, so the base's own session and
            // group are adopted. A session kept from an earlier SetSession is pushed to the newly
            // opened base instead.
            if (baseSession == string.Empty)
            {
                baseSession = BaseToPC.BaseProps.BaseSession;
                baseGroup = BaseToPC.BaseProps.BaseGroup;
            }
            else
            {
                SetSession(baseSession, baseGroup);
            }

            // Packet periods go back to 8, 3 and 3 on each connect, so a SeqLinkPackets change
            // from an earlier connection does not carry over.
            seqLinkPackets = 8;
            answerPackets = 3;
            messagePackets = 3;
            if (!updatePacketControl())
            {
                return false;
            }
            if (Communicator != null && Communicator.Connected && !determineOptimalScanningRange(true))
            {
                return false;
            }

            // From here the long-message timer polls every 80 ms, while the SMS vote timer stays
            // stopped until BeginQuestion starts it with SMS entry on. A throw from either Change
            // is reported and fails the connect.
            try
            {
                SendLongDataTimer.Change(80, 80);
            }
            catch (Exception ex)
            {
                FireError("Connect(" + SerialNumber + "):" + ex.Message);
                return false;
            }

            try
            {
                SMSVoteTimer.Change(-1, -1);
            }
            catch (Exception ex)
            {
                FireError("Connect(" + SerialNumber + "):" + ex.Message);
                return false;
            }

            connected = Communicator.Connected;
            // Only TCP links get the keep-alive, first after 5000 ms; drainKeypadData pushes it
            // back 5000 ms whenever a message arrives.
            if (CommType == TCommType.ctTCP)
            {
                TCPKeepAlive.Change(5000, 5000);
            }
            return true;
        }

        /// <summary>
        /// Stops the keep-alive, resets CommType to ctNone and, when a base is open, sends TMTC18,
        /// waits for its acknowledge, closes the link and clears the base serial and model. The
        /// keypad list, session name and queued messages are kept.
        /// </summary>
        public void Disconnect()
        {
            FireDebug("Disconnect()");
            if (CommType == TCommType.ctTCP)
            {
                TCPKeepAlive.Change(-1, -1);
            }
            CommType = TCommType.ctNone;
            if (Communicator != null && Communicator.Connected)
            {
                customSoftKeys = string.Empty;
                // KeepAliveTries is 2 only while processTCPKeepAlive drops a dead TCP link; then
                // TMTC18 and its acknowledge wait of up to 4000 ms are skipped, since no reply can
                // come back. processTCPKeepAlive sets the counter to 0 afterwards.
                if (KeepAliveTries != 2)
                {
                    byte[] sendBytes = new TMTC18().GetSendBytes();
                    responseType[(int)TResponseType.rtAcknowledge] = false;
                    sendToBase(sendBytes);
                    checkForResponse(TResponseType.rtAcknowledge);
                }
                Communicator.Disconnect();
                GotBaseProperties = false;
                baseSerial = string.Empty;
                model = string.Empty;
                connected = Communicator.Connected;
            }
        }

        /// <summary>
        /// Stores a hex serial at a keypad ID from 1 to 500 and keeps IntKeypadList[0] and
        /// NumberOfKeypads equal to the count of non-zero serials. Zero serials may occupy slots
        /// without being counted, without the duplicate check and without overwrite. Unless called
        /// during a join request, each stored change reruns determineOptimalScanningRange.
        /// </summary>
        public bool AddKeypad(string serialNumber, int keypadID, bool overwrite)
        {
            if (!Communicator.Connected)
            {
                FireError("You must be connected to a base to add to the keypad list");
                return false;
            }
            FireDebug("AddKeypad(" + serialNumber + ", " + keypadID.ToString() + ", " + overwrite.ToString() + ")");

            bool result = true;
            int serial = -1;
            try
            {
                serial = int.Parse(serialNumber, NumberStyles.HexNumber);
            }
            catch (Exception ex)
            {
                FireError("Invalid hexidecimal Serial Number " + serialNumber + "  " + ex.Message);
                return false;
            }

            if (keypadID <= 0)
            {
                FireError("KeypadID is less than the minimum ID allowed (0)");
                return false;
            }
            if (keypadID > 500)
            {
                FireError("KeypadID is greater than the maximum ID allowed (500)");
                return false;
            }
            // A zero serial is never stored with overwrite, so it can never replace a listed
            // keypad.
            if (serial == 0)
            {
                overwrite = false;
            }
            // IsKeypadInList also sets FoundKeypadIndex, which the error text uses to name the
            // slot already holding this serial.
            if (IsKeypadInList(serialNumber) && !overwrite && serial != 0)
            {
                raise_OnDuplicateID(baseSerial, serialNumber, keypadID);
                FireError("Keypad " + serialNumber + " is already in the list at address: " + FoundKeypadIndex.ToString() + ".");
                return false;
            }
            // The keypad limit is enforced only when a new non-zero serial would take a slot that
            // is empty or holds a zero serial. Overwriting a keypad does not change the count.
            if (IntKeypadList[0] + 1 > maxKeypadsAllowed && serial != 0 && (!overwrite || IntKeypadList[keypadID] <= 0))
            {
                FireError("Number of keypads exceeds the maximum number of keypads (" + maxKeypadsAllowed.ToString() + ").");
                return false;
            }

            // Overwrite replaces the slot without re-checking where else this serial is listed.
            // The count rises only when the slot was empty or held a zero serial.
            if (overwrite)
            {
                if (IntKeypadList[keypadID] <= 0)
                {
                    NumberOfKeypads++;
                }
                IntKeypadList[keypadID] = serial;
                IntKeypadList[0] = NumberOfKeypads;
                // During a join request drainKeypadData runs the scanning-range update itself
                // right after processRequest, so it is skipped here.
                if (!FromJoinRequest)
                {
                    determineOptimalScanningRange(false);
                }
            }
            else
            {
                // Without overwrite an occupied slot refuses any non-zero serial, while a zero
                // serial aimed at an occupied slot returns true and leaves the slot as it is.
                int existing = IntKeypadList[keypadID];
                if (existing != -1 && existing != 0)
                {
                    if (serial != 0)
                    {
                        FireError("Keypad " + existing.ToString("X") + " already assigned ID " + keypadID.ToString() + ".");
                        return false;
                    }
                    return true;
                }
                // A slot holding -1 or 0 is filled. Only a non-zero serial raises the count:
                // serial 0 into an empty slot turns -1 into 0 and the count stays the same.
                IntKeypadList[keypadID] = serial;
                if (IntKeypadList[keypadID] != 0)
                {
                    NumberOfKeypads++;
                }
                IntKeypadList[0] = NumberOfKeypads;
                if (!FromJoinRequest)
                {
                    determineOptimalScanningRange(false);
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Registers a serial under an automatically chosen ID. In static mode it takes the
        /// serial's existing ID, or the first free slot, with overwrite. In dynamic mode it takes
        /// the same slot without overwrite. Both fail when no slot below 501 is free. A serial that
        /// is already listed returns true with no change.
        /// </summary>
        public bool AddKeypad(string serialNumber)
        {
            if (!Communicator.Connected)
            {
                FireError("You must be connected to a base to add to the keypad list");
                return false;
            }
            FireDebug("AddKeypad(" + serialNumber + ")");

            bool result = true;
            try
            {
                if (int.Parse(serialNumber, NumberStyles.HexNumber) == 0)
                {
                    FireError("Zero serial number is not valid.  You must use the keypad ID in the method to control groups.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                FireError("Invalid hexidecimal SerialNumber: " + serialNumber + "  " + ex.Message);
                return false;
            }

            // Called only for FoundKeypadIndex. The comparisons below against that slot tell a
            // listed serial, equal so nothing changes, from a free slot, different so the serial
            // is stored there.
            IsKeypadInList(serialNumber);
            if (AddressMode == AddrMode.Static)
            {
                // FoundKeypadIndex is 501 when all 500 slots are taken, and the add fails.
                if (FoundKeypadIndex > 500)
                {
                    result = false;
                }
                else if (int.Parse(serialNumber, NumberStyles.HexNumber) != IntKeypadList[FoundKeypadIndex])
                {
                    result = AddKeypad(serialNumber, FoundKeypadIndex, true);
                }
            }
            else
            {
                if (FoundKeypadIndex > 500)
                {
                    result = false;
                }
                else if (int.Parse(serialNumber, NumberStyles.HexNumber) != IntKeypadList[FoundKeypadIndex])
                {
                    result = AddKeypad(serialNumber, FoundKeypadIndex, false);
                }
            }
            return result;
        }

        /// <summary>
        /// Sends TMTC24 with the serial, the keypad ID split into group and address, and a base ID
        /// from 1 to 75, and returns true only when the base acknowledges. The serial is passed on
        /// as text with no hex check here.
        /// </summary>
        public bool TrainKeypad(string serialNumber, int keypadID, byte baseID)
        {
            FireDebug("TrainKeypad: " + serialNumber + " KeypadID: " + keypadID.ToString() + " BaseID: " + baseID.ToString());
            if (baseID < 1 || baseID > 75)
            {
                FireError("Training Base ID cannot be greater than 75 or less than or equal to zero.");
                return false;
            }
            if (keypadID < 1 || keypadID > 500)
            {
                FireError("Training keypad ID cannot be greater than 500 or less than or equal to zero.");
                return false;
            }

            TMTC24 trainCommand = new TMTC24();
            trainCommand.Serial = serialNumber;
            // IDs map to groups of 100 with addresses 1 to 100: ID 100 gives group 0, address 100;
            // ID 101 gives group 1, address 1; ID 250 gives group 2, address 50. drainKeypadData
            // reverses this as group × 100 + address.
            byte group = (byte)((keypadID - 1) / 100);
            trainCommand.Group = group;
            trainCommand.Address = (byte)(keypadID - group * 100);
            trainCommand.BaseID = baseID;
            responseType[(int)TResponseType.rtAcknowledge] = false;
            byte[] sendBytes = trainCommand.GetSendBytes();
            if (!sendToBase(sendBytes))
            {
                return false;
            }
            return checkForResponse(TResponseType.rtAcknowledge) == TSendResult.srSuccess;
        }

        /// <summary>
        /// Sets all 500 slots to -1 and the count to 0, then reruns the scanning-range update;
        /// there is no connection check here.
        /// </summary>
        public void ClearKeypadList()
        {
            FireDebug("ClearKeypadList()");
            IntKeypadList[0] = 0;
            NumberOfKeypads = 0;
            for (int index = 1; index <= 500; index++)
            {
                IntKeypadList[index] = -1;
            }
            determineOptimalScanningRange(false);
        }

        public void ClearDataBuffer()
        {
            if (Communicator != null)
            {
                Communicator.ClearMessages();
            }
        }

        public void RemoveKeypad(int keypadID)
        {
            FireDebug("RemoveKeypad(" + keypadID.ToString() + ")");
            if (keypadID >= 1 && keypadID <= 500)
            {
                int serial = IntKeypadList[keypadID];
                // An empty slot is left alone. A zero serial is cleared without lowering the
                // count, since zero serials were never counted. The scanning-range update runs
                // either way.
                if (serial != -1)
                {
                    if (serial != 0)
                    {
                        NumberOfKeypads--;
                    }
                    IntKeypadList[0] = NumberOfKeypads;
                    IntKeypadList[keypadID] = -1;
                }
                determineOptimalScanningRange(false);
            }
            else
            {
                FireError("Keypad ID must be 1 - 500.");
            }
        }

        /// <summary>
        /// Clears only the first slot holding the serial. The hex text is parsed inside the loop
        /// with no catch, so a malformed serial throws at the first comparison, before anything
        /// changes.
        /// </summary>
        public void RemoveKeypad(string SerialNumber)
        {
            FireDebug("RemoveKeypad(" + SerialNumber + ")");
            for (int index = 1; index <= 500; index++)
            {
                if (int.Parse(SerialNumber, NumberStyles.HexNumber) == IntKeypadList[index])
                {
                    if (IntKeypadList[index] != 0)
                    {
                        NumberOfKeypads--;
                        IntKeypadList[0] = NumberOfKeypads;
                    }
                    IntKeypadList[index] = -1;
                    break;
                }
            }
            determineOptimalScanningRange(false);
        }

        /// <summary>
        /// FromUnlock is true only for the duration of this LockKeys call, which is the only
        /// difference from calling LockKeys directly.
        /// </summary>
        public void UnlockKeys(string Keys)
        {
            FireDebug("UnlockKeys(" + Keys + ")");
            FromUnlock = true;
            LockKeys(Keys);
            FromUnlock = false;
        }

        /// <summary>
        /// Answers a login the application got through OnKeypadLogin. The keypad must be listed,
        /// because its slot from IsKeypadInList supplies the address; an unlisted serial only
        /// raises OnError.
        /// </summary>
        public void KeypadLoginResult(string serialNumber, bool passed)
        {
            FireDebug("KeypadLoginResult(" + serialNumber + ", " + passed.ToString() + ")");
            if (noConnection())
            {
                return;
            }

            TMTC21 staticLogin = new TMTC21();
            TMTC22 dynamicLogin = new TMTC22();
            if (IsKeypadInList(serialNumber))
            {
                byte[] sendBytes;
                // Static mode sends TMTC21 with the keypad ID and the result. Dynamic mode sends
                // TMTC22 with the serial and the ID split into group and address, e.g. ID 205
                // gives group 2, address 5. A failed dynamic login sends group 0, address 128, the
                // same values processRequest sends when a login comes without a password.
                if (passed)
                {
                    if (addressMode == TAddressMode.amStatic)
                    {
                        staticLogin.Address = FoundKeypadIndex;
                        staticLogin.LoggedIn = true;
                        sendBytes = staticLogin.GetSendBytes();
                    }
                    else
                    {
                        dynamicLogin.Serial = serialNumber;
                        byte group = (byte)((FoundKeypadIndex - 1) / 100);
                        dynamicLogin.Group = group;
                        dynamicLogin.Address = (byte)(FoundKeypadIndex - group * 100);
                        dynamicLogin.Login = true;
                        sendBytes = dynamicLogin.GetSendBytes();
                    }
                }
                else if (addressMode == TAddressMode.amStatic)
                {
                    staticLogin.Address = FoundKeypadIndex;
                    staticLogin.LoggedIn = false;
                    sendBytes = staticLogin.GetSendBytes();
                }
                else
                {
                    dynamicLogin.Serial = serialNumber;
                    dynamicLogin.Group = 0;
                    dynamicLogin.Address = 128;
                    dynamicLogin.Login = false;
                    sendBytes = dynamicLogin.GetSendBytes();
                }

                // On USB the command goes out only when checkCTS() reports ready; otherwise
                // nothing is sent and nothing is reported. No acknowledge is awaited, only a 4 ms
                // pause after the send.
                if (CommType != TCommType.ctUSB || checkCTS())
                {
                    sendToBase(sendBytes);
                    (dynamicLogin as IDisposable)?.Dispose();
                    (staticLogin as IDisposable)?.Dispose();
                    Thread.Sleep(4);
                }
            }
            else
            {
                FireError("Keypad: " + serialNumber + " did not request login.");
                (dynamicLogin as IDisposable)?.Dispose();
                (staticLogin as IDisposable)?.Dispose();
            }
        }

        /// <summary>
        /// The shorter overloads use a blank first line and, in this one, no correct answer.
        /// </summary>
        public void BeginQuestion(int questionNumber, AnswerType answerType)
        {
            BeginQuestion(LineOnePrompt.Blank, questionNumber, answerType, string.Empty);
        }

        public void BeginQuestion(int questionNumber, AnswerType answerType, string answer)
        {
            BeginQuestion(LineOnePrompt.Blank, questionNumber, answerType, answer);
        }

        /// <summary>
        /// Validates, then sends the question settings held in KeypadQuestionOptions and waits for
        /// the base's acknowledge. Checks run in order and only the first failure is reported; a
        /// failure sends nothing and leaves the question number as it was.
        /// </summary>
        public void BeginQuestion(LineOnePrompt lineOnePrompt, int questionNumber, AnswerType answerType, string answer)
        {
            FireDebug("BeginQuestion(" + lineOnePrompt.ToString() + ", " + questionNumber.ToString() + ", " + answerType.ToString() + ", " + answer + ")");
            if (noConnection())
            {
                FireError("Base not connected.  Connect to base before calling BeginQuestion().");
            }
            else if (answerType < AnswerType.SingleAlpha || answerType > AnswerType.CustomSoftKeys)
            {
                FireError("Invalid question type.  Please correct and try again.");
            }
            else if (answer.Length > 12)
            {
                FireError("Answer must be less than 12 characters long.");
            }
            else if (lineOnePrompt == LineOnePrompt.QuestionNumber && questionNumber > 255)
            {
                FireError("Question number can not exceed 255 when displayed on LCD.");
            }
            else if (answerType == AnswerType.CustomSoftKeys && customSoftKeys.Length < 1)
            {
                FireError("Custom soft key string is not set.");
            }
            else if (answer.Length > 1 && answerType != AnswerType.MultiAlphaNumeric)
            {
                FireError("Correct Answer length must be a length of 1 for an Answer Type that is not MultiAlphanumeric.");
            }
            else
            {
                // With SMS entry the vote-expiry timer ticks every second from now on; chkSMSVotes
                // keeps re-arming it.
                if (sMSEntry)
                {
                    SMSVoteTimer.Change(1000, 1000);
                }
                // With automation the questionNumber argument is ignored and the previous number
                // is raised by one.
                if (automateQuestionNumber)
                {
                    QuestionNumber++;
                }
                else
                {
                    QuestionNumber = questionNumber;
                }

                KeypadQuestionOptions.LineOne = (TLineOnePrompt)lineOnePrompt;
                KeypadQuestionOptions.AnswerType = (TAnswerType)answerType;
                KeypadQuestionOptions.Answer = answer;
                // The number is cut to one byte: 255 stays 255, 256 goes out as 0 and 300 as 44.
                // Only the QuestionNumber prompt refuses numbers above 255.
                KeypadQuestionOptions.QuestionNumber = (byte)QuestionNumber;
                KeypadQuestionOptions.SMSEntry = sMSEntry;
                // Alert is only switched on here; with KeypadAlertEnabled off, the key keeps
                // whatever value the shared options already hold.
                if (keypadAlertEnabled)
                {
                    KeypadQuestionOptions.Keys.Alert = true;
                }
                // Yes/No and True/False questions turn off the middle soft key for this question
                // only. The shared options keep the key as it was for later questions.
                bool softMid = KeypadQuestionOptions.Keys.SoftMid;
                if (answerType == AnswerType.YesNo || answerType == AnswerType.TrueFalse)
                {
                    KeypadQuestionOptions.Keys.SoftMid = false;
                }

                responseType[(int)TResponseType.rtAcknowledge] = false;
                // The bytes are built before SoftMid is restored on the next line, so the question
                // sent carries the cleared key while the stored options do not.
                byte[] sendBytes = KeypadQuestionOptions.GetSendBytes();
                KeypadQuestionOptions.Keys.SoftMid = softMid;
                if (sendToBase(sendBytes))
                {
                    checkForResponse(TResponseType.rtAcknowledge);
                }
            }
        }

        /// <summary>
        /// Sends TMTC21 for one keypad ID with LoggedIn left at its default, then waits for the
        /// acknowledge if the send worked. The address is not range-checked here.
        /// </summary>
        public void LogoutKeypad(int address)
        {
            FireDebug("LogoutKeypad(" + address.ToString() + ")");
            if (noConnection())
            {
                return;
            }

            TMTC21 logout = new TMTC21();
            responseType[(int)TResponseType.rtAcknowledge] = false;
            logout.Address = address;
            byte[] sendBytes = logout.GetSendBytes();
            bool sent = sendToBase(sendBytes);
            (logout as IDisposable)?.Dispose();
            if (sent)
            {
                checkForResponse(TResponseType.rtAcknowledge);
            }
        }

        /// <summary>
        /// One TMTC20 command covers all keypads; the keypad list itself does not change.
        /// </summary>
        public void LogoutAllKeypads()
        {
            FireDebug("LogoutAllKeypads()");
            if (noConnection())
            {
                return;
            }

            responseType[(int)TResponseType.rtAcknowledge] = false;
            TMTC20 logoutAll = new TMTC20();
            byte[] sendBytes = logoutAll.GetSendBytes();
            if (!sendToBase(sendBytes))
            {
                (logoutAll as IDisposable)?.Dispose();
            }
            else
            {
                checkForResponse(TResponseType.rtAcknowledge);
            }
        }

        /// <summary>
        /// Each ID is removed as soon as it is parsed, so a bad entry stops the run after earlier
        /// ones are gone: "3,7,900" removes 3 and 7, then returns false. int.Parse allows spaces
        /// around a number, but an empty entry as in "3,,7" fails.
        /// </summary>
        public bool RemoveKeypadByID(string keypads)
        {
            FireDebug("RemoveKeypadByID(" + keypads + ")");
            try
            {
                string[] ids = keypads.Split(',');
                for (int index = 0; index < ids.Length; index++)
                {
                    int keypadID = int.Parse(ids[index]);
                    if (keypadID < 1 || keypadID > 500)
                    {
                        FireError("Invalid keypad string input into RemoveKeypadByID().  Valid values are from 1 - 500.");
                        return false;
                    }
                    RemoveKeypad(keypadID);
                }
            }
            catch (Exception ex)
            {
                FireError("Invalid keypad string input into RemoveKeypadByID(): " + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Queues a message for one keypad. Sending is done later by the timer callbacks. The
        /// keypad must be in the list, because its list slot selects the message slot. A base below
        /// 3.00 takes at most 12 characters, a newer one 140.
        /// </summary>
        public void SendMsgBySerial(string serialNumber, string keypadMessage)
        {
            FireDebug("SendMsgBySerial(" + serialNumber + ", " + keypadMessage + ")");
            if (noConnection())
            {
                return;
            }

            // Parsing is not guarded here: a malformed hex serial throws, which SendMsgByID's
            // catch turns into OnError while a direct caller receives the exception.
            if (int.Parse(serialNumber, NumberStyles.HexNumber) < 1)
            {
                FireError("Invalid serial number.  Serial Number must be greater than zero.");
            }
            else if (IsKeypadInList(serialNumber))
            {
                if (keypadMessage.Length > 140)
                {
                    FireError("Messages to keypads may not exceed 140 characters.");
                }
                else if (keypadMessage.Length > 12 && double.Parse(baseVersion, CultureInfo.InvariantCulture) < 3d)
                {
                    FireError("Messages to keypads may not exceed 12 characters with a version 2.XX base!");
                }
                else
                {
                    // The record slot is the keypad ID found by IsKeypadInList minus one, the same
                    // indexing the message senders and drainKeypadData's ack handling use.
                    TMessageRecord record = KeypadMsgs[FoundKeypadIndex - 1];
                    // Short texts are padded to 12 characters: "HI" becomes "HI" and ten spaces.
                    if (keypadMessage.Length < 12)
                    {
                        keypadMessage = keypadMessage.PadRight(12, ' ');
                    }
                    // Stored texts end with a carriage return, so the comparison adds one. A new
                    // text moves MsgNumber on, wrapping 7 to 0; sending the same text again keeps
                    // the number.
                    if (record.KeypadMsg != keypadMessage + "\r")
                    {
                        record.MsgNumber = (byte)((record.MsgNumber + 1) & 7);
                    }
                    record.KeypadMsg = keypadMessage;
                    record.KeypadMsg = record.KeypadMsg + "\r";
                    // TimeSent = InitTime queues the message and Sent = 0 gives it all three
                    // tries; the 80 ms timer then picks it up.
                    record.TimeSent = InitTime;
                    record.Sent = 0;
                    record.Global = false;
                    SendLongDataTimer.Change(80, 80);
                }
            }
            else
            {
                FireError("Can not send message!  Keypad: " + serialNumber + " ID: " + FoundKeypadIndex.ToString() + " is not active on the system.");
            }
        }

        public void SendMsgByID(int keypadID, string keypadMessage)
        {
            FireDebug("SendMsgByID(" + keypadID.ToString() + ", " + keypadMessage + ")");
            try
            {
                if (keypadID < 1)
                {
                    FireError("Keypad ID must be greater than zero.");
                    return;
                }
                // An ID above 500 throws on the array index and is reported by the catch. A slot
                // holding a zero serial passes here as "000000" and is refused by SendMsgBySerial
                // as not greater than zero.
                if (IntKeypadList[keypadID] != -1)
                {
                    SendMsgBySerial(IntKeypadList[keypadID].ToString("X").PadLeft(6, '0'), keypadMessage);
                }
                else
                {
                    FireError("Keypad " + keypadID.ToString().PadLeft(3, '0') + " is not active on the system.");
                }
            }
            catch (Exception ex)
            {
                FireError("Can not send message! Invalid keypad ID: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends a session name of up to eight characters and a group from 0 to 7, kept in
        /// baseSession and baseGroup so Connect can send them to the next base. A null name or no
        /// connection returns without an error.
        /// </summary>
        public void SetSession(string sessionName, int sessionGroup)
        {
            FireDebug("SetSession(" + sessionName + ", " + sessionGroup.ToString() + ")");
            if (noConnection() || sessionName == null)
            {
                return;
            }

            if (sessionName.Length > 8)
            {
                FireError("Session name may not exceed eight characters.");
            }
            else if (sessionGroup < 0 || sessionGroup > 7)
            {
                FireError("Invalid session group.  Valid value 0 - 7.");
            }
            else if (sessionName.Length < 1 && sessionGroup > 0)
            {
                FireError("Session name required when group is assigned.");
            }
            else
            {
                // A name of only spaces counts as no session: the name becomes empty and the group
                // 0, which clears the session on the base.
                bool onlySpaces = true;
                for (int index = 0; index < sessionName.Length; index++)
                {
                    if (sessionName[index] != ' ')
                    {
                        onlySpaces = false;
                        break;
                    }
                }
                if (onlySpaces)
                {
                    sessionName = string.Empty;
                    sessionGroup = 0;
                }

                // Shorter names are centred to eight characters, e.g. "ABC" becomes two spaces,
                // "ABC" and three spaces.
                if (sessionName.Length > 0 && sessionName.Length < 8)
                {
                    sessionName = CenterString(sessionName, 8);
                }

                responseType[(int)TResponseType.rtAcknowledge] = false;
                TMTC15 sessionCommand = new TMTC15();
                // The fields change before the send, so a session the base refuses or does not
                // acknowledge is still kept here and sent again on the next Connect.
                baseSession = sessionName;
                baseGroup = sessionGroup;
                sessionCommand.Session = sessionName;
                sessionCommand.SessionGroup = (byte)baseGroup;
                byte[] sendBytes = sessionCommand.GetSendBytes();
                bool sent = sendToBase(sendBytes);
                sessionCommand.Dispose();
                if (sent)
                {
                    checkForResponse(TResponseType.rtAcknowledge);
                }
            }
        }

        /// <summary>
        /// Sends the training mode with a power level and keeps the new mode only after the
        /// acknowledge. There is no connection check here; sendToBase reports an unconnected base
        /// and the method returns false.
        /// </summary>
        public bool SetToTraining(TrainMode value, BasePowerLevel powerLevel)
        {
            FireDebug("SetToTraining(" + value.ToString() + ", " + powerLevel.ToString());
            TMTC23 trainingCommand = new TMTC23();
            trainingCommand.TrainingMode = (TTrainingMode)value;
            trainingCommand.PowerLevel = (TBasePowerLevel)powerLevel;
            byte[] sendBytes = trainingCommand.GetSendBytes();
            if (!sendToBase(sendBytes))
            {
                FireError("Training mode not set.  Unable to send to base!");
                return false;
            }
            if (checkForResponse(TResponseType.rtAcknowledge) != TSendResult.srSuccess)
            {
                FireError("Training mode not set.  No acknowledge from the base!");
                return false;
            }
            trainingMode = (TTrainingMode)value;
            return true;
        }

        /// <summary>
        /// Takes the oldest completed vote as eight fields joined by '|': serial, keypad ID, time
        /// stamp, firmware version, battery level, vote data, question number and keypad type.
        /// Returns an empty string when nothing is queued; NUL characters at either end of the line
        /// are trimmed.
        /// </summary>
        public string GetNextKeypadVote()
        {
            string vote = string.Empty;
            if (KeypadResponses.Count() > 0)
            {
                TKeypadResponse response = KeypadResponses.ReadNext();
                string separator = "|";
                vote = response.SerialNumber + separator + response.Address + separator + response.TimeStamp + separator +
                       response.FirmwareVersion + separator + response.BatteryLevel + separator + response.UserData + separator +
                       response.QuestionNumber + separator + response.KeypadType;
                KeypadResponses.Delete(0);
            }
            return vote.Trim('\0');
        }

        #endregion

        #region Public Properties

        public TrainMode TrainingMode
        {
            get { return (TrainMode)trainingMode; }
        }

        public Symbol StartSymbol
        {
            get { return (Symbol)startSymbol; }
            // There is no connection check; sendToBase reports an unconnected base. The getter
            // changes only after the base acknowledges.
            set
            {
                TMTC1A symbolCommand = new TMTC1A();
                symbolCommand.Symbol = (TStartSymbol)value;
                byte[] sendBytes = symbolCommand.GetSendBytes();
                if (sendToBase(sendBytes))
                {
                    if (checkForResponse(TResponseType.rtAcknowledge) != TSendResult.srSuccess)
                    {
                        FireError("Symbol start not saved.  No acknowledge from the base!");
                    }
                    else
                    {
                        startSymbol = (TStartSymbol)value;
                    }
                }
                else
                {
                    FireError("Symbol start not saved.  Unable to send to base!");
                }
            }
        }

        /// <summary>
        /// Counts completed votes waiting for GetNextKeypadVote, not unfinished multi-packet votes.
        /// </summary>
        public int NumberOfKeypadVotes
        {
            get { return KeypadResponses.Count(); }
        }

        public string SessionName
        {
            get { return baseSession; }
        }

        /// <summary>
        /// Lists each slot holding a non-zero serial as six hex digits, a space and the keypad ID,
        /// joined by commas in ID order, e.g. "00A1B2 3,00C4D5 12". Zero-serial slots are left out.
        /// </summary>
        public string KeypadList
        {
            get
            {
                string list = string.Empty;
                try
                {
                    for (int index = 1; index <= 500; index++)
                    {
                        int serial = IntKeypadList[index];
                        if (serial != -1 && serial != 0)
                        {
                            list = list + serial.ToString("X").PadLeft(6, '0') + " " + index.ToString() + ",";
                        }
                    }
                    if (list.Length > 0)
                    {
                        list = list.TrimEnd(',');
                    }
                }
                catch (Exception ex)
                {
                    FireError("KeypadList: " + ex.Message);
                    return string.Empty;
                }
                return list;
            }
        }

        public string ControlVersion
        {
            get { return controlVersion; }
        }

        public bool DebugEnabled
        {
            get { return debugEnabled; }
            set { debugEnabled = value; }
        }

        public bool TCPKeepAliveEnabled
        {
            get { return keepAliveEnabled; }
            set { keepAliveEnabled = value; }
        }

        public bool ErrorsEnabled
        {
            get { return errorsEnabled; }
            set { errorsEnabled = value; }
        }

        public int CommunicationTimeout
        {
            get { return communicationTimeout; }
            set { communicationTimeout = value; }
        }

        /// <summary>
        /// A cached flag refreshed by Connect, Disconnect and a lost USB connection in
        /// processCommMessages, not a live query of the link.
        /// </summary>
        public bool Connected
        {
            get { return connected; }
        }

        /// <summary>
        /// Counts only non-zero serials, as kept by AddKeypad and RemoveKeypad.
        /// </summary>
        public int KeypadListCount
        {
            get
            {
                try
                {
                    return IntKeypadList[0];
                }
                catch (Exception ex)
                {
                    FireError("KeypadListCount: " + ex.Message);
                    return 0;
                }
            }
        }

        public bool KeypadHideVote
        {
            get { return keypadHideVote; }
            // The pattern of the system-setup properties: updateSystemSetup sends every
            // system-setup field in one block, so the new value is stored first for the block to
            // carry, and the previous value comes back when the send or its acknowledge fails. No
            // connection counts as a failure.
            set
            {
                FireDebug("Set KeypadHideVote: " + value.ToString());
                bool previous = keypadHideVote;
                keypadHideVote = value;
                if (!updateSystemSetup())
                {
                    keypadHideVote = previous;
                    FireError("Unable to update keypad hide vote.");
                }
            }
        }

        public bool KeypadAlertEnabled
        {
            get { return keypadAlertEnabled; }
            // Stored locally only: BeginQuestion uses it to switch on the alert key, and
            // drainKeypadData uses it to decide whether alerts raise OnKeypadAlert.
            set
            {
                FireDebug("Set KeypadAlertEnabled: " + value.ToString());
                keypadAlertEnabled = value;
            }
        }

        public bool KeypadLowBatteryNotification
        {
            get { return keypadLowBatteryNotification; }
            set
            {
                FireDebug("Set keypadLowBatteryNotification: " + value.ToString());
                keypadLowBatteryNotification = value;
            }
        }

        public bool KeypadLoginEnabled
        {
            get { return keypadLoginEnabled; }
            set
            {
                FireDebug("Set KeypadLoginEnabled: " + value.ToString());
                bool previous = keypadLoginEnabled;
                keypadLoginEnabled = value;
                if (!updateSystemSetup())
                {
                    keypadLoginEnabled = previous;
                    FireError("Unable to update keypad login enabled.");
                }
            }
        }

        public bool KeypadsPowerDown
        {
            get { return keypadsPowerDown; }
            set
            {
                FireDebug("Set KeypadsPowerDown: " + value.ToString());
                bool previous = keypadsPowerDown;
                keypadsPowerDown = value;
                // Applied through determineOptimalScanningRange(true) rather than the system-setup
                // block; the old value comes back when that returns false.
                if (!determineOptimalScanningRange(true))
                {
                    keypadsPowerDown = previous;
                    FireError("Unable to power down keypads!");
                }
            }
        }

        public bool KeypadBacklight
        {
            get { return keypadBacklight; }
            set
            {
                FireDebug("Set KeypadBacklight: " + value.ToString());
                bool previous = keypadBacklight;
                keypadBacklight = value;
                if (!updateSystemSetup())
                {
                    keypadBacklight = previous;
                    FireError("Unable to update keypad backlight.");
                }
            }
        }

        public string BaseVersion
        {
            get { return baseVersion; }
        }

        public string BaseSerial
        {
            get { return baseSerial; }
        }

        public int BaseChannel
        {
            get { return baseChannel; }
            // Only 1 to 75 is sent; other values raise OnError and keep the old channel.
            // drainKeypadData also overwrites the field with the base ID the base reports.
            set
            {
                FireDebug("Set BaseChannel: " + value.ToString());
                if (value >= 1 && value <= 75)
                {
                    int previous = baseChannel;
                    baseChannel = value;
                    if (!updateSystemSetup())
                    {
                        baseChannel = previous;
                        FireError("Unable to update the system base channel.");
                    }
                }
                else
                {
                    FireError("Invalid base channel set!  Valid values 1 - 75.");
                }
            }
        }

        public string BaseName
        {
            // Read from the last saved base properties. A new name of 1 to 24 characters replaces
            // it there only after the base acknowledges; a null value is ignored without an error.
            get { return BaseToPC.BasePropsSaved.BaseName; }
            set
            {
                if (value == null)
                {
                    return;
                }
                FireDebug("Set BaseName: " + value);
                TMTC4 nameCommand = new TMTC4();
                if (value.Length <= 24 && value.Length >= 1)
                {
                    nameCommand.BaseName = value;
                    byte[] sendBytes = nameCommand.GetSendBytes();
                    if (sendToBase(sendBytes))
                    {
                        if (checkForResponse(TResponseType.rtAcknowledge) != TSendResult.srSuccess)
                        {
                            FireError("Base name not saved.  No acknowledge from the base!");
                        }
                        else
                        {
                            BaseToPC.BasePropsSaved.BaseName = value;
                        }
                    }
                    else
                    {
                        FireError("Base name not saved.  Unable to send to base!");
                    }
                }
                else
                {
                    FireError("Invalid BaseName.  BaseName may not be empty nor exceed 24 characters.");
                }
            }
        }

        public AddrMode AddressMode
        {
            get { return (AddrMode)addressMode; }
            // The pattern of the base-behavior properties: updateBaseDefaultBehavior sends all of
            // them in one block, so the field is set first and restored when the send or
            // acknowledge fails.
            set
            {
                FireDebug("Set AddressMode: " + value.ToString());
                TAddressMode previous = addressMode;
                addressMode = (TAddressMode)value;
                if (!updateBaseDefaultBehavior())
                {
                    addressMode = previous;
                    FireError("Unable to update address mode!");
                }
            }
        }

        public OpMethod KeypadBacklightOpMethod
        {
            get { return (OpMethod)keypadBacklightOpMethod; }
            set
            {
                FireDebug("Set KeypadBacklightOpMethod: " + value.ToString());
                TOpMethod previous = keypadBacklightOpMethod;
                keypadBacklightOpMethod = (TOpMethod)value;
                if (!updateSystemSetup())
                {
                    keypadBacklightOpMethod = previous;
                    FireError("Unable to update the keypad backlight operation method.");
                }
            }
        }

        public OnTimer KeypadBacklightOnTimer
        {
            get { return (OnTimer)keypadBacklightOnTimer; }
            set
            {
                FireDebug("Set KeypadBacklightOnTimer: " + value.ToString());
                TOnTimer previous = keypadBacklightOnTimer;
                keypadBacklightOnTimer = (TOnTimer)value;
                if (!updateSystemSetup())
                {
                    keypadBacklightOnTimer = previous;
                    FireError("Unable to update the keypad backlight timer.");
                }
            }
        }

        public bool Authentication
        {
            get { return authentication; }
            // Local only. When on, drainKeypadData logs out keypads that are not listed and drops
            // their votes, and processRequest rejects their joins; when off, unknown keypads are
            // added to the list.
            set
            {
                FireDebug("Set Authentication: " + value.ToString());
                authentication = value;
            }
        }

        public BasePowerLevel PowerLevel
        {
            get { return (BasePowerLevel)powerLevel; }
            set
            {
                FireDebug("Set PowerLevel: " + value.ToString());
                TBasePowerLevel previous = powerLevel;
                powerLevel = (TBasePowerLevel)value;
                if (!updateBaseDefaultBehavior())
                {
                    powerLevel = previous;
                    FireError("Unable to update power level!");
                }
            }
        }

        public Band AvoidWifi
        {
            get { return (Band)avoidWifi; }
            set
            {
                FireDebug("Set AvoidWifi: " + value.ToString());
                TBand previous = avoidWifi;
                avoidWifi = (TBand)value;
                if (!updateBaseDefaultBehavior())
                {
                    avoidWifi = previous;
                    FireError("Unable to update avoid wifi settings!");
                }
            }
        }

        public bool ExceptionsEnabled
        {
            get { return exceptionsEnabled; }
            // When on, each FireError throws after raising OnError, so errors leave public methods
            // as exceptions rather than as a false result.
            set
            {
                FireDebug("Set ExceptionsEnabled: " + value.ToString());
                exceptionsEnabled = value;
            }
        }

        public int MaxKeypadsAllowed
        {
            get { return maxKeypadsAllowed; }
            // Only limits later additions in AddKeypad; lowering it does not remove keypads
            // already listed.
            set
            {
                FireDebug("Set MaxKeypadsAllowed: " + value.ToString());
                if (value >= 1 && value <= 500)
                {
                    maxKeypadsAllowed = value;
                }
                else
                {
                    FireError("Invalid max keypad value.  Valid values are 1 - 500.");
                }
            }
        }

        public MnuAccess MenuAccess
        {
            get { return (MnuAccess)menuAccess; }
            set
            {
                FireDebug("Set MenuAccess: " + value.ToString());
                TMenuAccess previous = menuAccess;
                menuAccess = (TMenuAccess)value;
                if (!updateBaseDefaultBehavior())
                {
                    menuAccess = previous;
                    FireError("Unable to update the menu access!");
                }
            }
        }

        public bool ReceiveArrowOnAnyBase
        {
            get { return receiveArrowOnAnyBase; }
            set
            {
                FireDebug("Set ReceiveArrowOnAnyBase: " + value.ToString());
                bool previous = receiveArrowOnAnyBase;
                receiveArrowOnAnyBase = value;
                if (!updateBaseDefaultBehavior())
                {
                    receiveArrowOnAnyBase = previous;
                    FireError("Unable to update receive arrow on any base!");
                }
            }
        }

        public bool ShowReceived
        {
            get { return showReceived; }
            set
            {
                FireDebug("Set ShowReceived: " + value.ToString());
                bool previous = showReceived;
                showReceived = value;
                if (!updateBaseDefaultBehavior())
                {
                    showReceived = previous;
                    FireError("Unable to update show received!");
                }
            }
        }

        public bool ShowSending
        {
            get { return showSending; }
            set
            {
                FireDebug("Set ShowSending: " + value.ToString());
                bool previous = showSending;
                showSending = value;
                if (!updateBaseDefaultBehavior())
                {
                    showSending = previous;
                    FireError("Unable to update show sending!");
                }
            }
        }

        public bool AutoConnect
        {
            get { return autoConnect; }
            set
            {
                FireDebug("Set AutoConnect: " + value.ToString());
                bool previous = autoConnect;
                autoConnect = value;
                if (!updateBaseDefaultBehavior())
                {
                    autoConnect = previous;
                    FireError("Unable to update auto connect!");
                }
            }
        }

        public string CustomMessage
        {
            get { return customMessage; }
            set
            {
                if (value == null)
                {
                    return;
                }
                FireDebug("Set CustomMessage: " + value);
                // Null or no connection leaves the stored message unchanged without an error.
                if (noConnection())
                {
                    return;
                }

                // Bases below 3 take a single message of at most 12 characters. Newer bases take
                // up to 140 characters in packets.
                if (double.Parse(baseVersion, CultureInfo.InvariantCulture) < 3d)
                {
                    if (value.Length > 12)
                    {
                        FireError("Messages to keypads may not exceed 12 characters with a version 2.XX base!");
                        return;
                    }
                    TMTC14 shortMessage = new TMTC14();
                    shortMessage.CustomMessage = value;
                    shortMessage.Group = 0;
                    shortMessage.Address = 0;
                    byte[] shortBytes = shortMessage.GetSendBytes();
                    if (!sendToBase(shortBytes))
                    {
                        FireError("Unable to send custom message!");
                        return;
                    }
                    if (checkForResponse(TResponseType.rtAcknowledge) != TSendResult.srSuccess)
                    {
                        FireError("Unable to send custom message.  No response from base!");
                        return;
                    }
                    customMessage = value;
                    return;
                }

                if (value.Length > 140)
                {
                    FireError("Messages to keypads may not exceed 140 characters!");
                    return;
                }
                if (value.Length < 12)
                {
                    value = value.PadRight(12, ' ');
                }
                // fullMessage keeps the padded text for the getter, because value is used up
                // packet by packet below.
                string fullMessage = value;

                TMTC1D longMessage = new TMTC1D();
                // Each packet carries up to 19 characters and the count is length / 19 + 1: 12
                // characters give one packet, 40 give three of 19, 19 and 2, and exactly 19 give
                // two, the second holding only its closing carriage return.
                longMessage.NumberOfMessages = (byte)(value.Length / 19 + 1);
                for (int packet = 0; packet < longMessage.NumberOfMessages; packet++)
                {
                    TLongMessages message = new TLongMessages();
                    message.KeypadGroup = 0;
                    message.KeypadAddress = 0;
                    message.MessageCounter = longMessage.NumberOfMessages;
                    message.PacketNumber = (byte)packet;
                    // Every packet but the last has MorePackets set; the last also gets the
                    // carriage return that ends the message.
                    message.MorePackets = true;
                    message.CodePacketNumber = false;
                    int length = value.Length < 19 ? value.Length : 19;
                    message.Message = message.Message + value.Substring(0, length);
                    if (packet == longMessage.NumberOfMessages - 1)
                    {
                        message.MorePackets = false;
                        message.Message = message.Message + "\r";
                    }
                    longMessage.KeypadMessages.Add(message);
                    value = value.Substring(length);
                }

                byte[] sendBytes = longMessage.GetSendBytes(longMessage.NumberOfMessages);
                if (!sendToBase(sendBytes))
                {
                    FireError("Unable to update custom message!");
                    return;
                }
                if (checkForResponse(TResponseType.rtAcknowledge) != TSendResult.srSuccess)
                {
                    FireError("Unable to update custom message!  No response from base!");
                    return;
                }
                customMessage = fullMessage;
            }
        }

        public bool ShowAnswer
        {
            get { return showAnswer; }
            set
            {
                FireDebug("Set ShowAnswer: " + value.ToString());
                if (noConnection())
                {
                    return;
                }
                // Turning the answer display on needs a correct answer in the last question
                // settings. The flag changes only after the base acknowledges the TMTC13 command.
                if (KeypadQuestionOptions.Answer.Length < 1 && value)
                {
                    FireError("Answer not set!");
                }
                else
                {
                    byte[] sendBytes = new TMTC13().GetSendBytes();
                    if (!sendToBase(sendBytes))
                    {
                        FireError("Unable to show answer!");
                    }
                    else if (checkForResponse(TResponseType.rtAcknowledge) != TSendResult.srSuccess)
                    {
                        FireError("Unable to show answer->  No response from base!");
                    }
                    else
                    {
                        showAnswer = value;
                    }
                }
            }
        }

        public bool ForceMenu
        {
            get { return forceMenu; }
            set
            {
                FireDebug("Set ForceMenu: " + value.ToString());
                if (noConnection())
                {
                    return;
                }
                // Sent as a single command rather than inside a settings block; the flag changes
                // only after the acknowledge.
                TMTC16 menuCommand = new TMTC16();
                menuCommand.ForceMenu = value;
                byte[] sendBytes = menuCommand.GetSendBytes();
                if (!sendToBase(sendBytes))
                {
                    FireError("Unable to force menu!");
                }
                else if (checkForResponse(TResponseType.rtAcknowledge) != TSendResult.srSuccess)
                {
                    FireError("Unable to force menu->  No response from base!");
                }
                else
                {
                    forceMenu = value;
                }
            }
        }

        public bool BeepKeypads
        {
            get { return beepKeypads; }
            set
            {
                FireDebug("Set BeepKeypads: " + value.ToString());
                if (noConnection())
                {
                    return;
                }
                TMTC17 beepCommand = new TMTC17();
                beepCommand.KeypadsBeep = value;
                byte[] sendBytes = beepCommand.GetSendBytes();
                if (!sendToBase(sendBytes))
                {
                    FireError("Unable to beep keypads!");
                }
                else if (checkForResponse(TResponseType.rtAcknowledge) != TSendResult.srSuccess)
                {
                    FireError("Unable to beep keypads->  No response from base!");
                }
                else
                {
                    beepKeypads = value;
                }
            }
        }

        public bool KeypadsOutOfRange
        {
            get { return keypadsOutOfRange; }
            set
            {
                FireDebug("Set KeypadsOutOfRange: " + value.ToString());
                bool previous = keypadsOutOfRange;
                keypadsOutOfRange = value;
                if (!updateSystemSetup())
                {
                    keypadsOutOfRange = previous;
                    FireError("Unable to update keypad out of range property!");
                }
            }
        }

        public int SeqLinkPackets
        {
            get { return seqLinkPackets; }
            // A failed update restores the old value without an error of its own; Connect sets it
            // back to 8 on each new connection.
            set
            {
                FireDebug("Set SeqLinkPackets: " + value.ToString());
                int previous = seqLinkPackets;
                seqLinkPackets = value;
                if (!updatePacketControl())
                {
                    seqLinkPackets = previous;
                }
            }
        }

        public bool KeyLockFeedback
        {
            get { return keyLockFeedback; }
            set
            {
                FireDebug("Set KeyLockFeedback: " + value.ToString());
                bool previous = KeyLockFeedback;
                keyLockFeedback = value;
                if (!updateSystemSetup())
                {
                    FireError("Unable to update key lock feedback property!");
                    keyLockFeedback = previous;
                }
            }
        }

        public bool SecureLogin
        {
            get { return secureLogin; }
            set
            {
                FireDebug("Set SecureLogin: " + value.ToString());
                bool previous = secureLogin;
                secureLogin = value;
                if (!updateSystemSetup())
                {
                    secureLogin = previous;
                    FireError("Unable to update secure login property!");
                }
            }
        }

        public PngTimer PingTimer
        {
            get { return (PngTimer)pingTimer; }
            set
            {
                FireDebug("Set PingTimer: " + value.ToString());
                TPingTimer previous = pingTimer;
                pingTimer = (TPingTimer)value;
                if (!updateBaseDefaultBehavior())
                {
                    pingTimer = previous;
                    FireError("Unable to update ping timer!");
                }
            }
        }

        public bool PowerKeyDisabled
        {
            get { return powerKeyDisabled; }
            // Unlike KeypadsPowerDown and ScrollFaster, this setter checks the connection first
            // and reports an error when there is none.
            set
            {
                FireDebug("Set PowerKeyDisabled: " + value.ToString());
                bool previous = powerKeyDisabled;
                powerKeyDisabled = value;
                if (Communicator != null && Communicator.Connected)
                {
                    if (!determineOptimalScanningRange(true))
                    {
                        powerKeyDisabled = previous;
                        FireError("Unable to update power key disabled!");
                    }
                }
                else
                {
                    FireError("Must be connected to base to set PowerKeyEnabled");
                    powerKeyDisabled = previous;
                }
            }
        }

        public string CustomSoftKeys
        {
            get { return customSoftKeys; }
            // Longer strings are cut to 12 characters before sending. The value is kept only after
            // the acknowledge, and Disconnect clears it, so it must be set again after each
            // reconnect before a CustomSoftKeys question.
            set
            {
                if (value == null)
                {
                    return;
                }
                FireDebug("Set CustomSoftKeys: " + value);
                if (value.Length > 12)
                {
                    value = value.Substring(0, 12);
                }
                CustomKeys.SoftKeys = value;
                byte[] sendBytes = CustomKeys.GetSendBytes();
                if (sendToBase(sendBytes))
                {
                    if (checkForResponse(TResponseType.rtAcknowledge) != TSendResult.srSuccess)
                    {
                        FireError("Custom soft keys not saved.  No acknowledge from the base!");
                    }
                    else
                    {
                        customSoftKeys = value;
                    }
                }
                else
                {
                    FireError("Custom soft keys not saved.  Unable to send to base!");
                }
            }
        }

        public string Model
        {
            // TCP connections, and a control without a Communicator, report a fixed model text;
            // otherwise the Communicator's model comes back.
            get
            {
                if (CommType == TCommType.ctTCP)
                {
                    return "EVRALIX-WRS970";
                }
                if (Communicator != null)
                {
                    return Communicator.Model;
                }
                return "EVRALIX-WRS970";
            }
        }

        public bool SMSEntry
        {
            get { return sMSEntry; }
            // Read by BeginQuestion, which copies it into the question settings and starts the
            // once-a-second vote-expiry timer.
            set
            {
                FireDebug("Set SMSEntry: " + value.ToString());
                sMSEntry = value;
            }
        }

        public bool MsgAckEnabled
        {
            get { return msgAckEnabled; }
            set
            {
                FireDebug("Set MsgAckEnabled: " + value.ToString());
                msgAckEnabled = value;
            }
        }

        public PowerTimer KeypadPowerTimer
        {
            get { return (PowerTimer)keypadPowerTimer; }
            set
            {
                FireDebug("Set KeypadPowerTimer: " + value.ToString());
                TPowerTimer previous = keypadPowerTimer;
                keypadPowerTimer = (TPowerTimer)value;
                if (!updateSystemSetup())
                {
                    keypadPowerTimer = previous;
                    FireError("Unable to update the keypad power timer property!");
                }
            }
        }

        public bool AutomateQuestionNumber
        {
            get { return automateQuestionNumber; }
            // When on, BeginQuestion ignores its questionNumber argument and counts up from the
            // last number sent.
            set
            {
                FireDebug("Set AutomateQuestionNumber: " + value.ToString());
                automateQuestionNumber = value;
            }
        }

        public bool HideBatteryIcon
        {
            get { return hideBatteryIcon; }
            set
            {
                FireDebug("Set HideBatteryIcon: " + value.ToString());
                bool previous = hideBatteryIcon;
                hideBatteryIcon = value;
                if (!updateBaseDefaultBehavior())
                {
                    hideBatteryIcon = previous;
                    FireError("Unable to update hide battery icon!");
                }
            }
        }

        public bool ScrollFaster
        {
            get { return scrollFaster; }
            set
            {
                FireDebug("Set ScrollFaster: " + value.ToString());
                bool previous = scrollFaster;
                scrollFaster = value;
                if (!determineOptimalScanningRange(true))
                {
                    scrollFaster = previous;
                    FireError("Unable to scroll faster on keypads!");
                }
            }
        }

        public bool HideAntennaIcon
        {
            get { return hideAntennaIcon; }
            // While not connected the value is ignored without an error. A failed update restores
            // the old value and throws, whatever ExceptionsEnabled says.
            set
            {
                FireDebug("Set HideAntennaIcon: " + value.ToString());
                if (connected)
                {
                    bool previous = hideAntennaIcon;
                    hideAntennaIcon = value;
                    if (!updateBaseDefaultBehavior())
                    {
                        hideAntennaIcon = previous;
                        throw new Exception("Unable to update hide antenna icon!");
                    }
                }
            }
        }

        public int SMSVoteTimeout
        {
            get { return sMSVoteTimeout; }
            // Age in milliseconds after which chkSMSVotes reports and drops an unfinished
            // multi-packet vote; 40000 by default.
            set
            {
                FireDebug("Set SMSVoteTimeout: " + value.ToString());
                sMSVoteTimeout = value;
            }
        }

        public int ProductID
        {
            get { return productID; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// LicenseManager.Validate throws a LicenseException when the provider grants no license,
        /// which fails construction. The license it returns is disposed in CleanPlusBase.
        /// </summary>
        private void CheckLicense()
        {
            license = LicenseManager.Validate(typeof(CYDANIAControl), this);
        }

        /// <summary>
        /// Every command goes through here. A false result, from no connection or a failed write,
        /// is also reported through OnError. Communicator must not be null.
        /// </summary>
        private bool sendToBase(byte[] sendBytes)
        {
            FireDebug("SendToBase()");
            if (!Communicator.Connected)
            {
                FireError("You must connect to a base before attempting operation.");
                return false;
            }
            bool sent = Communicator.SendToBase(sendBytes);
            if (!sent)
            {
                FireError("SendToBase failed.");
            }
            return sent;
        }

        /// <summary>
        /// The acknowledge wait runs even when the send failed; true needs both the send and the
        /// acknowledge.
        /// </summary>
        private bool updatePacketControl()
        {
            FireDebug("UpdatePacketControl()");
            if (noConnection())
            {
                FireError("Connection not established.");
                return false;
            }
            responseType[(int)TResponseType.rtAcknowledge] = false;
            TMTC0F packetControl = new TMTC0F();
            packetControl.AnswerPeriod = (byte)answerPackets;
            packetControl.MessagePeriod = (byte)messagePackets;
            packetControl.SeqLinkPackets = (byte)seqLinkPackets;
            byte[] sendBytes = packetControl.GetSendBytes();
            bool sent = sendToBase(sendBytes);
            packetControl.Dispose();
            bool acknowledged = checkForResponse(TResponseType.rtAcknowledge) == TSendResult.srSuccess;
            return acknowledged && sent;
        }

        private bool noConnection()
        {
            return Communicator == null || !Communicator.Connected;
        }

        /// <summary>
        /// Prefixes the time of day as hours:minutes:seconds:milliseconds, e.g. 09:05:03:007. The
        /// event goes out only with ErrorsEnabled; with ExceptionsEnabled the method then throws,
        /// so code after a FireError call runs only when exceptions are off.
        /// </summary>
        private void FireError(string error)
        {
            if (errorsEnabled)
            {
                DateTime now = DateTime.Now;
                string timeStamp = now.Hour.ToString().PadLeft(2, '0') + ":" + now.Minute.ToString().PadLeft(2, '0') + ":" +
                                   now.Second.ToString().PadLeft(2, '0') + ":" + now.Millisecond.ToString().PadLeft(3, '0');
                raise_OnError(baseSerial, timeStamp + ": " + error);
            }
            if (exceptionsEnabled)
            {
                throw new Exception(error);
            }
        }

        private void FireDebug(string message)
        {
            if (debugEnabled)
            {
                raise_OnDebug(baseSerial, message);
            }
        }

        /// <summary>
        /// Returns "serial-name," when the saved properties arrive, and an empty string on a failed
        /// send, a timeout or a base error. Connect passes an empty serial and only tests for
        /// emptiness, so "-name," counts as success there.
        /// </summary>
        private string requestBaseSettings(string serial)
        {
            FireDebug("requestBaseSettings(" + serial + ")");
            responseType[(int)TResponseType.rtSavedBaseProperties] = false;
            byte[] sendBytes = new TMTC2().GetSendBytes();
            if (!sendToBase(sendBytes))
            {
                return string.Empty;
            }

            TSendResult result = checkForResponse(TResponseType.rtSavedBaseProperties);
            string settings = string.Empty;
            if (result == TSendResult.srSuccess)
            {
                settings = settings + serial + "-" + BaseToPC.BasePropsSaved.BaseName + ",";
            }
            else if (result == TSendResult.srTimeout)
            {
                FireError("Request for base settings timed out.  No response from base.");
                return string.Empty;
            }
            return settings;
        }

        /// <summary>
        /// Timer callback, once a second while SMS entry is on. Incomplete multi-packet votes older
        /// than sMSVoteTimeout ms, 40000 by default, are reported through OnSMSVoteTimeout and
        /// dropped. The timer is stopped during the scan so ticks do not overlap. The scan runs
        /// under the same gate as processKeypadData, which adds and removes stored votes: a tick
        /// that finds a pass running is skipped.
        /// </summary>
        private void chkSMSVotes(object sender)
        {
            runAlone(BaseToPC, () =>
            {
                SMSVoteTimer.Change(-1, -1);
                List<int> expired = new List<int>();
                int index = 0;
                foreach (TVotes vote in MultiVotes)
                {
                    if (DateTime.Now.Subtract(vote.Received).TotalMilliseconds > sMSVoteTimeout)
                    {
                        expired.Add(index);
                        raise_OnSMSVoteTimeout(baseSerial, vote.SerialNumber, vote.QuestionNumber, vote.Data);
                    }
                    index++;
                }
                // Removing from the highest index down keeps the stored indexes valid: expired
                // indexes 1 and 4 remove 4 first, then 1.
                for (int position = expired.Count - 1; position >= 0; position--)
                {
                    if (MultiVotes.Count > 0)
                    {
                        MultiVotes.RemoveAt(expired[position]);
                    }
                }
                SMSVoteTimer.Change(1000, 1000);
            });
        }

        /// <summary>
        /// Requeues in-flight messages that got no keypad ack in time, and drops them after the last
        /// retry. Both message senders call it.
        /// </summary>
        private void expireKeypadMessages()
        {
            // Only in-flight records count, those with text and a TimeSent other than InitTime,
            // and only once 4000 ms have passed. Trace: sent, first timeout sets Sent to 1 and
            // requeues; sent again, Sent 2 and requeue; sent a third time, the timeout finds Sent
            // 2 > 1, clears the record and raises OnKeypadMsgTimeout.
            for (int index = 0; index < 500; index++)
            {
                TMessageRecord record = KeypadMsgs[index];
                if (!string.IsNullOrEmpty(record.KeypadMsg) && record.TimeSent != InitTime)
                {
                    if ((DateTime.Now - record.TimeSent).TotalMilliseconds > 4000d)
                    {
                        if (record.Sent > 1)
                        {
                            record.TimeSent = InitTime;
                            record.KeypadMsg = string.Empty;
                            record.Sent = 0;
                            int keypadID = index + 1;
                            // Record index + 1 is the keypad ID, whose serial the event reports.
                            raise_OnKeypadMsgTimeout(baseSerial, IntKeypadList[keypadID].ToString("X").PadLeft(6, '0'), keypadID);
                        }
                        else
                        {
                            record.TimeSent = InitTime;
                            record.Sent++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends queued keypad messages in batches of up to 15 to bases below version 3.00,
        /// re-arming itself 50 ms after each pass. While another command waits for its acknowledge
        /// the tick does nothing.
        /// </summary>
        private void sendKeypadMessages(object sender)
        {
            if (WaitingForAcknowledge)
            {
                return;
            }
            SendDataTimer.Change(-1, -1);
            // Only a connected base below 3.00 takes command 27. sendKeypadLongMessages starts
            // this sender again for such a base.
            if (noConnection() || double.Parse(baseVersion, CultureInfo.InvariantCulture) >= 3d)
            {
                return;
            }

            expireKeypadMessages();

            TMTC27 messages = new TMTC27();
            int pending = 0;
            for (int index = 0; index < 500; index++)
            {
                TMessageRecord record = KeypadMsgs[index];
                // Queued means text present and TimeSent not later than InitTime. Stamping
                // TimeSent with the current time marks the message in flight for
                // expireKeypadMessages.
                if (!string.IsNullOrEmpty(record.KeypadMsg) && !(record.TimeSent > InitTime))
                {
                    TMessages message = new TMessages();
                    // Record index to group and address, the inverse of ID = group × 100 +
                    // address: index 0 gives group 0, address 1; index 99 gives group 0, address
                    // 100; index 100 gives group 1, address 1.
                    byte group = (byte)(index / 100);
                    message.FGroup = group;
                    message.FAddress = (byte)(index - group * 100 + 1);
                    message.FMessage = record.KeypadMsg;
                    messages.AddMessage(message);
                    record.TimeSent = DateTime.Now;
                    pending++;
                    if (pending == 15)
                    {
                        break;
                    }
                }
            }

            if (pending < 1)
            {
                SendDataTimer.Change(50, 50);
                (messages as IDisposable)?.Dispose();
            }
            else
            {
                responseType[(int)TResponseType.rtAcknowledge] = false;
                byte[] sendBytes = messages.GetSendBytes(pending);
                if (sendToBase(sendBytes))
                {
                    if (checkForResponse(TResponseType.rtAcknowledge) != TSendResult.srSuccess)
                    {
                        SendDataTimer.Change(0, 50);
                    }
                    else
                    {
                        // acceptedMsgs is how many of the batch the base took; records from that
                        // position on are requeued at once. With 15 sent and 10 accepted, batch
                        // entries 10 to 14 go back to the queue.
                        for (int index = BaseToPC.BaseAcknowledge.acceptedMsgs; index < pending; index++)
                        {
                            int keypadID = messages.GetRecord(index).FGroup * 100 + messages.GetRecord(index).FAddress;
                            KeypadMsgs[keypadID - 1].TimeSent = InitTime;
                        }
                        (messages as IDisposable)?.Dispose();
                        SendDataTimer.Change(0, 50);
                    }
                }
                else
                {
                    // A batch that could not be sent is retried through the 4000 ms expiry above,
                    // like one that was not acknowledged.
                    SendDataTimer.Change(0, 50);
                }
            }
        }

        /// <summary>
        /// Timer callback, also called directly by checkForResponse. One pass runs at a time, as
        /// all share the one decoded message in BaseToPC: a call that finds another thread's pass
        /// running returns at once, while checkForResponse's calls nested in a pass go through.
        /// </summary>
        private void processKeypadData(object sender)
        {
            runAlone(BaseToPC, () => drainKeypadData(sender));
        }

        /// <summary>
        /// Runs a timer callback's work unless another thread runs work under the same gate: then
        /// it returns at once. The same thread's nested calls go through.
        /// </summary>
        private static void runAlone(object gate, Action work)
        {
            if (Monitor.TryEnter(gate))
            {
                try
                {
                    work();
                }
                finally
                {
                    Monitor.Exit(gate);
                }
            }
        }

        /// <summary>
        /// Drains every queued base message and dispatches each by kind: join or login requests,
        /// base properties, training, errors, keypad votes, pings, message acks, alerts and
        /// moment-to-moment data. KeypadDataTimer is stopped on entry. Every exit path must
        /// restart it at 200 ms, or incoming data stops being processed.
        /// </summary>
        private void drainKeypadData(object sender)
        {
            // One TVote is filled for the first part of a multi-packet vote and copied into
            // MultiVotes through new TVotes(vote).
            TVote vote = new TVote();
            if (Communicator == null || !Communicator.Connected)
            {
                return;
            }

            int acknowledgedMessages = 0;
            KeypadDataTimer.Change(-1, -1);
            while (Communicator.GetCount() > 0)
            {
                FireDebug("processKeypadData()");
                try
                {
                    // Any incoming message shows a TCP link alive to processTCPKeepAlive and
                    // pushes its next check 5000 ms away.
                    if (CommType == TCommType.ctTCP)
                    {
                        ResponseReceived = true;
                        TCPKeepAlive.Change(5000, 5000);
                    }
                    // While a command waits for its acknowledge, only the reply to it is taken
                    // from the queue, wherever it sits; votes and other messages stay queued for
                    // later passes. lastMTC comes from byte 3 and the accepted message count from
                    // byte 4. The pass ends after one scan.
                    if (WaitingForAcknowledge)
                    {
                        FireDebug("Waiting for acknowledge");
                        for (int index = 0; index < Communicator.GetCount(); index++)
                        {
                            byte[] message = Communicator.ReadMessage(index);
                            if (message[1] == 128)
                            {
                                WaitingForAcknowledge = false;
                                responseType[(int)TResponseType.rtAcknowledge] = true;
                                BaseToPC.BaseAcknowledge.lastMTC = message[3];
                                BaseToPC.BaseAcknowledge.acceptedMsgs = message[4];
                                Communicator.DeleteMessage(index);
                                BaseToPC.BaseAcknowledgement = false;
                                break;
                            }
                            // A 255 reply ends the wait as a base error. It is decoded for the error
                            // text and taken out of the queue, like an acknowledge.
                            if (message[1] == 255)
                            {
                                WaitingForAcknowledge = false;
                                BaseErrorMessage = true;
                                BaseToPC.FormatData(message);
                                Communicator.DeleteMessage(index);
                                break;
                            }
                        }
                        KeypadDataTimer.Change(200, 200);
                        return;
                    }

                    // Normal path: the oldest message is decoded into BaseToPC, replacing the
                    // previous decode, and removed from the queue.
                    byte[] data = Communicator.ReadNextMessage();
                    if (data == null)
                    {
                        KeypadDataTimer.Change(200, 200);
                        return;
                    }
                    BaseToPC.FormatData(data);
                    Communicator.DeleteMessage(0);
                }
                catch (Exception ex)
                {
                    // The message that could not be decoded is dropped, so that the next pass goes
                    // on with the messages behind it.
                    Communicator.DeleteMessage(0);
                    KeypadDataTimer.Change(200, 200);
                    try
                    {
                        FireError("ProcessKeypadData() Error: " + ex.Message);
                    }
                    catch (Exception) when (sender != null)
                    {
                        // On the timer's thread no caller can take the exception: the error is
                        // only reported through OnError.
                    }
                    return;
                }

                // The flags are cleared after each decode, so they reflect only the message just
                // decoded.
                for (int index = 0; index < 3; index++)
                {
                    responseType[index] = false;
                }
                BaseErrorMessage = false;

                // Join and login requests carry the keypad's group and address. FromJoinRequest
                // keeps AddKeypad from rescanning inside processRequest; one rescan follows.
                if (BaseToPC.JoinRequest || BaseToPC.LoginRequest)
                {
                    FireDebug("Join/Login request");
                    FromJoinRequest = true;
                    processRequest(BaseToPC.KeypadData.KeypadGroup * 100 + BaseToPC.KeypadData.KeypadAddress);
                    determineOptimalScanningRange(false);
                    FromJoinRequest = false;
                }
                else if (!BaseToPC.KeypadResponse && !BaseToPC.KeypadLongResponse)
                {
                    // Base-level messages: several of the flags below may hold for one decode, and
                    // each is handled in turn.
                    if (BaseToPC.TrainingRequest)
                    {
                        TTrainingData training = BaseToPC.TrainingData;
                        raise_OnTrainingRequest(baseSerial, training.SerialNumber, training.BatteryLevel, training.FirmwareVersion, training.RequestedBaseID, training.CurrentBaseID, training.Group, training.Address);
                    }
                    if (BaseToPC.KeypadTrainingAck)
                    {
                        TTrainingAck trainingAck = BaseToPC.TrainingAckData;
                        raise_OnTrainingAck(baseSerial, trainingAck.SerialNumber, trainingAck.BatteryLevel, trainingAck.FirmwareVersion, trainingAck.BaseID, trainingAck.KeypadID);
                    }
                    // Saved properties are the only source of productID and baseSerial, which
                    // Connect and GetAvailableBases check.
                    if (BaseToPC.SavedBaseProperties)
                    {
                        FireDebug("Saved base properties received.");
                        productID = BaseToPC.BasePropsSaved.productID;
                        baseSerial = BaseToPC.BasePropsSaved.BaseSerial;
                        responseType[(int)TResponseType.rtSavedBaseProperties] = true;
                        GotBaseProperties = true;
                    }
                    if (BaseToPC.BaseProperties)
                    {
                        FireDebug("Received base properties.");
                        responseType[(int)TResponseType.rtBaseProperties] = true;
                        // The local setting fields are overwritten from the base, so after
                        // GetBaseInfo the property getters show the base's own settings.
                        baseChannel = BaseToPC.BaseProps.BaseID;
                        baseVersion = string.Empty;
                        baseVersion = BaseToPC.BaseProps.FirmwareVersion;
                        avoidWifi = BaseToPC.BaseProps.AvoidWifi;
                        addressMode = BaseToPC.BaseProps.AddrMode;
                        keypadLoginEnabled = BaseToPC.BaseProps.Login;
                        secureLogin = BaseToPC.BaseProps.SecureLogin;
                        keypadBacklight = BaseToPC.BaseProps.BackLightPower;
                        keypadBacklightOpMethod = BaseToPC.BaseProps.BackLightOperation;
                        keypadBacklightOnTimer = BaseToPC.BaseProps.BackLightOnTimer;
                        powerLevel = BaseToPC.BaseProps.RFPowerLevel;
                        menuAccess = BaseToPC.BaseProps.MenuAccessLevel;
                        keypadHideVote = BaseToPC.BaseProps.MaskKey;
                        keypadsOutOfRange = BaseToPC.BaseProps.KeypadOutOfRange;
                        keyLockFeedback = BaseToPC.BaseProps.KeylockFeedBack;
                        receiveArrowOnAnyBase = BaseToPC.BaseProps.ReceiveArrowFlash;
                        showReceived = BaseToPC.BaseProps.ShowReceived;
                        showSending = BaseToPC.BaseProps.ShowSending;
                        autoConnect = BaseToPC.BaseProps.AutoConnect;
                        pingTimer = BaseToPC.BaseProps.PingTimer;
                        keypadPowerTimer = BaseToPC.BaseProps.PadPowerTimer;
                    }
                    if (BaseToPC.ErrorResponse)
                    {
                        FireDebug("Error response received.");
                        BaseErrorMessage = true;
                    }
                }
                else
                {
                    FireDebug("Keypad response");
                    TKeypadData keypadData = BaseToPC.KeypadData;
                    int keypadID = keypadData.KeypadGroup * 100 + keypadData.KeypadAddress;
                    string serial = keypadData.SerialNumber.ToString("X").PadLeft(6, '0');

                    // IDs outside 1 to 500 cannot index the keypad list and are dropped.
                    if (keypadID < 1 || keypadID > 500)
                    {
                        FireDebug("Keypad response with invalid keypad ID: " + keypadID.ToString());
                        clearKeypadVote();
                        continue;
                    }

                    // With authentication a vote from an unlisted keypad is dropped and the keypad
                    // is logged out; OnKeypadNotAuthorized is raised only if the base acknowledges
                    // the logout. The nested checkForResponse runs this method again on the same
                    // thread, and with WaitingForAcknowledge set that nested pass only takes the
                    // acknowledge or error reply from the queue.
                    if (authentication)
                    {
                        FireDebug("Authenticating");
                        if (!IsKeypadInList(serial))
                        {
                            TMTC21 logout = new TMTC21();
                            logout.Address = keypadID;
                            logout.LoggedIn = false;
                            byte[] logoutBytes = logout.GetSendBytes();
                            responseType[(int)TResponseType.rtAcknowledge] = false;
                            sendToBase(logoutBytes);
                            if (checkForResponse(TResponseType.rtAcknowledge) == TSendResult.srSuccess)
                            {
                                raise_OnKeypadNotAuthorized(baseSerial, serial);
                            }
                            BaseToPC.KeypadData.UserData = string.Empty;
                            continue;
                        }
                    }
                    else
                    {
                        // Without authentication the reported ID is checked against the list. A
                        // slot held by another serial raises OnDuplicateID, plus an error when
                        // this serial is listed elsewhere, and the vote is still processed. An
                        // empty or zero slot gets the keypad added at that ID, and a refused add
                        // drops the message.
                        int listedSerial = IntKeypadList[keypadID];
                        if (listedSerial != (int)keypadData.SerialNumber)
                        {
                            if (listedSerial != -1 && listedSerial != 0)
                            {
                                if (IsKeypadInList(serial))
                                {
                                    FireError("Keypad " + serial + " is already in the list at address: " + FoundKeypadIndex.ToString() + ".");
                                }
                                raise_OnDuplicateID(baseSerial, serial, keypadID);
                            }
                            else if (!AddKeypad(serial, keypadID, false))
                            {
                                BaseToPC.KeypadData.UserData = string.Empty;
                                continue;
                            }
                        }
                    }

                    // A ping is reported and ends the handling of this message.
                    if (BaseToPC.KeypadData.Ping)
                    {
                        FireDebug("Keypad ping received");
                        raise_OnKeypadPing(baseSerial, serial, keypadID);
                        BaseToPC.KeypadData.UserData = string.Empty;
                        continue;
                    }

                    // A message ack clears the keypad's outgoing record so it is neither resent
                    // nor timed out; the same message may still carry data handled below.
                    if (BaseToPC.KeypadData.MsgAck)
                    {
                        FireDebug("Msg ack received: " + keypadID.ToString() + " : " + serial);
                        TMessageRecord record = KeypadMsgs[keypadID - 1];
                        record.TimeSent = InitTime;
                        record.Sent = 0;
                        record.KeypadMsg = string.Empty;
                        if (msgAckEnabled)
                        {
                            raise_OnMessageAck(baseSerial, serial, keypadID);
                        }
                        acknowledgedMessages++;
                    }

                    if (BaseToPC.KeypadData.UserData.Length < 1)
                    {
                        continue;
                    }

                    // A first character of code 16 is an alert; it is consumed whether or not
                    // KeypadAlertEnabled lets it raise the event.
                    if (BaseToPC.KeypadData.UserData[0] == 16)
                    {
                        FireDebug("Alert received");
                        if (keypadAlertEnabled)
                        {
                            raise_OnKeypadAlert(baseSerial, serial, keypadID);
                        }
                        BaseToPC.KeypadData.UserData = string.Empty;
                    }
                    else if (KeypadQuestionOptions.AnswerType != TAnswerType.ftMomentToMoment && BaseToPC.KeypadData.UserData[0] >= 12)
                    {
                        // Votes: any first character of code 12 or more, unless the last question
                        // was moment-to-moment. Everything else goes to the moment-data branch
                        // below.
                        bool merged = false;
                        // A long response arrives in packets. A stored part from the same keypad
                        // and question with a different packet index gets this packet's data
                        // appended, in arrival order: "HELLO " then a last packet "WORLD" gives
                        // "HELLO WORLD".
                        if (BaseToPC.KeypadLongResponse)
                        {
                            TVotes match = default(TVotes);
                            foreach (TVotes pendingVote in MultiVotes)
                            {
                                if (pendingVote.SerialNumber == serial &&
                                    pendingVote.QuestionNumber == BaseToPC.KeypadData.QuestionNumber &&
                                    pendingVote.PacketIndex != BaseToPC.KeypadData.PacketNumber)
                                {
                                    match = pendingVote;
                                    merged = true;
                                    break;
                                }
                            }

                            if (merged)
                            {
                                match.Data = match.Data + BaseToPC.KeypadData.UserData;
                                // Until the last packet arrives, the joined part stays stored and
                                // this message is cleared.
                                if (!BaseToPC.KeypadData.LastTransmission)
                                {
                                    clearKeypadVote();
                                    continue;
                                }
                                // A finished vote whose packet 0 never arrived is incomplete: it
                                // is reported through OnSMSVoteTimeout, dropped, and the whole
                                // pass ends here with the timer restarted.
                                if (!match.PacketZeroReceived)
                                {
                                    raise_OnSMSVoteTimeout(baseSerial, serial, BaseToPC.KeypadData.QuestionNumber, match.Data);
                                    MultiVotes.Remove(match);
                                    clearKeypadVote();
                                    KeypadDataTimer.Change(200, 200);
                                    return;
                                }
                                // A complete vote takes the first part's time stamp and keypad
                                // type with the joined data, then goes on to KeypadResponses
                                // below.
                                BaseToPC.KeypadData.TimeStamp = match.TimeStamp;
                                BaseToPC.KeypadData.UserData = match.Data;
                                BaseToPC.KeypadData.KeypadType = match.KeypadType;
                                MultiVotes.Remove(match);
                            }

                            // A first part that is not the last is stored with its arrival time
                            // for chkSMSVotes, noting whether it is packet 0. A last packet with
                            // no stored part falls through as a complete single vote.
                            if (!BaseToPC.KeypadData.LastTransmission && !merged)
                            {
                                vote.FSerialNumber = serial;
                                vote.FAddress = keypadID;
                                vote.FTimeStamp = BaseToPC.KeypadData.TimeStamp;
                                vote.FFirmwareVersion = BaseToPC.KeypadData.FirmwareVersion;
                                vote.FBatteryLevel = BaseToPC.KeypadData.BatteryLevel;
                                vote.FQuestionNumber = BaseToPC.KeypadData.QuestionNumber;
                                vote.FPacketIndex = BaseToPC.KeypadData.PacketNumber;
                                vote.FData = BaseToPC.KeypadData.UserData;
                                vote.FKeypadType = BaseToPC.KeypadData.KeypadType;
                                vote.FPacketZeroReceived = false;
                                vote.FReceived = DateTime.Now;
                                if (BaseToPC.KeypadData.PacketNumber == 0)
                                {
                                    vote.FPacketZeroReceived = true;
                                }
                                MultiVotes.Add(new TVotes(vote));
                                clearKeypadVote();
                                continue;
                            }
                        }

                        try
                        {
                            // The completed vote is queued for GetNextKeypadVote; the decoded
                            // record is cleared afterwards in both outcomes.
                            TKeypadResponse response = new TKeypadResponse();
                            response.SerialNumber = serial;
                            response.Address = keypadID;
                            response.BatteryLevel = BaseToPC.KeypadData.BatteryLevel;
                            response.FirmwareVersion = BaseToPC.KeypadData.FirmwareVersion;
                            response.KeypadType = BaseToPC.KeypadData.KeypadType;
                            response.QuestionNumber = BaseToPC.KeypadData.QuestionNumber;
                            response.TimeStamp = BaseToPC.KeypadData.TimeStamp;
                            response.UserData = BaseToPC.KeypadData.UserData;
                            KeypadResponses.Add(response);
                        }
                        catch (Exception ex)
                        {
                            FireError("Exception raised on new Keypad Data received: " + ex.Message);
                            clearKeypadVote();
                            continue;
                        }
                        clearKeypadVote();
                    }
                    else
                    {
                        // Moment data: each character's code minus 6 is kept when it lands in −5
                        // to 5, stamped 500 apart from the message's time stamp. Codes 6, 8 and 3
                        // with time stamp 1000 give "1000 0;1500 2;2000 -3". Codes outside 1 to 11
                        // are skipped and do not advance the time.
                        FireDebug("Moment data received");
                        string moments = string.Empty;
                        int timeStamp = BaseToPC.KeypadData.TimeStamp;
                        for (int index = 0; index < BaseToPC.KeypadData.UserData.Length; index++)
                        {
                            int moment = (byte)BaseToPC.KeypadData.UserData[index] - 6;
                            if (moment >= -5 && moment <= 5)
                            {
                                moments = moments + timeStamp.ToString() + " " + moment.ToString() + ";";
                                timeStamp += 500;
                            }
                        }

                        if (moments.Length > 0)
                        {
                            moments = moments.TrimEnd(';');
                            raise_OnMomentToMoment(baseSerial, serial, keypadID, BaseToPC.KeypadData.BatteryLevel, moments);
                            BaseToPC.KeypadData.SerialNumber = 0;
                            BaseToPC.KeypadData.BatteryLevel = 0;
                            BaseToPC.KeypadData.UserData = string.Empty;
                        }
                        else
                        {
                            // With no moment values, a zero battery level raises
                            // OnLowBatteryWarning. Once more than 19 message acks have been
                            // counted in this pass, such a message ends the loop and the rest
                            // waits for the next tick.
                            if (BaseToPC.KeypadData.BatteryLevel == 0)
                            {
                                FireDebug("Low battery received.");
                                raise_OnLowBatteryWarning(baseSerial, serial, keypadID);
                            }
                            BaseToPC.KeypadData.UserData = string.Empty;
                            if (acknowledgedMessages > 19)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            // Restarting at 200 ms ends each pass that empties the queue.
            KeypadDataTimer.Change(200, 200);
        }

        /// <summary>
        /// Timer callback, 10 ms after the last one ended: the timer fires once and is armed again
        /// at the end, so two ticks never overlap. It forwards transport errors as OnError. A USB
        /// "Connection lost" error also drops the connection.
        /// </summary>
        private void processCommMessages(object sender)
        {
            CommTimer.Change(-1, -1);
            if (Communicator != null)
            {
                if (CommType == TCommType.ctUSB)
                {
                    // USB errors are read and deleted one at a time until none are left; a
                    // "Connection lost" text closes the link and refreshes connected before the
                    // error is reported.
                    while (Communicator.USB.ErrorList.Count() > 0)
                    {
                        byte[] errorBytes = Communicator.USB.ErrorList.ReadNext();
                        string error = Enc.GetString(errorBytes, 0, errorBytes.Length);
                        if (error.IndexOf("Connection lost") > -1)
                        {
                            Communicator.Disconnect();
                            connected = Communicator.Connected;
                        }
                        FireError(error);
                        Communicator.USB.ErrorList.Delete(0);
                    }
                }
                else
                {
                    // For TCP the count is taken once, so errors that arrive during this tick wait
                    // for the next one.
                    int errorCount = Communicator.TCP.ErrorList.Count();
                    for (int index = 0; index < errorCount; index++)
                    {
                        byte[] errorBytes = Communicator.TCP.ErrorList.ReadNext();
                        FireError(Enc.GetString(errorBytes, 0, errorBytes.Length));
                    }
                    for (int index = 0; index < errorCount; index++)
                    {
                        if (Communicator.TCP.ErrorList.Count() > 0)
                        {
                            Communicator.TCP.ErrorList.Delete(0);
                        }
                    }
                }
            }
            // Re-armed as a one-shot, 10 ms after this pass ended.
            CommTimer.Change(10, -1);
        }

        /// <summary>
        /// Every 5000 ms on TCP, sends a TMTC2 request and waits up to 4000 ms for any incoming
        /// message, which drainKeypadData signals through ResponseReceived. Two failures in a row
        /// raise "TCP Connection lost." and disconnect; one success resets the count. Trace: fail
        /// (1), success (0), fail (1), fail (2) disconnects.
        /// </summary>
        private void processTCPKeepAlive(object sender)
        {
            if (!keepAliveEnabled || noConnection())
            {
                return;
            }

            FireDebug("TCP keep alive fired.");
            ResponseReceived = false;
            bool failed = false;
            TMTC2 request = new TMTC2();
            byte[] sendBytes = request.GetSendBytes();
            if (!sendToBase(sendBytes))
            {
                failed = true;
            }
            (request as IDisposable)?.Dispose();

            DateTime start = DateTime.Now;
            if (!failed)
            {
                while (!ResponseReceived)
                {
                    if (DateTime.Now.Subtract(start).TotalMilliseconds > 4000d)
                    {
                        failed = true;
                    }
                    Application.DoEvents();
                    Thread.Sleep(1);
                    if (failed)
                    {
                        break;
                    }
                }
            }

            if (failed)
            {
                KeepAliveTries++;
                if (KeepAliveTries == 2)
                {
                    FireError("TCP Connection lost.");
                    Disconnect();
                    KeepAliveTries = 0;
                }
            }
            else
            {
                KeepAliveTries = 0;
            }
        }

        /// <summary>
        /// Blocks the caller until the expected reply is decoded, a base error arrives or 4000 ms
        /// pass. Acknowledges are tracked through WaitingForAcknowledge, which drainKeypadData
        /// clears on the reply, and other replies through their responseType flag. Each round
        /// drives processKeypadData directly instead of waiting for the 200 ms timer, and pumps
        /// Windows messages with Application.DoEvents.
        /// </summary>
        private TSendResult checkForResponse(TResponseType response)
        {
            FireDebug("checkForResponse(" + ((int)response).ToString() + ")");
            BaseErrorMessage = false;
            WaitingForAcknowledge = false;
            if (response == TResponseType.rtAcknowledge)
            {
                WaitingForAcknowledge = true;
            }

            DateTime start = DateTime.Now;
            bool timedOut = false;
            if (WaitingForAcknowledge)
            {
                while (WaitingForAcknowledge && !BaseErrorMessage)
                {
                    // The deadline is checked before the round, so one more processing round runs
                    // after the 4000 ms pass before the loop stops.
                    if (DateTime.Now.Subtract(start).TotalMilliseconds > 4000d)
                    {
                        timedOut = true;
                    }
                    processKeypadData(null);
                    Application.DoEvents();
                    Thread.Sleep(1);
                    if (timedOut)
                    {
                        break;
                    }
                }
            }
            else
            {
                while (!responseType[(int)response] && !BaseErrorMessage)
                {
                    if (DateTime.Now.Subtract(start).TotalMilliseconds > 4000d)
                    {
                        timedOut = true;
                    }
                    processKeypadData(null);
                    Application.DoEvents();
                    Thread.Sleep(1);
                    if (timedOut)
                    {
                        break;
                    }
                }
            }

            WaitingForAcknowledge = false;
            // A timeout wins over a base error; both go out through FireError, and srError carries
            // the base's error description.
            if (timedOut)
            {
                FireError("No response from base.  Please check connection and retry.");
                return TSendResult.srTimeout;
            }
            if (BaseErrorMessage)
            {
                FireError("Base error: " + BaseToPC.Error.ErrorDescription);
                return TSendResult.srError;
            }
            return TSendResult.srSuccess;
        }

        /// <summary>
        /// Pads text with spaces to width. When there is an odd space left over, the extra
        /// space goes on the right. For example, "ABC" at width 8 gives 2 spaces, "ABC" and 3
        /// spaces. "ABCD" gives 2 spaces each side. The odd-length test uses text.Length, so this
        /// holds exactly only for even widths such as 8.
        /// </summary>
        private string CenterString(string text, int width)
        {
            string result = string.Empty;
            // A text longer than width gives negative padding, so the loops add nothing and the
            // text comes back unchanged: "ABCDEFGHIJ" at width 8 stays ten characters.
            int leftPadding = (width - text.Length) / 2;
            int rightPadding = leftPadding;
            if (text.Length % 2 != 0)
            {
                rightPadding++;
            }
            for (int index = 0; index < leftPadding; index++)
            {
                result = result + " ";
            }
            result = result + text;
            for (int index = 0; index < rightPadding; index++)
            {
                result = result + " ";
            }
            return result;
        }

        /// <summary>
        /// Answers a keypad's join or login request with a TMTC22 reply for its serial.
        /// Authentication, address mode and the login setting decide between a rejection, the
        /// no-password reply, handing the password to OnKeypadLogin for KeypadLoginResult to
        /// answer, or acceptance at the keypad's slot.
        /// </summary>
        private void processRequest(int address)
        {
            FireDebug("ProcessRequest( " + address.ToString() + ")");
            string serial = BaseToPC.KeypadData.SerialNumber.ToString("X").PadLeft(6, '0');
            string password = BaseToPC.KeypadData.UserData;
            byte[] sendBytes;

            // With authentication only listed serials get through, keeping their slot from
            // IsKeypadInList; others raise OnKeypadNotAuthorized and get the group 0, address 129
            // reply.
            if (authentication)
            {
                if (!IsKeypadInList(serial))
                {
                    raise_OnKeypadNotAuthorized(baseSerial, serial);
                    TMTC22 reject = new TMTC22();
                    reject.Serial = serial;
                    reject.Group = 0;
                    reject.Address = 129;
                    reject.Login = false;
                    sendBytes = reject.GetSendBytes();
                    // On USB the reply is skipped when checkCTS() reports not ready, and the
                    // keypad gets no answer.
                    if (CommType == TCommType.ctUSB && !checkCTS())
                    {
                        BaseToPC.KeypadData.UserData = string.Empty;
                        return;
                    }
                    sendToBase(sendBytes);
                    Thread.Sleep(4);
                    BaseToPC.KeypadData.SerialNumber = 0;
                    BaseToPC.KeypadData.UserData = string.Empty;
                    return;
                }
            }
            else if (addressMode == TAddressMode.amStatic)
            {
                // Static mode keeps the ID the keypad reported. A slot already holding this serial
                // is reused; otherwise the serial is added there without overwrite, and a refused
                // add drops the request unanswered.
                if (address >= 1 && address <= 500 && IntKeypadList[address] == int.Parse(serial, NumberStyles.HexNumber))
                {
                    FoundKeypadIndex = address;
                }
                else if (!AddKeypad(serial, address, false))
                {
                    BaseToPC.KeypadData.UserData = string.Empty;
                    return;
                }
                // Set again because AddKeypad runs IsKeypadInList, which moves FoundKeypadIndex;
                // the reply below must use the reported ID.
                FoundKeypadIndex = address;
            }
            else if (!AddKeypad(serial))
            {
                // Dynamic mode lets AddKeypad(string) choose the slot; when it fails, e.g. with
                // all 500 slots taken, the keypad gets the group 0, address 130 reply.
                TMTC22 reject = new TMTC22();
                reject.Serial = serial;
                reject.Group = 0;
                reject.Address = 130;
                reject.Login = false;
                sendBytes = reject.GetSendBytes();
                if (CommType == TCommType.ctUSB && !checkCTS())
                {
                    BaseToPC.KeypadData.UserData = string.Empty;
                    return;
                }
                sendToBase(sendBytes);
                Thread.Sleep(4);
                BaseToPC.KeypadData.SerialNumber = 0;
                BaseToPC.KeypadData.UserData = string.Empty;
                return;
            }

            if (keypadLoginEnabled)
            {
                // Login on and no password: the group 0, address 128 reply goes out. With a
                // password, OnKeypadLogin hands it on and the keypad waits for KeypadLoginResult.
                if (password.Length < 1)
                {
                    TMTC22 loginRequest = new TMTC22();
                    loginRequest.Serial = serial;
                    loginRequest.Group = 0;
                    loginRequest.Address = 128;
                    loginRequest.Login = false;
                    sendBytes = loginRequest.GetSendBytes();
                    if (CommType != TCommType.ctUSB || checkCTS())
                    {
                        sendToBase(sendBytes);
                        Thread.Sleep(4);
                    }
                }
                else
                {
                    raise_OnKeypadLogin(baseSerial, serial, password);
                    BaseToPC.KeypadData.UserData = string.Empty;
                    BaseToPC.KeypadData.SerialNumber = 0;
                }
            }
            else
            {
                // Login off: the keypad is accepted at its slot, split into group and address as
                // elsewhere; slot 205 gives group 2, address 5.
                TMTC22 accept = new TMTC22();
                accept.Serial = serial;
                byte group = (byte)((FoundKeypadIndex - 1) / 100);
                accept.Group = group;
                accept.Address = (byte)(FoundKeypadIndex - group * 100);
                accept.Login = false;
                sendBytes = accept.GetSendBytes();
                if (CommType != TCommType.ctUSB || checkCTS())
                {
                    sendToBase(sendBytes);
                    Thread.Sleep(4);
                    BaseToPC.KeypadData.SerialNumber = 0;
                    BaseToPC.KeypadData.UserData = string.Empty;
                }
            }
        }

        /// <summary>
        /// Resets the shared decoded keypad record so nothing from this message is read again by a
        /// later step of the same pass.
        /// </summary>
        private void clearKeypadVote()
        {
            BaseToPC.KeypadData.UserData = string.Empty;
            BaseToPC.KeypadData.SerialNumber = 0;
            BaseToPC.KeypadData.TimeStamp = 0;
            BaseToPC.KeypadData.FirmwareVersion = string.Empty;
            BaseToPC.KeypadData.BatteryLevel = 0;
            BaseToPC.KeypadData.QuestionNumber = 0;
            BaseToPC.KeypadData.KeypadType = 0;
        }

        /// <summary>
        /// Sends every system-setup field together, so each setter that uses it stores its new
        /// value first. Returns false when not connected, on a failed send or without an
        /// acknowledge.
        /// </summary>
        private bool updateSystemSetup()
        {
            FireDebug("UpdateSystemSetup()");
            if (noConnection())
            {
                return false;
            }
            TMTC3 setup = new TMTC3();
            setup.BaseID = (byte)baseChannel;
            setup.BackLight.PowerOn = keypadBacklight;
            setup.BackLight.OpMethod = keypadBacklightOpMethod;
            setup.BackLight.OnTimer = keypadBacklightOnTimer;
            setup.DigitEcho = keypadHideVote;
            setup.KeypadOutOfRange = keypadsOutOfRange;
            setup.LockedKeyDisplay = keyLockFeedback;
            setup.Login = keypadLoginEnabled;
            setup.PadTimer = keypadPowerTimer;
            setup.SecureLogin = secureLogin;
            byte[] sendBytes = setup.GetSendBytes();
            if (!sendToBase(sendBytes))
            {
                return false;
            }
            return checkForResponse(TResponseType.rtAcknowledge) == TSendResult.srSuccess;
        }

        /// <summary>
        /// Sends every base-behavior field together, like updateSystemSetup, and reports a failed
        /// send or a missing acknowledge with its own messages.
        /// </summary>
        private bool updateBaseDefaultBehavior()
        {
            FireDebug("UpdateBaseDefaultBehavior()");
            if (noConnection())
            {
                return false;
            }
            TMTC6 behavior = new TMTC6();
            behavior.PowerLevel = powerLevel;
            behavior.Addressing = addressMode;
            behavior.MenuAccessLevel = menuAccess;
            behavior.ReceiveArrow = receiveArrowOnAnyBase;
            behavior.ShowReceived = showReceived;
            behavior.ShowSending = showSending;
            behavior.AutoConnect = autoConnect;
            behavior.PingTimer = pingTimer;
            behavior.HideBatteryIcon = hideBatteryIcon;
            behavior.HideAntennaIcon = hideAntennaIcon;
            behavior.AvoidWifi = avoidWifi;
            byte[] sendBytes = behavior.GetSendBytes();
            if (!sendToBase(sendBytes))
            {
                FireError("Unable to update advance base options!");
                return false;
            }
            if (checkForResponse(TResponseType.rtAcknowledge) != TSendResult.srSuccess)
            {
                FireError("Unable to update advance base options. No response from base.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Requests base properties with TMTC5; drainKeypadData fills baseVersion, baseChannel and
        /// the setting fields from the reply before the wait ends.
        /// </summary>
        private bool GetBaseInfo()
        {
            FireDebug("GetBaseInfo()");
            if (noConnection())
            {
                return false;
            }
            responseType[(int)TResponseType.rtBaseProperties] = false;
            TMTC5 request = new TMTC5();
            byte[] sendBytes = request.GetSendBytes();
            bool sent = sendToBase(sendBytes);
            (request as IDisposable)?.Dispose();
            if (!sent)
            {
                return false;
            }
            return checkForResponse(TResponseType.rtBaseProperties) == TSendResult.srSuccess;
        }

        /// <summary>
        /// Builds all shared state before any timer can fire: the keypad list with every slot at -1
        /// and count 0, one empty message record per ID with TimeSent = InitTime, and the reply
        /// flags.
        /// </summary>
        private void InitPlusBase()
        {
            Communicator = new Communication();
            BaseToPC = new TBaseToPC();
            KeypadSession = new TMTC10();
            KeypadQuestionOptions = new TMTC11();
            CustomKeys = new TMTC19();
            MultiVotes = new List<TVotes>();
            KeypadResponses = new ThreadSafeResponseList();
            IntKeypadList = new int[501];
            responseType = new bool[3];
            for (int index = 0; index < 3; index++)
            {
                responseType[index] = false;
            }

            InitTime = DateTime.Now;
            KeypadMsgs = new TMessageRecord[500];
            for (int index = 0; index < 500; index++)
            {
                KeypadMsgs[index] = new TMessageRecord();
                KeypadMsgs[index].KeypadMsg = string.Empty;
                KeypadMsgs[index].TimeSent = InitTime;
                IntKeypadList[index + 1] = -1;
            }
            IntKeypadList[0] = 0;

            // The state object gives each timer callback a non-null sender. The first three timers
            // share one AutoResetEvent and the rest a second one, as reset is replaced in between.
            reset = new AutoResetEvent(false);
            msgTimerDelegate = new TimerCallback(sendKeypadLongMessages);
            SendLongDataTimer = new System.Threading.Timer(msgTimerDelegate, reset, -1, -1);
            SMSTimerDelegate = new TimerCallback(chkSMSVotes);
            SMSVoteTimer = new System.Threading.Timer(SMSTimerDelegate, reset, -1, -1);
            SendDataTimerDelegate = new TimerCallback(sendKeypadMessages);
            SendDataTimer = new System.Threading.Timer(SendDataTimerDelegate, reset, -1, -1);
            reset = new AutoResetEvent(false);
            timerDelegate = new TimerCallback(processKeypadData);
            // Only the data timer, every 200 ms, and the transport-error timer, a one-shot after
            // 10 ms, start now; the other timers start later from Connect, the message methods or
            // BeginQuestion.
            KeypadDataTimer = new System.Threading.Timer(timerDelegate, reset, 200, 200);
            CommTimerDelegate = new TimerCallback(processCommMessages);
            CommTimer = new System.Threading.Timer(CommTimerDelegate, reset, 10, -1);
            timerDelegate = new TimerCallback(processTCPKeepAlive);
            TCPKeepAlive = new System.Threading.Timer(timerDelegate, reset, -1, -1);

            SendTimeOut = 1200;
            WaitingForAcknowledge = false;
            NumberOfKeypads = 0;
            QuestionNumber = 0;
            FromJoinRequest = false;
            FromUnlock = false;
            // Defaults: 3000 ms Communicator timeout, alert key on, up to 500 keypads, 40000 ms
            // SMS vote age, keep-alive on, debug events off.
            communicationTimeout = 3000;
            keypadAlertEnabled = true;
            controlVersion = (1.07).ToString("F", CultureInfo.InvariantCulture);
            CommType = TCommType.ctNone;
            baseSession = string.Empty;
            maxKeypadsAllowed = 500;
            ResponseReceived = false;
            sMSVoteTimeout = 40000;
            startSymbol = TStartSymbol.ssPeriod;
            trainingMode = TTrainingMode.tmNormal;
            KeepAliveTries = 0;
            keepAliveEnabled = true;
            debugEnabled = false;
            customSoftKeys = string.Empty;
        }

        /// <summary>
        /// Called from Dispose; it releases the license obtained in the constructor.
        /// </summary>
        private void CleanPlusBase()
        {
            if (license != null)
            {
                license.Dispose();
                license = null;
            }
        }

        /// <summary>
        /// Forces the control back to the fixed 60 × 50 size set by the designer after any resize.
        /// </summary>
        private void CYDANIAControl_Resize(object sender, EventArgs e)
        {
            this.Size = new Size(60, 50);
        }

        #endregion
    }
}
